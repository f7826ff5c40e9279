namespace ZalraNex
{
    partial class Degerler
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
            this.groupBoxBTM162 = new System.Windows.Forms.GroupBox();
            this.labelVERSION = new System.Windows.Forms.Label();
            this.textBoxVERSION = new System.Windows.Forms.TextBox();
            this.labelDEVICENAME = new System.Windows.Forms.Label();
            this.textBoxDEVICENAME = new System.Windows.Forms.TextBox();
            this.labelDEVICEADDRESS = new System.Windows.Forms.Label();
            this.textBoxDEVICEADDRESS = new System.Windows.Forms.TextBox();
            this.checkBoxFlowControl = new System.Windows.Forms.CheckBox();
            this.checkBoxLocalEcho = new System.Windows.Forms.CheckBox();
            this.labelSleepTimer = new System.Windows.Forms.Label();
            this.textBoxSleepTimer = new System.Windows.Forms.TextBox();
            this.checkBoxDiscoverable = new System.Windows.Forms.CheckBox();
            this.labelStopBITS = new System.Windows.Forms.Label();
            this.textBoxStopBITS = new System.Windows.Forms.TextBox();
            this.labelBaudRATE = new System.Windows.Forms.Label();
            this.textBoxBaudRATE = new System.Windows.Forms.TextBox();
            this.labelParityBITS = new System.Windows.Forms.Label();
            this.textBoxParityBITS = new System.Windows.Forms.TextBox();
            this.labelPinNUM = new System.Windows.Forms.Label();
            this.textBoxPinNUM = new System.Windows.Forms.TextBox();
            this.checkBoxSendResult = new System.Windows.Forms.CheckBox();
            this.groupBoxBT43H = new System.Windows.Forms.GroupBox();
            this.labelPROFILEROLE = new System.Windows.Forms.Label();
            this.textBoxPROFILEROLE = new System.Windows.Forms.TextBox();
            this.labelBTCOD = new System.Windows.Forms.Label();
            this.textBoxBTCOD = new System.Windows.Forms.TextBox();
            this.labelBTADDRESS = new System.Windows.Forms.Label();
            this.textBoxBTADDRESS = new System.Windows.Forms.TextBox();
            this.labelBTDEVNAME = new System.Windows.Forms.Label();
            this.textBoxBTDEVNAME = new System.Windows.Forms.TextBox();
            this.labelBTAUTH = new System.Windows.Forms.Label();
            this.textBoxBTAUTH = new System.Windows.Forms.TextBox();
            this.labelBLEModemMod = new System.Windows.Forms.Label();
            this.textBoxBLEModemMod = new System.Windows.Forms.TextBox();
            this.labelBLEBatEnable = new System.Windows.Forms.Label();
            this.textBoxBLEBatEnable = new System.Windows.Forms.TextBox();
            this.labelBLECharacteristicMax = new System.Windows.Forms.Label();
            this.textBoxBLECharacteristicMax = new System.Windows.Forms.TextBox();
            this.groupBoxWF52 = new System.Windows.Forms.GroupBox();
            this.labelWF52MacAdrs1 = new System.Windows.Forms.Label();
            this.textBoxWF52MacAdrs1 = new System.Windows.Forms.TextBox();
            this.labelWF52DevName1 = new System.Windows.Forms.Label();
            this.textBoxWF52DevName1 = new System.Windows.Forms.TextBox();
            this.labelWF52DHCPEnb1 = new System.Windows.Forms.Label();
            this.textBoxWF52DHCPEnb1 = new System.Windows.Forms.TextBox();
            this.labelWF52LclIPAd1 = new System.Windows.Forms.Label();
            this.textBoxWF52LclIPAd1 = new System.Windows.Forms.TextBox();
            this.labelWF52LclInet1 = new System.Windows.Forms.Label();
            this.textBoxWF52LclInet1 = new System.Windows.Forms.TextBox();
            this.labelWF52lclgatw1 = new System.Windows.Forms.Label();
            this.textBoxWF52lclgatw1 = new System.Windows.Forms.TextBox();
            this.labelWF52DNSmode1 = new System.Windows.Forms.Label();
            this.textBoxWF52DNSmode1 = new System.Windows.Forms.TextBox();
            this.labelWF52DNSdmin1 = new System.Windows.Forms.Label();
            this.textBoxWF52DNSdmin1 = new System.Windows.Forms.TextBox();
            this.labelWF52SSIDval1 = new System.Windows.Forms.Label();
            this.textBoxWF52SSIDval1 = new System.Windows.Forms.TextBox();
            this.labelWF52passphr1 = new System.Windows.Forms.Label();
            this.textBoxWF52passphr1 = new System.Windows.Forms.TextBox();
            this.labelWF52auttype1 = new System.Windows.Forms.Label();
            this.textBoxWF52auttype1 = new System.Windows.Forms.TextBox();
            this.labelWF52devmode1 = new System.Windows.Forms.Label();
            this.textBoxWF52devmode1 = new System.Windows.Forms.TextBox();
            this.labelWF52otoJoin1 = new System.Windows.Forms.Label();
            this.textBoxWF52otoJoin1 = new System.Windows.Forms.TextBox();
            this.labelWF52IPProto1 = new System.Windows.Forms.Label();
            this.textBoxWF52IPProto1 = new System.Windows.Forms.TextBox();
            this.labelWF52hostipa1 = new System.Windows.Forms.Label();
            this.textBoxWF52hostipa1 = new System.Windows.Forms.TextBox();
            this.labelWF52hostprt1 = new System.Windows.Forms.Label();
            this.textBoxWF52hostprt1 = new System.Windows.Forms.TextBox();
            this.labelWF52lclport1 = new System.Windows.Forms.Label();
            this.textBoxWF52lclport1 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxBTM162.SuspendLayout();
            this.groupBoxBT43H.SuspendLayout();
            this.groupBoxWF52.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxBTM162
            // 
            this.groupBoxBTM162.Controls.Add(this.labelVERSION);
            this.groupBoxBTM162.Controls.Add(this.textBoxVERSION);
            this.groupBoxBTM162.Controls.Add(this.labelDEVICENAME);
            this.groupBoxBTM162.Controls.Add(this.textBoxDEVICENAME);
            this.groupBoxBTM162.Controls.Add(this.labelDEVICEADDRESS);
            this.groupBoxBTM162.Controls.Add(this.textBoxDEVICEADDRESS);
            this.groupBoxBTM162.Controls.Add(this.checkBoxFlowControl);
            this.groupBoxBTM162.Controls.Add(this.checkBoxLocalEcho);
            this.groupBoxBTM162.Controls.Add(this.labelSleepTimer);
            this.groupBoxBTM162.Controls.Add(this.textBoxSleepTimer);
            this.groupBoxBTM162.Controls.Add(this.checkBoxDiscoverable);
            this.groupBoxBTM162.Controls.Add(this.labelStopBITS);
            this.groupBoxBTM162.Controls.Add(this.textBoxStopBITS);
            this.groupBoxBTM162.Controls.Add(this.labelBaudRATE);
            this.groupBoxBTM162.Controls.Add(this.textBoxBaudRATE);
            this.groupBoxBTM162.Controls.Add(this.labelParityBITS);
            this.groupBoxBTM162.Controls.Add(this.textBoxParityBITS);
            this.groupBoxBTM162.Controls.Add(this.labelPinNUM);
            this.groupBoxBTM162.Controls.Add(this.textBoxPinNUM);
            this.groupBoxBTM162.Controls.Add(this.checkBoxSendResult);
            this.groupBoxBTM162.Location = new System.Drawing.Point(12, 12);
            this.groupBoxBTM162.Name = "groupBoxBTM162";
            this.groupBoxBTM162.Size = new System.Drawing.Size(840, 405);
            this.groupBoxBTM162.TabIndex = 2;
            this.groupBoxBTM162.TabStop = false;
            this.groupBoxBTM162.Text = "BTM162";
            this.groupBoxBTM162.Visible = false;
            // 
            // labelVERSION
            // 
            this.labelVERSION.AutoSize = true;
            this.labelVERSION.Location = new System.Drawing.Point(15, 34);
            this.labelVERSION.Name = "labelVERSION";
            this.labelVERSION.TabIndex = 0;
            this.labelVERSION.Text = "Version";
            // 
            // textBoxVERSION
            // 
            this.textBoxVERSION.Location = new System.Drawing.Point(185, 30);
            this.textBoxVERSION.Name = "textBoxVERSION";
            this.textBoxVERSION.ReadOnly = true;
            this.textBoxVERSION.Size = new System.Drawing.Size(220, 26);
            this.textBoxVERSION.TabIndex = 1;
            // 
            // labelDEVICENAME
            // 
            this.labelDEVICENAME.AutoSize = true;
            this.labelDEVICENAME.Location = new System.Drawing.Point(435, 34);
            this.labelDEVICENAME.Name = "labelDEVICENAME";
            this.labelDEVICENAME.TabIndex = 2;
            this.labelDEVICENAME.Text = "Device Name";
            // 
            // textBoxDEVICENAME
            // 
            this.textBoxDEVICENAME.Location = new System.Drawing.Point(605, 30);
            this.textBoxDEVICENAME.Name = "textBoxDEVICENAME";
            this.textBoxDEVICENAME.Size = new System.Drawing.Size(220, 26);
            this.textBoxDEVICENAME.TabIndex = 3;
            // 
            // labelDEVICEADDRESS
            // 
            this.labelDEVICEADDRESS.AutoSize = true;
            this.labelDEVICEADDRESS.Location = new System.Drawing.Point(15, 74);
            this.labelDEVICEADDRESS.Name = "labelDEVICEADDRESS";
            this.labelDEVICEADDRESS.TabIndex = 4;
            this.labelDEVICEADDRESS.Text = "Device Address";
            // 
            // textBoxDEVICEADDRESS
            // 
            this.textBoxDEVICEADDRESS.Location = new System.Drawing.Point(185, 70);
            this.textBoxDEVICEADDRESS.Name = "textBoxDEVICEADDRESS";
            this.textBoxDEVICEADDRESS.ReadOnly = true;
            this.textBoxDEVICEADDRESS.Size = new System.Drawing.Size(220, 26);
            this.textBoxDEVICEADDRESS.TabIndex = 5;
            // 
            // checkBoxFlowControl
            // 
            this.checkBoxFlowControl.AutoSize = true;
            this.checkBoxFlowControl.Enabled = false;
            this.checkBoxFlowControl.Location = new System.Drawing.Point(435, 70);
            this.checkBoxFlowControl.Name = "checkBoxFlowControl";
            this.checkBoxFlowControl.TabIndex = 6;
            this.checkBoxFlowControl.Text = "Flow Control";
            this.checkBoxFlowControl.UseVisualStyleBackColor = true;
            // 
            // checkBoxLocalEcho
            // 
            this.checkBoxLocalEcho.AutoSize = true;
            this.checkBoxLocalEcho.Enabled = false;
            this.checkBoxLocalEcho.Location = new System.Drawing.Point(15, 110);
            this.checkBoxLocalEcho.Name = "checkBoxLocalEcho";
            this.checkBoxLocalEcho.TabIndex = 7;
            this.checkBoxLocalEcho.Text = "Local Echo";
            this.checkBoxLocalEcho.UseVisualStyleBackColor = true;
            // 
            // labelSleepTimer
            // 
            this.labelSleepTimer.AutoSize = true;
            this.labelSleepTimer.Location = new System.Drawing.Point(435, 114);
            this.labelSleepTimer.Name = "labelSleepTimer";
            this.labelSleepTimer.TabIndex = 8;
            this.labelSleepTimer.Text = "Sleep Timer";
            // 
            // textBoxSleepTimer
            // 
            this.textBoxSleepTimer.Location = new System.Drawing.Point(605, 110);
            this.textBoxSleepTimer.Name = "textBoxSleepTimer";
            this.textBoxSleepTimer.ReadOnly = true;
            this.textBoxSleepTimer.Size = new System.Drawing.Size(220, 26);
            this.textBoxSleepTimer.TabIndex = 9;
            // 
            // checkBoxDiscoverable
            // 
            this.checkBoxDiscoverable.AutoSize = true;
            this.checkBoxDiscoverable.Enabled = false;
            this.checkBoxDiscoverable.Location = new System.Drawing.Point(15, 150);
            this.checkBoxDiscoverable.Name = "checkBoxDiscoverable";
            this.checkBoxDiscoverable.TabIndex = 10;
            this.checkBoxDiscoverable.Text = "Discoverable";
            this.checkBoxDiscoverable.UseVisualStyleBackColor = true;
            // 
            // labelStopBITS
            // 
            this.labelStopBITS.AutoSize = true;
            this.labelStopBITS.Location = new System.Drawing.Point(435, 154);
            this.labelStopBITS.Name = "labelStopBITS";
            this.labelStopBITS.TabIndex = 11;
            this.labelStopBITS.Text = "Stop Bits";
            // 
            // textBoxStopBITS
            // 
            this.textBoxStopBITS.Location = new System.Drawing.Point(605, 150);
            this.textBoxStopBITS.Name = "textBoxStopBITS";
            this.textBoxStopBITS.ReadOnly = true;
            this.textBoxStopBITS.Size = new System.Drawing.Size(220, 26);
            this.textBoxStopBITS.TabIndex = 12;
            // 
            // labelBaudRATE
            // 
            this.labelBaudRATE.AutoSize = true;
            this.labelBaudRATE.Location = new System.Drawing.Point(15, 194);
            this.labelBaudRATE.Name = "labelBaudRATE";
            this.labelBaudRATE.TabIndex = 13;
            this.labelBaudRATE.Text = "Baud Rate";
            // 
            // textBoxBaudRATE
            // 
            this.textBoxBaudRATE.Location = new System.Drawing.Point(185, 190);
            this.textBoxBaudRATE.Name = "textBoxBaudRATE";
            this.textBoxBaudRATE.ReadOnly = true;
            this.textBoxBaudRATE.Size = new System.Drawing.Size(220, 26);
            this.textBoxBaudRATE.TabIndex = 14;
            // 
            // labelParityBITS
            // 
            this.labelParityBITS.AutoSize = true;
            this.labelParityBITS.Location = new System.Drawing.Point(435, 194);
            this.labelParityBITS.Name = "labelParityBITS";
            this.labelParityBITS.TabIndex = 15;
            this.labelParityBITS.Text = "Parity Bits";
            // 
            // textBoxParityBITS
            // 
            this.textBoxParityBITS.Location = new System.Drawing.Point(605, 190);
            this.textBoxParityBITS.Name = "textBoxParityBITS";
            this.textBoxParityBITS.ReadOnly = true;
            this.textBoxParityBITS.Size = new System.Drawing.Size(220, 26);
            this.textBoxParityBITS.TabIndex = 16;
            // 
            // labelPinNUM
            // 
            this.labelPinNUM.AutoSize = true;
            this.labelPinNUM.Location = new System.Drawing.Point(15, 234);
            this.labelPinNUM.Name = "labelPinNUM";
            this.labelPinNUM.TabIndex = 17;
            this.labelPinNUM.Text = "PIN Number";
            // 
            // textBoxPinNUM
            // 
            this.textBoxPinNUM.Location = new System.Drawing.Point(185, 230);
            this.textBoxPinNUM.Name = "textBoxPinNUM";
            this.textBoxPinNUM.Size = new System.Drawing.Size(220, 26);
            this.textBoxPinNUM.TabIndex = 18;
            // 
            // checkBoxSendResult
            // 
            this.checkBoxSendResult.AutoSize = true;
            this.checkBoxSendResult.Location = new System.Drawing.Point(435, 230);
            this.checkBoxSendResult.Name = "checkBoxSendResult";
            this.checkBoxSendResult.TabIndex = 19;
            this.checkBoxSendResult.Text = "Send Result Codes";
            this.checkBoxSendResult.UseVisualStyleBackColor = true;
            // 
            // groupBoxBT43H
            // 
            this.groupBoxBT43H.Controls.Add(this.labelPROFILEROLE);
            this.groupBoxBT43H.Controls.Add(this.textBoxPROFILEROLE);
            this.groupBoxBT43H.Controls.Add(this.labelBTCOD);
            this.groupBoxBT43H.Controls.Add(this.textBoxBTCOD);
            this.groupBoxBT43H.Controls.Add(this.labelBTADDRESS);
            this.groupBoxBT43H.Controls.Add(this.textBoxBTADDRESS);
            this.groupBoxBT43H.Controls.Add(this.labelBTDEVNAME);
            this.groupBoxBT43H.Controls.Add(this.textBoxBTDEVNAME);
            this.groupBoxBT43H.Controls.Add(this.labelBTAUTH);
            this.groupBoxBT43H.Controls.Add(this.textBoxBTAUTH);
            this.groupBoxBT43H.Controls.Add(this.labelBLEModemMod);
            this.groupBoxBT43H.Controls.Add(this.textBoxBLEModemMod);
            this.groupBoxBT43H.Controls.Add(this.labelBLEBatEnable);
            this.groupBoxBT43H.Controls.Add(this.textBoxBLEBatEnable);
            this.groupBoxBT43H.Controls.Add(this.labelBLECharacteristicMax);
            this.groupBoxBT43H.Controls.Add(this.textBoxBLECharacteristicMax);
            this.groupBoxBT43H.Location = new System.Drawing.Point(12, 12);
            this.groupBoxBT43H.Name = "groupBoxBT43H";
            this.groupBoxBT43H.Size = new System.Drawing.Size(840, 405);
            this.groupBoxBT43H.TabIndex = 3;
            this.groupBoxBT43H.TabStop = false;
            this.groupBoxBT43H.Text = "BT43H";
            this.groupBoxBT43H.Visible = false;
            // 
            // labelPROFILEROLE
            // 
            this.labelPROFILEROLE.AutoSize = true;
            this.labelPROFILEROLE.Location = new System.Drawing.Point(15, 34);
            this.labelPROFILEROLE.Name = "labelPROFILEROLE";
            this.labelPROFILEROLE.TabIndex = 0;
            this.labelPROFILEROLE.Text = "Profile Role";
            // 
            // textBoxPROFILEROLE
            // 
            this.textBoxPROFILEROLE.Location = new System.Drawing.Point(185, 30);
            this.textBoxPROFILEROLE.Name = "textBoxPROFILEROLE";
            this.textBoxPROFILEROLE.Size = new System.Drawing.Size(220, 26);
            this.textBoxPROFILEROLE.TabIndex = 1;
            // 
            // labelBTCOD
            // 
            this.labelBTCOD.AutoSize = true;
            this.labelBTCOD.Location = new System.Drawing.Point(435, 34);
            this.labelBTCOD.Name = "labelBTCOD";
            this.labelBTCOD.TabIndex = 2;
            this.labelBTCOD.Text = "Class of Device";
            // 
            // textBoxBTCOD
            // 
            this.textBoxBTCOD.Location = new System.Drawing.Point(605, 30);
            this.textBoxBTCOD.Name = "textBoxBTCOD";
            this.textBoxBTCOD.Size = new System.Drawing.Size(220, 26);
            this.textBoxBTCOD.TabIndex = 3;
            // 
            // labelBTADDRESS
            // 
            this.labelBTADDRESS.AutoSize = true;
            this.labelBTADDRESS.Location = new System.Drawing.Point(15, 74);
            this.labelBTADDRESS.Name = "labelBTADDRESS";
            this.labelBTADDRESS.TabIndex = 4;
            this.labelBTADDRESS.Text = "BT Address";
            // 
            // textBoxBTADDRESS
            // 
            this.textBoxBTADDRESS.Location = new System.Drawing.Point(185, 70);
            this.textBoxBTADDRESS.Name = "textBoxBTADDRESS";
            this.textBoxBTADDRESS.Size = new System.Drawing.Size(220, 26);
            this.textBoxBTADDRESS.TabIndex = 5;
            // 
            // labelBTDEVNAME
            // 
            this.labelBTDEVNAME.AutoSize = true;
            this.labelBTDEVNAME.Location = new System.Drawing.Point(435, 74);
            this.labelBTDEVNAME.Name = "labelBTDEVNAME";
            this.labelBTDEVNAME.TabIndex = 6;
            this.labelBTDEVNAME.Text = "Device Name";
            // 
            // textBoxBTDEVNAME
            // 
            this.textBoxBTDEVNAME.Location = new System.Drawing.Point(605, 70);
            this.textBoxBTDEVNAME.Name = "textBoxBTDEVNAME";
            this.textBoxBTDEVNAME.Size = new System.Drawing.Size(220, 26);
            this.textBoxBTDEVNAME.TabIndex = 7;
            // 
            // labelBTAUTH
            // 
            this.labelBTAUTH.AutoSize = true;
            this.labelBTAUTH.Location = new System.Drawing.Point(15, 114);
            this.labelBTAUTH.Name = "labelBTAUTH";
            this.labelBTAUTH.TabIndex = 8;
            this.labelBTAUTH.Text = "Default Auth";
            // 
            // textBoxBTAUTH
            // 
            this.textBoxBTAUTH.Location = new System.Drawing.Point(185, 110);
            this.textBoxBTAUTH.Name = "textBoxBTAUTH";
            this.textBoxBTAUTH.Size = new System.Drawing.Size(220, 26);
            this.textBoxBTAUTH.TabIndex = 9;
            // 
            // labelBLEModemMod
            // 
            this.labelBLEModemMod.AutoSize = true;
            this.labelBLEModemMod.Location = new System.Drawing.Point(435, 114);
            this.labelBLEModemMod.Name = "labelBLEModemMod";
            this.labelBLEModemMod.TabIndex = 10;
            this.labelBLEModemMod.Text = "BLE Modem Mode";
            // 
            // textBoxBLEModemMod
            // 
            this.textBoxBLEModemMod.Location = new System.Drawing.Point(605, 110);
            this.textBoxBLEModemMod.Name = "textBoxBLEModemMod";
            this.textBoxBLEModemMod.Size = new System.Drawing.Size(220, 26);
            this.textBoxBLEModemMod.TabIndex = 11;
            // 
            // labelBLEBatEnable
            // 
            this.labelBLEBatEnable.AutoSize = true;
            this.labelBLEBatEnable.Location = new System.Drawing.Point(15, 154);
            this.labelBLEBatEnable.Name = "labelBLEBatEnable";
            this.labelBLEBatEnable.TabIndex = 12;
            this.labelBLEBatEnable.Text = "Battery Enable";
            // 
            // textBoxBLEBatEnable
            // 
            this.textBoxBLEBatEnable.Location = new System.Drawing.Point(185, 150);
            this.textBoxBLEBatEnable.Name = "textBoxBLEBatEnable";
            this.textBoxBLEBatEnable.Size = new System.Drawing.Size(220, 26);
            this.textBoxBLEBatEnable.TabIndex = 13;
            // 
            // labelBLECharacteristicMax
            // 
            this.labelBLECharacteristicMax.AutoSize = true;
            this.labelBLECharacteristicMax.Location = new System.Drawing.Point(435, 154);
            this.labelBLECharacteristicMax.Name = "labelBLECharacteristicMax";
            this.labelBLECharacteristicMax.TabIndex = 14;
            this.labelBLECharacteristicMax.Text = "Characteristic Max";
            // 
            // textBoxBLECharacteristicMax
            // 
            this.textBoxBLECharacteristicMax.Location = new System.Drawing.Point(605, 150);
            this.textBoxBLECharacteristicMax.Name = "textBoxBLECharacteristicMax";
            this.textBoxBLECharacteristicMax.Size = new System.Drawing.Size(220, 26);
            this.textBoxBLECharacteristicMax.TabIndex = 15;
            // 
            // groupBoxWF52
            // 
            this.groupBoxWF52.Controls.Add(this.labelWF52MacAdrs1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52MacAdrs1);
            this.groupBoxWF52.Controls.Add(this.labelWF52DevName1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52DevName1);
            this.groupBoxWF52.Controls.Add(this.labelWF52DHCPEnb1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52DHCPEnb1);
            this.groupBoxWF52.Controls.Add(this.labelWF52LclIPAd1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52LclIPAd1);
            this.groupBoxWF52.Controls.Add(this.labelWF52LclInet1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52LclInet1);
            this.groupBoxWF52.Controls.Add(this.labelWF52lclgatw1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52lclgatw1);
            this.groupBoxWF52.Controls.Add(this.labelWF52DNSmode1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52DNSmode1);
            this.groupBoxWF52.Controls.Add(this.labelWF52DNSdmin1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52DNSdmin1);
            this.groupBoxWF52.Controls.Add(this.labelWF52SSIDval1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52SSIDval1);
            this.groupBoxWF52.Controls.Add(this.labelWF52passphr1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52passphr1);
            this.groupBoxWF52.Controls.Add(this.labelWF52auttype1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52auttype1);
            this.groupBoxWF52.Controls.Add(this.labelWF52devmode1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52devmode1);
            this.groupBoxWF52.Controls.Add(this.labelWF52otoJoin1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52otoJoin1);
            this.groupBoxWF52.Controls.Add(this.labelWF52IPProto1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52IPProto1);
            this.groupBoxWF52.Controls.Add(this.labelWF52hostipa1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52hostipa1);
            this.groupBoxWF52.Controls.Add(this.labelWF52hostprt1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52hostprt1);
            this.groupBoxWF52.Controls.Add(this.labelWF52lclport1);
            this.groupBoxWF52.Controls.Add(this.textBoxWF52lclport1);
            this.groupBoxWF52.Location = new System.Drawing.Point(12, 12);
            this.groupBoxWF52.Name = "groupBoxWF52";
            this.groupBoxWF52.Size = new System.Drawing.Size(840, 405);
            this.groupBoxWF52.TabIndex = 4;
            this.groupBoxWF52.TabStop = false;
            this.groupBoxWF52.Text = "WF52";
            this.groupBoxWF52.Visible = false;
            // 
            // labelWF52MacAdrs1
            // 
            this.labelWF52MacAdrs1.AutoSize = true;
            this.labelWF52MacAdrs1.Location = new System.Drawing.Point(15, 34);
            this.labelWF52MacAdrs1.Name = "labelWF52MacAdrs1";
            this.labelWF52MacAdrs1.TabIndex = 0;
            this.labelWF52MacAdrs1.Text = "MAC Address";
            // 
            // textBoxWF52MacAdrs1
            // 
            this.textBoxWF52MacAdrs1.Location = new System.Drawing.Point(185, 30);
            this.textBoxWF52MacAdrs1.Name = "textBoxWF52MacAdrs1";
            this.textBoxWF52MacAdrs1.ReadOnly = true;
            this.textBoxWF52MacAdrs1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52MacAdrs1.TabIndex = 1;
            // 
            // labelWF52DevName1
            // 
            this.labelWF52DevName1.AutoSize = true;
            this.labelWF52DevName1.Location = new System.Drawing.Point(435, 34);
            this.labelWF52DevName1.Name = "labelWF52DevName1";
            this.labelWF52DevName1.TabIndex = 2;
            this.labelWF52DevName1.Text = "Device Name";
            // 
            // textBoxWF52DevName1
            // 
            this.textBoxWF52DevName1.Location = new System.Drawing.Point(605, 30);
            this.textBoxWF52DevName1.Name = "textBoxWF52DevName1";
            this.textBoxWF52DevName1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52DevName1.TabIndex = 3;
            // 
            // labelWF52DHCPEnb1
            // 
            this.labelWF52DHCPEnb1.AutoSize = true;
            this.labelWF52DHCPEnb1.Location = new System.Drawing.Point(15, 74);
            this.labelWF52DHCPEnb1.Name = "labelWF52DHCPEnb1";
            this.labelWF52DHCPEnb1.TabIndex = 4;
            this.labelWF52DHCPEnb1.Text = "DHCP Mode";
            // 
            // textBoxWF52DHCPEnb1
            // 
            this.textBoxWF52DHCPEnb1.Location = new System.Drawing.Point(185, 70);
            this.textBoxWF52DHCPEnb1.Name = "textBoxWF52DHCPEnb1";
            this.textBoxWF52DHCPEnb1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52DHCPEnb1.TabIndex = 5;
            // 
            // labelWF52LclIPAd1
            // 
            this.labelWF52LclIPAd1.AutoSize = true;
            this.labelWF52LclIPAd1.Location = new System.Drawing.Point(435, 74);
            this.labelWF52LclIPAd1.Name = "labelWF52LclIPAd1";
            this.labelWF52LclIPAd1.TabIndex = 6;
            this.labelWF52LclIPAd1.Text = "IP Address";
            // 
            // textBoxWF52LclIPAd1
            // 
            this.textBoxWF52LclIPAd1.Location = new System.Drawing.Point(605, 70);
            this.textBoxWF52LclIPAd1.Name = "textBoxWF52LclIPAd1";
            this.textBoxWF52LclIPAd1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52LclIPAd1.TabIndex = 7;
            // 
            // labelWF52LclInet1
            // 
            this.labelWF52LclInet1.AutoSize = true;
            this.labelWF52LclInet1.Location = new System.Drawing.Point(15, 114);
            this.labelWF52LclInet1.Name = "labelWF52LclInet1";
            this.labelWF52LclInet1.TabIndex = 8;
            this.labelWF52LclInet1.Text = "Netmask";
            // 
            // textBoxWF52LclInet1
            // 
            this.textBoxWF52LclInet1.Location = new System.Drawing.Point(185, 110);
            this.textBoxWF52LclInet1.Name = "textBoxWF52LclInet1";
            this.textBoxWF52LclInet1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52LclInet1.TabIndex = 9;
            // 
            // labelWF52lclgatw1
            // 
            this.labelWF52lclgatw1.AutoSize = true;
            this.labelWF52lclgatw1.Location = new System.Drawing.Point(435, 114);
            this.labelWF52lclgatw1.Name = "labelWF52lclgatw1";
            this.labelWF52lclgatw1.TabIndex = 10;
            this.labelWF52lclgatw1.Text = "Gateway";
            // 
            // textBoxWF52lclgatw1
            // 
            this.textBoxWF52lclgatw1.Location = new System.Drawing.Point(605, 110);
            this.textBoxWF52lclgatw1.Name = "textBoxWF52lclgatw1";
            this.textBoxWF52lclgatw1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52lclgatw1.TabIndex = 11;
            // 
            // labelWF52DNSmode1
            // 
            this.labelWF52DNSmode1.AutoSize = true;
            this.labelWF52DNSmode1.Location = new System.Drawing.Point(15, 154);
            this.labelWF52DNSmode1.Name = "labelWF52DNSmode1";
            this.labelWF52DNSmode1.TabIndex = 12;
            this.labelWF52DNSmode1.Text = "DNS Mode";
            // 
            // textBoxWF52DNSmode1
            // 
            this.textBoxWF52DNSmode1.Location = new System.Drawing.Point(185, 150);
            this.textBoxWF52DNSmode1.Name = "textBoxWF52DNSmode1";
            this.textBoxWF52DNSmode1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52DNSmode1.TabIndex = 13;
            // 
            // labelWF52DNSdmin1
            // 
            this.labelWF52DNSdmin1.AutoSize = true;
            this.labelWF52DNSdmin1.Location = new System.Drawing.Point(435, 154);
            this.labelWF52DNSdmin1.Name = "labelWF52DNSdmin1";
            this.labelWF52DNSdmin1.TabIndex = 14;
            this.labelWF52DNSdmin1.Text = "DNS Domain Name";
            // 
            // textBoxWF52DNSdmin1
            // 
            this.textBoxWF52DNSdmin1.Location = new System.Drawing.Point(605, 150);
            this.textBoxWF52DNSdmin1.Name = "textBoxWF52DNSdmin1";
            this.textBoxWF52DNSdmin1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52DNSdmin1.TabIndex = 15;
            // 
            // labelWF52SSIDval1
            // 
            this.labelWF52SSIDval1.AutoSize = true;
            this.labelWF52SSIDval1.Location = new System.Drawing.Point(15, 194);
            this.labelWF52SSIDval1.Name = "labelWF52SSIDval1";
            this.labelWF52SSIDval1.TabIndex = 16;
            this.labelWF52SSIDval1.Text = "SSID";
            // 
            // textBoxWF52SSIDval1
            // 
            this.textBoxWF52SSIDval1.Location = new System.Drawing.Point(185, 190);
            this.textBoxWF52SSIDval1.Name = "textBoxWF52SSIDval1";
            this.textBoxWF52SSIDval1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52SSIDval1.TabIndex = 17;
            // 
            // labelWF52passphr1
            // 
            this.labelWF52passphr1.AutoSize = true;
            this.labelWF52passphr1.Location = new System.Drawing.Point(435, 194);
            this.labelWF52passphr1.Name = "labelWF52passphr1";
            this.labelWF52passphr1.TabIndex = 18;
            this.labelWF52passphr1.Text = "Pass Phrase";
            // 
            // textBoxWF52passphr1
            // 
            this.textBoxWF52passphr1.Location = new System.Drawing.Point(605, 190);
            this.textBoxWF52passphr1.Name = "textBoxWF52passphr1";
            this.textBoxWF52passphr1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52passphr1.TabIndex = 19;
            // 
            // labelWF52auttype1
            // 
            this.labelWF52auttype1.AutoSize = true;
            this.labelWF52auttype1.Location = new System.Drawing.Point(15, 234);
            this.labelWF52auttype1.Name = "labelWF52auttype1";
            this.labelWF52auttype1.TabIndex = 20;
            this.labelWF52auttype1.Text = "Auth Type";
            // 
            // textBoxWF52auttype1
            // 
            this.textBoxWF52auttype1.Location = new System.Drawing.Point(185, 230);
            this.textBoxWF52auttype1.Name = "textBoxWF52auttype1";
            this.textBoxWF52auttype1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52auttype1.TabIndex = 21;
            // 
            // labelWF52devmode1
            // 
            this.labelWF52devmode1.AutoSize = true;
            this.labelWF52devmode1.Location = new System.Drawing.Point(435, 234);
            this.labelWF52devmode1.Name = "labelWF52devmode1";
            this.labelWF52devmode1.TabIndex = 22;
            this.labelWF52devmode1.Text = "Device Mode";
            // 
            // textBoxWF52devmode1
            // 
            this.textBoxWF52devmode1.Location = new System.Drawing.Point(605, 230);
            this.textBoxWF52devmode1.Name = "textBoxWF52devmode1";
            this.textBoxWF52devmode1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52devmode1.TabIndex = 23;
            // 
            // labelWF52otoJoin1
            // 
            this.labelWF52otoJoin1.AutoSize = true;
            this.labelWF52otoJoin1.Location = new System.Drawing.Point(15, 274);
            this.labelWF52otoJoin1.Name = "labelWF52otoJoin1";
            this.labelWF52otoJoin1.TabIndex = 24;
            this.labelWF52otoJoin1.Text = "Auto Join";
            // 
            // textBoxWF52otoJoin1
            // 
            this.textBoxWF52otoJoin1.Location = new System.Drawing.Point(185, 270);
            this.textBoxWF52otoJoin1.Name = "textBoxWF52otoJoin1";
            this.textBoxWF52otoJoin1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52otoJoin1.TabIndex = 25;
            // 
            // labelWF52IPProto1
            // 
            this.labelWF52IPProto1.AutoSize = true;
            this.labelWF52IPProto1.Location = new System.Drawing.Point(435, 274);
            this.labelWF52IPProto1.Name = "labelWF52IPProto1";
            this.labelWF52IPProto1.TabIndex = 26;
            this.labelWF52IPProto1.Text = "IP Protocol";
            // 
            // textBoxWF52IPProto1
            // 
            this.textBoxWF52IPProto1.Location = new System.Drawing.Point(605, 270);
            this.textBoxWF52IPProto1.Name = "textBoxWF52IPProto1";
            this.textBoxWF52IPProto1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52IPProto1.TabIndex = 27;
            // 
            // labelWF52hostipa1
            // 
            this.labelWF52hostipa1.AutoSize = true;
            this.labelWF52hostipa1.Location = new System.Drawing.Point(15, 314);
            this.labelWF52hostipa1.Name = "labelWF52hostipa1";
            this.labelWF52hostipa1.TabIndex = 28;
            this.labelWF52hostipa1.Text = "Host IP Address";
            // 
            // textBoxWF52hostipa1
            // 
            this.textBoxWF52hostipa1.Location = new System.Drawing.Point(185, 310);
            this.textBoxWF52hostipa1.Name = "textBoxWF52hostipa1";
            this.textBoxWF52hostipa1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52hostipa1.TabIndex = 29;
            // 
            // labelWF52hostprt1
            // 
            this.labelWF52hostprt1.AutoSize = true;
            this.labelWF52hostprt1.Location = new System.Drawing.Point(435, 314);
            this.labelWF52hostprt1.Name = "labelWF52hostprt1";
            this.labelWF52hostprt1.TabIndex = 30;
            this.labelWF52hostprt1.Text = "Host Port";
            // 
            // textBoxWF52hostprt1
            // 
            this.textBoxWF52hostprt1.Location = new System.Drawing.Point(605, 310);
            this.textBoxWF52hostprt1.Name = "textBoxWF52hostprt1";
            this.textBoxWF52hostprt1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52hostprt1.TabIndex = 31;
            // 
            // labelWF52lclport1
            // 
            this.labelWF52lclport1.AutoSize = true;
            this.labelWF52lclport1.Location = new System.Drawing.Point(15, 354);
            this.labelWF52lclport1.Name = "labelWF52lclport1";
            this.labelWF52lclport1.TabIndex = 32;
            this.labelWF52lclport1.Text = "Local Port";
            // 
            // textBoxWF52lclport1
            // 
            this.textBoxWF52lclport1.Location = new System.Drawing.Point(185, 350);
            this.textBoxWF52lclport1.Name = "textBoxWF52lclport1";
            this.textBoxWF52lclport1.Size = new System.Drawing.Size(220, 26);
            this.textBoxWF52lclport1.TabIndex = 33;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(582, 429);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(130, 36);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(722, 429);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(130, 36);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Degerler
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(864, 479);
            this.Controls.Add(this.groupBoxBTM162);
            this.Controls.Add(this.groupBoxBT43H);
            this.Controls.Add(this.groupBoxWF52);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Degerler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Module Values";
            this.groupBoxBTM162.ResumeLayout(false);
            this.groupBoxBTM162.PerformLayout();
            this.groupBoxBT43H.ResumeLayout(false);
            this.groupBoxBT43H.PerformLayout();
            this.groupBoxWF52.ResumeLayout(false);
            this.groupBoxWF52.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxBTM162;
        private System.Windows.Forms.Label labelVERSION;
        private System.Windows.Forms.TextBox textBoxVERSION;
        private System.Windows.Forms.Label labelDEVICENAME;
        private System.Windows.Forms.TextBox textBoxDEVICENAME;
        private System.Windows.Forms.Label labelDEVICEADDRESS;
        private System.Windows.Forms.TextBox textBoxDEVICEADDRESS;
        private System.Windows.Forms.CheckBox checkBoxFlowControl;
        private System.Windows.Forms.CheckBox checkBoxLocalEcho;
        private System.Windows.Forms.Label labelSleepTimer;
        private System.Windows.Forms.TextBox textBoxSleepTimer;
        private System.Windows.Forms.CheckBox checkBoxDiscoverable;
        private System.Windows.Forms.Label labelStopBITS;
        private System.Windows.Forms.TextBox textBoxStopBITS;
        private System.Windows.Forms.Label labelBaudRATE;
        private System.Windows.Forms.TextBox textBoxBaudRATE;
        private System.Windows.Forms.Label labelParityBITS;
        private System.Windows.Forms.TextBox textBoxParityBITS;
        private System.Windows.Forms.Label labelPinNUM;
        private System.Windows.Forms.TextBox textBoxPinNUM;
        private System.Windows.Forms.CheckBox checkBoxSendResult;
        private System.Windows.Forms.GroupBox groupBoxBT43H;
        private System.Windows.Forms.Label labelPROFILEROLE;
        private System.Windows.Forms.TextBox textBoxPROFILEROLE;
        private System.Windows.Forms.Label labelBTCOD;
        private System.Windows.Forms.TextBox textBoxBTCOD;
        private System.Windows.Forms.Label labelBTADDRESS;
        private System.Windows.Forms.TextBox textBoxBTADDRESS;
        private System.Windows.Forms.Label labelBTDEVNAME;
        private System.Windows.Forms.TextBox textBoxBTDEVNAME;
        private System.Windows.Forms.Label labelBTAUTH;
        private System.Windows.Forms.TextBox textBoxBTAUTH;
        private System.Windows.Forms.Label labelBLEModemMod;
        private System.Windows.Forms.TextBox textBoxBLEModemMod;
        private System.Windows.Forms.Label labelBLEBatEnable;
        private System.Windows.Forms.TextBox textBoxBLEBatEnable;
        private System.Windows.Forms.Label labelBLECharacteristicMax;
        private System.Windows.Forms.TextBox textBoxBLECharacteristicMax;
        private System.Windows.Forms.GroupBox groupBoxWF52;
        private System.Windows.Forms.Label labelWF52MacAdrs1;
        private System.Windows.Forms.TextBox textBoxWF52MacAdrs1;
        private System.Windows.Forms.Label labelWF52DevName1;
        private System.Windows.Forms.TextBox textBoxWF52DevName1;
        private System.Windows.Forms.Label labelWF52DHCPEnb1;
        private System.Windows.Forms.TextBox textBoxWF52DHCPEnb1;
        private System.Windows.Forms.Label labelWF52LclIPAd1;
        private System.Windows.Forms.TextBox textBoxWF52LclIPAd1;
        private System.Windows.Forms.Label labelWF52LclInet1;
        private System.Windows.Forms.TextBox textBoxWF52LclInet1;
        private System.Windows.Forms.Label labelWF52lclgatw1;
        private System.Windows.Forms.TextBox textBoxWF52lclgatw1;
        private System.Windows.Forms.Label labelWF52DNSmode1;
        private System.Windows.Forms.TextBox textBoxWF52DNSmode1;
        private System.Windows.Forms.Label labelWF52DNSdmin1;
        private System.Windows.Forms.TextBox textBoxWF52DNSdmin1;
        private System.Windows.Forms.Label labelWF52SSIDval1;
        private System.Windows.Forms.TextBox textBoxWF52SSIDval1;
        private System.Windows.Forms.Label labelWF52passphr1;
        private System.Windows.Forms.TextBox textBoxWF52passphr1;
        private System.Windows.Forms.Label labelWF52auttype1;
        private System.Windows.Forms.TextBox textBoxWF52auttype1;
        private System.Windows.Forms.Label labelWF52devmode1;
        private System.Windows.Forms.TextBox textBoxWF52devmode1;
        private System.Windows.Forms.Label labelWF52otoJoin1;
        private System.Windows.Forms.TextBox textBoxWF52otoJoin1;
        private System.Windows.Forms.Label labelWF52IPProto1;
        private System.Windows.Forms.TextBox textBoxWF52IPProto1;
        private System.Windows.Forms.Label labelWF52hostipa1;
        private System.Windows.Forms.TextBox textBoxWF52hostipa1;
        private System.Windows.Forms.Label labelWF52hostprt1;
        private System.Windows.Forms.TextBox textBoxWF52hostprt1;
        private System.Windows.Forms.Label labelWF52lclport1;
        private System.Windows.Forms.TextBox textBoxWF52lclport1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
