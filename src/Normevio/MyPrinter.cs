/*
 * Carries raw bytes to a receipt printer over one of four links chosen by the constructor: a
 * serial port, a TCP socket, a parallel port or a named printer. Every send and query goes through
 * SendAndGetBytes, which writes the buffer and, when asked, collects the reply until the link
 * stays quiet for its receive timeout, keeping the reply in LastAnswerByte. Strings are converted
 * with the instance Encoding, code page 1251 by default. The static PortLog event sees every
 * write, read and serial open or close from all instances. A serial port is opened and closed
 * around each call unless it is kept open, and the TCP socket connects on first use and is rebuilt
 * after any failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Net;
using System.Net.Sockets;

namespace Normevio
{
    public class MyPrinter : IDisposable
    {
        public const double LibVersion = 2.6;
        Encoding _enc = Encoding.GetEncoding(1251);
        /// <summary>
        /// All timeouts are in milliseconds. TimeoutOpenSocket bounds the TCP connect wait. The
        /// serial and Ethernet receive timeouts count quiet time since the last data, while the
        /// parallel timeout is the whole reading window.
        /// </summary>
        public int TimeoutOpenSocket = 3000;
        public int TimeoutRecieveEthernet = 1000;
        public int TimeoutRecieveSerialPort = 1000;
        public int TimeoutRecieveParallel = 300;
        /// <summary>
        /// data is null for OpenPort and ClosePort events; code_page is the sending instance's
        /// Encoding.CodePage, so a handler can decode the bytes.
        /// </summary>
        public delegate void LogEventHandler(byte[] data, int code_page, LogEventType type);
        /// <summary>
        /// Static, so a handler receives traffic from every printer object at once.
        /// </summary>
        public static event LogEventHandler PortLog;

        /// <summary>
        /// Address and port used by the Ethernet link; the Ethernet constructor replaces both.
        /// </summary>
        IPAddress _ip = IPAddress.Parse("192.168.123.100");
        int _tcpPort = 9100;
        byte[] _lastanswerbyte = new byte[0];
        /// <summary>
        /// When false, each call opens the serial port and closes it afterwards. When true,
        /// SendAndGetBytes never opens it, so OpenSerialPort must be called first; otherwise the
        /// write fails and surfaces as PORT_NOT_OPEN.
        /// </summary>
        bool keepPortOpen = false;
        public Socket Socket = null;

        public MyPrinter(string serialPortName, int baudRate)
        {
            CommunicationType = MyPrinterCommunicationType.SerialPort;
            SerialPort = new SerialPort(serialPortName, baudRate);
        }
        public MyPrinter(string serialPortName, int baudRate, Boolean keepSerialPortOpen)
        {
            CommunicationType = MyPrinterCommunicationType.SerialPort;
            SerialPort = new SerialPort(serialPortName, baudRate);
            keepPortOpen = keepSerialPortOpen;
        }
        public MyPrinter(SerialPort serialPort)
        {
            CommunicationType = MyPrinterCommunicationType.SerialPort;
            SerialPort = serialPort;
        }
        public MyPrinter(SerialPort serialPort, Boolean keepSerialPortOpen)
        {
            CommunicationType = MyPrinterCommunicationType.SerialPort;
            SerialPort = serialPort;
            keepPortOpen = keepSerialPortOpen;
        }
        /// <summary>
        /// The socket is created here but not connected; the connection is made by the first send.
        /// </summary>
        public MyPrinter(IPAddress address, int tcpPort)
        {
            CommunicationType = MyPrinterCommunicationType.Ethernet;
            IP = address;
            TcpPort = tcpPort;
            InitSocket();
        }
        public MyPrinter(LPT lptPort)
        {
            CommunicationType = MyPrinterCommunicationType.ParallelPort;
            LPTport = lptPort;
            

        }
        /// <summary>
        /// Bytes go to the named printer through DirectPrint, and replies are never read on this
        /// link.
        /// </summary>
        public MyPrinter(string printerName)
        {
            PrinterName = printerName;
            CommunicationType = MyPrinterCommunicationType.Directly;
        }

        static MyPrinterLanguage _lang
        {
            get;
            set;
        }
        /// <summary>
        /// The setter also copies the value into MyPrinterException.Language, so assign through
        /// this property to keep both in step.
        /// </summary>
        public static MyPrinterLanguage Language
        {
            get
            {
                return _lang;
            }
            set
            {
                _lang = value;
                MyPrinterException.Language = _lang;
            }
        }
        /// <summary>
        /// Chooses the alternative command forms in MyPOSPrinter; set by the caller or by that
        /// class's identity queries.
        /// </summary>
        public Boolean IsGPrinter { get; set; }

        public Encoding Encoding
        {
            get
            {
                return _enc;
            }
            set
            {
                _enc = value;
            }
        }
        public MyPrinterCommunicationType CommunicationType { get; private set; }
        public LPT LPTport { get; set; }
        public string PrinterName { get; set; }
        public SerialPort SerialPort { get; set; }
        /// <summary>
        /// Read at connect time only, so changing IP or TcpPort while the socket is connected has
        /// no effect until the socket is rebuilt.
        /// </summary>
        public IPAddress IP
        {
            get
            {
                return _ip;
            }
            set
            {
                _ip = value;
            }
        }
        public int TcpPort
        {
            get
            {
                return _tcpPort;
            }
            set
            {
                _tcpPort = value;
            }
        }
        /// <summary>
        /// Replaced only by calls that wait for a reply; plain Send calls and the Directly link
        /// leave the previous reply in place.
        /// </summary>
        public byte[] LastAnswerByte
        {
            get
            {
                return _lastanswerbyte;
            }
            private set
            {
                _lastanswerbyte = value;
            }
        }
        /// <summary>
        /// Decoded on each read with the current Encoding, so switching code pages changes the text
        /// returned for the same bytes.
        /// </summary>
        public string LastAnswerString
        {
            get
            {
                return Encoding.GetString(_lastanswerbyte);
            }
        }

        void InitSocket()
        {
            // The old socket is closed before it is replaced, connected or not, so no socket is left
            // open when a fresh one is built after an error.
            if (Socket != null)
            {
                Socket.Close();
            }
            Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Turns off Nagle batching so short commands are sent at once rather than held back.
            Socket.NoDelay = true;
        }
        /// <summary>
        /// Does nothing when there is no port or it is already open. The log event fires before
        /// Open, so it is logged even if opening throws.
        /// </summary>
        public void OpenSerialPort()
        {
            if (SerialPort != null && !SerialPort.IsOpen)
            {
                if (PortLog != null)
                {
                    PortLog(null, this.Encoding.CodePage, LogEventType.OpenPort);
                }
                SerialPort.Open();
            }
        }
        public void CloseSerialPort()
        {
            if (SerialPort != null && SerialPort.IsOpen)
            {
                if (PortLog != null)
                {
                    PortLog(null, this.Encoding.CodePage, LogEventType.ClosePort);
                }
                SerialPort.Close();
            }
        }
        /// <summary>
        /// The link type picks one branch. With waitforanswer false, every branch falls through to
        /// the empty array at the end, and LastAnswerByte keeps its old value.
        /// </summary>
        public byte[] SendAndGetBytes(byte[] buffer, bool waitforanswer)
        {

            if (CommunicationType == MyPrinterCommunicationType.SerialPort)
            {

                try
                {

                    if (!keepPortOpen)
                    {
                        OpenSerialPort();

                    }
                    SerialPort.Write(buffer, 0, buffer.Length);
                    log_output(buffer);
                    // Polls every 50 ms and stops once TimeoutRecieveSerialPort ms pass with no
                    // new byte. With the default 1000 and a reply arriving in two chunks 300 ms
                    // apart, reading ends about 1000 ms after the second chunk; with no reply, the
                    // call still waits the full 1000 ms.
                    if (waitforanswer)
                    {
                        List<byte> answerList = new List<byte>();
                        int lastDataTime = Environment.TickCount;
                        do
                        {
                            if (SerialPort.BytesToRead > 0)
                            {
                                byte[] x = new byte[SerialPort.BytesToRead];
                                SerialPort.Read(x, 0, x.Length);
                                answerList.AddRange(x);
                                lastDataTime = Environment.TickCount;
                            }
                            else
                            {
                                Thread.Sleep(50);
                            }

                        } while (Environment.TickCount - lastDataTime < TimeoutRecieveSerialPort);
                        LastAnswerByte = answerList.ToArray();
                        log_input(LastAnswerByte, LastAnswerByte.Length);

                        // The finally block closes the port again; CloseSerialPort does nothing on
                        // an already closed port, so the double close is harmless.
                        if (!keepPortOpen)
                        {

                            CloseSerialPort();
                        }
                        return LastAnswerByte;
                    }
                    else
                    {
                        if (!keepPortOpen)
                        {
                            CloseSerialPort();
                        }

                    }
                }
                catch (System.IO.IOException)
                {
                    // The catch order matters: IOException and InvalidOperationException, the
                    // latter raised by writing to a closed port, become PORT_NOT_OPEN before the
                    // general catch wraps anything else as SEND_SERIAL_ERROR.
                    throw new MyPrinterException(MyPrinterError.PORT_NOT_OPEN);
                }
                catch (InvalidOperationException)
                {
                    throw new MyPrinterException(MyPrinterError.PORT_NOT_OPEN);
                }
                catch (Exception ex)
                {
                    throw new MyPrinterException(MyPrinterError.SEND_SERIAL_ERROR, ex);
                }
                finally
                {
                    // A port opened for this call is closed again, also when writing or reading
                    // failed.
                    if (!keepPortOpen)
                    {
                        CloseSerialPort();
                    }
                }
            }

            else if (CommunicationType == MyPrinterCommunicationType.Ethernet)
            {
                try
                {
                    // A connect timeout throws SOCKET_NOT_CONNECTED inside the try, so the catch
                    // below turns it into SEND_LAN_ERROR after closing the socket and building a
                    // new one.
                    if (!(Socket.Connected))
                    {
                        IAsyncResult result = Socket.BeginConnect(IP, TcpPort, null, null);
                        bool success = result.AsyncWaitHandle.WaitOne(TimeoutOpenSocket);
                        if (!success)
                        {
                            throw new MyPrinterException(MyPrinterError.SOCKET_NOT_CONNECTED);
                        }
                    }
                    Socket.Send(buffer);
                    log_output(buffer);
                    if (waitforanswer)
                    {
                        List<byte> answerList = new List<byte>();
                        int lastDataTime = Environment.TickCount;
                        do
                        {
                            // Reads only what Socket.Available reports, so Receive does not block;
                            // the quiet-gap rule matches the serial branch.
                            if (Socket.Available > 0)
                            {
                                byte[] x = new byte[Socket.Available];
                                Socket.Receive(x);
                                answerList.AddRange(x);
                                lastDataTime = Environment.TickCount;
                            }
                            else
                            {
                                Thread.Sleep(50);
                            }

                        } while (Environment.TickCount - lastDataTime < TimeoutRecieveEthernet);
                        LastAnswerByte = answerList.ToArray();
                        log_input(LastAnswerByte, LastAnswerByte.Length);
                        return LastAnswerByte;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure discards the socket, so the next call starts from a fresh,
                    // unconnected socket and reconnects.
                    InitSocket();
                    throw new MyPrinterException(MyPrinterError.SEND_LAN_ERROR, ex);
                }
            }
            else if (CommunicationType == MyPrinterCommunicationType.ParallelPort)
            {
                try
                {
                    ParallelPort.Send(buffer, LPTport.ToString()); 
                    log_output(buffer);
                    if (waitforanswer)
                    {
                        List<byte> answerList = new List<byte>();
                        // Unlike the other links, the start time is never reset, and reads repeat
                        // without a pause for the full TimeoutRecieveParallel window. Read errors
                        // are swallowed, so a silent port just returns an empty reply.
                        int startTime = Environment.TickCount;
                        do
                        {
                            try
                            {
                                answerList.AddRange(ParallelPort.Read(LPTport.ToString()));
                            }
                            catch 
                            {
                            }
                        } while (Environment.TickCount - startTime < TimeoutRecieveParallel);
                        LastAnswerByte = answerList.ToArray();
                        log_input(LastAnswerByte, LastAnswerByte.Length);
                        return LastAnswerByte;
                    }
                }
                catch (System.IO.IOException)
                {
                    throw new MyPrinterException( MyPrinterError.PARALLEL_PORT_NOT_OPEN);
                }
                catch (Exception ex)
                {
                    throw new MyPrinterException(MyPrinterError.SEND_PARALLEL_ERROR, ex);
                }
            }
            else if (CommunicationType == MyPrinterCommunicationType.Directly)
            {
                try
                {

                    // A false result throws UNKNOWN inside the try, which the catch then wraps as
                    // SEND_DIRECT_ERROR.
                    if (DirectPrint.SendBytes(PrinterName, buffer) == false)
                    {
                        throw new MyPrinterException(MyPrinterError.UNKNOWN );
                    }
                    log_output(buffer);

                }
                catch (Exception ex)
                {
                    throw new MyPrinterException(MyPrinterError.SEND_DIRECT_ERROR, ex);
                }
            }
            // Reached by every call that does not wait, and by every call on the Directly link.
            return new byte[0];
        }
        /// <summary>
        /// This overload always waits for a reply, so it takes at least the link's receive timeout.
        /// </summary>
        public byte[] SendAndGetBytes(byte[] buffer)
        {
            return SendAndGetBytes(buffer, true );
        }
        public string SendAndGetString(byte[] buffer)
        {
            return Encoding.GetString(SendAndGetBytes(buffer));
        }
        public string SendAndGetString(byte[] buffer, Encoding encoding)
        {
            return encoding.GetString(SendAndGetBytes(buffer));
        }
        public string SendAndGetString(string buffer)
        {
            return Encoding.GetString (SendAndGetBytes(Encoding.GetBytes(buffer)));
        }
        /// <summary>
        /// Never waits for a reply, so it returns as soon as the write is done.
        /// </summary>
        public void Send(string str)
        {
            SendAndGetBytes(Encoding.GetBytes(str), false);
        }
        public void Send(byte[] buffer)
        {
            SendAndGetBytes(buffer, false);
        }
        /// <summary>
        /// The newline goes as a second write, added only when the string does not already end in
        /// CR or LF; an empty string sends just the newline.
        /// </summary>
        public void SendLine(string str)
        {
            SendAndGetBytes(Encoding.GetBytes(str), false);
            if (!str.EndsWith("\r") && !str.EndsWith("\n"))
            {
                SendAndGetBytes(new byte[] { 0x0A }, false);
            }
        }
        public void SendLine(byte[] buffer)
        {
            SendAndGetBytes(buffer, false);
            if (buffer[buffer.Length - 1] != 10 && buffer[buffer.Length - 1] != 13)
            {
                SendAndGetBytes(new byte[] { 0x0A }, false);
            }
        }
        void log_input(byte data)
        {
            if (PortLog != null)
            {
                byte[] tmp = { data };
                PortLog(tmp, this.Encoding.CodePage, LogEventType.Read);
            }
        }
        /// <summary>
        /// Logs only the first count bytes when the array is longer; a count of 0 logs nothing, so
        /// empty replies leave no Read entry.
        /// </summary>
        void log_input(byte[] data, int count)
        {
            if (PortLog != null)
                if (count > 0)
                {
                    if (data.Length > count) 
                    {
                        byte[] tmp = new byte[count];
                        Array.Copy(data, 0, tmp, 0, count);
                        PortLog(tmp, this.Encoding.CodePage, LogEventType.Read);
                    }
                    else
                    {
                        PortLog(data, this.Encoding.CodePage, LogEventType.Read);
                    }
            }
        }
        void log_output(byte[] data)
        {
            if (PortLog != null)
            {
                PortLog (data, this.Encoding.CodePage, LogEventType.Write);
            }
        }

        /// <summary>
        /// Closes the socket and the serial port and clears both references.
        /// </summary>
        public void Dispose()
        {
            if (Socket != null)
            {
                Socket.Close();
                Socket = null;
            }
            if (SerialPort != null)
            {
                if (SerialPort.IsOpen)
                {
                    SerialPort.Close();
                }    
                SerialPort = null;
            }
        }
    }
}
