using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace KPSettings.Tests
{
    /// <summary>
    /// A TCP listener on 127.0.0.1 that records every byte it receives and answers GS I n with the
    /// text given for n.
    /// </summary>
    sealed class PrinterListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which is read back into Port once the
        /// listener has started.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly List<byte> received = new List<byte>();
        public readonly Dictionary<byte, string> Answers = new Dictionary<byte, string>();
        public readonly int Port;

        public PrinterListener()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stop in Dispose makes AcceptTcpClient throw, which ends this loop quietly.
        /// </summary>
        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        void Serve(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            byte[] buffer = new byte[4096];
            int count;
            // Read returns 0 when the client closes, which ends this client's thread.
            while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                lock (received)
                {
                    received.AddRange(new ArraySegment<byte>(buffer, 0, count));
                }
                for (int i = 0; i + 2 < count; i++)
                {
                    if (buffer[i] == 0x1D && buffer[i + 1] == 0x49 && Answers.ContainsKey(buffer[i + 2]))
                    {
                        byte[] answer = Encoding.ASCII.GetBytes(Answers[buffer[i + 2]]);
                        stream.Write(answer, 0, answer.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Waits up to five seconds for at least count bytes, then returns all bytes received.
        /// </summary>
        public byte[] WaitFor(int count)
        {
            // Polls every 20 ms for up to 5000 ms and returns whatever has arrived even if it is
            // short, so the caller's comparison shows the gap.
            for (int waited = 0; waited < 5000 && Received.Length < count; waited += 20)
            {
                Thread.Sleep(20);
            }
            return Received;
        }

        /// <summary>
        /// Asserts that exactly the parts, joined, have arrived.
        /// </summary>
        public void AssertReceived(params byte[][] parts)
        {
            // Bytes already there beyond the expected length also make the comparison fail, so
            // earlier traffic has to be cleared first.
            byte[] expected = parts.SelectMany(part => part).ToArray();
            Assert.Equal(expected, WaitFor(expected.Length));
        }

        public byte[] Received
        {
            get
            {
                lock (received)
                {
                    // Returns a copy, so callers never see the list change under them.
                    return received.ToArray();
                }
            }
        }

        public void Clear()
        {
            lock (received)
            {
                received.Clear();
            }
        }

        public void Dispose()
        {
            // Client threads are background threads and do not keep the process alive.
            listener.Stop();
        }
    }
}
