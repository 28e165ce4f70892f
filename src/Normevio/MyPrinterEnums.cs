using System;

namespace Normevio
{
    /// <summary>
    /// The link a MyPrinter object talks through. It is fixed by the constructor used.
    /// </summary>
    public enum MyPrinterCommunicationType
    {
        SerialPort,
        Ethernet,
        ParallelPort,
        Directly
    }
    /// <summary>
    /// The name of each value is the port name passed to ParallelPort.
    /// </summary>
    public enum LPT
    {
        LPT1,
        LPT2,
        LPT3
    }
    public enum LogEventType
    {
        OpenPort,
        ClosePort,
        Read,
        Write
    }
    /// <summary>
    /// The language of the MyPrinterException messages. English is the default.
    /// </summary>
    public enum MyPrinterLanguage
    {
        English,
        Bulgarian
    }
    /// <summary>
    /// Each value has one message per language in MyPrinterException, in the same order.
    /// </summary>
    public enum MyPrinterError
    {
        PORT_NOT_OPEN,
        SEND_SERIAL_ERROR,
        SOCKET_NOT_CONNECTED,
        SEND_LAN_ERROR,
        PARALLEL_PORT_NOT_OPEN,
        SEND_PARALLEL_ERROR,
        SEND_DIRECT_ERROR,
        IS_NOT_GPRINTER,
        BAD_INPUT_DATA,
        UNKNOWN
    }
}
