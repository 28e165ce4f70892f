/*
 * Writes to and reads from an LPT device by opening it as a file through CreateFile, with one
 * handle per call. Open turns a failed CreateFile into an IOException naming the port and the
 * Win32 message. Send and Read each make one WriteFile or ReadFile call and release the handle in
 * finally, so the port is closed even when the call throws. Nothing is kept between calls, so Read
 * only sees what the device returns at that moment.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

namespace Normevio
{
    /// <summary>
    /// Raw access to an LPT port through kernel32. Each call opens the port by its name ("LPT1")
    /// and closes it again.
    /// </summary>
    public static class ParallelPort
    {
        /// <summary>
        /// Win32 access rights, and the creation disposition that opens only an existing device and
        /// never creates a file.
        /// </summary>
        const uint GENERIC_READ = 0x80000000;
        const uint GENERIC_WRITE = 0x40000000;
        const uint OPEN_EXISTING = 3;
        static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        [DllImport("kernel32", EntryPoint = "CreateFileA", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern IntPtr CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes,
            uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);
        [DllImport("kernel32", SetLastError = true)]
        static extern bool WriteFile(IntPtr file, byte[] buffer, uint count, out uint written, IntPtr overlapped);
        [DllImport("kernel32", SetLastError = true)]
        static extern bool ReadFile(IntPtr file, byte[] buffer, uint count, out uint read, IntPtr overlapped);
        [DllImport("kernel32", SetLastError = true)]
        static extern bool CloseHandle(IntPtr handle);

        static IntPtr Open(string port)
        {
            // Share mode 0 asks for exclusive access, so a second open of the same port fails
            // while this handle is held.
            IntPtr handle = CreateFile(port, GENERIC_READ | GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            if (handle == INVALID_HANDLE_VALUE)
            {
                throw new IOException(port + ": " + new Win32Exception(Marshal.GetLastWin32Error()).Message);
            }
            return handle;
        }
        /// <summary>
        /// Writes the whole buffer. A port that cannot be opened throws IOException.
        /// </summary>
        public static void Send(byte[] buffer, string port)
        {
            IntPtr handle = Open(port);
            try
            {
                uint written;
                // A short write throws as well, not only a failed call.
                if (!WriteFile(handle, buffer, (uint)buffer.Length, out written, IntPtr.Zero) || written != buffer.Length)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
            }
            finally
            {
                CloseHandle(handle);
            }
        }
        /// <summary>
        /// Returns the bytes waiting at the port, an empty array when there are none.
        /// </summary>
        public static byte[] Read(string port)
        {
            IntPtr handle = Open(port);
            try
            {
                // One call returns at most 256 bytes; more waiting bytes need further calls.
                byte[] buffer = new byte[256];
                uint read;
                if (!ReadFile(handle, buffer, (uint)buffer.Length, out read, IntPtr.Zero))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
                // Trims the buffer to the count actually read: for example 3 bytes read give a
                // 3-byte array, and 0 gives the empty array.
                Array.Resize(ref buffer, (int)read);
                return buffer;
            }
            finally
            {
                CloseHandle(handle);
            }
        }
    }
}
