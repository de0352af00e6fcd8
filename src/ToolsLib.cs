using System.Diagnostics;

namespace CallaTor
{
    /// <summary>
    /// The command lines behind every job, and the runner that hands them to the shell.
    /// The *_part commands name a job of ToolsLib.sh, which takes an optional device ID first.
    /// </summary>
    public static class ToolsLib
    {
        private static readonly string Home = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string Script = "sh \"" + Path.Combine(Home, "ToolsLib.sh") + "\"";

        public static readonly string Signed_APK_Save_Path = Path.Combine(Home, "SignedAPK");
        public static readonly string ChangeDPI_part = Script + " dpi";
        public static readonly string ResetScreenSize_part = Script + " resetsize";
        public static readonly string ChangeScreenSize_part = Script + " size";
        public static readonly string GetInformation_part = Script + " info";
        public static readonly string LinkShell_part = Script + " shell";
        public static readonly string Installer_part = Script + " install";
        public static readonly string SignInstaller_part = Script + " signinstall";
        public static readonly string EeStore = Installer_part + " \"" + Path.Combine(Home, "EeStore.apk") + "\"";
        public const string RestartServer_part = "adb kill-server && adb start-server";
        public const string BELNELIX4XPCCommand = "adb shell setprop service.adb.tcp.port 5555";
        public const string BELNELIX4XWatchCommand = "setprop service.adb.tcp.port 5555";
        public const string ReBootToNormal = "adb reboot";
        public const string ReBootToFastBoot = "adb reboot fastboot";
        public const string RebootToBootloader = "adb reboot bootloader";
        public const string ReBootTo9008 = "adb reboot edl";
        public const string ReBootToDownload = "adb reboot download";

        /// <summary>
        /// Runs a command line with /bin/sh without waiting; its output goes to this program's console.
        /// </summary>
        public static void DoJob(string command)
        {
            Shell(command, false);
        }

        public static void Start_Server()
        {
            Shell("adb start-server", false).WaitForExit();
        }

        public static string Get_Devices_List()
        {
            return Output("adb devices");
        }

        /// <summary>
        /// Runs a command line, waits for it and returns what it printed.
        /// </summary>
        internal static string Output(string command)
        {
            using Process process = Shell(command, true);
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        private static Process Shell(string command, bool redirect)
        {
            // Mono splits Arguments shell-like, so the command is quoted and escaped as one argument.
            return Process.Start(new ProcessStartInfo("/bin/sh", "-c \"" + command.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = redirect
            });
        }
    }
}
