using System.Windows.Forms;

namespace Startup
{
    // The start-up that the UI needs before any control is made.
    internal static class StartupTasks
    {
        internal static void Run()
        {
            // Must run before any control is created, as AboutForm's constructor does.
            Application.EnableVisualStyles();
        }
    }
}
