using System;
using System.Text;
using System.Windows.Forms;
using Normevio;

namespace KPSettings
{
    /// <summary>
    /// Shows the traffic of every printer object, one entry per MyPrinter.PortLog event.
    /// </summary>
    public partial class FormLog : Form
    {
        public FormLog()
        {
            InitializeComponent();
            MyPrinter.PortLog += new MyPrinter.LogEventHandler(MyPrinter_PortLog);
        }

        private void MyPrinter_PortLog(byte[] data, int code_page, LogEventType type)
        {
            string line = DateTime.Now.ToString("HH:mm:ss.fff") + " ";
            switch (type)
            {
                case LogEventType.OpenPort:
                    line += "Отворен порт";
                    break;
                case LogEventType.ClosePort:
                    line += "Затворен порт";
                    break;
                case LogEventType.Write:
                    line += "Изпратено:";
                    break;
                case LogEventType.Read:
                    line += "Получено:";
                    break;
            }
            if (data != null)
            {
                // 16 bytes a row, in hex and as text: the Mono text box slows down badly on long
                // lines. The rows after the first are indented under it.
                Encoding encoding = Encoding.GetEncoding(code_page);
                line = line.PadRight(24);
                for (int start = 0; start < data.Length; start += 16)
                {
                    int count = Math.Min(16, data.Length - start);
                    // Control characters are shown as dots, so that the text stays on its row.
                    StringBuilder text = new StringBuilder(encoding.GetString(data, start, count));
                    for (int i = 0; i < text.Length; i++)
                    {
                        if (char.IsControl(text[i]))
                        {
                            text[i] = '.';
                        }
                    }
                    if (start > 0)
                    {
                        line += Environment.NewLine + new string(' ', 24);
                    }
                    line += BitConverter.ToString(data, start, count).Replace("-", " ").PadRight(47) + " | " + text;
                }
            }
            tbLog.AppendText(line + Environment.NewLine);
        }

        private void FormLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hidden instead of closed, so that the status bar button can show it again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
