namespace ZalraNex
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.tabControlSoftwareOptions = new System.Windows.Forms.TabControl();
            this.tabPageFirmware = new System.Windows.Forms.TabPage();
            this.groupBoxTCP = new System.Windows.Forms.GroupBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.groupBoxSerial = new System.Windows.Forms.GroupBox();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.comboBoxBaud = new System.Windows.Forms.ComboBox();
            this.buttonSeeCom = new System.Windows.Forms.Button();
            this.comboBoxPorts = new System.Windows.Forms.ComboBox();
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.radioButtonSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonTCP = new System.Windows.Forms.RadioButton();
            this.buttonLoadFW = new System.Windows.Forms.Button();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.progressBarloadFW = new System.Windows.Forms.ProgressBar();
            this.buttonSelectPath = new System.Windows.Forms.Button();
            this.labelFWPath = new System.Windows.Forms.Label();
            this.checkBoxForceFWload = new System.Windows.Forms.CheckBox();
            this.tabPageModule = new System.Windows.Forms.TabPage();
            this.comboBoxUARTData = new System.Windows.Forms.ComboBox();
            this.comboBoxUARTBaud = new System.Windows.Forms.ComboBox();
            this.radioGroupBTResponse = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupWELRETROType = new DevExpress.XtraEditors.RadioGroup();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxUARTPort = new System.Windows.Forms.ComboBox();
            this.labelBTComPort = new System.Windows.Forms.Label();
            this.buttonBTModulKonfig = new System.Windows.Forms.Button();
            this.buttonSeeCom2 = new System.Windows.Forms.Button();
            this.comboBoxBTPort = new System.Windows.Forms.ComboBox();
            this.textBoxMain = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.tabControlSoftwareOptions.SuspendLayout();
            this.tabPageFirmware.SuspendLayout();
            this.groupBoxTCP.SuspendLayout();
            this.groupBoxSerial.SuspendLayout();
            this.groupBoxMode.SuspendLayout();
            this.tabPageModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupBTResponse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWELRETROType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.tabControlSoftwareOptions);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.textBoxMain);
            this.splitContainerMain.Size = new System.Drawing.Size(1607, 1195);
            this.splitContainerMain.SplitterDistance = 443;
            this.splitContainerMain.SplitterWidth = 7;
            this.splitContainerMain.TabIndex = 0;
            // 
            // tabControlSoftwareOptions
            // 
            this.tabControlSoftwareOptions.Controls.Add(this.tabPageFirmware);
            this.tabControlSoftwareOptions.Controls.Add(this.tabPageModule);
            this.tabControlSoftwareOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSoftwareOptions.Location = new System.Drawing.Point(0, 0);
            this.tabControlSoftwareOptions.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.tabControlSoftwareOptions.Name = "tabControlSoftwareOptions";
            this.tabControlSoftwareOptions.SelectedIndex = 0;
            this.tabControlSoftwareOptions.Size = new System.Drawing.Size(1607, 443);
            this.tabControlSoftwareOptions.TabIndex = 8;
            // 
            // tabPageFirmware
            // 
            this.tabPageFirmware.Controls.Add(this.groupBoxTCP);
            this.tabPageFirmware.Controls.Add(this.groupBoxSerial);
            this.tabPageFirmware.Controls.Add(this.groupBoxMode);
            this.tabPageFirmware.Controls.Add(this.buttonLoadFW);
            this.tabPageFirmware.Controls.Add(this.textBoxFilePath);
            this.tabPageFirmware.Controls.Add(this.progressBarloadFW);
            this.tabPageFirmware.Controls.Add(this.buttonSelectPath);
            this.tabPageFirmware.Controls.Add(this.labelFWPath);
            this.tabPageFirmware.Controls.Add(this.checkBoxForceFWload);
            this.tabPageFirmware.Location = new System.Drawing.Point(10, 47);
            this.tabPageFirmware.Margin = new System.Windows.Forms.Padding(5);
            this.tabPageFirmware.Name = "tabPageFirmware";
            this.tabPageFirmware.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageFirmware.Size = new System.Drawing.Size(1587, 386);
            this.tabPageFirmware.TabIndex = 0;
            this.tabPageFirmware.Text = "Firmware";
            this.tabPageFirmware.UseVisualStyleBackColor = true;
            // 
            // groupBoxTCP
            // 
            this.groupBoxTCP.Controls.Add(this.labelIP);
            this.groupBoxTCP.Controls.Add(this.labelPort);
            this.groupBoxTCP.Controls.Add(this.textBoxIP);
            this.groupBoxTCP.Controls.Add(this.textBoxPort);
            this.groupBoxTCP.Location = new System.Drawing.Point(286, 166);
            this.groupBoxTCP.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBoxTCP.Name = "groupBoxTCP";
            this.groupBoxTCP.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBoxTCP.Size = new System.Drawing.Size(414, 164);
            this.groupBoxTCP.TabIndex = 15;
            this.groupBoxTCP.TabStop = false;
            this.groupBoxTCP.Text = "TCP/IP";
            // 
            // labelIP
            // 
            this.labelIP.AutoSize = true;
            this.labelIP.Location = new System.Drawing.Point(35, 62);
            this.labelIP.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(35, 29);
            this.labelIP.TabIndex = 6;
            this.labelIP.Text = "IP";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(10, 112);
            this.labelPort.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(57, 29);
            this.labelPort.TabIndex = 7;
            this.labelPort.Text = "Port";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(80, 56);
            this.textBoxIP.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(303, 35);
            this.textBoxIP.TabIndex = 4;
            this.textBoxIP.Text = "192.168.0.100";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(80, 107);
            this.textBoxPort.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(303, 35);
            this.textBoxPort.TabIndex = 5;
            this.textBoxPort.Text = "5001";
            // 
            // groupBoxSerial
            // 
            this.groupBoxSerial.Controls.Add(this.comboBoxParity);
            this.groupBoxSerial.Controls.Add(this.comboBoxBaud);
            this.groupBoxSerial.Controls.Add(this.buttonSeeCom);
            this.groupBoxSerial.Controls.Add(this.comboBoxPorts);
            this.groupBoxSerial.Location = new System.Drawing.Point(708, 15);
            this.groupBoxSerial.Name = "groupBoxSerial";
            this.groupBoxSerial.Size = new System.Drawing.Size(260, 337);
            this.groupBoxSerial.TabIndex = 14;
            this.groupBoxSerial.TabStop = false;
            this.groupBoxSerial.Text = "Serial";
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Items.AddRange(new object[] {
            "8N1",
            "8E1"});
            this.comboBoxParity.Location = new System.Drawing.Point(23, 146);
            this.comboBoxParity.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(212, 37);
            this.comboBoxParity.TabIndex = 9;
            // 
            // comboBoxBaud
            // 
            this.comboBoxBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaud.FormattingEnabled = true;
            this.comboBoxBaud.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaud.Location = new System.Drawing.Point(24, 94);
            this.comboBoxBaud.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxBaud.Name = "comboBoxBaud";
            this.comboBoxBaud.Size = new System.Drawing.Size(212, 37);
            this.comboBoxBaud.TabIndex = 8;
            // 
            // buttonSeeCom
            // 
            this.buttonSeeCom.Image = global::RenveNix.Properties.Resources._2_64;
            this.buttonSeeCom.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSeeCom.Location = new System.Drawing.Point(24, 198);
            this.buttonSeeCom.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.buttonSeeCom.Name = "buttonSeeCom";
            this.buttonSeeCom.Size = new System.Drawing.Size(212, 117);
            this.buttonSeeCom.TabIndex = 1;
            this.buttonSeeCom.Text = "See COM Ports";
            this.buttonSeeCom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonSeeCom.UseVisualStyleBackColor = true;
            this.buttonSeeCom.Click += new System.EventHandler(this.buttonSeeCom_Click);
            // 
            // comboBoxPorts
            // 
            this.comboBoxPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPorts.FormattingEnabled = true;
            this.comboBoxPorts.Location = new System.Drawing.Point(24, 42);
            this.comboBoxPorts.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxPorts.Name = "comboBoxPorts";
            this.comboBoxPorts.Size = new System.Drawing.Size(212, 37);
            this.comboBoxPorts.TabIndex = 0;
            this.comboBoxPorts.DropDown += new System.EventHandler(this.comboBoxPorts_DropDown);
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.Controls.Add(this.radioButtonSerial);
            this.groupBoxMode.Controls.Add(this.radioButtonTCP);
            this.groupBoxMode.Location = new System.Drawing.Point(286, 15);
            this.groupBoxMode.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBoxMode.Size = new System.Drawing.Size(414, 139);
            this.groupBoxMode.TabIndex = 13;
            this.groupBoxMode.TabStop = false;
            this.groupBoxMode.Text = "Mode";
            // 
            // radioButtonSerial
            // 
            this.radioButtonSerial.AutoSize = true;
            this.radioButtonSerial.Checked = true;
            this.radioButtonSerial.Location = new System.Drawing.Point(10, 38);
            this.radioButtonSerial.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.radioButtonSerial.Name = "radioButtonSerial";
            this.radioButtonSerial.Size = new System.Drawing.Size(107, 33);
            this.radioButtonSerial.TabIndex = 10;
            this.radioButtonSerial.TabStop = true;
            this.radioButtonSerial.Text = "Serial";
            this.radioButtonSerial.UseVisualStyleBackColor = true;
            this.radioButtonSerial.CheckedChanged += new System.EventHandler(this.radioButtonSerial_CheckedChanged);
            // 
            // radioButtonTCP
            // 
            this.radioButtonTCP.AutoSize = true;
            this.radioButtonTCP.Location = new System.Drawing.Point(180, 38);
            this.radioButtonTCP.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.radioButtonTCP.Name = "radioButtonTCP";
            this.radioButtonTCP.Size = new System.Drawing.Size(122, 33);
            this.radioButtonTCP.TabIndex = 11;
            this.radioButtonTCP.Text = "TCP/IP";
            this.radioButtonTCP.UseVisualStyleBackColor = true;
            this.radioButtonTCP.CheckedChanged += new System.EventHandler(this.radioButtonTCP_CheckedChanged);
            // 
            // buttonLoadFW
            // 
            this.buttonLoadFW.Image = global::RenveNix.Properties.Resources._1_64;
            this.buttonLoadFW.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonLoadFW.Location = new System.Drawing.Point(5, 9);
            this.buttonLoadFW.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.buttonLoadFW.Name = "buttonLoadFW";
            this.buttonLoadFW.Size = new System.Drawing.Size(271, 248);
            this.buttonLoadFW.TabIndex = 2;
            this.buttonLoadFW.Text = "LOAD FW";
            this.buttonLoadFW.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonLoadFW.UseVisualStyleBackColor = true;
            this.buttonLoadFW.Click += new System.EventHandler(this.buttonLoadFW_Click);
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.Location = new System.Drawing.Point(999, 76);
            this.textBoxFilePath.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.textBoxFilePath.Multiline = true;
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.Size = new System.Drawing.Size(563, 197);
            this.textBoxFilePath.TabIndex = 5;
            this.textBoxFilePath.Text = "D:\\Firmware.bin";
            // 
            // progressBarloadFW
            // 
            this.progressBarloadFW.Location = new System.Drawing.Point(996, 298);
            this.progressBarloadFW.Margin = new System.Windows.Forms.Padding(5);
            this.progressBarloadFW.Name = "progressBarloadFW";
            this.progressBarloadFW.Size = new System.Drawing.Size(566, 42);
            this.progressBarloadFW.TabIndex = 7;
            // 
            // buttonSelectPath
            // 
            this.buttonSelectPath.Location = new System.Drawing.Point(1194, 10);
            this.buttonSelectPath.Margin = new System.Windows.Forms.Padding(5);
            this.buttonSelectPath.Name = "buttonSelectPath";
            this.buttonSelectPath.Size = new System.Drawing.Size(368, 56);
            this.buttonSelectPath.TabIndex = 3;
            this.buttonSelectPath.Text = "Select Path";
            this.buttonSelectPath.UseVisualStyleBackColor = true;
            this.buttonSelectPath.Click += new System.EventHandler(this.buttonSelectPath_Click);
            // 
            // labelFWPath
            // 
            this.labelFWPath.AutoSize = true;
            this.labelFWPath.Location = new System.Drawing.Point(991, 15);
            this.labelFWPath.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelFWPath.Name = "labelFWPath";
            this.labelFWPath.Size = new System.Drawing.Size(151, 29);
            this.labelFWPath.TabIndex = 4;
            this.labelFWPath.Text = "FW File Path";
            // 
            // checkBoxForceFWload
            // 
            this.checkBoxForceFWload.AutoSize = true;
            this.checkBoxForceFWload.Location = new System.Drawing.Point(10, 278);
            this.checkBoxForceFWload.Margin = new System.Windows.Forms.Padding(5);
            this.checkBoxForceFWload.Name = "checkBoxForceFWload";
            this.checkBoxForceFWload.Size = new System.Drawing.Size(225, 33);
            this.checkBoxForceFWload.TabIndex = 6;
            this.checkBoxForceFWload.Text = "Forced FW Load";
            this.checkBoxForceFWload.UseVisualStyleBackColor = true;
            // 
            // tabPageModule
            // 
            this.tabPageModule.Controls.Add(this.comboBoxUARTData);
            this.tabPageModule.Controls.Add(this.comboBoxUARTBaud);
            this.tabPageModule.Controls.Add(this.radioGroupBTResponse);
            this.tabPageModule.Controls.Add(this.radioGroupWELRETROType);
            this.tabPageModule.Controls.Add(this.label2);
            this.tabPageModule.Controls.Add(this.comboBoxUARTPort);
            this.tabPageModule.Controls.Add(this.labelBTComPort);
            this.tabPageModule.Controls.Add(this.buttonBTModulKonfig);
            this.tabPageModule.Controls.Add(this.buttonSeeCom2);
            this.tabPageModule.Controls.Add(this.comboBoxBTPort);
            this.tabPageModule.Location = new System.Drawing.Point(10, 47);
            this.tabPageModule.Margin = new System.Windows.Forms.Padding(5);
            this.tabPageModule.Name = "tabPageModule";
            this.tabPageModule.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageModule.Size = new System.Drawing.Size(1587, 386);
            this.tabPageModule.TabIndex = 1;
            this.tabPageModule.Text = "Module Settings";
            this.tabPageModule.UseVisualStyleBackColor = true;
            // 
            // comboBoxUARTData
            // 
            this.comboBoxUARTData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUARTData.FormattingEnabled = true;
            this.comboBoxUARTData.Items.AddRange(new object[] {
            "7E1",
            "8N1"});
            this.comboBoxUARTData.Location = new System.Drawing.Point(291, 293);
            this.comboBoxUARTData.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxUARTData.Name = "comboBoxUARTData";
            this.comboBoxUARTData.Size = new System.Drawing.Size(209, 37);
            this.comboBoxUARTData.TabIndex = 15;
            // 
            // comboBoxUARTBaud
            // 
            this.comboBoxUARTBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUARTBaud.FormattingEnabled = true;
            this.comboBoxUARTBaud.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "28800",
            "38400"});
            this.comboBoxUARTBaud.Location = new System.Drawing.Point(291, 237);
            this.comboBoxUARTBaud.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxUARTBaud.Name = "comboBoxUARTBaud";
            this.comboBoxUARTBaud.Size = new System.Drawing.Size(209, 37);
            this.comboBoxUARTBaud.TabIndex = 14;
            // 
            // radioGroupBTResponse
            // 
            this.radioGroupBTResponse.EditValue = 0;
            this.radioGroupBTResponse.Location = new System.Drawing.Point(523, 132);
            this.radioGroupBTResponse.Name = "radioGroupBTResponse";
            this.radioGroupBTResponse.Properties.Columns = 1;
            this.radioGroupBTResponse.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "BTM162 RESPONSE"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "BTM162 NO RESPONSE"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "BT43H RESPONSE"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "WF52 RESPONSE")});
            this.radioGroupBTResponse.Size = new System.Drawing.Size(441, 201);
            this.radioGroupBTResponse.TabIndex = 13;
            this.radioGroupBTResponse.SelectedIndexChanged += new System.EventHandler(this.radioGroupBTResponse_SelectedIndexChanged);
            // 
            // radioGroupWELRETROType
            // 
            this.radioGroupWELRETROType.EditValue = 0;
            this.radioGroupWELRETROType.Location = new System.Drawing.Point(523, 15);
            this.radioGroupWELRETROType.Name = "radioGroupWELRETROType";
            this.radioGroupWELRETROType.Properties.Columns = 2;
            this.radioGroupWELRETROType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "WELRETRO119"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "WELRETRO118"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "WELRETRO179")});
            this.radioGroupWELRETROType.Size = new System.Drawing.Size(441, 96);
            this.radioGroupWELRETROType.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(286, 132);
            this.label2.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(234, 29);
            this.label2.TabIndex = 11;
            this.label2.Text = "Serial Port and Baud";
            // 
            // comboBoxUARTPort
            // 
            this.comboBoxUARTPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUARTPort.FormattingEnabled = true;
            this.comboBoxUARTPort.Location = new System.Drawing.Point(291, 181);
            this.comboBoxUARTPort.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxUARTPort.Name = "comboBoxUARTPort";
            this.comboBoxUARTPort.Size = new System.Drawing.Size(209, 37);
            this.comboBoxUARTPort.TabIndex = 10;
            this.comboBoxUARTPort.DropDown += new System.EventHandler(this.comboBoxPorts_DropDown);
            // 
            // labelBTComPort
            // 
            this.labelBTComPort.AutoSize = true;
            this.labelBTComPort.Location = new System.Drawing.Point(293, 15);
            this.labelBTComPort.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.labelBTComPort.Name = "labelBTComPort";
            this.labelBTComPort.Size = new System.Drawing.Size(219, 29);
            this.labelBTComPort.TabIndex = 9;
            this.labelBTComPort.Text = "Wireless COM Port";
            // 
            // buttonBTModulKonfig
            // 
            this.buttonBTModulKonfig.Image = global::RenveNix.Properties.Resources._3_64;
            this.buttonBTModulKonfig.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonBTModulKonfig.Location = new System.Drawing.Point(10, 9);
            this.buttonBTModulKonfig.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.buttonBTModulKonfig.Name = "buttonBTModulKonfig";
            this.buttonBTModulKonfig.Size = new System.Drawing.Size(271, 324);
            this.buttonBTModulKonfig.TabIndex = 8;
            this.buttonBTModulKonfig.Text = "Enter Config Mode";
            this.buttonBTModulKonfig.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonBTModulKonfig.UseVisualStyleBackColor = true;
            this.buttonBTModulKonfig.Click += new System.EventHandler(this.buttonBTModulKonfig_Click);
            // 
            // buttonSeeCom2
            // 
            this.buttonSeeCom2.Image = global::RenveNix.Properties.Resources._2_64;
            this.buttonSeeCom2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSeeCom2.Location = new System.Drawing.Point(972, 15);
            this.buttonSeeCom2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.buttonSeeCom2.Name = "buttonSeeCom2";
            this.buttonSeeCom2.Size = new System.Drawing.Size(271, 318);
            this.buttonSeeCom2.TabIndex = 7;
            this.buttonSeeCom2.Text = "See COM Ports";
            this.buttonSeeCom2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonSeeCom2.UseVisualStyleBackColor = true;
            this.buttonSeeCom2.Click += new System.EventHandler(this.buttonSeeCom_Click);
            // 
            // comboBoxBTPort
            // 
            this.comboBoxBTPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBTPort.Enabled = false;
            this.comboBoxBTPort.FormattingEnabled = true;
            this.comboBoxBTPort.Location = new System.Drawing.Point(291, 48);
            this.comboBoxBTPort.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxBTPort.Name = "comboBoxBTPort";
            this.comboBoxBTPort.Size = new System.Drawing.Size(209, 37);
            this.comboBoxBTPort.TabIndex = 6;
            this.comboBoxBTPort.DropDown += new System.EventHandler(this.comboBoxPorts_DropDown);
            // 
            // textBoxMain
            // 
            this.textBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMain.Location = new System.Drawing.Point(0, 0);
            this.textBoxMain.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.textBoxMain.Multiline = true;
            this.textBoxMain.Name = "textBoxMain";
            this.textBoxMain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMain.Size = new System.Drawing.Size(1607, 745);
            this.textBoxMain.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Bin files (*.bin)|*.bin|All files (*.*)|*.*";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1607, 1195);
            this.Controls.Add(this.splitContainerMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "abcZ v3.2";
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.tabControlSoftwareOptions.ResumeLayout(false);
            this.tabPageFirmware.ResumeLayout(false);
            this.tabPageFirmware.PerformLayout();
            this.groupBoxTCP.ResumeLayout(false);
            this.groupBoxTCP.PerformLayout();
            this.groupBoxSerial.ResumeLayout(false);
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            this.tabPageModule.ResumeLayout(false);
            this.tabPageModule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupBTResponse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWELRETROType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.ComboBox comboBoxPorts;
        private System.Windows.Forms.TextBox textBoxMain;
        private System.Windows.Forms.Button buttonSeeCom;
        private System.Windows.Forms.Button buttonLoadFW;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private System.Windows.Forms.Label labelFWPath;
        private System.Windows.Forms.Button buttonSelectPath;
        private System.Windows.Forms.CheckBox checkBoxForceFWload;
        private System.Windows.Forms.ProgressBar progressBarloadFW;
        private System.Windows.Forms.TabControl tabControlSoftwareOptions;
        private System.Windows.Forms.TabPage tabPageFirmware;
        private System.Windows.Forms.TabPage tabPageModule;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxUARTPort;
        private System.Windows.Forms.Label labelBTComPort;
        private System.Windows.Forms.Button buttonBTModulKonfig;
        private System.Windows.Forms.Button buttonSeeCom2;
        private System.Windows.Forms.ComboBox comboBoxBTPort;
        private DevExpress.XtraEditors.RadioGroup radioGroupWELRETROType;
        private DevExpress.XtraEditors.RadioGroup radioGroupBTResponse;
        private System.Windows.Forms.ComboBox comboBoxUARTBaud;
        private System.Windows.Forms.ComboBox comboBoxUARTData;
        private System.Windows.Forms.ComboBox comboBoxBaud;
        private System.Windows.Forms.ComboBox comboBoxParity;
        private System.Windows.Forms.GroupBox groupBoxTCP;
        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.GroupBox groupBoxSerial;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.RadioButton radioButtonSerial;
        private System.Windows.Forms.RadioButton radioButtonTCP;
    }
}
