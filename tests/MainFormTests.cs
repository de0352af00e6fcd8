/*
 * Tests the main window and its menu items against a connected watch. One test starts the program
 * through its real entry point. The others open a MainForm directly and check the path box, plain
 * and signed installs, device selection, wireless connect, adb server restart, the About text and
 * the handover of the device choice. Effects are read back from the watch, from adb devices or
 * from the adb server port. Tests that kill or restart the server, or disconnect the watch, call
 * watch.Connect() before they end.
 */
using System.Net.Sockets;

namespace CallaTor.Tests
{
    [Collection("watch")]
    public class MainFormTests(Watch watch)
    {
        [Fact]
        public void Start_StartsAdbServerAndOpensMainWindow()
        {
            // Killing the server first means the open port checked at the end shows the program
            // started it.
            Watch.Adb("kill-server");
            // The entry point runs on its own STA thread, which Windows Forms needs. This thread
            // is left free to wait for the window and reach it through Invoke.
            Thread program = new Thread(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Assert.True(Watch.Until(() => Application.OpenForms.OfType<MainForm>().Any()));
            MainForm main = Application.OpenForms.OfType<MainForm>().Single();
            // The window's properties are read on its own thread. Closing it there ends the
            // program, so Join must finish within 10000 ms.
            main.Invoke(new Action(() =>
            {
                Assert.Equal("BELNELIX-Tools", main.Text);
                Assert.True(main.TopMost);
                Assert.Equal("安装", Ui.Find<Button>(main, "ADBInstallButton").Text);
                main.Close();
            }));
            Assert.True(program.Join(10000));
            // 5037 is the adb server's default port. Connecting without an exception is the check,
            // and the client is closed at once.
            using (TcpClient server = new TcpClient("127.0.0.1", 5037))
            {
            }
            // Killing the server dropped the watch's connection, so it is restored for later
            // tests.
            watch.Connect();
        }

        [Fact]
        public void TopMostBox_KeepsWindowOnTop()
        {
            using MainForm main = Ui.Main();
            Assert.True(main.TopMost);
            // Unticking the box must turn TopMost off at once.
            Ui.Find<CheckBox>(main, "TopMostCheckBox").Checked = false;
            Assert.False(main.TopMost);
        }

        [Fact]
        public void ApkLink_PutsChosenFileInPathBox()
        {
            string apk = Watch.Apk("com.example.chosen");
            using MainForm main = Ui.Main();
            Ui.When(form => form.Text == "选择APK文件", dialog =>
            {
                // The exact-type and DropDown filter keeps only the dialog's editable file-name
                // box, so the typed path is what Open accepts.
                Ui.All(dialog).OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = apk;
                Ui.All(dialog).OfType<Button>().Single(button => button.Text == "Open").PerformClick();
            });
            Ui.Raise(Ui.Find<LinkLabel>(main, "ChooseApk"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Equal(apk, main.APKPathConfigTbox.Text);
        }

        [Fact]
        public void DroppedFile_LandsInPathBox()
        {
            using MainForm main = Ui.Main();
            // The drag carries one path in FileDrop format. DragEnter alone must fill the box and
            // answer with Copy, with no drop event raised.
            DragEventArgs drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "/tmp/dropped.apk" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Ui.Raise(main.APKPathConfigTbox, "OnDragEnter", drag);
            Assert.Equal("/tmp/dropped.apk", main.APKPathConfigTbox.Text);
            Assert.Equal(DragDropEffects.Copy, drag.Effect);
        }

        [Fact]
        public void Install_WithAndWithoutPickedDevice_AndBlankPath()
        {
            using MainForm main = Ui.Main();
            // Whitespace-only counts as empty and is refused with the empty-input message.
            main.APKPathConfigTbox.Text = "  ";
            Func<string> message = Ui.Answer(DialogResult.OK);
            Ui.Click(main, "ADBInstallButton");
            Assert.Equal("输入为空", message());

            main.APKPathConfigTbox.Text = Watch.Apk("com.example.plain");
            // The device box is not ticked, so this bogus ID must be ignored; plain adb reaches
            // the watch as the only device.
            MainForm.deviceBox.Text = "no-such-device";
            Ui.Click(main, "ADBInstallButton");
            Assert.True(Watch.Until(() => watch.Shell("pm list packages").Contains("package:com.example.plain")));

            // With a second transport to the watch, plain adb sees two devices, so this install
            // only lands if the picked serial is passed with -s.
            using (watch.Second())
            {
                main.APKPathConfigTbox.Text = Watch.Apk("com.example.picked");
                // deviceBox and choosedeviceBox are reached through MainForm itself, so they are
                // static and shared by every MainForm.
                MainForm.choosedeviceBox.Checked = true;
                MainForm.deviceBox.Text = watch.Serial;
                Ui.Click(main, "ADBInstallButton");
                Assert.True(Watch.Until(() => watch.Shell("pm list packages").Contains("package:com.example.picked")));
            }
        }

        [Fact]
        public void SignedInstall_SignsWithTestKeyIntoSignedApkAndInstallsThatCopy()
        {
            using MainForm main = Ui.Main();
            main.APKPathConfigTbox.Text = Watch.Apk("com.example.signed");
            string signed = Path.Combine(ToolsLib.Signed_APK_Save_Path, "com.example.signed.apk");
            // Deleted first, so the file checked below must have been written by this run.
            File.Delete(signed);
            Func<string> notice = Ui.Answer(DialogResult.OK);
            Ui.Find<CheckBox>(main, "CheckSignBox").Checked = true;
            // Ticking the box must show a notice starting with 签TestKey before any install.
            Assert.StartsWith("签TestKey", notice());
            Ui.Click(main, "ADBInstallButton");
            Assert.True(Watch.Until(() => watch.Shell("pm list packages").Contains("package:com.example.signed")));
            Assert.Contains("CN=CallaTor TestKey", Watch.Run("apksigner", $"verify --print-certs \"{signed}\""));
            // Exactly one push of the signed file's byte size to /data/local/tmp shows that the
            // signed copy was sent, once, rather than the original.
            Assert.Equal(1, watch.Logged($"sync SEND /data/local/tmp/com.example.signed.apk ({new FileInfo(signed).Length} bytes)"));
        }

        [Fact]
        public void SelectDevice_ListsRefreshesAndFillsDeviceBox()
        {
            using MainForm main = Ui.Main();
            Ui.Raise(MainForm.choosedeviceBox, "OnClick", EventArgs.Empty);
            Button open = Ui.Find<Button>(main, "OpenSelectDeviceFormButton");
            // Clicking the device box must reveal the button that opens the select window.
            Assert.True(open.Visible);
            open.PerformClick();
            SelectDeviceForm select = Application.OpenForms.OfType<SelectDeviceForm>().Single();
            TextBox list = Ui.Find<TextBox>(select, "DevicesListBox");
            Assert.Contains(watch.Serial + "\tdevice", list.Text);
            // Clearing the list first shows that F5Button refills it from adb devices, whose lines
            // read serial, tab, state.
            list.Text = "";
            Ui.Click(select, "F5Button");
            Assert.Contains(watch.Serial + "\tdevice", list.Text);

            Func<string> message = Ui.Answer(DialogResult.OK);
            Ui.Click(select, "SelectDeviceButtom");
            Assert.Equal("输入为空", message());
            Ui.Find<TextBox>(select, "GetDeviceIDTextBox").Text = watch.Serial;
            Ui.Click(select, "SelectDeviceButtom");
            // Choosing a device writes the ID into the static device box and disposes the select
            // window.
            Assert.Equal(watch.Serial, MainForm.deviceBox.Text);
            Assert.True(select.IsDisposed);
        }

        [Fact]
        public void WirelessItem_ConnectsByAddress()
        {
            // Disconnected first, so only the wireless window's connect can bring the watch back.
            Watch.Adb("disconnect " + watch.Serial);
            using MainForm main = Ui.Main();
            Func<string> message = Ui.Answer(DialogResult.OK);
            Ui.When(form => form is WirelessForm, wireless =>
            {
                // The first click with the box empty must give the empty-input message; the second
                // click connects and closes the window.
                Ui.Click(wireless, "ConnectButton");
                Ui.Find<TextBox>(wireless, "AddressTextBox").Text = watch.Serial;
                Ui.Click(wireless, "ConnectButton");
            });
            Ui.Menu(main, "WirelessConnecterItem");
            Assert.Equal("输入为空", message());
            // Judged from adb devices, since the window closes without reporting the result.
            Assert.True(Watch.Until(() => Watch.Adb("devices").Contains(watch.Serial + "\tdevice")));
        }

        [Fact]
        public void RestartItem_RestartsAdbServer()
        {
            using MainForm main = Ui.Main();
            // The restart is checked from two sides: the watch logs one more closed connection,
            // and port 5037 accepts connections again.
            int closed = watch.Logged("connection closed");
            Ui.Menu(main, "RestartADBServerItem");
            Assert.True(Watch.Until(() => watch.Logged("connection closed") > closed));
            Assert.True(Watch.Until(() =>
            {
                try
                {
                    using TcpClient server = new TcpClient("127.0.0.1", 5037);
                    return true;
                }
                catch (SocketException)
                {
                    // A refused connection counts as not up yet rather than failing the test.
                    return false;
                }
            }));
            // The restart dropped the watch's connection, so it is restored.
            watch.Connect();
        }

        [Fact]
        public void AboutItem_ShowsCopyrightForm()
        {
            using MainForm main = Ui.Main();
            string about = null;
            Ui.When(form => form is CopyrightForm, copyright =>
            {
                about = Ui.Find<Label>(copyright, "AboutLabel").Text;
                copyright.Close();
            });
            Ui.Menu(main, "CopyrightItem");
            // AboutLabel's text starts with CallaTor on its first line.
            Assert.StartsWith("CallaTor", about);
        }

        [Fact]
        public void AdbToolsItem_CarriesDeviceChoice()
        {
            using MainForm main = Ui.Main();
            using ADBToolsForm tools = Ui.Tools(main, watch.Serial);
            // IMEListForm.Adb reads these same two fields of the open ADB工具 window.
            Assert.True(tools.ChooseDeviceCheckBox.Checked);
            Assert.Equal(watch.Serial, tools.deviceBox.Text);
        }
    }
}
