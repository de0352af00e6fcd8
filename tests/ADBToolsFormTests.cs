/*
 * Drives the buttons and boxes of the ADB工具 window and checks the effect on the watch. Effects are
 * read back either through watch.Shell output or by counting how often a line such as "OPEN
 * reboot:" appears in watch.Logged. Most tests pass their steps to Each, so the same steps must
 * pass in both runs. Any state the first run leaves behind is therefore undone by the steps
 * themselves or expected by the second run. Counters and queues declared outside the lambda
 * advance once per run.
 */
namespace CallaTor.Tests
{
    /// <summary>
    /// The ADB工具 window. Each runs a job twice, as the main window hands the device choice on:
    /// without a picked device (the watch the only device, the device box holding a wrong ID) and
    /// with one (a second transport to the watch, so that only "adb -s" reaches it).
    /// </summary>
    [Collection("watch")]
    public class ADBToolsFormTests(Watch watch)
    {
        /// <summary>
        /// One MainForm serves both passes. Each ADBToolsForm is disposed before the next pass
        /// starts, and the second pass's watch.Second() is disposed together with its window.
        /// </summary>
        private void Each(Action<ADBToolsForm> job)
        {
            using MainForm main = Ui.Main();
            using (ADBToolsForm tools = Ui.Tools(main, null))
            {
                job(tools);
            }
            using (watch.Second())
            using (ADBToolsForm tools = Ui.Tools(main, watch.Serial))
            {
                job(tools);
            }
        }

        [Fact]
        public void Dpi_ChangesAndBlankResets()
        {
            Each(tools =>
            {
                TextBox dpi = Ui.Find<TextBox>(tools, "InputDPISizeBox");
                dpi.Text = "300";
                Ui.Click(tools, "ChangeDPIButton");
                // wm density reports both a physical and an override line, so the check targets
                // the override value 300.
                Assert.True(Watch.Until(() => watch.Shell("wm density").Contains("Override density: 300")));
                // A single space counts as blank, so the override must vanish entirely rather than
                // be set to an empty value.
                dpi.Text = " ";
                Ui.Click(tools, "ChangeDPIButton");
                Assert.True(Watch.Until(() => !watch.Shell("wm density").Contains("Override")));
            });
        }

        [Fact]
        public void ScreenSize_ChangesAndBothBlankResets()
        {
            Each(tools =>
            {
                TextBox width = Ui.Find<TextBox>(tools, "InputWidthBox"), height = Ui.Find<TextBox>(tools, "InputHeigthBox");
                width.Text = "300";
                height.Text = "500";
                Ui.Click(tools, "ChangeScreenButton");
                Assert.True(Watch.Until(() => watch.Shell("wm size").Contains("Override size: 300x500")));
                // One box holds a space and the other is empty; both count as blank, so this must
                // reset the size rather than set only one side.
                width.Text = " ";
                height.Text = "";
                Ui.Click(tools, "ChangeScreenButton");
                Assert.True(Watch.Until(() => !watch.Shell("wm size").Contains("Override")));
            });
        }

        [Fact]
        public void Uninstall_YesKeepsDataNoRemovesItCancelRunsNothing()
        {
            // run keeps package names unique across the two passes. Pass one uses
            // com.example.yes0, com.example.no0 and com.example.cancel0, and pass two ends in 1. A
            // package kept with its data in pass one therefore cannot clash with pass two.
            int run = 0;
            Each(tools =>
            {
                TextBox package = Ui.Find<TextBox>(tools, "UninstalAppTextBox");
                Func<string> question = Ui.Answer(DialogResult.Yes), blank = Ui.Answer(DialogResult.OK);
                Ui.Click(tools, "UninstallAppButton");
                // With the box empty, the keep-data question still comes before the empty-input
                // error, so the question is asked before the input is checked.
                Assert.Equal("保留数据?", question());
                Assert.Equal("输入为空", blank());
                foreach (DialogResult answer in new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel })
                {
                    package.Text = $"com.example.{answer}{run}".ToLowerInvariant();
                    // Every answer starts from a freshly installed package, put on the watch
                    // directly with adb -s.
                    Assert.Contains("Success", Watch.Adb($"-s {watch.Serial} install \"{Watch.Apk(package.Text)}\""));
                    Ui.Answer(answer);
                    Ui.Click(tools, "UninstallAppButton");
                    // Cancel gets the shorter limit of 2 instead of 20, since its package is
                    // expected to stay.
                    bool gone = Watch.Until(() => !watch.Shell("pm list packages").Contains("package:" + package.Text), answer == DialogResult.Cancel ? 2 : 20);
                    // pm list packages -u also shows packages uninstalled with their data kept. So
                    // Yes means gone from the plain list but still in -u, No means gone from both,
                    // and Cancel means still in both.
                    Assert.Equal(answer != DialogResult.Cancel, gone);
                    Assert.Equal(answer != DialogResult.No, watch.Shell("pm list packages -u").Contains("package:" + package.Text));
                }
                run++;
            });
        }

        [Fact]
        public void EnableDisable_TogglesPackageAndBlankIsRefused()
        {
            // Installed once outside Each. The first pass ends with the package enabled again, so
            // the second pass starts from the same state.
            Watch.Adb($"-s {watch.Serial} install \"{Watch.Apk("com.example.toggled")}\"");
            Each(tools =>
            {
                Func<string> blank = Ui.Answer(DialogResult.OK);
                Ui.Click(tools, "DisableAppButton");
                Assert.Equal("输入为空", blank());
                Ui.Find<TextBox>(tools, "EnableAppTextBox").Text = "com.example.toggled";
                Ui.Click(tools, "DisableAppButton");
                // -d lists only disabled packages.
                Assert.True(Watch.Until(() => watch.Shell("pm list packages -d").Contains("package:com.example.toggled")));
                Ui.Click(tools, "EnableAppButton");
                Assert.True(Watch.Until(() => !watch.Shell("pm list packages -d").Contains("package:com.example.toggled")));
            });
        }

        [Fact]
        public void ImeButton_ListsMethodsAndActivatesChosenOne()
        {
            // Each pass activates a different method, so the second pass shows a real change
            // rather than the first choice still being set.
            Queue<string> methods = new Queue<string>(new[] { "com.standin.pinyin/.PinyinIME", "com.android.inputmethod.latin/.LatinIME" });
            Each(tools =>
            {
                string method = methods.Dequeue(), list = null, blank = null;
                // These steps act on the IMEListForm that GotoIMEForm opens. list and blank are
                // captured here and asserted after the click below returns.
                Ui.When(form => form is IMEListForm, ime =>
                {
                    // Read before anything is activated, so this is the list fetched by the Load
                    // refresh.
                    list = Ui.Find<TextBox>(ime, "IMEListBox").Text;
                    Func<string> message = Ui.Answer(DialogResult.OK);
                    Ui.Click(ime, "ActivateButton");
                    blank = message();
                    Ui.Find<TextBox>(ime, "IMEIDTextBox").Text = method;
                    Ui.Click(ime, "ActivateButton");
                    // This wait is not asserted; the checks after the click read the same setting
                    // again.
                    Watch.Until(() => watch.Shell("settings get secure default_input_method").Trim() == method);
                    ime.Close();
                });
                Ui.Click(tools, "GotoIMEForm");
                // Both passes expect the pinyin method, since the list includes methods that are
                // not enabled.
                Assert.Contains("com.standin.pinyin/.PinyinIME", list);
                Assert.Equal("输入为空", blank);
                Assert.Contains(method, watch.Shell("ime list -s"));
                Assert.Equal(method, watch.Shell("settings get secure default_input_method").Trim());
            });
        }

        /// <summary>
        /// target is the text after reboot: in the logged service; ToNormal logs a bare "reboot:"
        /// with an empty target.
        /// </summary>
        [Theory]
        [InlineData("ToNormal", "")]
        [InlineData("ToRecovery", "recovery")]
        [InlineData("ToBootloader", "bootloader")]
        [InlineData("ToDownload", "download")]
        [InlineData("To9008", "edl")]
        [InlineData("ToFastBoot", "fastboot")]
        public void Reboot_IntoChosenModeOnlyAfterYes(string mode, string target)
        {
            // expected starts from the count before both passes and rises by one per pass, so a
            // pass that rebooted twice or not at all fails.
            int expected = watch.Logged("OPEN reboot:" + target);
            Each(tools =>
            {
                Ui.Find<RadioButton>(tools, mode).Checked = true;
                // The first click is answered No, so only the second, confirmed click may add to
                // the count.
                Ui.Answer(DialogResult.No);
                Ui.Click(tools, "RebootButton");
                Func<string> question = Ui.Answer(DialogResult.Yes);
                Ui.Click(tools, "RebootButton");
                Assert.Equal("确定重启?", question());
                Assert.True(Watch.Until(() => watch.Logged("OPEN reboot:" + target) == expected + 1));
                expected++;
            });
        }

        [Fact]
        public void WirelessDebug_OnPortBlankIs5555()
        {
            // A blank-looking port must fall back to 5555, while 5566 is passed through unchanged;
            // each pass takes one entry.
            Queue<(string Typed, string Port)> entries = new Queue<(string, string)>(new[] { (" ", "5555"), ("5566", "5566") });
            Each(tools =>
            {
                (string typed, string port) = entries.Dequeue();
                // Counting before the click lets the check demand exactly one new tcpip open for
                // that port.
                int before = watch.Logged("OPEN tcpip:" + port);
                Ui.Find<TextBox>(tools, "GetTcpipBox").Text = typed;
                Ui.Click(tools, "OpenWirelessDebugButton");
                Assert.True(Watch.Until(() => watch.Logged("OPEN tcpip:" + port) == before + 1));
            });
        }

        [Fact]
        public void ShellButton_OpensInteractiveShell()
        {
            Each(tools =>
            {
                // The count must grow by exactly one per click.
                int before = watch.Logged("OPEN shell:");
                Ui.Click(tools, "ShellButton");
                Assert.True(Watch.Until(() => watch.Logged("OPEN shell:") == before + 1));
            });
        }

        [Fact]
        public void WatchCommand_SwitchesShownCommandAndPcCommandRuns()
        {
            Each(tools =>
            {
                TextBox command = Ui.Find<TextBox>(tools, "BELNELIX4XCommandTextBox");
                Button run = Ui.Find<Button>(tools, "AllowADeBugButton");
                // WatchPart must show the on-watch command and hide the run button. PCPart must
                // show the adb form of the command with the button visible.
                Ui.Raise(Ui.Find<CheckBox>(tools, "WatchPart"), "OnClick", EventArgs.Empty);
                Assert.Equal("setprop service.adb.tcp.port 5555", command.Text);
                Assert.False(run.Visible);
                Ui.Raise(Ui.Find<CheckBox>(tools, "PCPart"), "OnClick", EventArgs.Empty);
                Assert.Equal("adb shell setprop service.adb.tcp.port 5555", command.Text);
                Assert.True(run.Visible);
                // The port is set to 0 first, so reading 5555 afterwards can only come from the
                // button's command.
                watch.Shell("setprop service.adb.tcp.port 0");
                run.PerformClick();
                Assert.True(Watch.Until(() => watch.Shell("getprop service.adb.tcp.port").Trim() == "5555"));
            });
        }

        [Fact]
        public void StoreLink_InstallsEeStore()
        {
            // ToolsLib.EeStore installs EeStore.apk from the program's base directory, so the test
            // APK is copied over that name there. This test runs once, outside Each.
            File.Copy(Watch.Apk("com.example.store"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EeStore.apk"), true);
            using MainForm main = Ui.Main();
            using ADBToolsForm tools = Ui.Tools(main, null);
            Ui.Raise(Ui.Find<LinkLabel>(tools, "TellEStore"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.True(Watch.Until(() => watch.Shell("pm list packages").Contains("package:EeStore")));
        }

        [Fact]
        public void Information_AsksForBrandModelAndVersion()
        {
            string[] asked = { "OPEN shell:getprop ro.product.brand", "OPEN shell:getprop ro.product.model", "OPEN shell:getprop ro.build.version.release" };
            Each(tools =>
            {
                // before holds the three counts, and each must rise by exactly one per click. For
                // example, {4, 4, 4} must become {5, 5, 5}, so every property is read once.
                int[] before = asked.Select(watch.Logged).ToArray();
                Ui.Click(tools, "GetInformationButton");
                Assert.True(Watch.Until(() => asked.Select(watch.Logged).SequenceEqual(before.Select(count => count + 1))));
            });
        }

        [Fact]
        public void ArgumentsAreSafe_RefusesQuoteInDeviceAndSemicolonInValue()
        {
            using MainForm main = Ui.Main();
            using ADBToolsForm tools = Ui.Tools(main, "x\"y");
            Func<string> message = Ui.Answer(DialogResult.OK);
            Ui.Click(tools, "GetInformationButton");
            Assert.Equal("输入包含非法字符", message());
            // Unticking the box takes the quoted ID out of play, so the second refusal can only
            // come from the semicolon in the DPI value.
            tools.ChooseDeviceCheckBox.Checked = false;
            Ui.Find<TextBox>(tools, "InputDPISizeBox").Text = "300;reboot";
            message = Ui.Answer(DialogResult.OK);
            Ui.Click(tools, "ChangeDPIButton");
            Assert.Equal("输入包含非法字符", message());
        }
    }
}
