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

        protected override void Dispose(bool a)
        {
            if (a)
            {
                if (components != null)
                {
                    DisposeObject(components);
                }
            }
            base.Dispose(a);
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
            TimeSpan elapsed;
            var now = GetCurrentTime();
            elapsed = new TimeSpan(now.Ticks - startTime.Ticks);
            if (elapsed.TotalSeconds >= minimumSeconds)
            {
                return true;
            }
            return false;
        }

        internal static void DisposeObject(
            object a)
        {
            ((IDisposable)a).Dispose();
        }

        internal static void BeginInitialize(
            object a)
        {
            ((System.ComponentModel.ISupportInitialize)a).BeginInit();
        }

        internal static void SuspendControlLayout(
            object a)
        {
            ((Control)a).SuspendLayout();
        }

        internal static void SetAnchor(
            object a,
            AnchorStyles e)
        {
            ((Control)a).Anchor = e;
        }

        internal static void SetFont(
            object a,
            object e)
        {
            ((Control)a).Font = (Font)e;
        }

        internal static void SetLocation(
            object a,
            Point e)
        {
            ((Control)a).Location = e;
        }

        internal static void SetName(
            object a,
            object e)
        {
            ((Control)a).Name = (string)e;
        }

        internal static void SetSize(
            object a,
            Size e)
        {
            ((Control)a).Size = e;
        }

        internal static void SetTabIndex(
            object a,
            int e)
        {
            ((Control)a).TabIndex = e;
        }

        internal static void SetText(
            object a,
            object e)
        {
            ((Control)a).Text = (string)e;
        }

        internal static Color MakeColor(
            int a,
            int e,
            int g)
        {
            return Color.FromArgb(a, e, g);
        }

        internal static void SetBackColor(
            object a,
            Color e)
        {
            ((Control)a).BackColor = e;
        }

        internal static void SetGroupBoxTabStop(
            object a,
            bool e)
        {
            ((GroupBox)a).TabStop = e;
        }

        internal static object GetLogoImage()
        {
            return global::SharePodLib.Properties.Resources.logo;
        }

        internal static void SetImage(
            object a,
            object e)
        {
            ((PictureBox)a).Image = (Image)e;
        }

        internal static void SetPictureBoxTabIndex(
            object a,
            int e)
        {
            ((PictureBox)a).TabIndex = e;
        }
        internal static void SetPictureBoxTabStop(
            object a,
            bool e)
        {
            ((PictureBox)a).TabStop = e;
        }

        internal static void SetAutoSize(
            object a,
            bool e)
        {
            ((Control)a).AutoSize = e;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static void SetForeColor(
            object a,
            Color e)
        {
            ((Control)a).ForeColor = e;
        }

        internal static void SetAutoScaleDimensions(
            object a,
            SizeF e)
        {
            ((ContainerControl)a).AutoScaleDimensions = e;
        }

        internal static void SetAutoScaleMode(
            object a,
            AutoScaleMode e)
        {
            ((ContainerControl)a).AutoScaleMode = e;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetBackgroundImageLayout(
            object a,
            ImageLayout e)
        {
            ((Control)a).BackgroundImageLayout = e;
        }

        internal static void SetClientSize(
            object a,
            Size e)
        {
            ((Form)a).ClientSize = e;
        }

        internal static void SetControlBox(
            object a,
            bool e)
        {
            ((Form)a).ControlBox = e;
        }

        internal static object GetControls(
            object a)
        {
            return ((Control)a).Controls;
        }

        internal static void AddControl(
            object a,
            object e)
        {
            ((Control.ControlCollection)a).Add((Control)e);
        }

        internal static void SetFormBorderStyle(
            object a,
            FormBorderStyle e)
        {
            ((Form)a).FormBorderStyle = e;
        }

        internal static void SetMaximizeBox(
            object a,
            bool e)
        {
            ((Form)a).MaximizeBox = e;
        }

        internal static void SetMinimizeBox(
            object a,
            bool e)
        {
            ((Form)a).MinimizeBox = e;
        }

        internal static void SetFormName(
            object a,
            object e)
        {
            ((Control)a).Name = (string)e;
        }

        internal static void SetShowIcon(
            object a,
            bool e)
        {
            ((Form)a).ShowIcon = e;
        }

        internal static void SetShowInTaskbar(
            object a,
            bool e)
        {
            ((Form)a).ShowInTaskbar = e;
        }

        internal static void SetStartPosition(
            object a,
            FormStartPosition e)
        {
            ((Form)a).StartPosition = e;
        }

        internal static void SetTopMost(
            object a,
            bool e)
        {
            ((Form)a).TopMost = e;
        }

        internal static void EndInitialize(
            object a)
        {
            ((System.ComponentModel.ISupportInitialize)a).EndInit();
        }

        internal static void ResumeControlLayout(
            object a,
            bool e)
        {
            ((Control)a).ResumeLayout(e);
        }

        internal static void PerformControlLayout(
            object a)
        {
            ((Control)a).PerformLayout();
        }

        internal static void RunBootstrap()
        {
            Startup.StartupTasks.Run();
        }

        internal static void PrepareForm(
            object a)
        {
            ((AboutForm)a).components = new System.ComponentModel.Container();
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
            object a)
        {
            return ((System.Reflection.Assembly)a).GetName();
        }

        internal static object GetAssemblyVersion(
            object a)
        {
            return ((System.Reflection.AssemblyName)a).Version;
        }

        internal static object ConcatStrings(
            object a,
            object e)
        {
            return string.Concat((string)a, (string)e);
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
            int a)
        {
            System.Threading.Thread.Sleep(a);
        }

        internal static void CloseForm(
            object a)
        {
            ((Form)a).Close();
        }
    }
}
