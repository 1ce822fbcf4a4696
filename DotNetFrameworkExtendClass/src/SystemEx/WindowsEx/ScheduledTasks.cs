using System;
using System.Diagnostics;

namespace DotNetFrameworkExtendClass.SystemEx.WindowsEx
{
    /// <summary>Windows Task Scheduler, through the schtasks command.</summary>
    public static class ScheduledTasks
    {
        /// <summary>
        /// Creates the scheduled task <paramref name="name"/> that runs <paramref name="programPath"/> every
        /// <paramref name="minutes"/> minutes, with "schtasks /Create" (found on PATH). Throws
        /// InvalidOperationException when schtasks exits with an error.
        /// </summary>
        public static void CreateTask(string name, int minutes, string programPath)
        {
            // The inner quotes keep a path with spaces one command in the task.
            string arguments = string.Format("/Create /SC MINUTE /MO {0} /TN \"{1}\" /TR \"\\\"{2}\\\"\"", minutes, name, programPath);
            using (Process process = Process.Start(new ProcessStartInfo("schtasks", arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("schtasks exited with code " + process.ExitCode + ".");
                }
            }
        }
    }
}
