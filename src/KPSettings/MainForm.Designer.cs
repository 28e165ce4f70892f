namespace KPSettings
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.butTest = new System.Windows.Forms.Button();
            this.gbInterface = new System.Windows.Forms.GroupBox();
            this.btnOpenPort = new System.Windows.Forms.Button();
            this.cbPrinterName = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.rbDirect = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbLPT = new System.Windows.Forms.ComboBox();
            this.butSetDefaultIP = new System.Windows.Forms.Button();
            this.lblLptPort = new System.Windows.Forms.Label();
            this.rbParallel = new System.Windows.Forms.RadioButton();
            this.lblBaud = new System.Windows.Forms.Label();
            this.cbBaud = new System.Windows.Forms.ComboBox();
            this.tbIPport = new System.Windows.Forms.TextBox();
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.lblTcpPort = new System.Windows.Forms.Label();
            this.rbSerialPort = new System.Windows.Forms.RadioButton();
            this.rbLAN = new System.Windows.Forms.RadioButton();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbManifacturer = new System.Windows.Forms.TextBox();
            this.rtbPrintText = new System.Windows.Forms.RichTextBox();
            this.butCutESC = new System.Windows.Forms.Button();
            this.butCutGS = new System.Windows.Forms.Button();
            this.nudCodepage = new System.Windows.Forms.NumericUpDown();
            this.butSetCodePage = new System.Windows.Forms.Button();
            this.butSetBaud = new System.Windows.Forms.Button();
            this.cbNewBaud = new System.Windows.Forms.ComboBox();
            this.gbSetBaud = new System.Windows.Forms.GroupBox();
            this.gbSetCodePage = new System.Windows.Forms.GroupBox();
            this.gbPrintText = new System.Windows.Forms.GroupBox();
            this.butLineFeed = new System.Windows.Forms.Button();
            this.butSendAsHex = new System.Windows.Forms.Button();
            this.butPrint = new System.Windows.Forms.Button();
            this.lblPrintCodepage = new System.Windows.Forms.Label();
            this.cbCodePage = new System.Windows.Forms.ComboBox();
            this.butCashDrawer = new System.Windows.Forms.Button();
            this.gbSetIP = new System.Windows.Forms.GroupBox();
            this.rbDHCPoff = new System.Windows.Forms.RadioButton();
            this.rbDHCPon = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNewGateway = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.butSetNewIP = new System.Windows.Forms.Button();
            this.tbNewIP = new System.Windows.Forms.TextBox();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.tbPrinterModel = new System.Windows.Forms.TextBox();
            this.gbSetPrintout = new System.Windows.Forms.GroupBox();
            this.butSetBold = new System.Windows.Forms.Button();
            this.butSetUnderline = new System.Windows.Forms.Button();
            this.butSetPrintOptions = new System.Windows.Forms.Button();
            this.cbUnderline = new System.Windows.Forms.CheckBox();
            this.cbEmphasized = new System.Windows.Forms.CheckBox();
            this.cbDoubleWide = new System.Windows.Forms.CheckBox();
            this.cbDoubleTall = new System.Windows.Forms.CheckBox();
            this.cbFontB = new System.Windows.Forms.CheckBox();
            this.gbImage = new System.Windows.Forms.GroupBox();
            this.butPrintGraphicsGS = new System.Windows.Forms.Button();
            this.butPrintGraphics = new System.Windows.Forms.Button();
            this.butPrintLogo = new System.Windows.Forms.Button();
            this.butSetLogo = new System.Windows.Forms.Button();
            this.trThreshold = new System.Windows.Forms.TrackBar();
            this.trGamma = new System.Windows.Forms.TrackBar();
            this.lblPaperSize2 = new System.Windows.Forms.Label();
            this.lblPaperSize1 = new System.Windows.Forms.Label();
            this.rb80 = new System.Windows.Forms.RadioButton();
            this.rb58 = new System.Windows.Forms.RadioButton();
            this.butPrintLogoNV = new System.Windows.Forms.Button();
            this.butSetLogoNV = new System.Windows.Forms.Button();
            this.butOpenBitmap = new System.Windows.Forms.Button();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.gbModel = new System.Windows.Forms.GroupBox();
            this.rbGprinter = new System.Windows.Forms.RadioButton();
            this.rbOtherPosPrinter = new System.Windows.Forms.RadioButton();
            this.gbSetBarcode = new System.Windows.Forms.GroupBox();
            this.cbText = new System.Windows.Forms.ComboBox();
            this.lblBcText = new System.Windows.Forms.Label();
            this.nudBcHeight = new System.Windows.Forms.NumericUpDown();
            this.lblBcHeightDots = new System.Windows.Forms.Label();
            this.nudBcWidth = new System.Windows.Forms.NumericUpDown();
            this.lblBcWidth = new System.Windows.Forms.Label();
            this.butSetBc = new System.Windows.Forms.Button();
            this.gbTestDrawer = new System.Windows.Forms.GroupBox();
            this.gbPrintBarcode = new System.Windows.Forms.GroupBox();
            this.lblBc = new System.Windows.Forms.Label();
            this.tbBc = new System.Windows.Forms.TextBox();
            this.cbBcType = new System.Windows.Forms.ComboBox();
            this.lblBcType = new System.Windows.Forms.Label();
            this.butPrintBarcode = new System.Windows.Forms.Button();
            this.ssBot = new System.Windows.Forms.StatusStrip();
            this.butOpenLog = new System.Windows.Forms.ToolStripSplitButton();
            this.tsEmpty = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbInterface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCodepage)).BeginInit();
            this.gbSetBaud.SuspendLayout();
            this.gbSetCodePage.SuspendLayout();
            this.gbPrintText.SuspendLayout();
            this.gbSetIP.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.gbSetPrintout.SuspendLayout();
            this.gbImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.gbModel.SuspendLayout();
            this.gbSetBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBcHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBcWidth)).BeginInit();
            this.gbTestDrawer.SuspendLayout();
            this.gbPrintBarcode.SuspendLayout();
            this.ssBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // butTest
            // 
            this.butTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butTest.Location = new System.Drawing.Point(9, 28);
            this.butTest.Name = "butTest";
            this.butTest.Size = new System.Drawing.Size(76, 28);
            this.butTest.TabIndex = 0;
            this.butTest.Text = "Тест";
            this.butTest.UseVisualStyleBackColor = true;
            this.butTest.Click += new System.EventHandler(this.butGetVersion_Click);
            // 
            // gbInterface
            // 
            this.gbInterface.Controls.Add(this.btnOpenPort);
            this.gbInterface.Controls.Add(this.cbPrinterName);
            this.gbInterface.Controls.Add(this.lblPrinter);
            this.gbInterface.Controls.Add(this.rbDirect);
            this.gbInterface.Controls.Add(this.label10);
            this.gbInterface.Controls.Add(this.label9);
            this.gbInterface.Controls.Add(this.label8);
            this.gbInterface.Controls.Add(this.cbLPT);
            this.gbInterface.Controls.Add(this.butSetDefaultIP);
            this.gbInterface.Controls.Add(this.lblLptPort);
            this.gbInterface.Controls.Add(this.rbParallel);
            this.gbInterface.Controls.Add(this.lblBaud);
            this.gbInterface.Controls.Add(this.cbBaud);
            this.gbInterface.Controls.Add(this.tbIPport);
            this.gbInterface.Controls.Add(this.cbPort);
            this.gbInterface.Controls.Add(this.lblTcpPort);
            this.gbInterface.Controls.Add(this.rbSerialPort);
            this.gbInterface.Controls.Add(this.rbLAN);
            this.gbInterface.Controls.Add(this.tbIP);
            this.gbInterface.Controls.Add(this.label3);
            this.gbInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbInterface.Location = new System.Drawing.Point(8, 4);
            this.gbInterface.Name = "gbInterface";
            this.gbInterface.Size = new System.Drawing.Size(451, 172);
            this.gbInterface.TabIndex = 1;
            this.gbInterface.TabStop = false;
            this.gbInterface.Text = "Интерфейс";
            // 
            // btnOpenPort
            // 
            this.btnOpenPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOpenPort.Location = new System.Drawing.Point(349, 20);
            this.btnOpenPort.Name = "btnOpenPort";
            this.btnOpenPort.Size = new System.Drawing.Size(92, 28);
            this.btnOpenPort.TabIndex = 25;
            this.btnOpenPort.Text = "Отвори";
            this.btnOpenPort.UseVisualStyleBackColor = true;
            this.btnOpenPort.Click += new System.EventHandler(this.btnOpenPort_Click);
            // 
            // cbPrinterName
            // 
            this.cbPrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinterName.Enabled = false;
            this.cbPrinterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbPrinterName.FormattingEnabled = true;
            this.cbPrinterName.Location = new System.Drawing.Point(205, 138);
            this.cbPrinterName.Name = "cbPrinterName";
            this.cbPrinterName.Size = new System.Drawing.Size(236, 26);
            this.cbPrinterName.TabIndex = 19;
            this.cbPrinterName.SelectedIndexChanged += new System.EventHandler(this.cbPrinterName_SelectedIndexChanged);
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPrinter.Location = new System.Drawing.Point(132, 141);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(66, 18);
            this.lblPrinter.TabIndex = 18;
            this.lblPrinter.Text = "Принтер";
            // 
            // rbDirect
            // 
            this.rbDirect.AutoSize = true;
            this.rbDirect.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbDirect.Location = new System.Drawing.Point(12, 139);
            this.rbDirect.Name = "rbDirect";
            this.rbDirect.Size = new System.Drawing.Size(102, 22);
            this.rbDirect.TabIndex = 17;
            this.rbDirect.Text = "Директно";
            this.rbDirect.UseVisualStyleBackColor = true;
            this.rbDirect.CheckedChanged += new System.EventHandler(this.rbDirect_CheckedChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(12, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(428, 1);
            this.label10.TabIndex = 16;
            this.label10.Text = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(12, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(428, 1);
            this.label9.TabIndex = 15;
            this.label9.Text = "label9";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(13, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(428, 1);
            this.label8.TabIndex = 14;
            this.label8.Text = "label8";
            // 
            // cbLPT
            // 
            this.cbLPT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLPT.Enabled = false;
            this.cbLPT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbLPT.FormattingEnabled = true;
            this.cbLPT.Location = new System.Drawing.Point(357, 100);
            this.cbLPT.Name = "cbLPT";
            this.cbLPT.Size = new System.Drawing.Size(84, 26);
            this.cbLPT.TabIndex = 13;
            this.cbLPT.SelectedIndexChanged += new System.EventHandler(this.cbLPT_SelectedIndexChanged);
            // 
            // butSetDefaultIP
            // 
            this.butSetDefaultIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetDefaultIP.Location = new System.Drawing.Point(245, 61);
            this.butSetDefaultIP.Name = "butSetDefaultIP";
            this.butSetDefaultIP.Size = new System.Drawing.Size(24, 28);
            this.butSetDefaultIP.TabIndex = 11;
            this.butSetDefaultIP.Text = "X";
            this.butSetDefaultIP.UseVisualStyleBackColor = true;
            this.butSetDefaultIP.Click += new System.EventHandler(this.butSetDefaultIP_Click);
            // 
            // lblLptPort
            // 
            this.lblLptPort.AutoSize = true;
            this.lblLptPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblLptPort.Location = new System.Drawing.Point(274, 104);
            this.lblLptPort.Name = "lblLptPort";
            this.lblLptPort.Size = new System.Drawing.Size(71, 18);
            this.lblLptPort.TabIndex = 12;
            this.lblLptPort.Text = "LPT порт";
            // 
            // rbParallel
            // 
            this.rbParallel.AutoSize = true;
            this.rbParallel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbParallel.Location = new System.Drawing.Point(12, 102);
            this.rbParallel.Name = "rbParallel";
            this.rbParallel.Size = new System.Drawing.Size(202, 22);
            this.rbParallel.TabIndex = 10;
            this.rbParallel.Text = "Паралелен интерфейс";
            this.rbParallel.UseVisualStyleBackColor = true;
            this.rbParallel.CheckedChanged += new System.EventHandler(this.rbParallel_CheckedChanged);
            // 
            // lblBaud
            // 
            this.lblBaud.AutoSize = true;
            this.lblBaud.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBaud.Location = new System.Drawing.Point(189, 24);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(68, 18);
            this.lblBaud.TabIndex = 6;
            this.lblBaud.Text = "Скорост";
            // 
            // cbBaud
            // 
            this.cbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaud.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbBaud.FormattingEnabled = true;
            this.cbBaud.Location = new System.Drawing.Point(259, 21);
            this.cbBaud.Name = "cbBaud";
            this.cbBaud.Size = new System.Drawing.Size(84, 26);
            this.cbBaud.TabIndex = 4;
            this.cbBaud.SelectedIndexChanged += new System.EventHandler(this.cbBaud_SelectedIndexChanged);
            // 
            // tbIPport
            // 
            this.tbIPport.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbIPport.Location = new System.Drawing.Point(357, 62);
            this.tbIPport.MaxLength = 15;
            this.tbIPport.Name = "tbIPport";
            this.tbIPport.Size = new System.Drawing.Size(84, 24);
            this.tbIPport.TabIndex = 9;
            this.tbIPport.Text = "9100";
            this.tbIPport.TextChanged += new System.EventHandler(this.tbIPport_TextChanged);
            // 
            // cbPort
            // 
            this.cbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPort.DropDownWidth = 110;
            this.cbPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbPort.FormattingEnabled = true;
            this.cbPort.Location = new System.Drawing.Point(77, 21);
            this.cbPort.Name = "cbPort";
            this.cbPort.Size = new System.Drawing.Size(104, 26);
            this.cbPort.TabIndex = 3;
            this.cbPort.SelectedIndexChanged += new System.EventHandler(this.cbPort_SelectedIndexChanged);
            // 
            // lblTcpPort
            // 
            this.lblTcpPort.AutoSize = true;
            this.lblTcpPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTcpPort.Location = new System.Drawing.Point(302, 65);
            this.lblTcpPort.Name = "lblTcpPort";
            this.lblTcpPort.Size = new System.Drawing.Size(43, 18);
            this.lblTcpPort.TabIndex = 8;
            this.lblTcpPort.Text = "Порт";
            // 
            // rbSerialPort
            // 
            this.rbSerialPort.AutoSize = true;
            this.rbSerialPort.Checked = true;
            this.rbSerialPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbSerialPort.Location = new System.Drawing.Point(12, 22);
            this.rbSerialPort.Name = "rbSerialPort";
            this.rbSerialPort.Size = new System.Drawing.Size(65, 22);
            this.rbSerialPort.TabIndex = 1;
            this.rbSerialPort.TabStop = true;
            this.rbSerialPort.Text = "Порт";
            this.rbSerialPort.UseVisualStyleBackColor = true;
            this.rbSerialPort.CheckedChanged += new System.EventHandler(this.rbSerialPort_CheckedChanged);
            // 
            // rbLAN
            // 
            this.rbLAN.AutoSize = true;
            this.rbLAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbLAN.Location = new System.Drawing.Point(12, 64);
            this.rbLAN.Name = "rbLAN";
            this.rbLAN.Size = new System.Drawing.Size(57, 22);
            this.rbLAN.TabIndex = 0;
            this.rbLAN.Text = "LAN";
            this.rbLAN.UseVisualStyleBackColor = true;
            this.rbLAN.CheckedChanged += new System.EventHandler(this.rbLAN_CheckedChanged);
            // 
            // tbIP
            // 
            this.tbIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbIP.Location = new System.Drawing.Point(106, 63);
            this.tbIP.MaxLength = 15;
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(133, 24);
            this.tbIP.TabIndex = 2;
            this.tbIP.TextChanged += new System.EventHandler(this.tbIP_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(74, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 18);
            this.label3.TabIndex = 7;
            this.label3.Text = "IP";
            // 
            // tbManifacturer
            // 
            this.tbManifacturer.Enabled = false;
            this.tbManifacturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbManifacturer.Location = new System.Drawing.Point(99, 32);
            this.tbManifacturer.Name = "tbManifacturer";
            this.tbManifacturer.Size = new System.Drawing.Size(128, 22);
            this.tbManifacturer.TabIndex = 8;
            // 
            // rtbPrintText
            // 
            this.rtbPrintText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbPrintText.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rtbPrintText.Location = new System.Drawing.Point(9, 55);
            this.rtbPrintText.Name = "rtbPrintText";
            this.rtbPrintText.Size = new System.Drawing.Size(470, 83);
            this.rtbPrintText.TabIndex = 15;
            this.rtbPrintText.Text = "АБВГДЕЖЗИЙКЛМНОПРСТУФХЦЧШЩЪЬЮЯ\nабвгдежзийклмнопрстуфхцчшщъьюя\n";
            // 
            // butCutESC
            // 
            this.butCutESC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCutESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butCutESC.Location = new System.Drawing.Point(486, 110);
            this.butCutESC.Name = "butCutESC";
            this.butCutESC.Size = new System.Drawing.Size(142, 28);
            this.butCutESC.TabIndex = 19;
            this.butCutESC.Text = "Тест нож (ESC)";
            this.butCutESC.UseVisualStyleBackColor = true;
            this.butCutESC.Click += new System.EventHandler(this.butCutESC_Click);
            // 
            // butCutGS
            // 
            this.butCutGS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCutGS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butCutGS.Location = new System.Drawing.Point(486, 80);
            this.butCutGS.Name = "butCutGS";
            this.butCutGS.Size = new System.Drawing.Size(142, 28);
            this.butCutGS.TabIndex = 18;
            this.butCutGS.Text = "Тест нож (GS)";
            this.butCutGS.UseVisualStyleBackColor = true;
            this.butCutGS.Click += new System.EventHandler(this.butCutGS_Click);
            // 
            // nudCodepage
            // 
            this.nudCodepage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nudCodepage.Location = new System.Drawing.Point(9, 52);
            this.nudCodepage.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudCodepage.Name = "nudCodepage";
            this.nudCodepage.Size = new System.Drawing.Size(61, 22);
            this.nudCodepage.TabIndex = 26;
            this.nudCodepage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCodepage.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            // 
            // butSetCodePage
            // 
            this.butSetCodePage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetCodePage.Location = new System.Drawing.Point(76, 48);
            this.butSetCodePage.Name = "butSetCodePage";
            this.butSetCodePage.Size = new System.Drawing.Size(115, 28);
            this.butSetCodePage.TabIndex = 25;
            this.butSetCodePage.Text = "Програмиране";
            this.butSetCodePage.UseVisualStyleBackColor = true;
            this.butSetCodePage.Click += new System.EventHandler(this.butSetCodePage_Click);
            // 
            // butSetBaud
            // 
            this.butSetBaud.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetBaud.Location = new System.Drawing.Point(76, 28);
            this.butSetBaud.Name = "butSetBaud";
            this.butSetBaud.Size = new System.Drawing.Size(115, 28);
            this.butSetBaud.TabIndex = 24;
            this.butSetBaud.Text = "Програмиране";
            this.butSetBaud.UseVisualStyleBackColor = true;
            this.butSetBaud.Click += new System.EventHandler(this.butSetBaud_Click);
            // 
            // cbNewBaud
            // 
            this.cbNewBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNewBaud.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbNewBaud.FormattingEnabled = true;
            this.cbNewBaud.Location = new System.Drawing.Point(7, 30);
            this.cbNewBaud.Name = "cbNewBaud";
            this.cbNewBaud.Size = new System.Drawing.Size(65, 24);
            this.cbNewBaud.TabIndex = 22;
            // 
            // gbSetBaud
            // 
            this.gbSetBaud.Controls.Add(this.cbNewBaud);
            this.gbSetBaud.Controls.Add(this.butSetBaud);
            this.gbSetBaud.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbSetBaud.Location = new System.Drawing.Point(7, 280);
            this.gbSetBaud.Name = "gbSetBaud";
            this.gbSetBaud.Size = new System.Drawing.Size(198, 68);
            this.gbSetBaud.TabIndex = 28;
            this.gbSetBaud.TabStop = false;
            this.gbSetBaud.Text = "Настройка на скорост";
            // 
            // gbSetCodePage
            // 
            this.gbSetCodePage.Controls.Add(this.nudCodepage);
            this.gbSetCodePage.Controls.Add(this.butSetCodePage);
            this.gbSetCodePage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbSetCodePage.Location = new System.Drawing.Point(8, 184);
            this.gbSetCodePage.Name = "gbSetCodePage";
            this.gbSetCodePage.Size = new System.Drawing.Size(198, 87);
            this.gbSetCodePage.TabIndex = 27;
            this.gbSetCodePage.TabStop = false;
            this.gbSetCodePage.Text = "Кодова таблица (23-Windows1251)";
            // 
            // gbPrintText
            // 
            this.gbPrintText.Controls.Add(this.butLineFeed);
            this.gbPrintText.Controls.Add(this.butSendAsHex);
            this.gbPrintText.Controls.Add(this.butPrint);
            this.gbPrintText.Controls.Add(this.lblPrintCodepage);
            this.gbPrintText.Controls.Add(this.rtbPrintText);
            this.gbPrintText.Controls.Add(this.cbCodePage);
            this.gbPrintText.Controls.Add(this.butCutGS);
            this.gbPrintText.Controls.Add(this.butCutESC);
            this.gbPrintText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbPrintText.Location = new System.Drawing.Point(8, 358);
            this.gbPrintText.Name = "gbPrintText";
            this.gbPrintText.Size = new System.Drawing.Size(639, 147);
            this.gbPrintText.TabIndex = 29;
            this.gbPrintText.TabStop = false;
            this.gbPrintText.Text = "Печат на текст";
            // 
            // butLineFeed
            // 
            this.butLineFeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butLineFeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butLineFeed.Location = new System.Drawing.Point(486, 18);
            this.butLineFeed.Name = "butLineFeed";
            this.butLineFeed.Size = new System.Drawing.Size(142, 28);
            this.butLineFeed.TabIndex = 22;
            this.butLineFeed.Text = "Изтикване";
            this.butLineFeed.UseVisualStyleBackColor = true;
            this.butLineFeed.Click += new System.EventHandler(this.butLineFeed_Click);
            // 
            // butSendAsHex
            // 
            this.butSendAsHex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSendAsHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSendAsHex.Location = new System.Drawing.Point(570, 50);
            this.butSendAsHex.Name = "butSendAsHex";
            this.butSendAsHex.Size = new System.Drawing.Size(58, 28);
            this.butSendAsHex.TabIndex = 21;
            this.butSendAsHex.Text = "Hex";
            this.butSendAsHex.UseVisualStyleBackColor = true;
            this.butSendAsHex.Click += new System.EventHandler(this.butSendAsHex_Click);
            // 
            // butPrint
            // 
            this.butPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrint.Location = new System.Drawing.Point(486, 50);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(81, 28);
            this.butPrint.TabIndex = 20;
            this.butPrint.Text = "Печат";
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // lblPrintCodepage
            // 
            this.lblPrintCodepage.AutoSize = true;
            this.lblPrintCodepage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblPrintCodepage.Location = new System.Drawing.Point(7, 25);
            this.lblPrintCodepage.Name = "lblPrintCodepage";
            this.lblPrintCodepage.Size = new System.Drawing.Size(194, 18);
            this.lblPrintCodepage.TabIndex = 10;
            this.lblPrintCodepage.Text = "Печатай с кодова таблица";
            // 
            // cbCodePage
            // 
            this.cbCodePage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCodePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCodePage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbCodePage.FormattingEnabled = true;
            this.cbCodePage.Location = new System.Drawing.Point(205, 21);
            this.cbCodePage.Name = "cbCodePage";
            this.cbCodePage.Size = new System.Drawing.Size(274, 24);
            this.cbCodePage.TabIndex = 9;
            // 
            // butCashDrawer
            // 
            this.butCashDrawer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCashDrawer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butCashDrawer.Location = new System.Drawing.Point(13, 21);
            this.butCashDrawer.Name = "butCashDrawer";
            this.butCashDrawer.Size = new System.Drawing.Size(176, 28);
            this.butCashDrawer.TabIndex = 22;
            this.butCashDrawer.Text = "Отвори сейф";
            this.butCashDrawer.UseVisualStyleBackColor = true;
            this.butCashDrawer.Click += new System.EventHandler(this.butCashDrawer_Click);
            // 
            // gbSetIP
            // 
            this.gbSetIP.Controls.Add(this.rbDHCPoff);
            this.gbSetIP.Controls.Add(this.rbDHCPon);
            this.gbSetIP.Controls.Add(this.label4);
            this.gbSetIP.Controls.Add(this.label2);
            this.gbSetIP.Controls.Add(this.tbNewGateway);
            this.gbSetIP.Controls.Add(this.label1);
            this.gbSetIP.Controls.Add(this.butSetNewIP);
            this.gbSetIP.Controls.Add(this.tbNewIP);
            this.gbSetIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbSetIP.Location = new System.Drawing.Point(212, 184);
            this.gbSetIP.Name = "gbSetIP";
            this.gbSetIP.Size = new System.Drawing.Size(190, 164);
            this.gbSetIP.TabIndex = 30;
            this.gbSetIP.TabStop = false;
            this.gbSetIP.Text = "LAN настройка";
            // 
            // rbDHCPoff
            // 
            this.rbDHCPoff.AutoSize = true;
            this.rbDHCPoff.Checked = true;
            this.rbDHCPoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbDHCPoff.Location = new System.Drawing.Point(130, 29);
            this.rbDHCPoff.Name = "rbDHCPoff";
            this.rbDHCPoff.Size = new System.Drawing.Size(46, 22);
            this.rbDHCPoff.TabIndex = 39;
            this.rbDHCPoff.TabStop = true;
            this.rbDHCPoff.Text = "Off";
            this.rbDHCPoff.UseVisualStyleBackColor = true;
            this.rbDHCPoff.CheckedChanged += new System.EventHandler(this.rbDHCPoff_CheckedChanged);
            // 
            // rbDHCPon
            // 
            this.rbDHCPon.AutoSize = true;
            this.rbDHCPon.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbDHCPon.Location = new System.Drawing.Point(84, 29);
            this.rbDHCPon.Name = "rbDHCPon";
            this.rbDHCPon.Size = new System.Drawing.Size(46, 22);
            this.rbDHCPon.TabIndex = 4;
            this.rbDHCPon.Text = "On";
            this.rbDHCPon.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label4.Location = new System.Drawing.Point(9, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 18);
            this.label4.TabIndex = 38;
            this.label4.Text = "DHCP";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label2.Location = new System.Drawing.Point(9, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 18);
            this.label2.TabIndex = 37;
            this.label2.Text = "Gateway";
            // 
            // tbNewGateway
            // 
            this.tbNewGateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbNewGateway.Location = new System.Drawing.Point(83, 92);
            this.tbNewGateway.Name = "tbNewGateway";
            this.tbNewGateway.Size = new System.Drawing.Size(95, 22);
            this.tbNewGateway.TabIndex = 36;
            this.tbNewGateway.Text = "192.168.1.1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label1.Location = new System.Drawing.Point(10, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 18);
            this.label1.TabIndex = 35;
            this.label1.Text = "IP";
            // 
            // butSetNewIP
            // 
            this.butSetNewIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butSetNewIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetNewIP.Location = new System.Drawing.Point(57, 127);
            this.butSetNewIP.Name = "butSetNewIP";
            this.butSetNewIP.Size = new System.Drawing.Size(121, 28);
            this.butSetNewIP.TabIndex = 27;
            this.butSetNewIP.Text = "Програмиране";
            this.butSetNewIP.UseVisualStyleBackColor = true;
            this.butSetNewIP.Click += new System.EventHandler(this.butSetNewIP_Click);
            // 
            // tbNewIP
            // 
            this.tbNewIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbNewIP.Location = new System.Drawing.Point(83, 60);
            this.tbNewIP.Name = "tbNewIP";
            this.tbNewIP.Size = new System.Drawing.Size(95, 22);
            this.tbNewIP.TabIndex = 31;
            this.tbNewIP.Text = "192.168.1.200";
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.tbPrinterModel);
            this.gbInfo.Controls.Add(this.butTest);
            this.gbInfo.Controls.Add(this.tbManifacturer);
            this.gbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbInfo.Location = new System.Drawing.Point(471, 103);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(385, 73);
            this.gbInfo.TabIndex = 31;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "Четене на информация";
            // 
            // tbPrinterModel
            // 
            this.tbPrinterModel.Enabled = false;
            this.tbPrinterModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbPrinterModel.Location = new System.Drawing.Point(249, 31);
            this.tbPrinterModel.Name = "tbPrinterModel";
            this.tbPrinterModel.Size = new System.Drawing.Size(128, 22);
            this.tbPrinterModel.TabIndex = 9;
            // 
            // gbSetPrintout
            // 
            this.gbSetPrintout.Controls.Add(this.butSetBold);
            this.gbSetPrintout.Controls.Add(this.butSetUnderline);
            this.gbSetPrintout.Controls.Add(this.butSetPrintOptions);
            this.gbSetPrintout.Controls.Add(this.cbUnderline);
            this.gbSetPrintout.Controls.Add(this.cbEmphasized);
            this.gbSetPrintout.Controls.Add(this.cbDoubleWide);
            this.gbSetPrintout.Controls.Add(this.cbDoubleTall);
            this.gbSetPrintout.Controls.Add(this.cbFontB);
            this.gbSetPrintout.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbSetPrintout.Location = new System.Drawing.Point(408, 183);
            this.gbSetPrintout.Name = "gbSetPrintout";
            this.gbSetPrintout.Size = new System.Drawing.Size(239, 165);
            this.gbSetPrintout.TabIndex = 32;
            this.gbSetPrintout.TabStop = false;
            this.gbSetPrintout.Text = "Настройка на печат";
            // 
            // butSetBold
            // 
            this.butSetBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetBold.Location = new System.Drawing.Point(137, 86);
            this.butSetBold.Name = "butSetBold";
            this.butSetBold.Size = new System.Drawing.Size(92, 22);
            this.butSetBold.TabIndex = 34;
            this.butSetBold.Text = "Програмиране";
            this.butSetBold.UseVisualStyleBackColor = true;
            this.butSetBold.Click += new System.EventHandler(this.butSetBold_Click);
            // 
            // butSetUnderline
            // 
            this.butSetUnderline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetUnderline.Location = new System.Drawing.Point(137, 65);
            this.butSetUnderline.Name = "butSetUnderline";
            this.butSetUnderline.Size = new System.Drawing.Size(92, 22);
            this.butSetUnderline.TabIndex = 33;
            this.butSetUnderline.Text = "Програмиране";
            this.butSetUnderline.UseVisualStyleBackColor = true;
            this.butSetUnderline.Click += new System.EventHandler(this.butSetUnderline_Click);
            // 
            // butSetPrintOptions
            // 
            this.butSetPrintOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetPrintOptions.Location = new System.Drawing.Point(8, 130);
            this.butSetPrintOptions.Name = "butSetPrintOptions";
            this.butSetPrintOptions.Size = new System.Drawing.Size(219, 28);
            this.butSetPrintOptions.TabIndex = 32;
            this.butSetPrintOptions.Text = "Програмиране на всички";
            this.butSetPrintOptions.UseVisualStyleBackColor = true;
            this.butSetPrintOptions.Click += new System.EventHandler(this.butSetPrintOptions_Click);
            // 
            // cbUnderline
            // 
            this.cbUnderline.AutoSize = true;
            this.cbUnderline.Location = new System.Drawing.Point(12, 65);
            this.cbUnderline.Name = "cbUnderline";
            this.cbUnderline.Size = new System.Drawing.Size(127, 22);
            this.cbUnderline.TabIndex = 4;
            this.cbUnderline.Text = "Подчертаване";
            this.cbUnderline.UseVisualStyleBackColor = true;
            // 
            // cbEmphasized
            // 
            this.cbEmphasized.AutoSize = true;
            this.cbEmphasized.Location = new System.Drawing.Point(12, 86);
            this.cbEmphasized.Name = "cbEmphasized";
            this.cbEmphasized.Size = new System.Drawing.Size(120, 22);
            this.cbEmphasized.TabIndex = 3;
            this.cbEmphasized.Text = "Удебеляване";
            this.cbEmphasized.UseVisualStyleBackColor = true;
            // 
            // cbDoubleWide
            // 
            this.cbDoubleWide.AutoSize = true;
            this.cbDoubleWide.Location = new System.Drawing.Point(12, 44);
            this.cbDoubleWide.Name = "cbDoubleWide";
            this.cbDoubleWide.Size = new System.Drawing.Size(124, 22);
            this.cbDoubleWide.TabIndex = 2;
            this.cbDoubleWide.Text = "Широк шрифт";
            this.cbDoubleWide.UseVisualStyleBackColor = true;
            // 
            // cbDoubleTall
            // 
            this.cbDoubleTall.AutoSize = true;
            this.cbDoubleTall.Location = new System.Drawing.Point(12, 23);
            this.cbDoubleTall.Name = "cbDoubleTall";
            this.cbDoubleTall.Size = new System.Drawing.Size(121, 22);
            this.cbDoubleTall.TabIndex = 1;
            this.cbDoubleTall.Text = "Висок шрифт";
            this.cbDoubleTall.UseVisualStyleBackColor = true;
            // 
            // cbFontB
            // 
            this.cbFontB.AutoSize = true;
            this.cbFontB.Location = new System.Drawing.Point(12, 107);
            this.cbFontB.Name = "cbFontB";
            this.cbFontB.Size = new System.Drawing.Size(124, 22);
            this.cbFontB.TabIndex = 0;
            this.cbFontB.Text = "Шрифт Font B";
            this.cbFontB.UseVisualStyleBackColor = true;
            // 
            // gbImage
            // 
            this.gbImage.Controls.Add(this.butPrintGraphicsGS);
            this.gbImage.Controls.Add(this.butPrintGraphics);
            this.gbImage.Controls.Add(this.butPrintLogo);
            this.gbImage.Controls.Add(this.butSetLogo);
            this.gbImage.Controls.Add(this.trThreshold);
            this.gbImage.Controls.Add(this.trGamma);
            this.gbImage.Controls.Add(this.lblPaperSize2);
            this.gbImage.Controls.Add(this.lblPaperSize1);
            this.gbImage.Controls.Add(this.rb80);
            this.gbImage.Controls.Add(this.rb58);
            this.gbImage.Controls.Add(this.butPrintLogoNV);
            this.gbImage.Controls.Add(this.butSetLogoNV);
            this.gbImage.Controls.Add(this.butOpenBitmap);
            this.gbImage.Controls.Add(this.pbLogo);
            this.gbImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbImage.Location = new System.Drawing.Point(7, 506);
            this.gbImage.Name = "gbImage";
            this.gbImage.Size = new System.Drawing.Size(849, 183);
            this.gbImage.TabIndex = 33;
            this.gbImage.TabStop = false;
            this.gbImage.Text = "Изображение (Normevio EP 58XXX 80XXX)";
            // 
            // butPrintGraphicsGS
            // 
            this.butPrintGraphicsGS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrintGraphicsGS.Location = new System.Drawing.Point(604, 145);
            this.butPrintGraphicsGS.Name = "butPrintGraphicsGS";
            this.butPrintGraphicsGS.Size = new System.Drawing.Size(87, 28);
            this.butPrintGraphicsGS.TabIndex = 44;
            this.butPrintGraphicsGS.Text = "Печат GS";
            this.butPrintGraphicsGS.UseVisualStyleBackColor = true;
            this.butPrintGraphicsGS.Click += new System.EventHandler(this.butPrintGraphicsGS_Click);
            // 
            // butPrintGraphics
            // 
            this.butPrintGraphics.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrintGraphics.Location = new System.Drawing.Point(507, 145);
            this.butPrintGraphics.Name = "butPrintGraphics";
            this.butPrintGraphics.Size = new System.Drawing.Size(95, 28);
            this.butPrintGraphics.TabIndex = 43;
            this.butPrintGraphics.Text = "Печат ESC";
            this.butPrintGraphics.UseVisualStyleBackColor = true;
            this.butPrintGraphics.Click += new System.EventHandler(this.butPrintGraphics_Click);
            // 
            // butPrintLogo
            // 
            this.butPrintLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrintLogo.Location = new System.Drawing.Point(425, 145);
            this.butPrintLogo.Name = "butPrintLogo";
            this.butPrintLogo.Size = new System.Drawing.Size(74, 28);
            this.butPrintLogo.TabIndex = 42;
            this.butPrintLogo.Text = "Печат V";
            this.butPrintLogo.UseVisualStyleBackColor = true;
            this.butPrintLogo.Click += new System.EventHandler(this.butPrintLogo_Click);
            // 
            // butSetLogo
            // 
            this.butSetLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetLogo.Location = new System.Drawing.Point(341, 145);
            this.butSetLogo.Name = "butSetLogo";
            this.butSetLogo.Size = new System.Drawing.Size(81, 28);
            this.butSetLogo.TabIndex = 41;
            this.butSetLogo.Text = "Запис V";
            this.butSetLogo.UseVisualStyleBackColor = true;
            this.butSetLogo.Click += new System.EventHandler(this.butSetLogo_Click);
            // 
            // trThreshold
            // 
            this.trThreshold.Location = new System.Drawing.Point(588, 49);
            this.trThreshold.MaximumSize = new System.Drawing.Size(104, 25);
            this.trThreshold.Minimum = 1;
            this.trThreshold.Name = "trThreshold";
            this.trThreshold.Size = new System.Drawing.Size(104, 45);
            this.trThreshold.TabIndex = 40;
            this.trThreshold.Value = 1;
            this.trThreshold.Visible = false;
            this.trThreshold.Scroll += new System.EventHandler(this.trThreshold_Scroll);
            // 
            // trGamma
            // 
            this.trGamma.Location = new System.Drawing.Point(588, 22);
            this.trGamma.Maximum = 30;
            this.trGamma.MaximumSize = new System.Drawing.Size(104, 25);
            this.trGamma.Minimum = 5;
            this.trGamma.Name = "trGamma";
            this.trGamma.Size = new System.Drawing.Size(104, 45);
            this.trGamma.TabIndex = 39;
            this.trGamma.Value = 5;
            this.trGamma.Visible = false;
            this.trGamma.Scroll += new System.EventHandler(this.trGamma_Scroll);
            // 
            // lblPaperSize2
            // 
            this.lblPaperSize2.AutoSize = true;
            this.lblPaperSize2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lblPaperSize2.Location = new System.Drawing.Point(10, 75);
            this.lblPaperSize2.Name = "lblPaperSize2";
            this.lblPaperSize2.Size = new System.Drawing.Size(69, 18);
            this.lblPaperSize2.TabIndex = 38;
            this.lblPaperSize2.Text = "хартията";
            // 
            // lblPaperSize1
            // 
            this.lblPaperSize1.AutoSize = true;
            this.lblPaperSize1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lblPaperSize1.Location = new System.Drawing.Point(10, 59);
            this.lblPaperSize1.Name = "lblPaperSize1";
            this.lblPaperSize1.Size = new System.Drawing.Size(81, 18);
            this.lblPaperSize1.TabIndex = 23;
            this.lblPaperSize1.Text = "Размер на";
            // 
            // rb80
            // 
            this.rb80.AutoSize = true;
            this.rb80.Location = new System.Drawing.Point(12, 114);
            this.rb80.Name = "rb80";
            this.rb80.Size = new System.Drawing.Size(72, 22);
            this.rb80.TabIndex = 37;
            this.rb80.Text = "80 mm";
            this.rb80.UseVisualStyleBackColor = true;
            // 
            // rb58
            // 
            this.rb58.AutoSize = true;
            this.rb58.Checked = true;
            this.rb58.Location = new System.Drawing.Point(12, 95);
            this.rb58.Name = "rb58";
            this.rb58.Size = new System.Drawing.Size(72, 22);
            this.rb58.TabIndex = 36;
            this.rb58.TabStop = true;
            this.rb58.Text = "58 mm";
            this.rb58.UseVisualStyleBackColor = true;
            this.rb58.CheckedChanged += new System.EventHandler(this.rb58_CheckedChanged);
            // 
            // butPrintLogoNV
            // 
            this.butPrintLogoNV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrintLogoNV.Location = new System.Drawing.Point(242, 145);
            this.butPrintLogoNV.Name = "butPrintLogoNV";
            this.butPrintLogoNV.Size = new System.Drawing.Size(92, 28);
            this.butPrintLogoNV.TabIndex = 35;
            this.butPrintLogoNV.Text = "Печат NV";
            this.butPrintLogoNV.UseVisualStyleBackColor = true;
            this.butPrintLogoNV.Click += new System.EventHandler(this.butPrintLogoNV_Click);
            // 
            // butSetLogoNV
            // 
            this.butSetLogoNV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetLogoNV.Location = new System.Drawing.Point(146, 145);
            this.butSetLogoNV.Name = "butSetLogoNV";
            this.butSetLogoNV.Size = new System.Drawing.Size(92, 28);
            this.butSetLogoNV.TabIndex = 34;
            this.butSetLogoNV.Text = "Запис NV";
            this.butSetLogoNV.UseVisualStyleBackColor = true;
            this.butSetLogoNV.Click += new System.EventHandler(this.butSetLogoNV_Click);
            // 
            // butOpenBitmap
            // 
            this.butOpenBitmap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butOpenBitmap.Location = new System.Drawing.Point(10, 19);
            this.butOpenBitmap.Name = "butOpenBitmap";
            this.butOpenBitmap.Size = new System.Drawing.Size(97, 28);
            this.butOpenBitmap.TabIndex = 33;
            this.butOpenBitmap.Text = "Избор";
            this.butOpenBitmap.UseVisualStyleBackColor = true;
            this.butOpenBitmap.Click += new System.EventHandler(this.butOpenBitmap_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbLogo.Location = new System.Drawing.Point(113, 20);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(384, 120);
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            // 
            // gbModel
            // 
            this.gbModel.Controls.Add(this.rbGprinter);
            this.gbModel.Controls.Add(this.rbOtherPosPrinter);
            this.gbModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.gbModel.Location = new System.Drawing.Point(471, 4);
            this.gbModel.Name = "gbModel";
            this.gbModel.Size = new System.Drawing.Size(385, 95);
            this.gbModel.TabIndex = 34;
            this.gbModel.TabStop = false;
            this.gbModel.Text = "Модел на принтера";
            // 
            // rbGprinter
            // 
            this.rbGprinter.AutoSize = true;
            this.rbGprinter.Checked = true;
            this.rbGprinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbGprinter.Location = new System.Drawing.Point(15, 33);
            this.rbGprinter.Name = "rbGprinter";
            this.rbGprinter.Size = new System.Drawing.Size(218, 22);
            this.rbGprinter.TabIndex = 3;
            this.rbGprinter.TabStop = true;
            this.rbGprinter.Text = "Normevio EP 58XXX 80XXX";
            this.rbGprinter.UseVisualStyleBackColor = true;
            this.rbGprinter.CheckedChanged += new System.EventHandler(this.rbGprinter_CheckedChanged);
            // 
            // rbOtherPosPrinter
            // 
            this.rbOtherPosPrinter.AutoSize = true;
            this.rbOtherPosPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbOtherPosPrinter.Location = new System.Drawing.Point(15, 63);
            this.rbOtherPosPrinter.Name = "rbOtherPosPrinter";
            this.rbOtherPosPrinter.Size = new System.Drawing.Size(63, 22);
            this.rbOtherPosPrinter.TabIndex = 2;
            this.rbOtherPosPrinter.Text = "Друг";
            this.rbOtherPosPrinter.UseVisualStyleBackColor = true;
            this.rbOtherPosPrinter.CheckedChanged += new System.EventHandler(this.rbOtherPosPrinter_CheckedChanged);
            // 
            // gbSetBarcode
            // 
            this.gbSetBarcode.Controls.Add(this.cbText);
            this.gbSetBarcode.Controls.Add(this.lblBcText);
            this.gbSetBarcode.Controls.Add(this.nudBcHeight);
            this.gbSetBarcode.Controls.Add(this.lblBcHeightDots);
            this.gbSetBarcode.Controls.Add(this.nudBcWidth);
            this.gbSetBarcode.Controls.Add(this.lblBcWidth);
            this.gbSetBarcode.Controls.Add(this.butSetBc);
            this.gbSetBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbSetBarcode.Location = new System.Drawing.Point(653, 183);
            this.gbSetBarcode.Name = "gbSetBarcode";
            this.gbSetBarcode.Size = new System.Drawing.Size(203, 140);
            this.gbSetBarcode.TabIndex = 35;
            this.gbSetBarcode.TabStop = false;
            this.gbSetBarcode.Text = "Настройка на баркод";
            // 
            // cbText
            // 
            this.cbText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbText.DropDownWidth = 200;
            this.cbText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbText.FormattingEnabled = true;
            this.cbText.Location = new System.Drawing.Point(68, 77);
            this.cbText.Name = "cbText";
            this.cbText.Size = new System.Drawing.Size(121, 24);
            this.cbText.TabIndex = 23;
            // 
            // lblBcText
            // 
            this.lblBcText.AutoSize = true;
            this.lblBcText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblBcText.Location = new System.Drawing.Point(6, 80);
            this.lblBcText.Name = "lblBcText";
            this.lblBcText.Size = new System.Drawing.Size(48, 18);
            this.lblBcText.TabIndex = 30;
            this.lblBcText.Text = "Текст";
            // 
            // nudBcHeight
            // 
            this.nudBcHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nudBcHeight.Location = new System.Drawing.Point(130, 50);
            this.nudBcHeight.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudBcHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBcHeight.Name = "nudBcHeight";
            this.nudBcHeight.Size = new System.Drawing.Size(59, 22);
            this.nudBcHeight.TabIndex = 29;
            this.nudBcHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudBcHeight.Value = new decimal(new int[] {
            84,
            0,
            0,
            0});
            // 
            // lblBcHeightDots
            // 
            this.lblBcHeightDots.AutoSize = true;
            this.lblBcHeightDots.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblBcHeightDots.Location = new System.Drawing.Point(6, 51);
            this.lblBcHeightDots.Name = "lblBcHeightDots";
            this.lblBcHeightDots.Size = new System.Drawing.Size(129, 18);
            this.lblBcHeightDots.TabIndex = 28;
            this.lblBcHeightDots.Text = "Височина (точки)";
            // 
            // nudBcWidth
            // 
            this.nudBcWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nudBcWidth.Location = new System.Drawing.Point(130, 22);
            this.nudBcWidth.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudBcWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBcWidth.Name = "nudBcWidth";
            this.nudBcWidth.Size = new System.Drawing.Size(59, 22);
            this.nudBcWidth.TabIndex = 27;
            this.nudBcWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudBcWidth.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // lblBcWidth
            // 
            this.lblBcWidth.AutoSize = true;
            this.lblBcWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblBcWidth.Location = new System.Drawing.Point(6, 25);
            this.lblBcWidth.Name = "lblBcWidth";
            this.lblBcWidth.Size = new System.Drawing.Size(78, 18);
            this.lblBcWidth.TabIndex = 23;
            this.lblBcWidth.Text = "Широчина";
            // 
            // butSetBc
            // 
            this.butSetBc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSetBc.Location = new System.Drawing.Point(68, 103);
            this.butSetBc.Name = "butSetBc";
            this.butSetBc.Size = new System.Drawing.Size(121, 28);
            this.butSetBc.TabIndex = 24;
            this.butSetBc.Text = "Програмиране";
            this.butSetBc.UseVisualStyleBackColor = true;
            this.butSetBc.Click += new System.EventHandler(this.butSetBc_Click);
            // 
            // gbTestDrawer
            // 
            this.gbTestDrawer.Controls.Add(this.butCashDrawer);
            this.gbTestDrawer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbTestDrawer.Location = new System.Drawing.Point(653, 447);
            this.gbTestDrawer.Name = "gbTestDrawer";
            this.gbTestDrawer.Size = new System.Drawing.Size(203, 58);
            this.gbTestDrawer.TabIndex = 32;
            this.gbTestDrawer.TabStop = false;
            this.gbTestDrawer.Text = "Тест сейф";
            // 
            // gbPrintBarcode
            // 
            this.gbPrintBarcode.Controls.Add(this.lblBc);
            this.gbPrintBarcode.Controls.Add(this.tbBc);
            this.gbPrintBarcode.Controls.Add(this.cbBcType);
            this.gbPrintBarcode.Controls.Add(this.lblBcType);
            this.gbPrintBarcode.Controls.Add(this.butPrintBarcode);
            this.gbPrintBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbPrintBarcode.Location = new System.Drawing.Point(653, 323);
            this.gbPrintBarcode.Name = "gbPrintBarcode";
            this.gbPrintBarcode.Size = new System.Drawing.Size(203, 122);
            this.gbPrintBarcode.TabIndex = 33;
            this.gbPrintBarcode.TabStop = false;
            this.gbPrintBarcode.Text = "Печат на баркод";
            // 
            // lblBc
            // 
            this.lblBc.AutoSize = true;
            this.lblBc.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblBc.Location = new System.Drawing.Point(9, 58);
            this.lblBc.Name = "lblBc";
            this.lblBc.Size = new System.Drawing.Size(60, 18);
            this.lblBc.TabIndex = 34;
            this.lblBc.Text = "Баркод";
            // 
            // tbBc
            // 
            this.tbBc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBc.Location = new System.Drawing.Point(69, 55);
            this.tbBc.Name = "tbBc";
            this.tbBc.Size = new System.Drawing.Size(119, 22);
            this.tbBc.TabIndex = 33;
            this.tbBc.Text = "123456789012";
            // 
            // cbBcType
            // 
            this.cbBcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBcType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbBcType.FormattingEnabled = true;
            this.cbBcType.Location = new System.Drawing.Point(68, 24);
            this.cbBcType.Name = "cbBcType";
            this.cbBcType.Size = new System.Drawing.Size(120, 24);
            this.cbBcType.TabIndex = 31;
            // 
            // lblBcType
            // 
            this.lblBcType.AutoSize = true;
            this.lblBcType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblBcType.Location = new System.Drawing.Point(9, 28);
            this.lblBcType.Name = "lblBcType";
            this.lblBcType.Size = new System.Drawing.Size(33, 18);
            this.lblBcType.TabIndex = 32;
            this.lblBcType.Text = "Тип";
            // 
            // butPrintBarcode
            // 
            this.butPrintBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butPrintBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrintBarcode.Location = new System.Drawing.Point(68, 85);
            this.butPrintBarcode.Name = "butPrintBarcode";
            this.butPrintBarcode.Size = new System.Drawing.Size(121, 28);
            this.butPrintBarcode.TabIndex = 22;
            this.butPrintBarcode.Text = "Печат";
            this.butPrintBarcode.UseVisualStyleBackColor = true;
            this.butPrintBarcode.Click += new System.EventHandler(this.butPrintBarcode_Click);
            // 
            // ssBot
            // 
            this.ssBot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butOpenLog,
            this.tsEmpty,
            this.tsVer});
            this.ssBot.Location = new System.Drawing.Point(0, 696);
            this.ssBot.Name = "ssBot";
            this.ssBot.Size = new System.Drawing.Size(868, 22);
            this.ssBot.TabIndex = 36;
            this.ssBot.Text = "statusStrip1";
            // 
            // butOpenLog
            // 
            this.butOpenLog.DropDownButtonWidth = 0;
            this.butOpenLog.Image = ((System.Drawing.Image)(resources.GetObject("butOpenLog.Image")));
            this.butOpenLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOpenLog.Name = "butOpenLog";
            this.butOpenLog.Size = new System.Drawing.Size(245, 20);
            this.butOpenLog.Text = "Покажи хронология на комуникацията";
            this.butOpenLog.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.butOpenLog.ButtonClick += new System.EventHandler(this.butOpenLog_ButtonClick);
            // 
            // tsEmpty
            // 
            this.tsEmpty.Name = "tsEmpty";
            this.tsEmpty.Size = new System.Drawing.Size(585, 17);
            this.tsEmpty.Spring = true;
            // 
            // tsVer
            // 
            this.tsVer.Name = "tsVer";
            this.tsVer.Size = new System.Drawing.Size(23, 17);
            this.tsVer.Text = "Ver";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(868, 718);
            this.Controls.Add(this.ssBot);
            this.Controls.Add(this.gbPrintBarcode);
            this.Controls.Add(this.gbTestDrawer);
            this.Controls.Add(this.gbSetBarcode);
            this.Controls.Add(this.gbModel);
            this.Controls.Add(this.gbImage);
            this.Controls.Add(this.gbSetPrintout);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbSetIP);
            this.Controls.Add(this.gbPrintText);
            this.Controls.Add(this.gbSetCodePage);
            this.Controls.Add(this.gbSetBaud);
            this.Controls.Add(this.gbInterface);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(740, 756);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройка и тестване на кухненски (POS) принтери от серия Welvozo ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.gbInterface.ResumeLayout(false);
            this.gbInterface.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCodepage)).EndInit();
            this.gbSetBaud.ResumeLayout(false);
            this.gbSetCodePage.ResumeLayout(false);
            this.gbPrintText.ResumeLayout(false);
            this.gbPrintText.PerformLayout();
            this.gbSetIP.ResumeLayout(false);
            this.gbSetIP.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbSetPrintout.ResumeLayout(false);
            this.gbSetPrintout.PerformLayout();
            this.gbImage.ResumeLayout(false);
            this.gbImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.gbModel.ResumeLayout(false);
            this.gbModel.PerformLayout();
            this.gbSetBarcode.ResumeLayout(false);
            this.gbSetBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBcHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBcWidth)).EndInit();
            this.gbTestDrawer.ResumeLayout(false);
            this.gbPrintBarcode.ResumeLayout(false);
            this.gbPrintBarcode.PerformLayout();
            this.ssBot.ResumeLayout(false);
            this.ssBot.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button butTest;
        private System.Windows.Forms.GroupBox gbInterface;
        private System.Windows.Forms.RadioButton rbSerialPort;
        private System.Windows.Forms.RadioButton rbLAN;
        private System.Windows.Forms.TextBox tbIP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.ComboBox cbBaud;
        private System.Windows.Forms.ComboBox cbPort;
        private System.Windows.Forms.TextBox tbManifacturer;
        private System.Windows.Forms.Label lblTcpPort;
        private System.Windows.Forms.RichTextBox rtbPrintText;
        private System.Windows.Forms.Button butCutESC;
        private System.Windows.Forms.Button butCutGS;
        private System.Windows.Forms.NumericUpDown nudCodepage;
        private System.Windows.Forms.Button butSetCodePage;
        private System.Windows.Forms.Button butSetBaud;
        private System.Windows.Forms.ComboBox cbNewBaud;
        private System.Windows.Forms.GroupBox gbSetBaud;
        private System.Windows.Forms.GroupBox gbSetCodePage;
        private System.Windows.Forms.GroupBox gbPrintText;
        private System.Windows.Forms.Label lblPrintCodepage;
        private System.Windows.Forms.ComboBox cbCodePage;
        private System.Windows.Forms.Button butPrint;
        private System.Windows.Forms.Button butSendAsHex;
        private System.Windows.Forms.GroupBox gbSetIP;
        private System.Windows.Forms.Button butSetNewIP;
        private System.Windows.Forms.TextBox tbNewIP;
        private System.Windows.Forms.TextBox tbIPport;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.TextBox tbPrinterModel;
        private System.Windows.Forms.Button butCashDrawer;
        private System.Windows.Forms.Button butSetDefaultIP;
        private System.Windows.Forms.GroupBox gbSetPrintout;
        private System.Windows.Forms.Button butSetPrintOptions;
        private System.Windows.Forms.CheckBox cbUnderline;
        private System.Windows.Forms.CheckBox cbEmphasized;
        private System.Windows.Forms.CheckBox cbDoubleWide;
        private System.Windows.Forms.CheckBox cbDoubleTall;
        private System.Windows.Forms.CheckBox cbFontB;
        private System.Windows.Forms.GroupBox gbImage;
        private System.Windows.Forms.Button butSetLogoNV;
        private System.Windows.Forms.Button butOpenBitmap;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Button butPrintLogoNV;
        private System.Windows.Forms.RadioButton rb80;
        private System.Windows.Forms.RadioButton rb58;
        private System.Windows.Forms.Label lblPaperSize2;
        private System.Windows.Forms.Label lblPaperSize1;
        public System.Windows.Forms.TrackBar trThreshold;
        public System.Windows.Forms.TrackBar trGamma;
        private System.Windows.Forms.GroupBox gbModel;
        private System.Windows.Forms.RadioButton rbGprinter;
        private System.Windows.Forms.RadioButton rbOtherPosPrinter;
        private System.Windows.Forms.RadioButton rbParallel;
        private System.Windows.Forms.Label lblLptPort;
        private System.Windows.Forms.ComboBox cbLPT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rbDirect;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbPrinterName;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.Button butSetBold;
        private System.Windows.Forms.Button butSetUnderline;
        private System.Windows.Forms.GroupBox gbSetBarcode;
        private System.Windows.Forms.Button butSetBc;
        private System.Windows.Forms.NumericUpDown nudBcWidth;
        private System.Windows.Forms.Label lblBcWidth;
        private System.Windows.Forms.NumericUpDown nudBcHeight;
        private System.Windows.Forms.Label lblBcHeightDots;
        private System.Windows.Forms.ComboBox cbText;
        private System.Windows.Forms.Label lblBcText;
        private System.Windows.Forms.GroupBox gbTestDrawer;
        private System.Windows.Forms.GroupBox gbPrintBarcode;
        private System.Windows.Forms.Button butPrintBarcode;
        private System.Windows.Forms.ComboBox cbBcType;
        private System.Windows.Forms.Label lblBcType;
        private System.Windows.Forms.TextBox tbBc;
        private System.Windows.Forms.Label lblBc;
        private System.Windows.Forms.Button butPrintLogo;
        private System.Windows.Forms.Button butSetLogo;
        private System.Windows.Forms.Button butPrintGraphics;
        private System.Windows.Forms.Button butPrintGraphicsGS;
        private System.Windows.Forms.StatusStrip ssBot;
        private System.Windows.Forms.ToolStripSplitButton butOpenLog;
        private System.Windows.Forms.ToolStripStatusLabel tsEmpty;
        private System.Windows.Forms.ToolStripStatusLabel tsVer;
        private System.Windows.Forms.Button btnOpenPort;
        private System.Windows.Forms.Button butLineFeed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNewGateway;
        private System.Windows.Forms.RadioButton rbDHCPoff;
        private System.Windows.Forms.RadioButton rbDHCPon;
    }
}
