/*
 * Drives the KPSettings main window through its private controls, reached by reflection, and
 * checks both the window state and the exact bytes that a local listener receives when the printer
 * is on the LAN link. Each test starts from the default settings through Open, sets controls,
 * presses buttons through Click so that any modal dialog is dismissed, and compares the listener's
 * bytes with the expected command sequence. Settings persist in Settings.Default, so the closing
 * test resets them at its end.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using KPSettings.Properties;
using Normevio;
using Xunit;

namespace KPSettings.Tests
{
    /// <summary>
    /// The main window under Xvfb, its own controls set and its own buttons clicked, the printer
    /// on the LAN link at a listener on 127.0.0.1. Only paths that show no message box.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Opens the window as Program does, from the default settings changed by change.
        /// </summary>
        static MainForm Open(Action<Settings> change = null)
        {
            // Resetting first keeps settings saved by an earlier test, such as the closing test,
            // out of this one; change then runs before the constructor reads them.
            Settings.Default.Reset();
            if (change != null)
            {
                change(Settings.Default);
            }
            // An empty argument array, as when the program starts with no command line.
            MainForm form = new MainForm(new string[0]);
            form.Show();
            return form;
        }

        static T Get<T>(MainForm form, string name)
        {
            // GetField returns null for a wrong name, so a typo fails the test with a
            // NullReferenceException; a control of another type fails the cast.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(MainForm form, params string[] buttons)
        {
            // A message box that a click shows is closed, so that a test fails on what it checks
            // instead of waiting for somebody to close it.
            using (Timer closer = new Timer { Interval = 500 })
            {
                // A Windows Forms timer ticks on the UI thread, so it also runs inside the nested
                // message loop of a modal dialog. The open forms are copied into a list before
                // closing because closing changes Application.OpenForms.
                closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList().ForEach(open => open.Close());
                closer.Start();
                foreach (string button in buttons)
                {
                    // PerformClick runs each handler synchronously, so the buttons fire strictly
                    // in the order given.
                    Get<Button>(form, button).PerformClick();
                }
            }
        }

        static PrinterListener UseLan(MainForm form)
        {
            // The listener is created first so that its Port can be copied into the port box.
            PrinterListener listener = new PrinterListener();
            // Choosing the LAN radio and filling both boxes points the window's printer at the
            // listener, as the links test checks for IP and TcpPort.
            Get<RadioButton>(form, "rbLAN").Checked = true;
            Get<TextBox>(form, "tbIP").Text = "127.0.0.1";
            Get<TextBox>(form, "tbIPport").Text = listener.Port.ToString();
            return listener;
        }

        static string SaveKnownImage()
        {
            // A fixed name in the temp folder, overwritten on each call, so repeated runs leave
            // only one file.
            string path = Path.Combine(Path.GetTempPath(), "kpsettings-test-logo.png");
            KnownImage.Create().Save(path, ImageFormat.Png);
            return path;
        }

        [Fact]
        public void Start_FillsTheListsAndRestoresTheSavedSettings()
        {
            string logo = SaveKnownImage();
            // Each saved value must come back: baud 19200 as the selected item, paperWidth58 false
            // as rb80, isGprinter false as rbOtherPosPrinter and on the printer, and the 80 mm
            // logo path as a 16 x 24 preview.
            using (MainForm form = Open(s => { s.baudSetting = 19200; s.paperWidth58 = false; s.isGprinter = false; s.last80logoPath = logo; }))
            {
                Assert.Contains("/dev/ttyS9", Get<ComboBox>(form, "cbPort").Items.Cast<string>());
                Assert.Equal(new[] { "4800", "9600", "19200", "38400", "57600", "115200" }, Get<ComboBox>(form, "cbBaud").Items.Cast<string>());
                Assert.Equal("19200", Get<ComboBox>(form, "cbBaud").SelectedItem);
                Assert.Equal(new[] { "LPT1", "LPT2", "LPT3" }, Get<ComboBox>(form, "cbLPT").Items.Cast<object>().Select(item => item.ToString()));
                Assert.Contains("POS58", Get<ComboBox>(form, "cbPrinterName").Items.Cast<string>());
                // The code page names are compared by the code page they resolve to, so the
                // spelling of each name does not matter.
                Assert.Equal(new[] { 1251, 866, 855 }, Get<ComboBox>(form, "cbCodePage").Items.Cast<string>().Select(name => Encoding.GetEncoding(name).CodePage));
                Assert.Equal(Enum.GetNames(typeof(BarcodeType)), Get<ComboBox>(form, "cbBcType").Items.Cast<object>().Select(item => item.ToString()));
                Assert.Equal(4, Get<ComboBox>(form, "cbText").Items.Count);
                Assert.True(Get<RadioButton>(form, "rb80").Checked);
                Assert.True(Get<RadioButton>(form, "rbOtherPosPrinter").Checked);
                Assert.False(Get<MyPOSPrinter>(form, "printer").IsGPrinter);
                Assert.Equal(new Size(16, 24), Get<PictureBox>(form, "pbLogo").BackgroundImage.Size);
            }
        }

        [Fact]
        public void Links_BuildThePrinterAndEnableOnlyTheirOwnInputs()
        {
            using (MainForm form = Open())
            {
                string[] radios = { "rbSerialPort", "rbLAN", "rbParallel", "rbDirect" };
                MyPrinterCommunicationType[] types = { MyPrinterCommunicationType.SerialPort, MyPrinterCommunicationType.Ethernet,
                    MyPrinterCommunicationType.ParallelPort, MyPrinterCommunicationType.Directly };
                // Walking from the last link to the first ends on the serial link, which the
                // open-port clicks below need. Each step checks that only the chosen link's input
                // is enabled and that only the direct link names a printer.
                for (int i = radios.Length - 1; i >= 0; i--)
                {
                    Get<RadioButton>(form, radios[i]).Checked = true;
                    Assert.Equal(types[i], Get<MyPOSPrinter>(form, "printer").CommunicationType);
                    Assert.Equal(i == 0, Get<ComboBox>(form, "cbPort").Enabled);
                    Assert.Equal(i == 1, !Get<TextBox>(form, "tbIP").ReadOnly);
                    Assert.Equal(i == 2, Get<ComboBox>(form, "cbLPT").Enabled);
                    Assert.Equal(i == 3, Get<ComboBox>(form, "cbPrinterName").Enabled);
                    Assert.Equal(i == 3 ? "POS58" : null, Get<MyPOSPrinter>(form, "printer").PrinterName);
                }

                Get<ComboBox>(form, "cbBaud").SelectedItem = "19200";
                // The selected baud text must reach the current printer's serial port as a number.
                Assert.Equal(19200, Get<MyPOSPrinter>(form, "printer").SerialPort.BaudRate);
                // The first click opens the port and the second closes it, with the button caption
                // changing while the port is open.
                Click(form, "btnOpenPort");
                Assert.True(Get<MyPOSPrinter>(form, "printer").SerialPort.IsOpen);
                Assert.Equal("Затвори", Get<Button>(form, "btnOpenPort").Text);
                Click(form, "btnOpenPort");
                Assert.False(Get<MyPOSPrinter>(form, "printer").SerialPort.IsOpen);

                Get<RadioButton>(form, "rbLAN").Checked = true;
                Get<TextBox>(form, "tbIP").Text = "127.0.0.1";
                Get<TextBox>(form, "tbIPport").Text = "9101";
                // The IP and port boxes feed the printer's IP and TcpPort directly.
                Assert.Equal("127.0.0.1:9101", Get<MyPOSPrinter>(form, "printer").IP + ":" + Get<MyPOSPrinter>(form, "printer").TcpPort);
                // The default-address button overwrites the address the test just typed.
                Click(form, "butSetDefaultIP");
                Assert.Equal("192.168.123.100", Get<MyPOSPrinter>(form, "printer").IP.ToString());
            }
        }

        [Fact]
        public void Test_ShowsManufacturerAndModelAndSwitchesOnGPrinter()
        {
            using (MainForm form = Open(s => s.isGprinter = false))
            using (PrinterListener listener = UseLan(form))
            {
                // The listener is given the replies to the manufacturer and model requests; a
                // manufacturer of GPrinter must also switch the printer to GPrinter mode.
                listener.Answers[0x42] = "GPrinter";
                listener.Answers[0x43] = "GP-5890";
                Click(form, "butTest");
                Assert.Equal("GPrinter", Get<TextBox>(form, "tbManifacturer").Text);
                Assert.Equal("GP-5890", Get<TextBox>(form, "tbPrinterModel").Text);
                Assert.True(Get<MyPOSPrinter>(form, "printer").IsGPrinter);

                // A serial printer that opens its closed port for each question, as the one the
                // window builds first, asks the printer stand-in.
                typeof(MainForm).GetField("printer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new MyPOSPrinter("/dev/ttyS9", 9600));
                // Clearing the box lets the next assert show that the replaced printer's answer
                // filled it again.
                Get<TextBox>(form, "tbPrinterModel").Text = "";
                Click(form, "butTest");
                Assert.Equal("GP-5890", Get<TextBox>(form, "tbPrinterModel").Text);
            }
        }

        [Fact]
        public void Print_SendsTheTextInTheChosenCodePageAndHexAsBytes()
        {
            using (MainForm form = Open())
            using (PrinterListener listener = UseLan(form))
            {
                RichTextBox text = Get<RichTextBox>(form, "rtbPrintText");
                // The window's default text in code page 1251, the first entry of the code page
                // list, is what Print must send.
                byte[] cyrillic = Encoding.GetEncoding(1251).GetBytes(text.Text);
                Click(form, "butPrint");
                listener.AssertReceived(cyrillic);

                // Drops the printed bytes so that the next assert sees only the hex bytes.
                listener.Clear();
                // Dashes, spaces and a 0x prefix are all accepted between hex bytes; the three
                // tokens give three bytes.
                text.Text = "1B-40 0x0A";
                Click(form, "butSendAsHex");
                listener.AssertReceived(new byte[] { 0x1B, 0x40, 0x0A });
            }
        }

        [Fact]
        public void FeedCutAndDrawer_SendTheirCommands()
        {
            using (MainForm form = Open())
            using (PrinterListener listener = UseLan(form))
            {
                // The four commands are checked as one run of bytes, in click order.
                Click(form, "butLineFeed", "butCutGS", "butCutESC", "butCashDrawer");
                listener.AssertReceived(new byte[] { 0x0A, 0x1D, 0x56, 0, 0x0A, 0x1B, 0x69, 0x0D, 0x1B, 0x70, 0, 0x0D, 0x0D });
            }
        }

        [Fact]
        public void SetCodePage_ProgramsThePrinterAndTheTextFollows()
        {
            using (MainForm form = Open(s => s.isGprinter = false))
            using (PrinterListener listener = UseLan(form))
            {
                // Code table 17 must switch the window's text to the second list entry, code page
                // 866, in which Я is 0x9F. The expected bytes are ESC t 17, then 0x1C 0x2E, then
                // that single character.
                Get<NumericUpDown>(form, "nudCodepage").Value = 17;
                Click(form, "butSetCodePage");
                Assert.Equal(1, Get<ComboBox>(form, "cbCodePage").SelectedIndex);
                Get<RichTextBox>(form, "rtbPrintText").Text = "Я";
                Click(form, "butPrint");
                listener.AssertReceived(new byte[] { 0x1B, 0x74, 17, 0x1C, 0x2E, 0x9F });
            }
        }

        [Fact]
        public void SetNewIP_SendsStaticAddressOrDhcp()
        {
            using (MainForm form = Open())
            using (PrinterListener listener = UseLan(form))
            {
                // With a static address, the address and the gateway appear as raw octets at the
                // ends of the second and third arrays.
                Get<TextBox>(form, "tbNewIP").Text = "10.1.2.3";
                Get<TextBox>(form, "tbNewGateway").Text = "10.1.2.1";
                Click(form, "butSetNewIP");
                // Turning DHCP on disables the address box; the second click sends an array that
                // differs from the first array only in its last byte.
                Get<RadioButton>(form, "rbDHCPon").Checked = true;
                Assert.False(Get<TextBox>(form, "tbNewIP").Enabled);
                Click(form, "butSetNewIP");
                listener.AssertReceived(
                    new byte[] { 0x1F, 0x1B, 0x1F, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x11 },
                    new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x50, 10, 1, 2, 3 },
                    new byte[] { 0x1F, 0x1B, 0x1F, 0x53, 0x5A, 0x4A, 0x42, 0x5A, 0x46, 0x30, 0x11, 0x02, 10, 1, 2, 1 },
                    new byte[] { 0x1F, 0x1B, 0x1F, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x22 });
            }
        }

        [Fact]
        public void PrintOptions_SendModesUnderlineAndBold()
        {
            using (MainForm form = Open())
            using (PrinterListener listener = UseLan(form))
            {
                // ESC ! gets 0xA1, which is the underline bit 0x80 plus double width 0x20 plus
                // font B 0x01. ESC - 1 turns underline on, and ESC E 0 shows that bold is off
                // because its box was left clear.
                Get<CheckBox>(form, "cbUnderline").Checked = true;
                Get<CheckBox>(form, "cbDoubleWide").Checked = true;
                Get<CheckBox>(form, "cbFontB").Checked = true;
                Click(form, "butSetPrintOptions", "butSetUnderline", "butSetBold");
                listener.AssertReceived(new byte[] { 0x1B, 0x21, 0xA1, 0x1B, 0x2D, 1, 0x1B, 0x45, 0 });
            }
        }

        [Fact]
        public void Barcode_SettingsAndBarcodeArrive()
        {
            using (MainForm form = Open())
            using (PrinterListener listener = UseLan(form))
            {
                // Expected: GS w 3 for the width, GS h 100 for the height, GS H 1 for the text
                // position from the second cbText entry, then GS k 68 with length 7 for EAN8,
                // followed by the seven digits.
                Get<NumericUpDown>(form, "nudBcWidth").Value = 3;
                Get<NumericUpDown>(form, "nudBcHeight").Value = 100;
                Get<ComboBox>(form, "cbText").SelectedIndex = 1;
                Get<ComboBox>(form, "cbBcType").SelectedItem = BarcodeType.EAN8;
                Get<TextBox>(form, "tbBc").Text = "1234567";
                Click(form, "butSetBc", "butPrintBarcode");
                listener.AssertReceived(new byte[] { 0x1D, 0x77, 3, 0x1D, 0x68, 100, 0x1D, 0x48, 1, 0x1D, 0x6B, 68, 7 },
                    Encoding.ASCII.GetBytes("1234567"));
            }
        }

        static void MoveSlider(MainForm form, string slider)
        {
            // The scroll handlers are called directly with a null sender, since setting a TrackBar
            // value from code raises no Scroll event.
            typeof(MainForm).GetMethod(slider, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void Logo_IsPreviewedAdjustedStoredAndPrinted()
        {
            // Before any logo the sliders have nothing to adjust.
            using (MainForm form = Open())
            {
                // Both handlers must return without throwing and leave the preview empty.
                MoveSlider(form, "trGamma_Scroll");
                MoveSlider(form, "trThreshold_Scroll");
                Assert.Null(Get<PictureBox>(form, "pbLogo").BackgroundImage);
            }

            string logo = SaveKnownImage();
            using (MainForm form = Open(s => s.last58logoPath = logo))
            using (PrinterListener listener = UseLan(form))
            {
                PictureBox preview = Get<PictureBox>(form, "pbLogo");
                // The preview widens to 576 for 80 mm paper and narrows to 384 for 58 mm.
                Get<RadioButton>(form, "rb80").Checked = true;
                Assert.Equal(576, preview.Width);
                Get<RadioButton>(form, "rb58").Checked = true;
                Assert.Equal(384, preview.Width);
                foreach (string slider in new[] { "trGamma_Scroll", "trThreshold_Scroll" })
                {
                    // Each slider must build a new preview image that keeps the logo's 16 x 24
                    // size.
                    Image before = preview.BackgroundImage;
                    MoveSlider(form, slider);
                    Assert.NotSame(before, preview.BackgroundImage);
                    Assert.Equal(new Size(16, 24), preview.BackgroundImage.Size);
                }

                // Six buttons, checked in order. GS * 2 3 defines a 2 x 3-byte image from the 48
                // column bytes, and GS / 48 prints it. FS q 1, width 2, height 3 stores it, and FS
                // p 1 prints it. ESC * 33 with 16 columns sends the column layout, followed by ESC
                // J 24. GS v 0 with 2 bytes by 24 rows sends the raster layout.
                Click(form, "butSetLogo", "butPrintLogo", "butSetLogoNV", "butPrintLogoNV", "butPrintGraphics", "butPrintGraphicsGS");
                listener.AssertReceived(new byte[] { 0x1D, 0x2A, 2, 3 }, KnownImage.Columns(), new byte[] { 0x1D, 0x2F, 0x30 },
                    new byte[] { 0x1C, 0x71, 1, 2, 0, 3, 0 }, KnownImage.Columns(), new byte[] { 0x1C, 0x70, 1, 0x30 },
                    new byte[] { 0x1B, 0x2A, 0x21, 16, 0 }, KnownImage.Columns(), new byte[] { 0x1B, 0x4A, 24 },
                    new byte[] { 0x1D, 0x76, 0x30, 0, 2, 0, 24, 0 }, KnownImage.Raster());
            }
        }

        [Fact]
        public void PrinterModel_SwitchesTheCommandBytes()
        {
            using (MainForm form = Open())
            using (PrinterListener listener = UseLan(form))
            {
                // The two model radios change only the mode byte of the stored-logo print: 0 for
                // other printers, 0x30 for GPrinter.
                Get<RadioButton>(form, "rbOtherPosPrinter").Checked = true;
                Click(form, "butPrintLogoNV");
                Get<RadioButton>(form, "rbGprinter").Checked = true;
                Click(form, "butPrintLogoNV");
                listener.AssertReceived(new byte[] { 0x1C, 0x70, 1, 0, 0x1C, 0x70, 1, 0x30 });
            }
        }

        [Fact]
        public void LogWindow_ShowsTheBytesAndOpensAgainAfterClosing()
        {
            using (MainForm form = Open())
            using (PrinterListener listener = UseLan(form))
            {
                Get<RichTextBox>(form, "rtbPrintText").Text = "Log";
                Click(form, "butPrint");
                // Waits for the three bytes of "Log" before reading the log box.
                listener.WaitFor(3);
                Form log = Get<FormLog>(form, "FormL");
                string text = log.Controls["tbLog"].Text;
                // FormLog shows the bytes in hex and then, after the bar, as text.
                Assert.Contains("4C 6F 67", text);
                Assert.Contains("| Log", text);

                ToolStripSplitButton button = Get<ToolStripSplitButton>(form, "butOpenLog");
                button.PerformButtonClick();
                Assert.True(log.Visible);
                // FormLog's closing handler turns this Close into Hide, so the form is not
                // disposed and the status bar button can show it again.
                log.Close();
                Assert.False(log.Visible);
                Assert.False(log.IsDisposed);
                button.PerformButtonClick();
                Assert.True(log.Visible);
                log.Hide();
            }
        }

        [Fact]
        public void Closing_SavesTheSettingsForTheNextStart()
        {
            using (MainForm form = Open())
            {
                // These three values are saved when the window closes and must be restored by a
                // new window built from the reloaded settings.
                Get<RadioButton>(form, "rb80").Checked = true;
                Get<RadioButton>(form, "rbOtherPosPrinter").Checked = true;
                Get<ComboBox>(form, "cbBaud").SelectedItem = "38400";
                form.Close();
            }
            // Reload reads back what Close saved. The second window is built without Open, so
            // Reset does not wipe the saved values.
            Settings.Default.Reload();
            using (MainForm form = new MainForm(new string[0]))
            {
                form.Show();
                Assert.True(Get<RadioButton>(form, "rb80").Checked);
                Assert.True(Get<RadioButton>(form, "rbOtherPosPrinter").Checked);
                Assert.Equal("38400", Get<ComboBox>(form, "cbBaud").SelectedItem);
                Assert.Equal("/dev/ttyS9", Settings.Default.comSetting);

                // With no port selected the saved port stays and the rest is still saved.
                Get<ComboBox>(form, "cbPort").SelectedIndex = -1;
                Get<RadioButton>(form, "rb58").Checked = true;
                form.Close();
            }
            Settings.Default.Reload();
            Assert.True(Settings.Default.paperWidth58);
            Assert.Equal("/dev/ttyS9", Settings.Default.comSetting);
            // Leaves the defaults for the tests that run later.
            Settings.Default.Reset();
        }
    }
}
