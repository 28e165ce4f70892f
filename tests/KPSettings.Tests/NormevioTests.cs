using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Text;
using Normevio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KPSettings.Tests
{
    public class NormevioTests
    {
        /// <summary>
        /// Connects to the listener over loopback on its port, with the Ethernet receive timeout
        /// lowered to 200, which bounds the wait on questions the listener does not answer.
        /// </summary>
        static MyPOSPrinter Lan(PrinterListener listener)
        {
            MyPOSPrinter printer = new MyPOSPrinter(IPAddress.Loopback, listener.Port);
            printer.TimeoutRecieveEthernet = 200;
            return printer;
        }

        /// <summary>
        /// Builds the expected message for an error in whatever MyPrinter.Language is set at the
        /// moment of the call, so assertions follow the language in force.
        /// </summary>
        static string Message(MyPrinterError error)
        {
            return new MyPrinterException(error).Message;
        }

        [Fact]
        public void Text_IsAlignedAndFedAsTheLineNeeds()
        {
            using (PrinterListener listener = new PrinterListener())
            using (MyPOSPrinter printer = Lan(listener))
            {
                // With a width of 10, centred "ab" gets (10 - 2) / 2 = 4 leading spaces and
                // right-aligned "ab" gets 10 - 2 = 8.
                printer.TextLineWidth = 10;
                printer.PrintLine("ab");
                printer.PrintLine("ab", MyPOSPrinter.TextAlign.Center);
                printer.PrintLine("ab", MyPOSPrinter.TextAlign.Right);
                // SendLine adds \n to text that lacks one, but "d\r" arrives without an added \n
                // and {0x66, 0x0A} keeps its single \n; PrintAndFeed(5) becomes ESC J 5 and Print
                // becomes ESC J 0.
                printer.SendLine("c");
                printer.SendLine("d\r");
                printer.SendLine(new byte[] { 0x65 });
                printer.SendLine(new byte[] { 0x66, 0x0A });
                printer.PrintAndFeed(5);
                printer.Print();

                listener.AssertReceived(Encoding.ASCII.GetBytes("ab\n    ab\n        ab\nc\nd\re\nf\n"),
                    new byte[] { 0x1B, 0x4A, 5, 0x1B, 0x4A, 0 });
            }
        }

        [Fact]
        public void Questions_KeepTheAnswerAndDetectAGPrinter()
        {
            using (PrinterListener listener = new PrinterListener())
            using (MyPOSPrinter printer = Lan(listener))
            {
                listener.Answers[0x42] = "Other";
                listener.Answers[0x43] = "GP-5890";
                listener.Answers[0x44] = "SN-42";

                Assert.Equal("Other", printer.GetManufacturer());
                Assert.False(printer.IsGPrinter);
                // IsGPrinter turns true once the model answer names a G printer and stays true
                // after a later manufacturer answer that does not.
                Assert.Equal("GP-5890", printer.GetModel());
                Assert.True(printer.IsGPrinter);
                printer.GetManufacturer();
                Assert.True(printer.IsGPrinter);
                Assert.Equal("SN-42", printer.GetSerialNumber());
                // Each question overwrites LastAnswerString and LastAnswerByte with its answer.
                Assert.Equal("SN-42", printer.LastAnswerString);
                Assert.Equal(Encoding.ASCII.GetBytes("GP-5890"), printer.SendAndGetBytes(new byte[] { 0x1D, 0x49, 0x43 }));
                Assert.Equal(Encoding.ASCII.GetBytes("GP-5890"), printer.LastAnswerByte);
                Assert.Equal("", printer.SendAndGetString(new byte[] { 0x1D, 0x49, 0x45 }));
            }
        }

        [Fact]
        public void CodePages_SwitchThePrinterTableAndTheEncodingTogether()
        {
            using (PrinterListener listener = new PrinterListener())
            using (MyPOSPrinter printer = Lan(listener))
            {
                printer.IsGPrinter = false;
                // Each code page setter sends ESC t with its table number and switches Encoding,
                // so the same "Я" goes out as 0x9F under 866 and as 0xDF under 1251;
                // SetWindowsCyrilic sends 1C 2E ahead of its ESC t.
                printer.SetCodepage866();
                printer.Send("Я");
                Assert.Equal(866, printer.Encoding.CodePage);
                printer.SetWindowsCyrilic();
                printer.Send("Я");
                Assert.Equal(1251, printer.Encoding.CodePage);
                // With IsGPrinter true, SetCodepage1251 sends a different sequence starting 1F 1B
                // 1F instead of ESC t.
                printer.IsGPrinter = true;
                printer.SetCodepage1251();

                listener.AssertReceived(new byte[] { 0x1B, 0x74, 0x11, 0x9F, 0x1C, 0x2E, 0x1B, 0x74, 0x17, 0xDF, 0x1F, 0x1B, 0x1F, 0xFF, 0x17, 0x0D });
            }
        }

        [Fact]
        public void Errors_AreMyPrinterExceptionsInTheChosenLanguage()
        {
            // Setting MyPrinter.Language also sets MyPrinterException.Language, so messages change
            // with it.
            MyPrinter.Language = MyPrinterLanguage.English;
            string english = Message(MyPrinterError.BAD_INPUT_DATA);
            MyPrinter.Language = MyPrinterLanguage.Bulgarian;
            Assert.Equal(MyPrinterLanguage.Bulgarian, MyPrinterException.Language);
            Assert.NotEqual(english, Message(MyPrinterError.BAD_INPUT_DATA));

            // Every error has its own text in each language.
            foreach (MyPrinterLanguage language in Enum.GetValues(typeof(MyPrinterLanguage)))
            {
                MyPrinter.Language = language;
                List<string> texts = Enum.GetValues(typeof(MyPrinterError)).Cast<MyPrinterError>().Select(Message).ToList();
                Assert.Equal(texts.Count, texts.Distinct().Count());
            }

            // A disposed listener leaves a port that nothing accepts on, so a LAN send fails with
            // SEND_LAN_ERROR; the serial printer is never opened, so its LineFeed fails with
            // PORT_NOT_OPEN.
            PrinterListener closed = new PrinterListener();
            closed.Dispose();
            using (MyPOSPrinter lan = Lan(closed))
            using (MyPOSPrinter serial = new MyPOSPrinter("/dev/ttyS9", 9600, true))
            {
                Assert.Equal(Message(MyPrinterError.SEND_LAN_ERROR), Assert.Throws<MyPrinterException>(() => lan.LineFeed()).Message);
                Assert.Equal(Message(MyPrinterError.PORT_NOT_OPEN), Assert.Throws<MyPrinterException>(() => serial.LineFeed()).Message);
                // With PRINTER_STANDIN_PORT pointing at the closed port, the LPT and direct
                // printer links cannot deliver and each reports its own error.
                WithStandInPort(closed.Port, () =>
                {
                    Assert.Equal(Message(MyPrinterError.PARALLEL_PORT_NOT_OPEN),
                        Assert.Throws<MyPrinterException>(() => new MyPOSPrinter(LPT.LPT2).LineFeed()).Message);
                    Assert.Equal(Message(MyPrinterError.SEND_DIRECT_ERROR),
                        Assert.Throws<MyPrinterException>(() => new MyPOSPrinter("POS58").LineFeed()).Message);
                });
            }
        }

        [Fact]
        public void PortLog_ReportsEveryPrinterObjectsTraffic()
        {
            List<string> events = new List<string>();
            // Records each event's type, its data as hyphenated hex (empty when data is null) and
            // its code page.
            MyPrinter.LogEventHandler handler = (data, codePage, type) =>
                events.Add(type + " " + (data == null ? "" : BitConverter.ToString(data)) + " " + codePage);
            // PortLog is static, so one handler sees events from both printer objects; it is
            // removed in finally so that later tests are not logged.
            MyPrinter.PortLog += handler;
            try
            {
                using (PrinterListener listener = new PrinterListener())
                using (MyPOSPrinter lan = Lan(listener))
                using (MyPOSPrinter serial = new MyPOSPrinter("/dev/ttyS9", 9600, true))
                {
                    listener.Answers[0x42] = "GP";
                    lan.GetManufacturer();
                    serial.OpenSerialPort();
                    serial.CloseSerialPort();
                }
            }
            finally
            {
                MyPrinter.PortLog -= handler;
            }
            // The GS I B question is logged as Write and the "GP" answer as Read, while opening
            // and closing the serial port log with null data, all under the default code page
            // 1251.
            Assert.Equal(new[] { "Write 1D-49-42 1251", "Read 47-50 1251", "OpenPort  1251", "ClosePort  1251" }, events);
        }

        [Fact]
        public void ImageCommands_SendTheDotsOfTheImage()
        {
            using (PrinterListener listener = new PrinterListener())
            using (MyPOSPrinter printer = Lan(listener))
            {
                Bitmap image = KnownImage.Create();
                printer.PrintImageESC(image);
                printer.PrintImageGS(image);
                printer.SetImageInMemory(image);
                printer.SetImageInNvMemory(image, 1);
                printer.SetImageInNvMemory(image, 2);

                // Header counts trace a 16 by 24 dot image: ESC * mode 0x21 with 16 columns, then
                // ESC J 24; GS v 0 with 2 bytes per row and 24 rows; GS * and FS q with 2 and 3
                // blocks of 8 dots; FS q with count 2 sends the size and columns twice.
                listener.AssertReceived(new byte[] { 0x1B, 0x2A, 0x21, 16, 0 }, KnownImage.Columns(), new byte[] { 0x1B, 0x4A, 24 },
                    new byte[] { 0x1D, 0x76, 0x30, 0, 2, 0, 24, 0 }, KnownImage.Raster(),
                    new byte[] { 0x1D, 0x2A, 2, 3 }, KnownImage.Columns(),
                    new byte[] { 0x1C, 0x71, 1, 2, 0, 3, 0 }, KnownImage.Columns(),
                    new byte[] { 0x1C, 0x71, 2, 2, 0, 3, 0 }, KnownImage.Columns(), new byte[] { 2, 0, 3, 0 }, KnownImage.Columns());

                // 2508 bytes, not a multiple of 8; a transparent image prints no dot.
                listener.Clear();
                // 200 dots wide gives 200 / 8 = 25 bytes per row, and 100 rows give 2500 data
                // bytes after the 8 header bytes.
                printer.PrintImageGS(new Bitmap(200, 100));
                byte[] sent = listener.WaitFor(2508);
                Assert.Equal(2508, sent.Length);
                Assert.Equal(new byte[] { 0x1D, 0x76, 0x30, 0, 25, 0, 100, 0 }, sent.Take(8));
                Assert.All(sent.Skip(8), dots => Assert.Equal(0, dots));
            }
        }

        [Fact]
        public void SetPrintSettings_PutsEachModeInItsBit()
        {
            using (PrinterListener listener = new PrinterListener())
            using (MyPOSPrinter printer = Lan(listener))
            {
                // ESC ! takes one mode byte: the first call's two true flags give 0x80 | 0x08 =
                // 0x88 and the second call's three give 0x20 | 0x10 | 0x01 = 0x31, so each flag
                // owns a distinct bit.
                printer.SetPrintSettings(true, false, false, true, false);
                printer.SetPrintSettings(false, true, true, false, true);

                listener.AssertReceived(new byte[] { 0x1B, 0x21, 0x88, 0x1B, 0x21, 0x31 });
            }
        }

        [Fact]
        public void BadInputData_IsRefusedAtEachBoundBeforeAnythingIsSent()
        {
            using (PrinterListener listener = new PrinterListener())
            using (MyPOSPrinter printer = Lan(listener))
            {
                // 2041 dots in either dimension is refused for every image command.
                Bitmap wide = new Bitmap(2041, 1);
                Bitmap tall = new Bitmap(1, 2041);
                // Each pair brackets a range from just below and just above; the values accepted
                // later (code page 255, width 7, height 1, 7 EAN8 digits, 13 EAN13 digits) lie
                // inside.
                Action[] refused =
                {
                    () => printer.SetCodepage(0), () => printer.SetCodepage(256),
                    () => printer.SetBarcodeWidth(0), () => printer.SetBarcodeWidth(8),
                    () => printer.SetBarcodeHeight(0), () => printer.SetBarcodeHeight(256),
                    () => printer.PrintBarcode(BarcodeType.EAN8, "123456"), () => printer.PrintBarcode(BarcodeType.EAN8, "123456789"),
                    () => printer.PrintBarcode(BarcodeType.EAN13, "12345678901"), () => printer.PrintBarcode(BarcodeType.EAN13, "12345678901234"),
                    () => printer.PrintImageESC(wide), () => printer.PrintImageGS(tall),
                    () => printer.SetImageInMemory(wide), () => printer.SetImageInNvMemory(tall, 1)
                };
                foreach (Action action in refused)
                {
                    Assert.Equal(Message(MyPrinterError.BAD_INPUT_DATA), Assert.Throws<MyPrinterException>(action).Message);
                }

                printer.IsGPrinter = false;
                printer.SetCodepage(255);
                printer.SetBarcodeWidth(7);
                printer.SetBarcodeHeight(1);
                printer.PrintBarcode(BarcodeType.EAN8, "1234567");
                printer.PrintBarcode(BarcodeType.EAN13, "1234567890128");
                // The exact match shows that none of the refused calls sent a byte; PrintBarcode
                // sends GS k with 68 for EAN8 or 67 for EAN13, then the digit count, then the
                // digits.
                listener.AssertReceived(new byte[] { 0x1B, 0x74, 255, 0x1D, 0x77, 7, 0x1D, 0x68, 1, 0x1D, 0x6B, 68, 7 },
                    Encoding.ASCII.GetBytes("1234567"), new byte[] { 0x1D, 0x6B, 67, 13 }, Encoding.ASCII.GetBytes("1234567890128"));
            }
        }

        [Fact]
        public void GPrinterCommands_AreRefusedForAnotherModel()
        {
            using (PrinterListener listener = new PrinterListener())
            using (MyPOSPrinter printer = Lan(listener))
            {
                // The network and baud setters need IsGPrinter; the refused calls send nothing,
                // since the single 0x0A from LineFeed is all that arrives.
                printer.IsGPrinter = false;
                Action[] refused =
                {
                    () => printer.SetDHCPClient(true), () => printer.SetIP(IPAddress.Loopback),
                    () => printer.SetGateway(IPAddress.Loopback), () => printer.SetBaud(9600)
                };
                foreach (Action action in refused)
                {
                    Assert.Equal(Message(MyPrinterError.IS_NOT_GPRINTER), Assert.Throws<MyPrinterException>(action).Message);
                }
                printer.LineFeed();
                Assert.Equal(new byte[] { 0x0A }, listener.WaitFor(1));
            }
        }

        [Fact]
        public void SetBaud_SendsTheSpeedsIndexAndTheLocalPortFollows()
        {
            using (PrinterListener listener = new PrinterListener())
            using (MyPOSPrinter printer = Lan(listener))
            {
                printer.IsGPrinter = true;
                printer.SerialPort = new SerialPort("/dev/ttyS9", 9600);
                // 12345 is sent as nothing and raises no exception; 19200 goes out as index 2 and
                // also sets the BaudRate of the local SerialPort.
                printer.SetBaud(12345);
                printer.SetBaud(19200);

                Assert.Equal(new byte[] { 0x1F, 0x1B, 0x1F, 0xFD, 2 }, listener.WaitFor(5));
                Assert.Equal(19200, printer.SerialPort.BaudRate);
            }
        }

        /// <summary>
        /// Sets PRINTER_STANDIN_PORT for the action and restores the previous value afterwards,
        /// even when the action throws; restoring null removes the variable.
        /// </summary>
        internal static void WithStandInPort(int port, Action action)
        {
            string old = Environment.GetEnvironmentVariable("PRINTER_STANDIN_PORT");
            Environment.SetEnvironmentVariable("PRINTER_STANDIN_PORT", port.ToString());
            try
            {
                action();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PRINTER_STANDIN_PORT", old);
            }
        }

        [Fact]
        public void ParallelAndDirectLinks_ReachThePrinter()
        {
            using (PrinterListener listener = new PrinterListener())
            {
                listener.Answers[0x42] = "GPrinter";
                // With PRINTER_STANDIN_PORT set to the listener's port, the LPT1 and POS58 links
                // deliver to the listener, so their text and the GS I B question arrive in order,
                // and the failed NO-SUCH-QUEUE send adds nothing.
                WithStandInPort(listener.Port, () =>
                {
                    using (MyPOSPrinter parallel = new MyPOSPrinter(LPT.LPT1))
                    {
                        parallel.PrintLine("LPT");
                        Assert.Equal("GPrinter", parallel.GetManufacturer());
                    }
                    using (MyPOSPrinter direct = new MyPOSPrinter("POS58"))
                    {
                        direct.PrintLine("Direct");
                    }
                    Assert.Equal(Message(MyPrinterError.SEND_DIRECT_ERROR),
                        Assert.Throws<MyPrinterException>(() => new MyPOSPrinter("NO-SUCH-QUEUE").Send("x")).Message);
                });
                listener.AssertReceived(Encoding.ASCII.GetBytes("LPT\n\x1DIBDirect\n"));
            }
        }
    }
}
