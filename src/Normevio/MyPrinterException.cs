using System;

namespace Normevio
{
    /// <summary>
    /// Every failure of MyPrinter and MyPOSPrinter. The message is taken in the language that is
    /// chosen when the exception is thrown.
    /// </summary>
    public class MyPrinterException : Exception
    {
        /// <summary>
        /// One row per MyPrinterError value, in its order; one column per MyPrinterLanguage value.
        /// </summary>
        static readonly string[,] messages = 
        {
            { "The serial port is not open.", "Серийният порт не е отворен." },
            { "Error sending data through the serial port.", "Грешка при изпращане на данни през серийния порт." },
            { "No connection to the printer over the network.", "Няма връзка с принтера по мрежата." },
            { "Error sending data over the network.", "Грешка при изпращане на данни по мрежата." },
            { "The parallel port cannot be opened.", "Паралелният порт не може да бъде отворен." },
            { "Error sending data through the parallel port.", "Грешка при изпращане на данни през паралелния порт." },
            { "Error sending data to the printer.", "Грешка при изпращане на данни към принтера." },
            { "The command works only with GPrinter printers.", "Командата е само за принтери GPrinter." },
            { "Bad input data.", "Невалидни входни данни." },
            { "Unknown error.", "Неизвестна грешка." }
        };

        public static MyPrinterLanguage Language { get; set; }

        public MyPrinterException(MyPrinterError error)
            : base(messages[(int)error, (int)Language])
        {
        }
        public MyPrinterException(MyPrinterError error, Exception inner)
            : base(messages[(int)error, (int)Language], inner)
        {
        }
    }
}
