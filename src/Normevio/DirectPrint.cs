/*
 * Sends a byte buffer to a named Windows printer through the spooler as a RAW document, so the
 * bytes reach the device without being rendered by its driver. SendBytes opens the printer, starts
 * a one-page document, writes, then ends the page, the document and the handle in reverse order.
 * Each end call is made only if its start call succeeded, and ClosePrinter runs whenever
 * OpenPrinter did. The result compares the count that WritePrinter reports with the buffer length.
 */
using System;
using System.Runtime.InteropServices;

namespace Normevio
{
    /// <summary>
    /// Sends bytes to an installed Windows printer as one RAW document, past the driver.
    /// </summary>
    public static class DirectPrint
    {
        /// <summary>
        /// The field order and the Ansi strings must match the Win32 DOC_INFO_1 structure that the
        /// Ansi StartDocPrinterA entry point reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        class DOC_INFO_1
        {
            public string pDocName;
            public string pOutputFile;
            public string pDatatype;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern bool StartDocPrinter(IntPtr printer, int level, [In] DOC_INFO_1 docInfo);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool StartPagePrinter(IntPtr printer);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool WritePrinter(IntPtr printer, byte[] buffer, int count, out int written);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndPagePrinter(IntPtr printer);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndDocPrinter(IntPtr printer);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool ClosePrinter(IntPtr printer);

        /// <summary>
        /// Returns whether every byte was written.
        /// </summary>
        public static bool SendBytes(string printerName, byte[] buffer)
        {
            IntPtr printer;
            // Starts at 0, so when the document or page cannot be started, a non-empty buffer
            // gives false.
            int written = 0;
            if (!OpenPrinter(printerName, out printer, IntPtr.Zero))
            {
                return false;
            }
            DOC_INFO_1 docInfo = new DOC_INFO_1();
            docInfo.pDocName = "Normevio RAW";
            // The RAW data type makes the spooler pass the bytes to the port unchanged; the output
            // file stays null, so nothing is redirected to a file.
            docInfo.pDatatype = "RAW";
            if (StartDocPrinter(printer, 1, docInfo))
            {
                if (StartPagePrinter(printer))
                {
                    // Only the written count decides the result; a short write returns false after
                    // the document is still ended and closed.
                    WritePrinter(printer, buffer, buffer.Length, out written);
                    EndPagePrinter(printer);
                }
                EndDocPrinter(printer);
            }
            ClosePrinter(printer);
            return written == buffer.Length;
        }
    }
}
