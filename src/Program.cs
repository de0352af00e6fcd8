using static CallaTor.ToolsLib;

namespace CallaTor
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // createdNew is false when the named mutex already exists; this copy then exits with code 1.
            Mutex mutex = new Mutex(true, "MutexName", out bool createdNew);
            if (!createdNew)
            {
                _ = MessageBox.Show("BELNELIX-Tools已在运行,为避免错误,已禁止重复开启", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
            Start_Server();
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            Application.Run(new MainForm());
            // Keeps the mutex reachable until the form closes, so it cannot be collected early.
            GC.KeepAlive(mutex);
        }
    }
}
