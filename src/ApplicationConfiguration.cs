namespace CallaTor
{
    /// <summary>
    /// What .NET 6+ generates for Program's ApplicationConfiguration.Initialize(), written out for net48.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
