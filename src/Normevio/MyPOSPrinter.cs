/*
 * Builds printer command byte sequences for text, paper feed, cutting, the cash drawer, code
 * pages, text style, images in bands, raster form or printer memory, and barcodes, and hands each
 * to the inherited Send, which writes it over whatever link the chosen constructor set up. Some
 * commands have two byte forms picked by IsGPrinter, and the network and baud setters throw unless
 * it is set. GetManufacturer, GetModel and GetSerialNumber set it to true when the reply matches,
 * so calling one of them first makes those forms reachable. Text is turned into bytes with the
 * base Encoding, which SetCodepage1251 and SetCodepage866 switch together with the printer's
 * table, while barcode data always goes as ASCII.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Collections;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Normevio
{
    /// <summary>
    /// Each value is the type byte sent after 0x1D 0x6B in PrintBarcode; the values 65 to 73 select
    /// the form that carries a length byte.
    /// </summary>
    public  enum BarcodeType 
    { 
        UPCA = 65, 
        UPCE = 66, 
        EAN13 = 67, 
        EAN8 = 68, 
        CODE39 = 69, 
        CODE128 = 73 
    }
    /// <summary>
    /// The value is sent unchanged as the single parameter of 0x1D 0x48 by SetBarcodeTextPosition.
    /// </summary>
    public enum BarcodeTextPosition
    {
        Hidden = 0,
        Above = 1,
        Below = 2,
        Both = 3
    }
    public class MyPOSPrinter : MyPrinter
    {
        /// <summary>
        /// Left adds no padding in PrintLine; Right and Center pad with spaces against
        /// TextLineWidth.
        /// </summary>
        public enum TextAlign
        {
            Left = 0,
            Center = 1,
            Right = 2
        }
        /// <summary>
        /// Characters per printed line, used only for alignment padding; no range is checked, so it
        /// must match the printer's real line width for Right and Center to line up.
        /// </summary>
        private int lineWidth = 48;
        public int TextLineWidth
        {
            get
            {
                return lineWidth;
            }
            set
            {
                lineWidth = value;
            }
        }
        /// <summary>
        /// Each constructor only passes its arguments to the matching MyPrinter constructor, which
        /// fixes the link type for the life of the object.
        /// </summary>
        public MyPOSPrinter(string serialPortName, int baudRate)
            :base (serialPortName, baudRate)
        {
        }
        public MyPOSPrinter(string serialPortName, int baudRate, Boolean keepSerialPortOpen)
            : base (serialPortName, baudRate, keepSerialPortOpen)
        {
        }
        public MyPOSPrinter(SerialPort serialPort)
            : base (serialPort)
        {
        }
        public MyPOSPrinter(SerialPort serialPort, Boolean keepSerialPortOpen)
            : base (serialPort, keepSerialPortOpen)
        {
        }
        public MyPOSPrinter(IPAddress address, int tcpPort)
            : base (address, tcpPort )
        {
        }
        public MyPOSPrinter(LPT lptPort)
            : base (lptPort)
        {
        }
        public MyPOSPrinter(string printerName)
            : base (printerName)
        {
        }
        public void PrintLine(string text)
        {
            PrintLine(text, TextAlign.Left);
        }
        /// <summary>
        /// The newline is added before padding, so the padded length includes it; that is why the
        /// target is TextLineWidth + 1. With width 48 and "ABC", the text becomes "ABC\n" (4
        /// chars); Right pads to 49, giving 45 spaces so C lands in column 48; Center pads to 4 +
        /// (49 - 4) / 2 = 26, giving 22 spaces. PadLeft never truncates, so text already as wide as
        /// the line is sent unpadded.
        /// </summary>
        public void PrintLine(string text, TextAlign align)
        {
            if (!text.EndsWith("\n"))
            {
                text = text + "\n";
            }
            switch (align)
            {
                    case TextAlign.Right:
                        {
                            text = text.PadLeft(TextLineWidth + 1);
                            break;
                        }
                    
                    case TextAlign.Center:
                        {
                            int padLeft = text.Length + (TextLineWidth + 1 - text.Length) / 2;
                            text = text.PadLeft(padLeft);
                            break;
                        }
            
            }
            // Encoded with the base Encoding, code page 1251 unless changed, so characters outside
            // that page are replaced.
            Send(Encoding.GetBytes(text));

        }
        /// <summary>
        /// The feed is cast to a byte, so only 0 to 255 dots are meaningful; 256 wraps to 0 and 300
        /// to 44.
        /// </summary>
        public void PrintAndFeed(int dots)
        {
            Send(new byte[] { 0x1B, 0x4A, (byte)dots });
        }
        /// <summary>
        /// Feeding 0 dots prints what is buffered without moving the paper any further.
        /// </summary>
        public void Print()
        {
            PrintAndFeed(0);
        }
        public void LineFeed()
        {
            Send(new byte [] { 0x0A});
        }
        /// <summary>
        /// Each feed is a separate Send, so on a serial link without a kept-open port the port is
        /// opened and closed once per repeat; zero or a negative count sends nothing.
        /// </summary>
        public void LineFeed(int repeats)
        {
            for (int i = 0; i < repeats; i++)
            {
                Send(new byte[] { 0x0A });
            }
        }
        /// <summary>
        /// Only the last byte differs: 0x22 for on, 0x11 for off.
        /// </summary>
        public void SetDHCPClient(Boolean on )
        {
            if (IsGPrinter)
            {
                byte b = (byte)(on == true ? 0x22 : 0x11);
                byte[] bytes = { 0x1F, 0x1B, 0x1F, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x00 };
                bytes[10] = b;
                Send(bytes);

            }
            else
            {
                throw(new MyPrinterException(MyPrinterError.IS_NOT_GPRINTER ));
            }
            
        }
        /// <summary>
        /// The first four address bytes, the whole of an IPv4 address, overwrite positions 7 to 10
        /// of the fixed command.
        /// </summary>
        public void SetIP(System.Net.IPAddress address)
        {
            if (IsGPrinter)
            {
                Byte[] ipBytes = address.GetAddressBytes();
                Byte[] bytes = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x50, 0x00, 0x00, 0x00, 0x00 };
                bytes[7] = ipBytes[0];
                bytes[8] = ipBytes[1];
                bytes[9] = ipBytes[2];
                bytes[10] = ipBytes[3];
                Send(bytes);

            }
            else
            {
                throw (new MyPrinterException(MyPrinterError.IS_NOT_GPRINTER));
            }

        }
        /// <summary>
        /// Same pattern as SetIP, with the four address bytes placed at positions 12 to 15.
        /// </summary>
        public void SetGateway(System.Net.IPAddress address)
        {
            /*SZJBZF0,0,0,0*/
            if (IsGPrinter)
            {
                Byte[] gatewayBytes = address.GetAddressBytes();
                Byte[] bytes = { 0x1F, 0x1B, 0x1F, 0x53, 0x5A, 0x4A, 0x42, 0x5A,
                                   0x46, 0x30, 0x11, 0x02, 0x00, 0x00, 0x00, 0x00 };
                bytes[12] = gatewayBytes[0];
                bytes[13] = gatewayBytes[1];
                bytes[14] = gatewayBytes[2];
                bytes[15] = gatewayBytes[3];
                Send(bytes);

            }
            else
            {
                throw (new MyPrinterException(MyPrinterError.IS_NOT_GPRINTER));
            }
        }
        /// <summary>
        /// Only the six listed rates are accepted, and the command carries the rate's index, not
        /// the rate; 19200 sends 0x02. Any other value sends nothing and raises no error. The rates
        /// are distinct, so at most one command goes out.
        /// </summary>
        public void SetBaud(int baud)
        { 
            if (IsGPrinter)
            {
                int[] speeds = { 4800, 9600, 19200, 38400, 57600, 115200 };
                for (int i = 0; i < speeds.Length; i++)
                {
                    if (baud == speeds[i])
                    {
                        byte[] bytes = { 0x1F, 0x1B, 0x1F, 0xFD, 0x00 };
                        bytes[4] = (byte)i;
                        Send(bytes);
                        // The port speed is switched only after the command goes out at the old
                        // speed. Only the serial link has a SerialPort; the others have none.
                        if (SerialPort != null)
                        {
                            SerialPort.BaudRate = baud;
                        }
                    }     
                }
            }
            else
            {
                throw (new MyPrinterException(MyPrinterError.IS_NOT_GPRINTER));
            }
        }
        /// <summary>
        /// Parameter 0x00 selects a full cut; CutPartialGS differs only in sending 0x01.
        /// </summary>
        public void CutGS()
        {
            Send(new byte[] { 0x1D, 0x56, 0x00 });
        }
        public void CutPartialGS()
        {
            Send(new byte[] { 0x1D, 0x56, 0x01 });
        }
        public void CutESC()
        {
            Send(new byte[] { 0x1B, 0x69, 0x0D } );
        }
        /// <summary>
        /// Sends ESC p for drawer pin 0, with both pulse time bytes 0x0D.
        /// </summary>
        public void OpenCashDrawer()
        {
                Send(new byte[] { 0x1B, 0x70, 0x00, 0x0D, 0x0D});
        }
        /// <summary>
        /// SendAndGetString blocks until the reply has been quiet for the link's receive timeout.
        /// The match ignores case, and the flag is only ever set to true here, never cleared. On
        /// the Directly link the reply is always empty, so the flag stays as it was.
        /// </summary>
        public string GetManufacturer()
        {
            string response = SendAndGetString(new byte[] { 0x1D, 0x49, 0x42 });
            if (response.ToUpper().Contains("GPRINTER"))
         	{
                 IsGPrinter = true ; 
            }
            return response;
        }
        public string GetModel()
        {  
                // Model and serial number (next method) both use "GP-" as the marker, where the
                // manufacturer query looks for the full name.
                string response = SendAndGetString(new byte[] { 0x1D, 0x49, 0x43 });
                if (response.ToUpper().Contains("GP-"))
                {
                    IsGPrinter = true;
                }
                return response;
        }
        public string GetSerialNumber()
        {
                string response = SendAndGetString(new byte[] { 0x1D, 0x49, 0x44 });
                if (response.ToUpper().Contains("GP-"))
                {
                    IsGPrinter = true;
                }
                return response;
        }
        /// <summary>
        /// Order matters: the Chinese mode is turned off before the table is chosen,
        /// SetCodepage1251 also switches Encoding so text bytes match the table, and SetAutoreprint
        /// adds a 6-second pause on GPrinter models, making the whole call about 6.4 s there and
        /// 0.4 s otherwise.
        /// </summary>
        public void SetWindowsCyrilic()
        {
            SetChineseSimplifiedOff();
            SetCodepage1251();
            SetAutoreprint();
        }
        /// <summary>
        /// Non-GPrinter models get FS . (0x1C 0x2E); both branches pause 200 ms before the next
        /// command.
        /// </summary>
        public void SetChineseSimplifiedOff()
        {
            if (IsGPrinter)
            {
                Send(new byte[] { 0x1F, 0x1B, 0x1F, 0xFE, 0x03 });
                
            }
            else
            {
                Send(new byte[] { 0x1C, 0x2E });
            }
            Thread.Sleep(200);
        }
        /// <summary>
        /// Does nothing unless IsGPrinter; otherwise the command is followed by a 6000 ms pause
        /// before control returns.
        /// </summary>
        public void SetAutoreprint()
        {
            if (IsGPrinter)
            {
                Send(new byte[] { 0x1F, 0x1B, 0x1F, 0xF4, 0x11, 0x22, 0x33, 0x55 });
                Thread.Sleep(6000);
            }
        }
        /// <summary>
        /// Accepts 1 to 255 only, so table 0 is rejected. Unlike SetCodepage1251 and SetCodepage866
        /// it leaves Encoding unchanged, so the caller must set Encoding to match the chosen table.
        /// </summary>
        public void SetCodepage(int codepage)
        {
            if (codepage < 1 || codepage > 255)
            {
                throw new MyPrinterException(MyPrinterError.BAD_INPUT_DATA);
            }
            if (IsGPrinter)
            {
                byte[] b = { 0x1F, 0x1B, 0x1F, 0xFF, 0x00, 0x0D };
                b[4] = (byte)codepage;
                Send(b);
            }
            else
            {
                Send(new byte[] { 0x1B, 0x74, (byte)(codepage) });
            }
            Thread.Sleep(200);
        }
        public void SetCodepage1251()
        {
            if (IsGPrinter)
            {
                // Both branches send the same table byte 0x17; Encoding is then switched so later
                // text is encoded to match.
                Send(new byte[] { 0x1F, 0x1B, 0x1F, 0xFF, 0x17, 0x0D });
            }
            else
            {
                Send(new byte[] { 0x1B, 0x74, 0x17 });
            }
            Encoding = Encoding.GetEncoding(1251);
            Thread.Sleep (200);
        }
        public void SetCodepage866()
        {
            if (IsGPrinter)
            {
                // Same as SetCodepage1251 with table byte 0x11 and Windows code page 866 for
                // Encoding.
                Send(new byte[] { 0x1F, 0x1B, 0x1F, 0xFF, 0x11, 0x0D });
            }
            else
            {
                Send(new byte[] { 0x1B, 0x74, 0x11 });
            }
            Encoding = Encoding.GetEncoding(866);
            Thread.Sleep(200);
        }
        public void SetPrintSettings(Boolean underline, Boolean doubleWide, Boolean doubleTall, Boolean bold, Boolean fontB)
        {
            // BitArray puts element 0 in the lowest bit, so fontB is bit 0 (1), bold bit 3 (8),
            // doubleTall bit 4 (16), doubleWide bit 5 (32) and underline bit 7 (128). Bold with
            // underline gives 0x88. ESC ! sets all these at once, so any flag passed false is
            // turned off.
            bool[] bits = { fontB, false, false, bold, doubleTall, doubleWide, false, underline };
            BitArray bitArray = new BitArray(bits);
            byte[] value = new byte[1];
            bitArray.CopyTo(value, 0);
            Send(new byte[] { 0x1B, 0x21, value[0] });
        }
        public void SetTextUnderline(Boolean underline)
        {
            // The parameter is sent as 0 or 1.
            byte underlineOn = (byte)(underline == true ? 0x01 : 0x00);
            Send(new byte[] { 0x1B, 0x2D, underlineOn });
        }
        public void SetTextBold(Boolean bold)
        {
            byte boldOn = (byte)(bold == true ? 0x01 : 0x00);
            Send(new byte[] { 0x1B, 0x45, boldOn });
        }

        /// <summary>
        /// The 2040-dot limit is 255 × 8. The image must be a Bitmap or the cast throws. It is sent
        /// in 24-row bands, and Height / 24 rounds down, so rows past the last full band are not
        /// sent: a height of 100 gives 4 bands (96 rows), and 4 rows are dropped.
        /// </summary>
        public void PrintImageESC(System.Drawing.Image image)
        {
            if (image.Width > 2040 || image.Height > 2040)
            {
                throw new MyPrinterException(MyPrinterError.BAD_INPUT_DATA);
            }
            int step = 24; 
            for(int i = 0; i < image.Height/step; i++)
            {
                Rectangle lineRect = new Rectangle(0, i * step, image.Width, step);
                Bitmap lineBitmap = ((Bitmap)image).Clone(lineRect, image.PixelFormat);
                byte[] bytes = lineBitmap.ToNonIndexed().ToMonochrome().ToKpByteArray();
                List<byte> temp = new List<byte>();
                short length = (short)lineBitmap.Width;
                // Width in dots as a little-endian pair; 300 gives 0x2C, 0x01.
                byte[] header =
                 { 
                    (byte)(length & 0xff), 
                    (byte)(length >> 8) 
                };
                // ESC * with mode 0x21 selects 24-dot double-density bit images, matching the
                // 24-row band height.
                temp.AddRange(new byte[] { 0x1B, 0x2A, 0x21 });
                temp.AddRange(header);
                temp.AddRange(bytes);
                Send(temp.ToArray());
                lineBitmap.Dispose();
                // Prints and advances by the band's 24 dots before the next band is sent.
                PrintAndFeed(step);
            }
        }
        /// <summary>
        /// The whole image goes in one GS v 0 command. Width is sent in bytes, Width / 8 rounded
        /// down, so a 300-dot width becomes 37 bytes (296 dots), while height is sent in rows.
        /// </summary>
        public void PrintImageGS(System.Drawing.Image image)
        {
            if (image.Width > 2040 || image.Height > 2040)
            {
                throw new MyPrinterException(MyPrinterError.BAD_INPUT_DATA);
            }
            Byte[] bytes = ((Bitmap)image).ToNonIndexed().ToMonochrome().ToKpRasterByteArray();
            List<byte> temp = new List<byte>();

            byte[] widthBytes =
                 { 
                    (byte)((image.Width/8) & 0xff), 
                    (byte)((image.Width/8) >> 8) 
                };
             byte[] heightBytes =
                 { 
                    (byte)((image.Height) & 0xff), 
                    (byte)((image.Height) >> 8) 
                };
            temp.AddRange(new byte[] { 0x1D, 0x76, 48,0} );  //GS v 0 m xL xH yL yH
            temp.AddRange(widthBytes);
            temp.AddRange(heightBytes);

            temp.AddRange(bytes);

            // Writes the finished command to the console as hex, up to 8 bytes per line; the first
            // line reads "0x1D, 0x76, 0x30, 0x00, " followed by the width and height bytes.
            for (int i = 0; i < temp.Count; i = i + 8)
            {
                Console.WriteLine( "0x" + BitConverter.ToString(temp.ToArray (), i, Math.Min(8, temp.Count - i)).Replace("-", ", 0x") + "," );
            }
            Send(temp.ToArray());
            
        }
        /// <summary>
        /// The position is cast to a byte; only the final mode byte differs between the two printer
        /// kinds.
        /// </summary>
        public void PrintImageFromNvMemory (int position)
        {
            if (IsGPrinter)
            {
                Send(new byte[] { 0x1c, 0x70, (byte)position, 0x30 });
            }
            else
            {
                Send(new byte[] { 0x1c, 0x70, (byte)position, 0x00 });
            }

        }

        /// <summary>
        /// Unlike PrintImageGS, both width and height are sent divided by 8 here; a 384 × 240 image
        /// gives 48 and 30. A position of 0 sends only the header with no image data.
        /// </summary>
        public void SetImageInNvMemory(System.Drawing.Image image, int position)
        {
            if (image.Width > 2040 || image.Height > 2040)
            {
                throw new MyPrinterException(MyPrinterError.BAD_INPUT_DATA);
            }
            List<byte> temp = new List<byte>();
            // FS q n defines n images, numbered from 1, and replaces every image stored before. The
            // image is defined position times, so that image number position holds it.
            temp.AddRange(new byte[] { 0x1C, 0x71, (byte)position});
            Byte[] bytes = ((Bitmap)image).ToNonIndexed().ToMonochrome().ToKpByteArray();
            
            byte[] widthBytes =  
                 { 
                    (byte)((image.Width/8) & 0xff), 
                    (byte)((image.Width/8) >> 8) 
                };
            byte[] heightBytes =  
                 { 
                    (byte)((image.Height / 8) & 0xff), 
                    (byte)((image.Height / 8) >> 8) 
                };
            for (int i = 0; i < position; i++)
            {
                temp.AddRange(widthBytes);
                temp.AddRange(heightBytes);
                temp.AddRange(bytes);
            }
            Send(temp.ToArray());
        }
        /// <summary>
        /// Prints the image stored by SetImageInMemory; only the mode byte depends on IsGPrinter.
        /// </summary>
        public void PrintImageFromMemory()
        {
            if (IsGPrinter)
            {
                Send(new byte[] { 0x1D, 0x2F, 0x30 });
            }
            else
            {
                Send(new byte[] { 0x1D, 0x2F, 0x00 });
            }
        }
        public void SetImageInMemory(System.Drawing.Image image)
        {
            if (image.Width > 2040 || image.Height > 2040)
            {
                throw new MyPrinterException(MyPrinterError.BAD_INPUT_DATA);
            }
            Byte[] bytes = ((Bitmap)image).ToNonIndexed().ToMonochrome().ToKpByteArray();
            List<byte> temp = new List<byte>();
            // Width and height are each divided by 8 and sent as single bytes, which the 2040
            // limit keeps within 255.
            temp.AddRange(new byte[] { 0x1D, 0x2A, (byte)(image.Width / 8), (byte)(image.Height / 8) });
            temp.AddRange(bytes);
            Send(temp.ToArray());
        }
        /// <summary>
        /// Module width, accepted from 1 to 7.
        /// </summary>
        public void SetBarcodeWidth(int width)
        {
            if (width < 1 || width > 7)
            {
                throw new MyPrinterException(MyPrinterError.BAD_INPUT_DATA);
            }
            Send(new byte[] { 0x1D, 0x77, (byte)width });
        }
        /// <summary>
        /// Bar height in dots, 1 to 255, so it fits one byte.
        /// </summary>
        public void SetBarcodeHeight(int dots)
        {
            if (dots < 1 || dots > 255)
            {
                throw new MyPrinterException(MyPrinterError.BAD_INPUT_DATA);
            }
            Send(new byte [] { 0x1D, 0x68, (byte)dots });
        }
        /// <summary>
        /// The enum value is not checked, so a cast-in value outside 0 to 3 is sent as is.
        /// </summary>
        public void SetBarcodeTextPosition(BarcodeTextPosition textPosition)
        {
            Send(new byte [] { 0x1D, 0x48, (byte)textPosition});
        }
        /// <summary>
        /// A bad width throws before anything is sent, but a bad height throws after the width
        /// command has already gone out.
        /// </summary>
        public void SetBarcodeSettings(int width, int height, BarcodeTextPosition textPosition)
        {
            SetBarcodeWidth(width);
            SetBarcodeHeight(height);
            SetBarcodeTextPosition(textPosition);
        }
        /// <summary>
        /// Only EAN8 (7 or 8 characters) and EAN13 (12 or 13) lengths are checked; content is not
        /// checked for any type. Other types take any length, and lengths over 255 wrap in the
        /// length byte. ASCII encoding turns non-ASCII characters into '?'.
        /// </summary>
        public void PrintBarcode(BarcodeType type, string barcode)
        {
            if (type == BarcodeType.EAN8)
            {
                if (barcode.Length < 7 || barcode.Length > 8)
                {
                    throw new MyPrinterException(MyPrinterError.BAD_INPUT_DATA);
                }
            }
            if (type == BarcodeType.EAN13)
            {
                if (barcode.Length < 12 || barcode.Length > 13)
                {
                    throw new MyPrinterException(MyPrinterError.BAD_INPUT_DATA);
                }
            }

            List<byte> temp = new List<byte>();
            temp.Add(0x1D);
            temp.Add(0x6B);
            temp.Add((byte)type);
            // The types 65 to 73 take the data's length in the byte after the type. The barcode
            // data is encoded as ASCII regardless of the printer's Encoding.
            temp.Add((byte)barcode.Length);
            temp.AddRange( Encoding.ASCII.GetBytes(barcode));
            Send(temp.ToArray());

        }
    }
}
