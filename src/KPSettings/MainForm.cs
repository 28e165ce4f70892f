/*
 * Runs a window for setting up and testing a receipt printer. The constructor fills the lists,
 * restores saved choices and builds one MyPOSPrinter, and most button handlers send commands
 * through that single object, showing a message box when a call throws. InitCommType replaces the
 * object when the link type changes, while the port, speed, address, TCP port, LPT and
 * printer-name handlers only adjust the object that exists at that moment. A chosen image is kept
 * in bmp as a monochrome bitmap, gamma trackbars draw adjusted copies into pbLogo, and the logo
 * commands send whatever pbLogo shows. On closing, the printer object is disposed and the link and
 * paper choices are saved to the application settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Normevio;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;

namespace KPSettings
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The one object all commands go through; InitCommType swaps it, so handlers must read
        /// this field on each call rather than keep a copy.
        /// </summary>
        MyPOSPrinter printer;
        /// <summary>
        /// The converted monochrome logo; the gamma previews are always redrawn from it, so it
        /// stays unchanged while pbLogo may show an adjusted copy.
        /// </summary>
        Bitmap bmp;
        /// <summary>
        /// Shared by both trackbars; each SetGamma call replaces the gamma set by the other
        /// trackbar.
        /// </summary>
        System.Drawing.Imaging.ImageAttributes logoAttrib = new System.Drawing.Imaging.ImageAttributes();
        /// <summary>
        /// Loop counter reused by the constructor loops.
        /// </summary>
        int i;
        /// <summary>
        /// Created once with the form, so each click on the log button shows the same log window.
        /// </summary>
        FormLog FormL = new FormLog();
        string NL = Environment.NewLine;
        int rowOK;
       
        #region инициализиране на кодови таблици за печат
        /// <summary>
        /// The order here must match cbCodePage, which lists these encodings by index;
        /// butPrint_Click picks encArr[cbCodePage.SelectedIndex], and butSetCodePage_Click selects
        /// indexes 1 and 2 by number.
        /// </summary>
        Encoding[] encArr = new Encoding[] 
                                { Encoding.GetEncoding(1251),       // Windows-1251
                                 Encoding.GetEncoding(866), 	    // IBM866
                                 Encoding.GetEncoding(855)          // IBM855
                                };                                       
        #endregion
        
        public MainForm(params object[] arg)
        {
            InitializeComponent();
            // Shows the version of the entry assembly in the status strip.
            tsVer.Text = " Версия " + Assembly.GetEntryAssembly().GetName().Version;

            //задаване на избрания от потребителя език на съобщенията в exception
            MyPrinter.Language = MyPrinterLanguage.Bulgarian;
            MyPrinterException.Language = MyPrinterLanguage.Bulgarian;

            tbIP.Text = "192.168.123.100";

            #region Списък с налични сериени портове и възможни скорости
            cbPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
             
            string[] bauds = { "4800", "9600", "19200", "38400", "57600", "115200" };
            cbBaud.Items.AddRange(bauds);
            cbNewBaud.Items.AddRange(bauds);

            try
            {
                // If the saved speed is not one of the listed values, no item is selected; the
                // empty catch absorbs any exception from the assignment or from the change handler
                // it triggers.
                cbBaud.SelectedItem = Properties.Settings.Default.baudSetting.ToString();
            }
            catch
            {
            }
            cbNewBaud.SelectedIndex = 1; /* 9600 */
            try
            {
                // An empty saved port name picks the first port in the list.
                if (!string.IsNullOrEmpty(Properties.Settings.Default.comSetting))
                {
                    cbPort.SelectedItem = Properties.Settings.Default.comSetting;
                }
                else
                {
                    cbPort.SelectedIndex = 0;
                }
            }
            catch
            {
                try
                {
                    // On a machine with no serial ports the list is empty, index 0 is out of
                    // range, and the list stays unselected.
                    cbPort.SelectedIndex = 0;
                }
                catch
                {
 
                }
            }

            #endregion

            //Инициализиране на обект за комуникация с принтера
            try
            {
                // Needs both a selected port and a selected speed; when either is missing,
                // ToString on null throws and the catch below builds a COM1 object at 9600
                // instead.
                printer = new MyPOSPrinter(cbPort.SelectedItem.ToString(), Convert.ToInt32(cbBaud.SelectedItem.ToString()));
                printer.IsGPrinter = true;
            }
            catch
            {
                printer = new MyPOSPrinter("COM1", 9600);
                printer.IsGPrinter = true;
            }

            #region параметри за паралелен интерфейс
            //добавяне на възможните LPT портове
            cbLPT.Items.Add(LPT.LPT1);
            cbLPT.Items.Add(LPT.LPT2);
            cbLPT.Items.Add(LPT.LPT3);
            // Selecting raises cbLPT_SelectedIndexChanged, so the object already built is given
            // LPT1; that handler ignores failures.
            cbLPT.SelectedIndex = 0;
            #endregion

            #region параметри за директна принтерна комуникация
            for (i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                cbPrinterName.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]); 
            }
            try
            {
                // With no installed printers the list is empty and this throws; the list then
                // stays unselected.
                cbPrinterName.SelectedIndex = 0;
            }
            catch
            { 
            }            
            #endregion

            #region настройки на принтера в gbImage
            rb58.Checked = Properties.Settings.Default.paperWidth58;
            // Setting a radio button to false does not check its sibling, so rb80 is set
            // explicitly; otherwise both could be left off when the setting is false.
            rb80.Checked = !rb58.Checked;
            try
            {
                // Reopens the last logo saved for the current paper width. A missing path or an
                // unreadable file leaves bmp null and pbLogo empty.
                Bitmap logoFromFile = null;
                if (rb58.Checked)
                {
                    logoFromFile = (Bitmap)Image.FromFile(Properties.Settings.Default.last58logoPath);
                }
                else
                {
                    logoFromFile = (Bitmap)Image.FromFile(Properties.Settings.Default.last80logoPath);
                }
                // The loaded image is converted and then disposed, and only the converted copy is
                // kept.
                bmp = logoFromFile.ToNonIndexed().ToMonochrome();
                logoFromFile.Dispose();
                pbLogo.BackgroundImage = bmp;
            }
            catch
            { 
            
            }
            #endregion

            #region кодова страница за печат на текст

            for (i = 0; i < encArr.Length; i++)
            {
                // The items are the encodings' header names in upper case, in encArr order, so the
                // list index is also the encArr index.
                cbCodePage.Items.Add(encArr[i].HeaderName.ToUpperInvariant());
            }
            cbCodePage.SelectedIndex = 0;
            #endregion

            //настройки за настройка на баркод
            rbGprinter.Checked = Properties.Settings.Default.isGprinter;
            // Both buttons are set for the same reason as rb80 above.
            rbOtherPosPrinter.Checked = !Properties.Settings.Default.isGprinter;
            
            // butSetBc_Click casts the selected index directly to BarcodeTextPosition, so these
            // four items must stay in that enum's order.
            cbText.Items.Add("Без текст");
            cbText.Items.Add("Над баркода");
            cbText.Items.Add("Под баркода");
            cbText.Items.Add("Над и под баркода");
            // The index is the BarcodeTextPosition: "Под баркода", text below the barcode.
            cbText.SelectedIndex = (int)BarcodeTextPosition.Below;

            // The items are the enum values themselves, and butPrintBarcode_Click casts the
            // selected item back to BarcodeType. Index 2 is the third value in the order
            // Enum.GetValues returns.
            BarcodeType[] bcTypes = (BarcodeType[])Enum.GetValues(typeof(BarcodeType));
            foreach (BarcodeType bcType in bcTypes)
            {
                cbBcType.Items.Add(bcType);
            }
            cbBcType.SelectedIndex = 2;

            try
            {
                // Applies the link type that is checked, serial at start-up, and enables the
                // matching controls; InitCommType shows its own error messages.
                InitCommType();
            }
            catch
            { 
            
            }
        }

        /// <summary>
        /// Rebuilds the printer object for whichever link radio button is checked and enables only
        /// that link's inputs. Changing the selection raises CheckedChanged on both the button that
        /// goes off and the one that goes on, so this can run twice per change; each run reads the
        /// current Checked states.
        /// </summary>
        private void InitCommType()
        {
            try
            {
                // The object being replaced is released first, so its serial port is not left open.
                printer.Dispose();
                if (rbSerialPort.Checked)
                {
                    cbPort.Enabled = true;
                    cbBaud.Enabled = true;
                    tbIP.ReadOnly = true;
                    tbIPport.ReadOnly = true;
                    cbLPT.Enabled = false;
                    cbPrinterName.Enabled = false;

                    // The serial object is built from the selected port name and speed. With no
                    // selection, ToString on null throws and the second catch reports it.
                    printer = new MyPOSPrinter(cbPort.SelectedItem.ToString(), Convert.ToInt32(cbBaud.SelectedItem), true);
                }
                else if (rbLAN.Checked)
                {
                    cbPort.Enabled = false;
                    cbBaud.Enabled = false;
                    tbIP.ReadOnly = false;
                    tbIPport.ReadOnly = false;
                    cbLPT.Enabled = false;
                    cbPrinterName.Enabled = false;

                    // IPAddress.Parse throws FormatException on bad text, which the first catch
                    // reports as a wrong IP address.
                    printer = new MyPOSPrinter(System.Net.IPAddress.Parse(tbIP.Text), Convert.ToInt32(tbIPport.Text));
                }
                else if (rbParallel.Checked)
                {
                    cbPort.Enabled = false;
                    cbBaud.Enabled = false;
                    tbIP.ReadOnly = true;
                    tbIPport.ReadOnly = true;
                    cbLPT.Enabled = true;
                    cbPrinterName.Enabled = false;
                    
                    printer = new MyPOSPrinter((LPT)cbLPT.SelectedItem);
                }
                else if (rbDirect.Checked)
                {
                    cbPort.Enabled = false;
                    cbBaud.Enabled = false;
                    tbIP.ReadOnly = true;
                    tbIPport.ReadOnly = true;
                    cbLPT.Enabled = false;
                    cbPrinterName.Enabled = true;

                    printer = new MyPOSPrinter(cbPrinterName.SelectedItem.ToString());
                }
                // The new object is given the current model choice, because
                // rbGprinter_CheckedChanged only updated the object that existed when it ran.
                printer.IsGPrinter = rbGprinter.Checked;
            }
            catch (FormatException fe)
            {
                MessageBox.Show("Грешен IP адрес!" + NL + fe.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешен сериен порт!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }        
        
        #region настройки на комуникацията
        private void cbLPT_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes the port on the existing object without rebuilding it; failures, such as
                // an unset selection, are ignored.
                printer.LPTport = (LPT)cbLPT.SelectedItem;
            }
            catch
            {
            }
        }

        private void cbPrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as the LPT handler: only the existing object's printer name changes.
                printer.PrinterName = cbPrinterName.SelectedItem.ToString();
            }
            catch
            { }
        }

        private void rbSerialPort_CheckedChanged(object sender, EventArgs e)
        {
            InitCommType();
        }

        private void rbLAN_CheckedChanged(object sender, EventArgs e)
        {
            InitCommType();
        }

        private void rbParallel_CheckedChanged(object sender, EventArgs e)
        {
            InitCommType();
        }

        private void rbDirect_CheckedChanged(object sender, EventArgs e)
        {
            InitCommType();
        }

        private void btnOpenPort_Click(object sender, EventArgs e)
        {
            // Opening and closing applies only to the serial link; for the other link types the
            // click does nothing.
            if ((printer.CommunicationType) == MyPrinterCommunicationType.SerialPort)
            {
                try
                {
                    if (printer.SerialPort.IsOpen)
                    {
                        // The button text changes only after the call succeeds, so it shows the
                        // action the next click will take.
                        printer.CloseSerialPort();
                        btnOpenPort.Text = "Отвори";
                    }
                    else
                    {
                        printer.OpenSerialPort();
                        btnOpenPort.Text = "Затвори";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Грешка при опит за отваряне/затваряне на серийния порт!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region информация за принтера, печат и изтикване на хартия
        
        /// <summary>
        /// Прочитане на информация от принтера
        /// </summary>
        private void butGetVersion_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops stale bytes in the serial receive buffer so earlier output is not read as
                // the reply to the queries below. The other links have no SerialPort, and a closed
                // port has no buffer to drop.
                if ((printer.CommunicationType) == MyPrinterCommunicationType.SerialPort && printer.SerialPort.IsOpen)
                {
                    while (printer.SerialPort.BytesToRead > 0)
                    {
                        printer.SerialPort.ReadByte();
                    }
                }
                // The boxes are cleared first so that a failed or empty reply does not leave the
                // previous printer's data on screen.
                tbManifacturer.Text = "";
                tbPrinterModel.Text = "";

                string manifacturer = printer.GetManufacturer();
                if (manifacturer != "")
                {
                    tbManifacturer.Text = manifacturer; 

                    // The model is queried only after a non-empty manufacturer reply; otherwise
                    // both boxes stay empty.
                    string model = printer.GetModel();
                    if (model != "")
                    {
                        tbPrinterModel.Text = model;                    
                    }               
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за четене на данни за принтера!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void butSetCodePage_Click(object sender, EventArgs e)
        {
            try
            {
                printer.SetCodepage((int)nudCodepage.Value);
                // Keeps the print encoding list in step with the table just set: 17 selects encArr
                // index 1, 60 selects index 2, and any other value, including the default 23,
                // selects index 0.
                if (nudCodepage.Value == 17)
                {
                    cbCodePage.SelectedIndex = 1;
                }
                else if (nudCodepage.Value == 60)
                {
                    cbCodePage.SelectedIndex = 2;
                }
                else
                {
                    cbCodePage.SelectedIndex = 0;
                }
                //възстановяване комуникация
                System.Threading.Thread.Sleep(250);
                printer.SetChineseSimplifiedOff();
                printer.SetAutoreprint();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за настройка на кодова таблица!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butSetNewIP_Click(object sender, EventArgs e)
        {
            try
            {
                if (rbDHCPoff.Checked)
                {
                    System.Net.IPAddress ip = null;
                    System.Net.IPAddress gateway = null;
                    // Both texts must parse, otherwise nothing is sent. On success the commands go
                    // in this order: DHCP off, address, gateway.
                    if (System.Net.IPAddress.TryParse(tbNewIP.Text, out ip) && System.Net.IPAddress.TryParse(tbNewGateway.Text, out gateway))
                    {
                        printer.SetDHCPClient(false);
                        printer.SetIP(ip);
                        printer.SetGateway(gateway);
                    }
                    else
                    {
                        MessageBox.Show("Невалиден IP адрес или DNS!", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // With DHCP on, only the DHCP flag is sent and the address fields are ignored;
                    // rbDHCPoff_CheckedChanged disables them.
                    printer.SetDHCPClient(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за настройка на IP адрес!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butSetBaud_Click(object sender, EventArgs e)
        {
            // The speed command is sent only when the first model is chosen.
            if (!printer.IsGPrinter)
            {
                MessageBox.Show("За настройка на скоростта на интерфейса на Normevio EP01, моля използвайте приложението SoftJumpers.", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                printer.SetBaud(int.Parse(cbNewBaud.SelectedItem.ToString()));
                // Both lists are filled from the same array, so equal indexes mean equal speeds.
                // cbBaud's handler then sets the local serial port to the new speed; for example,
                // choosing 19200 (index 2) sets cbBaud to index 2 and BaudRate to 19200.
                cbBaud.SelectedIndex = cbNewBaud.SelectedIndex; //запазваме настройката от формата
                MessageBox.Show("Внимание!" + NL + "Настройката е валидна за принтери със софтуерни джъмпери (5850,5890)!"  + NL + "Необходимо е рестартиране на принтера, за да се активира новата скорост на комуникация!", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за настройка на скорост на сериен порт!" + NL + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Text made only of whitespace is skipped, but non-blank text is sent untrimmed,
                // including its line breaks.
                if (rtbPrintText.Text.Trim() != "")
                {
                    // Encodes with the encoding chosen in cbCodePage; for example, "Я" becomes
                    // byte 0xDF in Windows-1251 and 0x9F in IBM866.
                    printer.SendAndGetBytes(encArr[cbCodePage.SelectedIndex].GetBytes(rtbPrintText.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за печат!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butPrintBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                printer.PrintBarcode((BarcodeType)cbBcType.SelectedItem, tbBc.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за печат на баркод!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butSendAsHex_Click(object sender, EventArgs e)
        {
            if (rtbPrintText.Text.Trim() != "")
            {
                try
                {
                    // Tokens are separated by spaces, dashes or line breaks, and empty entries are
                    // dropped. Because of ToUpper, any 0x prefix arrives as 0X, which the loop
                    // strips.
                    string[] s = rtbPrintText.Text.ToUpper().Split(new char[] { ' ', '-', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    System.ComponentModel.ByteConverter bc = new System.ComponentModel.ByteConverter();
                    byte[] bts = new byte[s.Length];
                    for (int i = 0; i < s.Length; i++)
                    {
                        s[i] = s[i].Replace("0x", "").Replace("0X", "");
                        // ByteConverter reads the 0x-prefixed token as hex; for example, "0x0a-0d"
                        // becomes the tokens 0A and 0D and the bytes 0x0A and 0x0D. A non-hex
                        // token or one above FF throws before anything is sent.
                        bts[i] = (byte)bc.ConvertFromString("0x" + s[i]);
                    }
                    printer.SendAndGetBytes(bts);
                }
                catch
                {
                    MessageBox.Show("Невъзможно конвертиране на текста в шестнайсетични числа!", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void butLineFeed_Click(object sender, EventArgs e)
        {
            try
            {
                printer.LineFeed();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за изтикване на хартия!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butCutGS_Click(object sender, EventArgs e)
        {
            try
            {
                printer.CutGS();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за рязане на хартия!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }        
        }

        private void butCutESC_Click(object sender, EventArgs e)
        {
            try
            {
                // The ESC cut is preceded by a one-line feed; the GS cut above is sent without
                // one.
                printer.LineFeed(1);
                printer.CutESC();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за рязане на хартия!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butCashDrawer_Click(object sender, EventArgs e)
        {
            try
            {
                printer.OpenCashDrawer();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за отваряне на сейф!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butSetDefaultIP_Click(object sender, EventArgs e)
        {
            System.Net.IPAddress defaultIP = System.Net.IPAddress.Parse("192.168.123.100");
            // Setting tbIP.Text afterwards raises tbIP_TextChanged, which parses the same address
            // and sets it again.
            printer.IP = defaultIP;
            tbIP.Text = defaultIP.ToString();
        }

        private void tbIPport_TextChanged(object sender, EventArgs e)
        {
            int newPort = 0;
            if (int.TryParse(tbIPport.Text, out newPort))
            {
                printer.TcpPort = newPort;
            }
            else
            {
                // Any text that is not an integer, including an emptied box, is replaced by "0".
                // This raises TextChanged again, which then parses 0; for example, "91a0" becomes
                // "0".
                tbIPport.Text = "0";
                printer.TcpPort = 0;
            }
        }

        private void cbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Renames the port of the existing serial object. The other link types have no
                // SerialPort, and a missing selection throws; both cases are ignored.
                printer.SerialPort.PortName = ((ComboBox)sender).SelectedItem.ToString();
            }
            catch
            {            
            }
        }

        private void cbBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the serial link has a port whose speed can follow.
            if (printer.SerialPort != null)
            {
                printer.SerialPort.BaudRate = Convert.ToInt32(((ComboBox)sender).SelectedItem.ToString());
            }
        }

        private void tbIP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                printer.IP = System.Net.IPAddress.Parse(tbIP.Text);
            }
            catch
            {            
            }
        }

        private void butSetPrintOptions_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends all five options in one call; the two buttons below send underline or bold
                // alone from the same check boxes.
                printer.SetPrintSettings(cbUnderline.Checked, cbDoubleWide.Checked, cbDoubleTall.Checked, cbEmphasized.Checked, cbFontB.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за настройване опциите на печат!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butSetBc_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer limits width to 1–7 and height to 1–255, with defaults of 4 and 84.
                printer.SetBarcodeSettings((int)nudBcWidth.Value, (int)nudBcHeight.Value, (BarcodeTextPosition)cbText.SelectedIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за настройка на баркод!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butSetUnderline_Click(object sender, EventArgs e)
        {
            try
            {
                printer.SetTextUnderline(cbUnderline.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за настройване опциите на печат!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butSetBold_Click(object sender, EventArgs e)
        {
            try
            {
                printer.SetTextBold(cbEmphasized.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за настройване опциите на печат!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region работа с изображения и лога
        
        /// <summary>
        /// Избор на изображение от файл и показване в pictureBox (pbLogo) 
        /// </summary>
        private void butOpenBitmap_Click(object sender, EventArgs e)
        { 
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.bmp) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png; *.bmp";
            OFD.Title = "Изберете файл за лого";
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                // The file's image is released once converted, so the file is not kept locked.
                using (Bitmap logoFromFile = (Bitmap)Image.FromFile(OFD.FileName))
                {
                    bmp = logoFromFile.ToNonIndexed().ToMonochrome();
                }
                pbLogo.BackgroundImage = bmp;
                if (rb58.Checked)
                {
                    // The path is stored for the width selected now and is written to disk only by
                    // Save in MainForm_FormClosing.
                    Properties.Settings.Default.last58logoPath = OFD.FileName;
                }
                else
                {
                    Properties.Settings.Default.last80logoPath = OFD.FileName;
                }
            }
        }
        
        private void butSetLogo_Click(object sender, EventArgs e)
        {
            if (pbLogo.BackgroundImage == null)
            {
                MessageBox.Show("Липсва лого!");
                return;
            }
            try
            {
                // Sends the image pbLogo shows, which after a trackbar scroll is the
                // gamma-adjusted copy rather than bmp.
                printer.SetImageInMemory(pbLogo.BackgroundImage);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за настройка на лого!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butSetLogoNV_Click(object sender, EventArgs e)
        {
            if (pbLogo.BackgroundImage == null)
            {
                MessageBox.Show("Липсва лого!");
                return;
            }
            try
            {
                // Stores the image under number 1, the same number butPrintLogoNV_Click prints.
                printer.SetImageInNvMemory(pbLogo.BackgroundImage, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за настройка на лого!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }        
        }

        private void butPrintLogo_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints whatever was last stored by butSetLogo_Click.
                printer.PrintImageFromMemory();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за печат на лого!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butPrintLogoNV_Click(object sender, EventArgs e)
        {
            try
            {
                printer.PrintImageFromNvMemory(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за печат на лого!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butPrintGraphics_Click(object sender, EventArgs e)
        {
            try
            {
                // Has no null check, so with no logo the library call receives null and any
                // exception ends in the message box.
                printer.PrintImageESC(pbLogo.BackgroundImage);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за печат на лого!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
 
        }

        private void butPrintGraphicsGS_Click(object sender, EventArgs e)
        {
            try
            {
                printer.PrintImageGS(pbLogo.BackgroundImage);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при опит за печат на лого!" + NL + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }  
        }

        private void rb58_CheckedChanged(object sender, EventArgs e)
        {
            // The preview is 384 pixels wide for 58 mm paper and 576 pixels for 80 mm.
            pbLogo.Width = rb58.Checked ? 384 : 576;
        }
        #endregion

        private void rbGprinter_CheckedChanged(object sender, EventArgs e)
        {
            // This and the next handler both set the same flag, so either event leaves it equal to
            // rbGprinter.Checked.
            printer.IsGPrinter = rbGprinter.Checked;
        }

        private void rbOtherPosPrinter_CheckedChanged(object sender, EventArgs e)
        {
            printer.IsGPrinter = !rbOtherPosPrinter.Checked;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The object is released before the settings are saved.
                printer.Dispose();
            }
            catch (Exception)
            {
            }
            try
            {
                // With no port selected, for example on a machine without serial ports, the saved
                // port is kept and the other settings are still saved.
                if (cbPort.SelectedItem != null)
                {
                    Properties.Settings.Default.comSetting = cbPort.SelectedItem.ToString();
                }
                // The speed is read from cbBaud, which butSetBaud_Click may have changed to the
                // printer's new speed.
                Properties.Settings.Default.baudSetting = Convert.ToInt32(cbBaud.SelectedItem.ToString());
                Properties.Settings.Default.paperWidth58 = rb58.Checked;
                Properties.Settings.Default.isGprinter = rbGprinter.Checked;

                // Also writes the logo paths that butOpenBitmap_Click stored during the session.
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void trGamma_Scroll(object sender, EventArgs e)
        {
            // Without a logo there is nothing to adjust.
            if (bmp == null)
            {
                return;
            }
            // The copy is always drawn from bmp, so successive scrolls do not compound.
            System.Drawing.Bitmap b = new Bitmap(bmp.Width, bmp.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b);
            
            // The trackbar range 5–30 gives gamma values from 0.5 to 3.0; for example, 12 gives
            // 1.2.
            float Gamma = (float)trGamma.Value / 10;
            logoAttrib.SetGamma(Gamma);
            g.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, logoAttrib);
            // The preview drawn by the previous scroll is released; bmp itself stays.
            Image previous = pbLogo.BackgroundImage;
            pbLogo.BackgroundImage = b;
            if (previous != bmp)
            {
                previous.Dispose();
            }
            g.Dispose();
        }

        private void trThreshold_Scroll(object sender, EventArgs e)
        {
            if (bmp == null)
            {
                return;
            }
            System.Drawing.Bitmap b = new Bitmap(bmp.Width, bmp.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b);

            // With the default maximum of 10 and the minimum of 1, this trackbar gives gamma
            // values from 0.1 to 1.0.
            float Gamma = (float)trThreshold.Value / 10;
            logoAttrib.SetGamma(Gamma);
            g.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, logoAttrib);
            // The preview drawn by the previous scroll is released; bmp itself stays.
            Image previous = pbLogo.BackgroundImage;
            pbLogo.BackgroundImage = b;
            if (previous != bmp)
            {
                previous.Dispose();
            }
            g.Dispose();
        }

        private void butOpenLog_ButtonClick(object sender, EventArgs e)
        {
            FormL.Show();
        }

        private void rbDHCPoff_CheckedChanged(object sender, EventArgs e)
        {
            // Both address fields can be edited only while DHCP is off; rbDHCPoff starts checked,
            // so they start enabled.
            tbNewGateway.Enabled = rbDHCPoff.Checked;
            tbNewIP.Enabled = rbDHCPoff.Checked;
        }
    }
}
