/*
 * Each method starts a Windows command or calls SetSuspendState and then returns at once, without
 * waiting for the action or checking its result.
 */
namespace Resources
{
    using System.Diagnostics;
    using System.Windows.Forms;

    /// <summary>
    /// The actions the program can take when a conversion has finished, through Windows' own
    /// commands.
    /// </summary>
    internal class ShutdownHelper
    {
        internal static void Shutdown()
        {
            // /s powers the machine off, /r restarts it, and /t 0 sets no delay before the action.
            Process.Start("shutdown.exe", "/s /t 0");
        }

        internal static void Restart()
        {
            Process.Start("shutdown.exe", "/r /t 0");
        }

        internal static void Logoff()
        {
            Process.Start("shutdown.exe", "/l");
        }

        internal static void Lock()
        {
            Process.Start("rundll32.exe", "user32.dll,LockWorkStation");
        }

        internal static void Sleep()
        {
            // Because force is false, running programs are asked before the machine suspends, and
            // the last false leaves wake events enabled.
            Application.SetSuspendState(PowerState.Suspend, false, false);
        }

        internal static void Hibernate()
        {
            Application.SetSuspendState(PowerState.Hibernate, false, false);
        }
    }
}
