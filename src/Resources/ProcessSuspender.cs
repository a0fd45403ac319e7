/*
 * SuspendProcess and ResumeProcess both pass through ForEachThread, which takes the threads listed
 * for the process at the moment of the call. It opens each thread with suspend and resume access
 * only, changes it once, and closes the handle. Windows keeps a suspend count for each thread, so
 * every suspend needs a matching resume before that thread runs again.
 */
namespace Resources
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pauses and resumes a process, such as the encoder, by suspending and resuming each of its
    /// threads through kernel32.
    /// </summary>
    internal class ProcessSuspender
    {
        private const int THREAD_SUSPEND_RESUME = 0x0002;

        [DllImport("kernel32.dll")]
        private static extern IntPtr OpenThread(int dwDesiredAccess, bool bInheritHandle, uint dwThreadId);
        [DllImport("kernel32.dll")]
        private static extern uint SuspendThread(IntPtr hThread);
        [DllImport("kernel32.dll")]
        private static extern int ResumeThread(IntPtr hThread);
        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(IntPtr handle);

        internal static void SuspendProcess(int processId)
        {
            ForEachThread(processId, true);
        }

        internal static void ResumeProcess(int processId)
        {
            ForEachThread(processId, false);
        }

        private static void ForEachThread(int processId, bool suspend)
        {
            // GetProcessById throws if no process has this id, and threads that start after this
            // list is taken are not touched.
            foreach (ProcessThread thread in Process.GetProcessById(processId).Threads)
            {
                IntPtr handle = OpenThread(THREAD_SUSPEND_RESUME, false, (uint)thread.Id);
                // A thread that cannot be opened, for instance one that has already ended, is
                // skipped without an error.
                if (handle == IntPtr.Zero)
                    continue;
                if (suspend)
                    SuspendThread(handle);
                else
                    ResumeThread(handle);
                CloseHandle(handle);
            }
        }
    }
}
