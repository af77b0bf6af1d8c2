using System;
using System.Drawing;
using System.Windows.Forms;

namespace AboutForms
{
    internal partial class AboutForm : Form
    {
        private object components;
        private object logoPictureBox;
        private object secondLineLabel;
        private object firstLineLabel;
        private object bannerPanel;
        private object separatorGroupBox;
        private object versionLabel;
        private DateTime startTime;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    DisposeObject(components);
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            secondLineLabel = new Label();
            firstLineLabel = new Label();
            bannerPanel = new Panel();
            separatorGroupBox = new GroupBox();
            logoPictureBox = new PictureBox();
            versionLabel = new Label();
            BeginInitialize(logoPictureBox);
            SuspendControlLayout(this);

            SetAnchor(secondLineLabel, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            SetFont(secondLineLabel, new Font(SharePodLib.StringTable.GetString(1682), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
            SetLocation(secondLineLabel, new Point(28, 141));
            SetName(secondLineLabel, SharePodLib.StringTable.GetString(1698));
            SetSize(secondLineLabel, new Size(221, 13));
            SetTabIndex(secondLineLabel, 6);
            SetText(secondLineLabel, SharePodLib.StringTable.GetString(1714));

            SetAnchor(firstLineLabel, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            SetFont(firstLineLabel, new Font(SharePodLib.StringTable.GetString(1770), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
            SetLocation(firstLineLabel, new Point(28, 116));
            SetName(firstLineLabel, SharePodLib.StringTable.GetString(1786));
            SetSize(firstLineLabel, new Size(221, 13));
            SetTabIndex(firstLineLabel, 7);
            SetText(firstLineLabel, SharePodLib.StringTable.GetString(1802));

            SetAnchor(bannerPanel, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            SetBackColor(bannerPanel, MakeColor(37, 34, 41));
            SetLocation(bannerPanel, new Point(0, 52));
            SetName(bannerPanel, SharePodLib.StringTable.GetString(1868));
            SetSize(bannerPanel, new Size(414, 40));
            SetTabIndex(bannerPanel, 8);

            SetLocation(separatorGroupBox, new Point(-1, 93));
            SetName(separatorGroupBox, SharePodLib.StringTable.GetString(1884));
            SetSize(separatorGroupBox, new Size(415, 2));
            SetTabIndex(separatorGroupBox, 9);
            SetGroupBoxTabStop(separatorGroupBox, false);

            SetImage(logoPictureBox, GetLogoImage());
            SetLocation(logoPictureBox, new Point(0, 0));
            SetName(logoPictureBox, SharePodLib.StringTable.GetString(1906));
            SetSize(logoPictureBox, new Size(416, 85));
            SetPictureBoxTabIndex(logoPictureBox, 5);
            SetPictureBoxTabStop(logoPictureBox, false);

            SetAutoSize(versionLabel, true);
            SetFont(versionLabel, new Font(SharePodLib.StringTable.GetString(1932), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
            SetForeColor(versionLabel, GetGrayColor());
            SetLocation(versionLabel, new Point(337, 141));
            SetName(versionLabel, SharePodLib.StringTable.GetString(1948));
            SetSize(versionLabel, new Size(35, 13));
            SetTabIndex(versionLabel, 10);
            SetText(versionLabel, SharePodLib.StringTable.GetString(1976));

            SetAutoScaleDimensions(this, new SizeF(7f, 13f));
            SetAutoScaleMode(this, AutoScaleMode.Font);
            SetBackColor(this, GetWhiteColor());
            SetBackgroundImageLayout(this, ImageLayout.Center);
            SetClientSize(this, new Size(397, 175));
            SetControlBox(this, false);
            AddControl(GetControls(this), versionLabel);
            AddControl(GetControls(this), separatorGroupBox);
            AddControl(GetControls(this), firstLineLabel);
            AddControl(GetControls(this), secondLineLabel);
            AddControl(GetControls(this), logoPictureBox);
            AddControl(GetControls(this), bannerPanel);
            SetFont(this, new Font(SharePodLib.StringTable.GetString(1992), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0));
            SetFormBorderStyle(this, FormBorderStyle.FixedDialog);
            SetMaximizeBox(this, false);
            SetMinimizeBox(this, false);
            SetFormName(this, SharePodLib.StringTable.GetString(2036));
            SetShowIcon(this, false);
            SetShowInTaskbar(this, false);
            SetStartPosition(this, FormStartPosition.CenterScreen);
            SetText(this, SharePodLib.StringTable.GetString(2062));
            SetTopMost(this, true);
            EndInitialize(logoPictureBox);
            ResumeControlLayout(this, false);
            PerformControlLayout(this);
        }

        public AboutForm()
        {
            RunBootstrap();
            PrepareForm(this);
            InitializeComponent();

            startTime = GetCurrentTime();
            var version = (Version)GetAssemblyVersion(GetAssemblyName(GetThisAssembly()));
            SetText(versionLabel, ConcatStrings(SharePodLib.StringTable.GetString(2086), version.ToString()));
        }

        public void WaitAndClose()
        {
            if (!CheckStatus())
            {
                ProcessPendingEvents();
            }
            while (!IsMinimumDisplayTimeElapsed())
            {
                SleepMilliseconds(200);
            }
            CloseForm(this);
        }

        public bool IsMinimumDisplayTimeElapsed()
        {
            int minimumSeconds = 2;
            TimeSpan elapsed = new TimeSpan(GetCurrentTime().Ticks - startTime.Ticks);
            if (elapsed.TotalSeconds >= minimumSeconds)
            {
                return true;
            }
            return false;
        }

        internal static void DisposeObject(
            object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        internal static void BeginInitialize(
            object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        internal static void SuspendControlLayout(
            object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetAnchor(
            object control,
            AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static void SetFont(
            object control,
            object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetLocation(
            object control,
            Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetName(
            object control,
            object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetSize(
            object control,
            Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetTabIndex(
            object control,
            int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        internal static void SetText(
            object control,
            object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static Color MakeColor(
            int red,
            int green,
            int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static void SetBackColor(
            object control,
            Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetGroupBoxTabStop(
            object groupBox,
            bool tabStop)
        {
            ((GroupBox)groupBox).TabStop = tabStop;
        }

        internal static object GetLogoImage()
        {
            return global::SharePodLib.Properties.Resources.logo;
        }

        internal static void SetImage(
            object pictureBox,
            object image)
        {
            ((PictureBox)pictureBox).Image = (Image)image;
        }

        internal static void SetPictureBoxTabIndex(
            object pictureBox,
            int tabIndex)
        {
            ((PictureBox)pictureBox).TabIndex = tabIndex;
        }
        internal static void SetPictureBoxTabStop(
            object pictureBox,
            bool tabStop)
        {
            ((PictureBox)pictureBox).TabStop = tabStop;
        }

        internal static void SetAutoSize(
            object control,
            bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static void SetForeColor(
            object control,
            Color color)
        {
            ((Control)control).ForeColor = color;
        }

        internal static void SetAutoScaleDimensions(
            object container,
            SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(
            object container,
            AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetBackgroundImageLayout(
            object control,
            ImageLayout layout)
        {
            ((Control)control).BackgroundImageLayout = layout;
        }

        internal static void SetClientSize(
            object form,
            Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetControlBox(
            object form,
            bool controlBox)
        {
            ((Form)form).ControlBox = controlBox;
        }

        internal static object GetControls(
            object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(
            object controls,
            object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetFormBorderStyle(
            object form,
            FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        internal static void SetMaximizeBox(
            object form,
            bool maximizeBox)
        {
            ((Form)form).MaximizeBox = maximizeBox;
        }

        internal static void SetMinimizeBox(
            object form,
            bool minimizeBox)
        {
            ((Form)form).MinimizeBox = minimizeBox;
        }

        internal static void SetFormName(
            object form,
            object name)
        {
            ((Control)form).Name = (string)name;
        }

        internal static void SetShowIcon(
            object form,
            bool showIcon)
        {
            ((Form)form).ShowIcon = showIcon;
        }

        internal static void SetShowInTaskbar(
            object form,
            bool showInTaskbar)
        {
            ((Form)form).ShowInTaskbar = showInTaskbar;
        }

        internal static void SetStartPosition(
            object form,
            FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        internal static void SetTopMost(
            object form,
            bool topMost)
        {
            ((Form)form).TopMost = topMost;
        }

        internal static void EndInitialize(
            object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        internal static void ResumeControlLayout(
            object control,
            bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(
            object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void RunBootstrap()
        {
            Startup.StartupTasks.Run();
        }

        internal static void PrepareForm(
            object form)
        {
            ((AboutForm)form).components = new System.ComponentModel.Container();
        }

        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        internal static object GetThisAssembly()
        {
            return System.Reflection.Assembly.GetExecutingAssembly();
        }

        internal static object GetAssemblyName(
            object assembly)
        {
            return ((System.Reflection.Assembly)assembly).GetName();
        }

        internal static object GetAssemblyVersion(
            object assemblyName)
        {
            return ((System.Reflection.AssemblyName)assemblyName).Version;
        }

        internal static object ConcatStrings(
            object first,
            object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static bool CheckStatus()
        {
            return global::SharePodLib.SharePodLib.si0jBi2LM7();
        }

        internal static void ProcessPendingEvents()
        {
            Application.DoEvents();
        }

        internal static void SleepMilliseconds(
            int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }

        internal static void CloseForm(
            object form)
        {
            ((Form)form).Close();
        }
    }
}
