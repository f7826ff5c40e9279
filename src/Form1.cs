/*
 * Runs a firmware uploader and a wireless-module configurator from one WinForms window. Each
 * button handler copies the control values it needs on the UI thread, then starts a worker thread
 * that opens a serial port or TCP connection, talks to the device, and writes progress into the
 * multiline log through this.Invoke calls to small helper methods with matching delegate types.
 * The upload path splits a .bin file into 64-byte packages and sends each one with an index and a
 * checksum, then waits for a two-step acknowledgement. The configuration path reads the module's
 * current settings, shows them in a Degerler dialog, and writes back the edited values with a
 * command set chosen by the selected module type. Both workers disable the two action buttons when
 * they start, and their handled exit paths re-enable them and close the reader streams.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalraNex
{
    public partial class Form1 : Form
    {
        #region Constructor

        public Form1()
        {
            // Must stay first: COMinit and the SelectedItem assignments below use controls that
            // InitializeComponent creates, and those fields are null until it has run.
            InitializeComponent();
            //COM portlarını buluyoruz
            COMinit(comboBoxPorts);
            //COM portlarını buluyoruz
            COMinit(comboBoxBTPort);
            // All three lists are filled from the same port enumeration, so they hold the same
            // strings in the same order, which the defaults below rely on.
            COMinit(comboBoxUARTPort);

            //comboBox'ları default değere setliyoruz
            int cbSay = comboBoxPorts.Items.Count;
            // With no serial ports the lists stay empty and no port is preselected; the click
            // handlers then turn the null SelectedItem into an empty name.
            if (cbSay > 0)
            {
                // The last listed name becomes the default for all three boxes. Taking the item
                // from comboBoxPorts for the other two works because SelectedItem looks for an
                // equal string in each box's own list; with ports COM1 and COM4, all three show
                // COM4.
                comboBoxPorts.SelectedItem = comboBoxPorts.Items[cbSay - 1];
                comboBoxBTPort.SelectedItem = comboBoxPorts.Items[cbSay - 1];
                comboBoxUARTPort.SelectedItem = comboBoxPorts.Items[cbSay - 1];
            }
            // These indexes point into the item lists built in the designer: UART baud 0 is 300,
            // UART framing 0 is 7E1, firmware baud 6 is 19200 and firmware parity 0 is 8N1.
            comboBoxUARTBaud.SelectedItem = comboBoxUARTBaud.Items[0];
            comboBoxUARTData.SelectedItem = comboBoxUARTData.Items[0];
            comboBoxBaud.SelectedItem = comboBoxBaud.Items[6];
            comboBoxParity.SelectedItem = comboBoxParity.Items[0];
            // Default firmware path in the Firmware folder next to the executable; the upload
            // worker still checks that this file opens before using it.
            textBoxFilePath.Text = Application.StartupPath + @"\Firmware\CustomCommandMode_v1.bin";
            // Index 2 is a UART-only mode. When radioGroupBTResponse_SelectedIndexChanged runs for
            // it, it disables the Bluetooth port box and moves the UART defaults to 9600 and 8N1,
            // replacing the two UART choices made above.
            radioGroupBTResponse.SelectedIndex = 2;
            // Brings the enabled state of the serial and TCP group boxes in line with the radio
            // button checked in the designer, which decides the transport buttonLoadFW_Click uses.
            CheckMode();
        }
        #endregion

        // Com port seçim comboBox' u açıldığında her seferinde available COMPort listesini yeniliyoruz
        private void comboBoxPorts_DropDown(object sender, EventArgs e) { COMinit((ComboBox)sender); }
        /// <summary>
        /// Shared by all three port boxes through comboBoxPorts_DropDown, so each time a list opens
        /// it shows the ports the system reports at that moment.
        /// </summary>
        private void COMinit(ComboBox cb)
        {
            {
                try
                {// COM portları combobox coplambına dolduruyoruz
                    // Clearing first makes a repeated call replace the list instead of appending
                    // the same names again.
                    cb.Items.Clear();

                    // An empty array from GetPortNames leaves the box empty and raises no error.
                    string[] ports = SerialPort.GetPortNames();
                    // One cleaned name per reported port, kept in the same order as GetPortNames
                    // returned them.
                    string[] strPOrts = new string[ports.Length];
                    for (int i = 0; i < ports.Length; i++)
                    {
                        char[] port = ports[i].ToCharArray();
                        // The cleaned name is built in a char array as long as the original; cnt
                        // is the next free position in it.
                        char[] newPort = new char[port.Length];

                        int cnt = 0;
                        for (int j = 0; j < port.Length; j++)
                        {
                            // The first three characters are copied as they are; for "COM12" that
                            // is "COM".
                            if (j <= 2)
                            {
                                newPort[cnt] = port[j];
                                cnt++;
                            }
                            else
                            {
                                // After those three, only the digits 0 to 9 are copied and any
                                // other character is skipped. For "COM12" both 1 and 2 pass,
                                // giving COM12.
                                if (port[j].Equals('0') || port[j].Equals('1') || port[j].Equals('2') || port[j].Equals('3') || port[j].Equals('4') || port[j].Equals('5') || port[j].Equals('6') || port[j].Equals('7') || port[j].Equals('8') || port[j].Equals('9'))
                                {
                                    newPort[cnt] = port[j];
                                    cnt++;
                                }
                            }
                        }
                        strPOrts[i] = new string(newPort);
                    }
                    // The names are added in one AddRange call once the whole array is built.
                    cb.Items.AddRange(strPOrts);
                }
                catch (Exception)
                {
                    // Any failure while enumerating or filling shows a single error box; the combo
                    // box keeps whatever it held at that point, possibly nothing.
                    MessageBox.Show("COMinit metodunda hata olustu", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the Device Manager console from the system directory so the user can look up which
        /// COM number belongs to a device; nothing is read back into the form.
        /// </summary>
        private void buttonSeeCom_Click(object sender, EventArgs e)
        {
            // see com ports menu click. Aciyor sadece. Hatirlatici
            Process.Start($"{Environment.SystemDirectory}\\devmgmt.msc");
        }
        #region stm32 firmware load
        private void buttonLoadFW_Click(object sender, EventArgs e)
        {
            // groupBoxSerial.Enabled, set by CheckMode from the radio buttons, is the switch
            // between the serial and TCP branches.
            if (groupBoxSerial.Enabled)
            {
                //UI Thread'den degerler alinip field'a doldurulur.
                string selectedPort = comboBoxPorts.SelectedItem?.ToString() ?? "";
                // The baud and parity boxes are drop-down lists given defaults in the constructor,
                // so an item is selected; the parity index goes on as 0 for 8N1 or 1 for 8E1.
                string comportBaud = comboBoxBaud.SelectedItem.ToString();
                int comportParity = comboBoxParity.SelectedIndex;

                //islemin sonunun beklenmesine gerek yok.
                Thread threadFWUpgrade = new Thread(() => DeviceConnectUpgradeMode(ConnectionMode.Serial, new object[] { selectedPort, comportBaud, comportParity, }));
                // The thread is started and not joined; the click returns at once, and the worker
                // reports back only through Invoke.
                threadFWUpgrade.Start();
            }
            else
            {
                //UI Thread'den degerler alinip field'a doldurulur.
                string IPtext = textBoxIP.Text;
                // Both TCP values go on as strings; the worker converts the port with
                // Convert.ToInt32, so a non-numeric entry fails inside the worker's try and is
                // logged there.
                string PortText = textBoxPort.Text;
                //islemin sonunun beklenmesine gerek yok.
                Thread threadFWUpgradeTCP = new Thread(() => DeviceConnectUpgradeMode(ConnectionMode.TCP, new object[] { IPtext, PortText }));
                threadFWUpgradeTCP.Start();
            }

        }
        /// <summary>
        /// Runs on the worker thread. Each control access goes through this.Invoke, which blocks
        /// until the UI thread has run the delegate, so log lines appear in order. Steps: open the
        /// link, ask the device to enter its bootloader unless Forced FW Load is ticked, choose and
        /// check the file, then send the packages.
        /// </summary>
        private void DeviceConnectUpgradeMode(ConnectionMode connectionType, object[] parameters)
        {
            // Disables both action buttons first so no second upload or module configuration can
            // be started from them on the same ports while this one runs.
            this.Invoke(new ButtonEnableDisableDelegate(ButtonEnableDisable), false);
            this.Invoke(new MemoEditSifirlaDelegate(MemoEditSifirla));
            this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "Initiate Connection to DRARIDEX Device" });

            // Both a client and a port object are created up front; only the one matching
            // connectionType is opened below.
            TcpClient TCPClient = new TcpClient();
            SerialPort deviceSerialPort = new SerialPort();

            StreamWriter writerFWConnector;
            StreamReader readerFWConnector;
            try
            {
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Date Time: {DateTime.Now.ToString()}" });
                // One-second pause before connecting; with the pause after connecting, about two
                // seconds pass before the first byte is sent.
                Thread.Sleep(1000);
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "Connecting to DRARIDEX Device" });
                if (connectionType == ConnectionMode.TCP)
                {
                    // This TcpClient constructor resolves the host and connects at once, so a
                    // refused or unreachable address throws here and reaches the general catch
                    // below, which logs it under the COM port message text.
                    TCPClient = new TcpClient(Convert.ToString(parameters[0]), Convert.ToInt32(parameters[1]));
                    // The 10-second receive timeout covers the bootloader reply and each package
                    // acknowledgement on TCP.
                    TCPClient.ReceiveTimeout = 10000;// 10 sec
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"IP: {parameters[0]}" });
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"PORT: {parameters[1]}" });
                }
                else
                {//COM Port bağlantısı
                    //eğer açık bir com port varsa bağlantıyı kesiyoruz. Her halükarda yeni bağlantı açacağız.
                    deviceSerialPort.Close();
                    // An empty name from the click handler is rejected by the PortName setter and
                    // ends in the general catch.
                    deviceSerialPort.PortName = Convert.ToString(parameters[0]);
                    // The port is opened before its framing is set; SerialPort applies DataBits,
                    // Parity, StopBits and BaudRate to an open port as they are assigned.
                    deviceSerialPort.Open();
                    deviceSerialPort.DataBits = 8;
                    // Parameter 2 is the parity box index: 1 (8E1) selects even parity, any other
                    // value no parity.
                    if (Convert.ToInt32(parameters[2]) == 1)
                    {
                        deviceSerialPort.Parity = Parity.Even;
                    }
                    else
                    {
                        deviceSerialPort.Parity = Parity.None;
                    }
                    deviceSerialPort.StopBits = StopBits.One;
                    // Baud comes from the selected list entry, so "19200" becomes 19200.
                    deviceSerialPort.BaudRate = Convert.ToInt32(parameters[1]);
                    // With a 5-second read timeout a silent device makes the handshake or a
                    // package read throw TimeoutException instead of blocking without end.
                    deviceSerialPort.ReadTimeout = 5000;
                    deviceSerialPort.WriteTimeout = 5000;
                    // Drops stale bytes from both buffers so the first byte read belongs to the
                    // reply of this session.
                    deviceSerialPort.DiscardInBuffer();
                    deviceSerialPort.DiscardOutBuffer();
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "COMPORT: " + deviceSerialPort.PortName });
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "BAUD: " + deviceSerialPort.BaudRate });
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "PARITY: " + deviceSerialPort.Parity });
                }
            }
            catch (UnauthorizedAccessException err)
            {
                // Thrown when the port is held by another program; the worker re-enables the
                // buttons and stops without creating any streams.
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Cannot open port" });
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { err.Message });
                this.Invoke(new ButtonEnableDisableDelegate(ButtonEnableDisable), true);
                return;
            }
            catch (Exception err)
            {
                // General failure path for both transports, such as a non-numeric port, a refused
                // connection or an invalid serial setting.
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Error during opening COM port" });
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { err.Message });
                this.Invoke(new ButtonEnableDisableDelegate(ButtonEnableDisable), true);
                return;
            }

            if (connectionType == ConnectionMode.TCP)
            {
                NetworkStream TCPStream = TCPClient.GetStream();
                writerFWConnector = new StreamWriter(TCPStream);
                readerFWConnector = new StreamReader(TCPStream);
            }
            else
            {
                writerFWConnector = new StreamWriter(deviceSerialPort.BaseStream);
                readerFWConnector = new StreamReader(deviceSerialPort.BaseStream);
            }
            // Writes below go to BaseStream directly and are not held in the writer's buffer;
            // AutoFlush only affects text written through the writer itself.
            writerFWConnector.AutoFlush = true;
            // Two-byte buffer: both bytes are used for the bootloader reply, only the first for
            // each package acknowledgement.
            byte[] buffReceived = new byte[2];

            try
            {
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "Successfull Connection to DRARIDEX Device" });
                Thread.Sleep(1000);
                // Forced mode skips the bootloader request and its reply check and goes straight
                // to file selection.
                if (!checkBoxForceFWload.Checked)
                {
                    // The request bytes come from REDZBTProbeDriver.REDZBTCommand and are written
                    // raw to the stream.
                    byte[] fwReceiveStart = REDZBTProbeDriver.REDZBTCommand(REDZBTProbeDriver.Commands.FWUpload);
                    writerFWConnector.BaseStream.Write(fwReceiveStart, 0, fwReceiveStart.Length);
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Enter Bootloader Message has been sent" });
                    // Short pause so the reply has time to arrive before the read below.
                    Thread.Sleep(100);
                    // The second byte may come after the first, and a short read then reads it on
                    // its own.
                    if (readerFWConnector.BaseStream.Read(buffReceived, 0, buffReceived.Length) == 1)
                    {
                        readerFWConnector.BaseStream.Read(buffReceived, 1, 1);
                    }
                    // The two received bytes are judged by REDZBTProbeDriver.CompareProbeResponse;
                    // a mismatch ends the session here.
                    if (REDZBTProbeDriver.CompareProbeResponse(buffReceived))
                    {
                        this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Enter Bootloader SUCCESSFULL" });
                    }
                    else
                    {
                        // The close routine runs on the UI thread, logging the message,
                        // re-enabling the buttons and resetting the progress bar; closing the
                        // reader afterwards also closes the stream under it.
                        this.Invoke(new CloseConnectionRoutineDelegate(CloseConnectionRoutine), $"Enter Bootloader FAILED! Wrong response");
                        readerFWConnector.Close();
                        return;
                    }
                }
                else
                {
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Forces Bootloader selected. Device must be in Bootlader Mode already!" });
                }
            }
            catch (Exception err)
            {
                // Catches a timeout or I/O error during the request or its reply, for example no
                // byte within the 5-second serial read timeout.
                this.Invoke(new CloseConnectionRoutineDelegate(CloseConnectionRoutine), $"Error During Request Message Transmission. Please make sure you start process within 10 seconds after Device power up!\n{err.Message}");
                readerFWConnector.Close();
                return;
            }

            // FWValid records whether a path opened; checkTextBox turns false once the typed path
            // has failed, so later rounds go to the file dialog instead.
            bool FWValid = false;
            bool checkTextBox = true;
            // The path is read on the UI thread, and the file checked here is the one read below.
            string fwDosyaYolu = (string)this.Invoke(new Func<string>(() => textBoxFilePath.Text));
            //ilgilendiğimiz FW dosyası seçimi.
            for (int i = 0; i < 3; i++)
            {
                // Up to three rounds. The typed path is tried only while it contains ".bin"
                // (case-sensitive) and has not failed yet; otherwise the dialog opens. A missing
                // "D:\fw.bin" fails in round one, rounds two and three open the dialog, and
                // cancelling both leaves FWValid false.
                if (fwDosyaYolu.Contains(".bin") && (checkTextBox))
                {
                    try
                    {
                        // Opening and closing a reader only proves the file can be opened; its
                        // bytes are read later with File.ReadAllBytes.
                        StreamReader fs = new StreamReader(fwDosyaYolu);
                        fs.Close();
                        FWValid = true;
                        break;
                    }
                    catch (Exception)
                    {
                        FWValid = false;
                        checkTextBox = false;
                        continue;
                    }

                }

                else if (((bool)this.Invoke(new SelectFWFileDelegate(SelectFWFile))))
                {
                    // SelectFWFile wrote the chosen name into the text box on the UI thread, so
                    // the path is read back the same way.
                    fwDosyaYolu = (string)this.Invoke(new Func<string>(() => textBoxFilePath.Text));
                    try
                    {
                        StreamReader fs = new StreamReader(fwDosyaYolu);
                        fs.Close();
                        FWValid = true;
                        break;
                    }
                    catch (Exception)
                    {
                        // A chosen file that cannot be opened also uses up a round; the text box
                        // keeps that path.
                        FWValid = false;
                        continue;
                    }

                }

            }

            // After the rounds, only a path that opened goes on to sending.
            if (FWValid)
            {
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "FW File loaded. Now will send to Device." });
            }
            else
            {
                this.Invoke(new CloseConnectionRoutineDelegate(CloseConnectionRoutine), "FW file load error. Process terminated!");
                readerFWConnector.Close();
                return;
            }

            //reading fw file
            byte[] oFW = File.ReadAllBytes(fwDosyaYolu);
            // Splits the file into 64-byte packages. A 130-byte file gives three: bytes 0 to 63,
            // bytes 64 to 127, and bytes 128 and 129 followed by 62 zero bytes. An empty file
            // gives no packages.
            List<byte[]> FirmwarePackedBytes = new List<byte[]>();
            //builds a list with data input.
            int cnt = 0;
            // cnt is the read position in the file and only moves forward, so each byte lands in
            // exactly one package.
            while (cnt < oFW.Length)
            {
                // A fresh zeroed array per package, so the short last package keeps zeros in its
                // unused tail.
                byte[] FWB = new byte[64];
                for (int j = 0; j < FWB.Length; j++)
                {
                    FWB[j] = 0;
                }
                for (int i = 0; i < FWB.Length; i++)
                {
                    FWB[i] = oFW[cnt];
                    cnt++;
                    // Stops filling as soon as the file ends, leaving the rest of this package
                    // zero.
                    if (cnt >= oFW.Length) break;
                }
                FirmwarePackedBytes.Add(FWB);
            }

            //firmware sending.
            try
            {
                // The package count sets the progress range; 130 bytes give 3 packages and a bar
                // from 0 to 3.
                int fwPackageNo = FirmwarePackedBytes.Count;
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"There are {fwPackageNo} packages to be sent." });
                this.Invoke(new SetProgressBarMinMaxDelegate(SetProgressBarMinMax), 0, fwPackageNo);

                for (int i = 0; i < fwPackageNo; i++)
                {
                    // Each package is 67 bytes on the wire: 0xFE, the index byte, 64 data bytes
                    // and a checksum, sent as four separate writes.
                    writerFWConnector.BaseStream.Write(new byte[] { 0xfe }, 0, 1);// upload packet
                    // The cast keeps only the low 8 bits of the index: package 255 goes out as
                    // 0xFF and package 256 as 0x00.
                    writerFWConnector.BaseStream.Write(new byte[] { (byte)i }, 0, 1);// packet pozisyonu
                    writerFWConnector.BaseStream.Write(FirmwarePackedBytes[i], 0, FirmwarePackedBytes[i].Length);// 64 bytes packet data
                    // The checksum comes from REDZBTProbeDriver.GetChecksum over the 64 data bytes
                    // and the same byte index.
                    writerFWConnector.BaseStream.Write(new byte[] { REDZBTProbeDriver.GetChecksum(FirmwarePackedBytes[i], (byte)i) }, 0, 1);//checksum

                    // The bar steps once per package sent, before its reply is checked, so a
                    // resent package steps it again.
                    this.Invoke(new StepProgressBarDelegate(StepProgressBar));

                    // Waits 100 ms before the one-byte read, which can still block up to the
                    // stream's read timeout.
                    Thread.Sleep(100);
                    readerFWConnector.BaseStream.Read(buffReceived, 0, 1);

                    // A first reply byte of 0x13 means the package arrived; any other value stops
                    // the upload.
                    if (buffReceived[0] == 0x13)
                    {
                        this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Package No: {(i + 1)} has been sent" });
                        // A second byte of 0x06 means the package was accepted; a third byte is
                        // then read and not used before moving on.
                        readerFWConnector.BaseStream.Read(buffReceived, 0, 1);
                        if (buffReceived[0] == 0x06)
                        {
                            readerFWConnector.BaseStream.Read(buffReceived, 0, 1);
                            continue;
                        }
                        else
                        {
                            this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Error Cheksum of Package: {i}. Will try to resend" });
                            // Any other second byte resends the same package, because i-- undoes
                            // the loop's increment; the code sets no limit on how often one
                            // package is repeated.
                            i--;
                        }
                    }
                    else
                    {
                        // Without 0x13 the session ends and no further packages are sent.
                        this.Invoke(new CloseConnectionRoutineDelegate(CloseConnectionRoutine), $"Error During loading Firmware! Wrong Response from device.");
                        readerFWConnector.Close();
                        return;
                    }
                }
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"All firmware package has been sent successfully" });
            }
            catch (Exception err)
            {
                // Read timeouts and I/O errors while sending end up here and close the session.
                this.Invoke(new CloseConnectionRoutineDelegate(CloseConnectionRoutine), $"Error During loading Firmware!\n{err.Message}");
                readerFWConnector.Close();
                return;
            }
            // Success path: the close routine logs the message and re-enables the buttons, then
            // the reader is closed along with its stream.
            this.Invoke(new CloseConnectionRoutineDelegate(CloseConnectionRoutine), $"FIRMWARE HAS BEEN SENT SUCCESSFULLY. NOW DEVICE WILL RESTART.");
            readerFWConnector.Close();

        }
        private delegate void SetProgressBarMinMaxDelegate(int min, int max);
        /// <summary>
        /// Called through Invoke from the upload worker; the bar starts at min and moves one unit
        /// per StepProgressBar call.
        /// </summary>
        private void SetProgressBarMinMax(int min, int max)
        {
            this.progressBarloadFW.Minimum = min;
            this.progressBarloadFW.Maximum = max;
            this.progressBarloadFW.Value = min;
            this.progressBarloadFW.Step = 1;
        }
        private delegate void StepProgressBarDelegate();
        private void StepProgressBar()
        {
            // Advances by the Step of 1 set in SetProgressBarMinMax.
            this.progressBarloadFW.PerformStep();
        }
        private delegate void CloseConnectionRoutineDelegate(string closeMessage);
        /// <summary>
        /// Runs on the UI thread; the nested this.Invoke calls run synchronously there, because
        /// Invoke on the owning thread calls the delegate directly.
        /// </summary>
        private void CloseConnectionRoutine(string closeMessage)
        {
            this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { closeMessage });
            this.Invoke(new ButtonEnableDisableDelegate(ButtonEnableDisable), true);
            // Puts the bar back to its minimum so the next run starts empty.
            this.progressBarloadFW.Value = this.progressBarloadFW.Minimum;
        }
        #endregion
        #region Device Konfig
        private delegate void MemoEditSifirlaDelegate();
        private void MemoEditSifirla()
        {
            // Replaces the log with one empty line; messages written later by MemoEditeYaz follow
            // it.
            textBoxMain.Lines = new string[1] { "" };
            // Update repaints the box at once instead of waiting for a later paint message.
            textBoxMain.Update();
        }

        private delegate void ButtonEnableDisableDelegate(bool state);
        /// <summary>
        /// One switch for both action buttons, so while a worker holds them disabled, neither
        /// upload nor configuration can be started from them.
        /// </summary>
        private void ButtonEnableDisable(bool state)
        {
            buttonLoadFW.Enabled = state;
            buttonBTModulKonfig.Enabled = state;
        }

        private delegate void MemoEditeYazDelegate(string yazilacak);
        /// <summary>
        /// Appends one line to the log; it must run on the UI thread, and workers reach it through
        /// Invoke with MemoEditeYazDelegate.
        /// </summary>
        private void MemoEditeYaz(string yazilacak)
        {
            int prevPoint = textBoxMain.SelectionStart;
            // Lines returns a new array, so it is grown and assigned back as a whole; each call
            // rewrites the full log text.
            string[] temp = textBoxMain.Lines;
            Array.Resize(ref temp, temp.Length + 1);
            temp[temp.Length - 1] = yazilacak;
            textBoxMain.Lines = temp;
            // The caret goes to the previous caret position plus the new line's length plus the
            // line count, and ScrollToCaret then scrolls to that spot.
            textBoxMain.SelectionStart = prevPoint + yazilacak.Length + temp.Length;
            textBoxMain.ScrollToCaret();
            textBoxMain.Update();
        }
        #endregion

        private void buttonSelectPath_Click(object sender, EventArgs e)
        {
            // The result is not used here; on OK the text box holds the chosen path, which the
            // next upload reads.
            SelectFWFile();
        }

        private delegate bool SelectFWFileDelegate();
        /// <summary>
        /// Runs on the UI thread both from the button and from the upload worker through Invoke;
        /// returns true only when the user confirms a file.
        /// </summary>
        private bool SelectFWFile()
        {
            openFileDialog1.Title = "Select DRARIDEX Firmware File";
            // Clears the designer's default file name so the dialog opens without a preselected
            // name.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxFilePath.Text = openFileDialog1.FileName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Modes 0 and 1 open the BT port and the UART port at the same time, so the two must
        /// differ. Modes 2 and 3 use only the UART port. An empty BT port is not rejected here;
        /// opening it fails in the worker and is reported there. WELRETRO type index 1 maps to WELRETRO118,
        /// and any other index keeps WELRETRO119.
        /// </summary>
        private void buttonBTModulKonfig_Click(object sender, EventArgs e)
        {
            int btresponse = radioGroupBTResponse.SelectedIndex;// 0 means BTM162 withResponse 1 means BTM162 Without Response 2 means BT400H 3 Means Wifi Module
            //BT Port
            string BTPort = comboBoxBTPort.SelectedItem?.ToString() ?? "";
            //UART Port
            string UARTPort = comboBoxUARTPort.SelectedItem?.ToString() ?? "";
            // Both lists are drop-down lists given a selection in the constructor and by the
            // response-type handler, so an item is selected here.
            string UARTBaud = comboBoxUARTBaud.SelectedItem.ToString();
            string UARTData = comboBoxUARTData.SelectedItem.ToString();
            Degerler.WELRETROType selectedProbe = Degerler.WELRETROType.WELRETRO119;
            if (radioGroupWELRETROType.SelectedIndex == 1)
            {
                selectedProbe = Degerler.WELRETROType.WELRETRO118;
            }

            if (btresponse < 2)
            {
                // Both branches reject an empty UART name before any thread starts.
                if (UARTPort.Length == 0)
                {
                    MessageBox.Show("UART port must be selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (UARTPort == BTPort)
                {
                    MessageBox.Show("UART port must be different than Bluetooth Port", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            else
            {
                if (UARTPort.Length == 0)
                {
                    MessageBox.Show("UART port must be selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //islemin sonunun beklenmesine gerek yok.
            Thread threadDevKonfig = new Thread(() => ModuleKonfigmodGir(BTPort, UARTPort, UARTBaud, UARTData, selectedProbe, btresponse));
            // The values were copied to locals above, so the worker never reads these controls;
            // the thread is started and not awaited.
            threadDevKonfig.Start();

        }
        /// <summary>
        /// Read-out for modes 0 and 1. Each query is written on the UART writer and its reply read
        /// at once from the UART reader, so the pairs must stay in this order. Each cleaned reply
        /// goes into mevcutCihaz, which seeds the Degerler dialog and is the baseline for spotting
        /// changed fields later.
        /// </summary>
        private void BTM162initialize(StreamWriter writerUART, StreamReader readerUART, StreamReader readerBT, REDZBTModuleDriver.WELRETROProbeModule mevcutCihaz, int BTResponseType)
        {
            string readResult = "";
            // WriteLine adds a newline after "Test"; the 2060 ms pause follows before the login
            // message.
            writerUART.WriteLine("Test");
            this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "TEST message has been sent: UART -> BT" });
            Thread.Sleep(2060);

            //login message
            KomutYaz(REDZBTModuleDriver.LoginMessage(), writerUART, $"Login Message has been sent");
            // Login and firmware queries use withoutOK in both modes; REDZBTModuleDriver.ERROR is
            // the marker KomutOku treats as failure.
            KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "Login successfull:\nUART -> ", "Login failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);

            //FIRMWARE VERSIONU GOR
            KomutYaz(REDZBTModuleDriver.getFW(), writerUART, $"Get Firmware Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "FIRMWARE:\nUART -> ", "Get firmware failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
            mevcutCihaz.VERSION = REDZBTModuleDriver.CommadResponseClean(readResult);

            //eğer komut response yok ise, basarili bekleme tipini response'a cekiyoruz.
            REDZBTModuleDriver.KomutOkumaTipi waitingCommandResponseType = REDZBTModuleDriver.KomutOkumaTipi.withOK;
            // Mode 1 switches the remaining queries to withoutOK; mode 0 keeps withOK.
            if (BTResponseType == 1)
            {
                waitingCommandResponseType = REDZBTModuleDriver.KomutOkumaTipi.withoutOK;
            }
            //DEVICE NAME
            KomutYaz(REDZBTModuleDriver.DeviceName(), writerUART, $"Get Device Name Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE NAME:\nUART -> ", "Get Device Names failed!", waitingCommandResponseType);
            mevcutCihaz.DEVICENAME = REDZBTModuleDriver.CommadResponseClean(readResult);

            //DEVICE MAC
            KomutYaz(REDZBTModuleDriver.BTMacAddress(), writerUART, $"Get Device MAC Adress Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE MAC Address:\nUART -> ", "Get Device MAC Address failed!", waitingCommandResponseType);
            mevcutCihaz.DEVICEADDRESS = REDZBTModuleDriver.CommadResponseClean(readResult);

            //DEVICE FLOW CONTROL BASIYORUZ KOMUT
            KomutYaz(REDZBTModuleDriver.FlowControl(), writerUART, $"Get Device Flow Control Status Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE FLOW CONTROL STATUS:\nUART -> ", "Get Device Flow Control Status failed!", waitingCommandResponseType);
            // FlowControl, LocalEcho and Discoverable are true when the cleaned reply is exactly
            // "1".
            mevcutCihaz.FlowControl = REDZBTModuleDriver.CommadResponseClean(readResult) == "1";

            //DEVICE LOCAL ECHO BASIYORUZ KOMUT
            KomutYaz(REDZBTModuleDriver.LocalEcho(), writerUART, $"Get Device Local Echo Status Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE LOCAL ECHO STATUS:\nUART -> ", "Get Device Local Echo Status failed!", waitingCommandResponseType);
            mevcutCihaz.LocalEcho = REDZBTModuleDriver.CommadResponseClean(readResult) == "1";

            //DEVICE SLEEP TIME BASIYORUZ KOMUT
            KomutYaz(REDZBTModuleDriver.DeepSleep(), writerUART, $"Get Device Deep Sleep Timer Status Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE DEEP SLEEP STATUS:\nUART -> ", "Get Device Deep Sleep Timer failed!", waitingCommandResponseType);
            // Convert.ToInt32 throws FormatException on a non-numeric reply; this method has no
            // catch, so it reaches the one in ModuleKonfigmodGir.
            mevcutCihaz.SleepTimer = Convert.ToInt32(REDZBTModuleDriver.CommadResponseClean(readResult));

            //DEVICE DROP CONNECTION BASIYORUZ KOMUT
            KomutYaz(REDZBTModuleDriver.DropConn(), writerUART, $"Get Discoverable Status Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DISCOVERABLE CONNECTION STATUS:\nUART -> ", "Get Discoverable Status failed!", waitingCommandResponseType);
            mevcutCihaz.Discoverable = REDZBTModuleDriver.CommadResponseClean(readResult) == "1";

            //DEVICE STOPBIT BASIYORUZ KOMUT
            KomutYaz(REDZBTModuleDriver.StopBits(), writerUART, $"Get Device Stop Bits Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE STOP BITS:\nUART -> ", "Get Device Stop Bits failed!", waitingCommandResponseType);
            // Stop bits, baud rate and parity each keep only the first character of the cleaned
            // reply.
            mevcutCihaz.StopBITS = REDZBTModuleDriver.CommadResponseClean(readResult)[0];

            //DEVICE BAUDRATE BASIYORUZ KOMUT
            KomutYaz(REDZBTModuleDriver.BaudRate(), writerUART, $"Get Device Baud Rate Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE BAUD RATE:\nUART -> ", "Get Device Baud Rate failed!", waitingCommandResponseType);
            mevcutCihaz.BaudRATE = REDZBTModuleDriver.CommadResponseClean(readResult)[0];

            //DEVICE PARITY BIT BASIYORUZ KOMUT
            KomutYaz(REDZBTModuleDriver.ParityBits(), writerUART, $"Get Device Parity Bits Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE PARITY BITS:\nUART -> ", "Get Device Parity Bits failed!", waitingCommandResponseType);
            mevcutCihaz.ParityBITS = REDZBTModuleDriver.CommadResponseClean(readResult)[0];

            //DEVICE PIN BASIYORUZ KOMUT
            KomutYaz(REDZBTModuleDriver.Pin(), writerUART, $"Get Device Pin Number Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE PIN NUMBER:\nUART -> ", "Get Device Pin Number failed!", waitingCommandResponseType);
            mevcutCihaz.PinNUM = REDZBTModuleDriver.CommadResponseClean(readResult);

            //DEVICE RESULT CODES BASIYORUZ KOMUT
            KomutYaz(REDZBTModuleDriver.Result(), writerUART, $"Get Device Result Codes Status Message has been sent");
            readResult = KomutOku(readerUART, readerBT, REDZBTModuleDriver.ERROR, "DEVICE RESULT CODES STATUS:\nUART -> ", "Get Device Result Codes Status failed!", waitingCommandResponseType);
            // SendResult is true when the reply is "0", the opposite sense of the "1" checks
            // above.
            mevcutCihaz.SendResult = REDZBTModuleDriver.CommadResponseClean(readResult) == "0";
        }
        /// <summary>
        /// Read-out for mode 2 over the UART only. Each query is followed by KomutOkuBT43H, which
        /// waits for a reply containing that query's key string, and CommadResponseGetValue pulls
        /// the value for the key. No error marker is checked, and this method catches no exception.
        /// </summary>
        private void BT43Hinitialize(StreamWriter writerUART, StreamReader readerUART, REDZBTModuleDriver.WELRETROProbeModule mevcutCihaz)
        {
            string readResult = "";
            //Get Profile Role
            KomutYaz(REDZBTModuleDriver.BLEProfileRole(), writerUART, $"BLE Profile Role has been sent");
            // The key string is used twice: once to find the right reply and once to extract its
            // value.
            readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.ProfileRoleString, "BLE Profile Role:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
            mevcutCihaz.PROFILEROLE = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.ProfileRoleString);

            //Class Of  Device
            KomutYaz(REDZBTModuleDriver.BTCoD(), writerUART, $"Class of Device has been sent");
            readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.CoDString, "Class of Device:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
            mevcutCihaz.BTCOD = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.CoDString);

            //BT Address
            KomutYaz(REDZBTModuleDriver.BTDeviceAddress(), writerUART, $"BT Device Address has been sent");
            readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.BTDeviceAddressString, "BT Device Address:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
            mevcutCihaz.BTADDRESS = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.BTDeviceAddressString);

            //BT DevName
            KomutYaz(REDZBTModuleDriver.BTDeviceName(), writerUART, $"BT Device Name has been sent");
            readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.BTDeviceNameString, "BT Device Name:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
            mevcutCihaz.BTDEVNAME = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.BTDeviceNameString);

            //Default Auth Mode
            KomutYaz(REDZBTModuleDriver.BTDefaultAuth(), writerUART, $"BT Default Authentification has been sent");
            readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.BTDefaultAuthString, "BT Default Authentification:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
            mevcutCihaz.BTAUTH = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.BTDefaultAuthString);

            //BLE Modem Mode
            KomutYaz(REDZBTModuleDriver.BLEModemMode(), writerUART, $"BLE Modem Mode has been sent");
            readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.BLEModemModeString, "BLE Modem Mode Authentification:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
            mevcutCihaz.BLEModemMod = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.BLEModemModeString);

            //BLE Battery Service
            KomutYaz(REDZBTModuleDriver.BLEBatEnable(), writerUART, $"BLE Battery Service Enable command has been sent");
            readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.BLEBatEnableString, "BLE Battery Service Enable:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
            mevcutCihaz.BLEBatEnable = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.BLEBatEnableString);

            //BLE Chara Max Send
            KomutYaz(REDZBTModuleDriver.BLECharacteristicMax(), writerUART, $"BLE Characteristic Max command has been sent");
            readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.BLECharacteristicMaxString, "BLE Characteristic Max:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
            mevcutCihaz.BLECharacteristicMax = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.BLECharacteristicMaxString);
        }
        /// <summary>
        /// Read-out for mode 3. The break sequence is sent and the command-mode string awaited
        /// before any query; the queries then follow the same send, wait-for-key and extract
        /// pattern as BT43Hinitialize.
        /// </summary>
        private void WF52initialize(StreamWriter writerUART, StreamReader readerUART, REDZBTModuleDriver.WELRETROProbeModule mevcutCihaz)
        {
            string readResult = "";
            try
            {
                //Break Sequence
                KomutYaz(REDZBTModuleDriver.WF52BreakSequence(), writerUART, $"Break Sequence has been sent");
                //Command Mode Check
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52CommandModeString, "Command Mode entered:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                //Get MacAddress
                KomutYaz(REDZBTModuleDriver.WF52MacAddress(), writerUART, $"Mac Addres Query has been sent");
                // KomutOkuBT43H skips replies without the key, so leftover lines from the previous
                // step are dropped here rather than taken for this answer.
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52MacAddressString, "Mac Addres:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52MacAdrs1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52MacAddressString);

                //Get Device Name
                KomutYaz(REDZBTModuleDriver.WF52DevName(), writerUART, $"Device Name Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52DevNameString, "Device Name:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52DevName1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52DevNameString);

                //Get DHCP Mode
                KomutYaz(REDZBTModuleDriver.WF52DHCPMode(), writerUART, $"DHCP Mode Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52DHCPModeString, "DHCP Mode:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52DHCPEnb1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52DHCPModeString);

                //IP Address
                KomutYaz(REDZBTModuleDriver.WF52IPAddress(), writerUART, $"IP Address Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52IPAddressString, "IP Address:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52LclIPAd1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52IPAddressString);

                //Netmask
                KomutYaz(REDZBTModuleDriver.WF52Netmask(), writerUART, $"Netmask Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52NetmaskString, "Netmask:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52LclInet1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52NetmaskString);

                //Get Gateway
                KomutYaz(REDZBTModuleDriver.WF52GateWay(), writerUART, $"Gateway Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52GateWayString, "Gateway:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52lclgatw1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52GateWayString);

                //Get DNS Mode
                KomutYaz(REDZBTModuleDriver.WF52DnsMode(), writerUART, $"DNS Mode Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52DnsModeString, "DNS Mode:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52DNSmode1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52DnsModeString);

                //Get Dns Domain name
                KomutYaz(REDZBTModuleDriver.WF52DnsDomainName(), writerUART, $"Dns Domain Name Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52DnsDomainNameString, "Dns Domain Name:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52DNSdmin1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52DnsDomainNameString);

                //SSID
                KomutYaz(REDZBTModuleDriver.WF52SSID(), writerUART, $"SSID Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52SSIDString, "SSID:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52SSIDval1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52SSIDString);

                //passphrase
                KomutYaz(REDZBTModuleDriver.WF52PassPhrase(), writerUART, $"Pass Phrase Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52PassPhraseString, "Pass Phrase:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52passphr1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52PassPhraseString);

                //Auth Type
                KomutYaz(REDZBTModuleDriver.WF52AuthType(), writerUART, $"Auth Type Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52AuthTypeString, "Auth Type\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52auttype1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52AuthTypeString);

                //Mode 
                KomutYaz(REDZBTModuleDriver.WF52DeviceMode(), writerUART, $"Device Mode Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52DeviceModeString, "Device Mode:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52devmode1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52DeviceModeString);

                //Auto join
                KomutYaz(REDZBTModuleDriver.WF52AutoJoin(), writerUART, $"Auto Join Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52AutoJoinString, "Auto Join:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52otoJoin1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52AutoJoinString);

                //IP Protocol
                KomutYaz(REDZBTModuleDriver.WF52IPProtocol(), writerUART, $"IP Protocol Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52IPProtocolString, "IP Protocol:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52IPProto1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52IPProtocolString);

                //Host IP Address
                KomutYaz(REDZBTModuleDriver.WF52HostIPAddr(), writerUART, $"Host IP Address Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52HostIPAddrString, "Host IP Address:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52hostipa1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52HostIPAddrString);

                //Host Port
                KomutYaz(REDZBTModuleDriver.WF52HostPort(), writerUART, $"Host Port Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52HostPortString, "Host Port:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52hostprt1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52HostPortString);

                //Local Port
                KomutYaz(REDZBTModuleDriver.WF52LocalPort(), writerUART, $"Local Port Query has been sent");
                readResult = KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52LocalPortString, "Local Port:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOK);
                mevcutCihaz.WF52lclport1 = REDZBTModuleDriver.CommadResponseGetValue(readResult, REDZBTModuleDriver.WF52LocalPortString);

            }
            catch (TimeoutException)
            {
                // On a read timeout the UART reader is closed on the UI thread and the buttons
                // come back before a new exception is thrown.
                this.Invoke(new BaglantiKesmeRutiniDelegateBT43H(BaglantiKesmeRutiniBT43H), new object[] { "Reading failed!", readerUART });
                // The TimeoutException is replaced by a plain Exception, so ModuleKonfigmodGir's
                // catch logs only "Module Read Time Out!".
                throw new Exception("Module Read Time Out!");
            }

        }


        /// <summary>
        /// Worker for module configuration. It opens the ports, reads the current settings with the
        /// initializer for the mode, then loops on the Degerler dialog until the edits are sent or
        /// the user cancels. Modes 0 and 1 use the Bluetooth and UART ports, modes 2 and 3 the UART
        /// only.
        /// </summary>
        private void ModuleKonfigmodGir(string BTPort, string UARTPort, string UARTBaud, string UARTData, Degerler.WELRETROType selectedProbe, int BTResponseType)
        {
            this.Invoke(new ButtonEnableDisableDelegate(ButtonEnableDisable), new object[] { false });
            this.Invoke(new MemoEditSifirlaDelegate(MemoEditSifirla));
            this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Initiate DRARIDEX Device Connection" });
            // Both port objects exist in every mode, so the catch blocks can call BTPORT.Close
            // even when that port was never opened.
            SerialPort BTPORT = new SerialPort();
            SerialPort UARTPORT = new SerialPort();

            StreamWriter writerBT;
            StreamReader readerBT;

            StreamWriter writerUART;
            StreamReader readerUART;
            REDZBTModuleDriver.WELRETROProbeModule mevcutCihaz;

            try
            {
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "İşlem Tarihi: " + DateTime.Now.ToString() });
                //Bluetooth modul portunu Aciyoruz

                if (BTResponseType < 2)
                {
                    // Modes 0 and 1 only: the Bluetooth port is fixed at 19200 baud, 8 data bits,
                    // no parity and one stop bit, whatever the UART boxes hold.
                    Thread.Sleep(1000);
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Connecting to DRARIDEX Device over Bluetooth" });
                    BTPORT.Close();
                    BTPORT.PortName = BTPort;
                    // Opened before its settings are assigned; SerialPort applies them to the open
                    // port.
                    BTPORT.Open();
                    BTPORT.DataBits = 8;
                    BTPORT.Parity = Parity.None;
                    BTPORT.StopBits = StopBits.One;
                    BTPORT.BaudRate = 19200;
                    BTPORT.ReadTimeout = 5000;
                    BTPORT.WriteTimeout = 5000;
                    BTPORT.DiscardInBuffer();
                    BTPORT.DiscardOutBuffer();
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Successfull Connection to DRARIDEX Device over BT" });

                }


                //UART Portunu Aciyoruz
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Now will try UART port connection." });
                UARTPORT.Close();
                UARTPORT.PortName = UARTPort;
                UARTPORT.Open();
                // "7E1" gives 7 data bits with even parity, anything else 8 data bits with no
                // parity; both use one stop bit.
                if (UARTData == "7E1")
                {
                    UARTPORT.DataBits = 7;
                    UARTPORT.Parity = Parity.Even;
                    UARTPORT.StopBits = StopBits.One;
                }
                else//"8N1"
                {
                    UARTPORT.DataBits = 8;
                    UARTPORT.Parity = Parity.None;
                    UARTPORT.StopBits = StopBits.One;
                }
                // The baud is the list text converted to a number, so "300" gives 300.
                UARTPORT.BaudRate = Convert.ToInt32(UARTBaud);
                UARTPORT.ReadTimeout = 5000;
                UARTPORT.WriteTimeout = 5000;
                UARTPORT.DiscardInBuffer();
                UARTPORT.DiscardOutBuffer();
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Successfull Connection to Serial Interface UART" });

            }
            catch (UnauthorizedAccessException err)
            {
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Cannot open port" });
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { err.Message });
                // This close also runs when the failure happened before the Bluetooth port was
                // opened.
                BTPORT.Close();
                this.Invoke(new ButtonEnableDisableDelegate(ButtonEnableDisable), new object[] { true });
                return;
            }
            catch (Exception err)
            {
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { $"Error during opening COM port" });
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { err.Message });
                BTPORT.Close();
                this.Invoke(new ButtonEnableDisableDelegate(ButtonEnableDisable), new object[] { true });
                return;
            }


            // readerBT starts as a reader on the UART stream, so in modes 2 and 3 it still holds a
            // reader that BaglantiKesmeRutini can close; modes 0 and 1 replace it with a Bluetooth
            // reader.
            readerBT = new StreamReader(UARTPORT.BaseStream);
            if (BTResponseType < 2)
            {
                writerBT = new StreamWriter(BTPORT.BaseStream);
                readerBT = new StreamReader(BTPORT.BaseStream);
                writerBT.AutoFlush = true;
            }


            writerUART = new StreamWriter(UARTPORT.BaseStream);
            readerUART = new StreamReader(UARTPORT.BaseStream);
            writerUART.AutoFlush = true;

            // The mode is passed in, and the initializer chosen below fills the fields it reads
            // for that mode.
            mevcutCihaz = new REDZBTModuleDriver.WELRETROProbeModule(BTResponseType);

            //BT komunikasyon kurulumu
            try
            {
                // About one second of quiet after opening the ports before the first command.
                Thread.Sleep(1060);
                if (BTResponseType < 2)
                {
                    // for BTM162 modules
                    BTM162initialize(writerUART, readerUART, readerBT, mevcutCihaz, BTResponseType);
                }
                else if (BTResponseType == 2)
                {
                    // for BT400H modules
                    BT43Hinitialize(writerUART, readerUART, mevcutCihaz);
                }
                else
                {
                    //For WF52 modules
                    WF52initialize(writerUART, readerUART, mevcutCihaz);
                }

                //yeni bir konfigurasyon page'i set ediyoruz.
                Degerler deger;
                REDZBTModuleDriver.WELRETROProbeModule degistirilmisCihaz;
                // Loops until the edits are sent or the dialog is cancelled. mevcutCihaz is not
                // updated after a write, so after Retry the dialog reopens with the values first
                // read, and a field accepted earlier in the same round is sent again if the user's
                // edit still differs.
                while (true)
                //basarili degisim yapilana kadar dongu devam
                {
                    // A new dialog per round, seeded with the values read and the probe type
                    // chosen in the click handler.
                    deger = new Degerler();
                    deger.SelectedProbe = selectedProbe;
                    deger.SetDegerler(mevcutCihaz, BTResponseType);
                    if (deger.ShowDialog() == DialogResult.OK)
                    {
                        // The edited values come back as a separate object; comparing it with
                        // mevcutCihaz decides which fields are sent in modes 0 and 1.
                        degistirilmisCihaz = deger.GetDegerler();

                        if (BTResponseType < 2)
                        {
                            //eğer komut response yok ise, set cevabi bekleme tipini degistiriyoruz.
                            REDZBTModuleDriver.KomutOkumaTipi setCommandResponseType = REDZBTModuleDriver.KomutOkumaTipi.withOKNOValue;
                            // Mode 1 reads the set replies with withoutOKNoValue instead of
                            // withOKNOValue.
                            if (BTResponseType == 1)
                            {
                                setCommandResponseType = REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue;
                            }

                            //eğer degerde bir degisim varsa bu degeri degistiriyoruz. Hata durumunda tekrar deneme icin dialog yeniden acilir.
                            if (degistirilmisCihaz.DEVICENAME != mevcutCihaz.DEVICENAME)
                            {
                                //DEVICE NAME COMMAND SEND
                                KomutYaz(REDZBTModuleDriver.DeviceName(degistirilmisCihaz.DEVICENAME), writerUART, $"Set Device Name Message has been sent");
                                // Only a changed name is sent. The reply is judged on the UI
                                // thread; false (Retry) restarts the loop, true moves on to the
                                // next field.
                                if (!(bool)this.Invoke(new YazmaIslemiArdinadanCevabiDegerlendirDelegate(YazmaIslemiArdinadanCevabiDegerlendir), new object[] { "DEVICE NAME SET:\nUART -> ", readerUART, setCommandResponseType }))
                                { continue; }
                            }

                            // The PIN follows the same pattern: sent only when it differs from the
                            // value read.
                            if (degistirilmisCihaz.PinNUM != mevcutCihaz.PinNUM)
                            {
                                //DEVICE PIN NUMBER COMMAND SEND
                                KomutYaz(REDZBTModuleDriver.Pin(degistirilmisCihaz.PinNUM), writerUART, $"Set PIN Number Message has been sent");
                                if (!(bool)this.Invoke(new YazmaIslemiArdinadanCevabiDegerlendirDelegate(YazmaIslemiArdinadanCevabiDegerlendir), new object[] { "DEVICE PIN SET:\nUART -> ", readerUART, setCommandResponseType }))
                                { continue; }
                            }

                            // The result-code setting follows the same pattern.
                            if (degistirilmisCihaz.SendResult != mevcutCihaz.SendResult)
                            {
                                //DEVICE SEND RESULT COMMAND SEND
                                KomutYaz(REDZBTModuleDriver.SendResult(degistirilmisCihaz.SendResult), writerUART, $"Set Command Response Type Message has been sent");
                                if (!(bool)this.Invoke(new YazmaIslemiArdinadanCevabiDegerlendirDelegate(YazmaIslemiArdinadanCevabiDegerlendir), new object[] { "DEVICE COMMAND RESPONSE SET:\nUART -> ", readerUART, setCommandResponseType }))
                                { continue; }
                            }
                        }
                        else if (BTResponseType == 2)
                        {//BT43H or BT40H
                            //PROFILEROLE SET
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.BLEProfileRole(), degistirilmisCihaz.PROFILEROLE), writerUART, $"Set Profile Role Message has been sent");
                            // Mode 2 sends all eight settings whether or not they changed and
                            // reads no reply; a fixed 1400 ms pause follows each write.
                            Thread.Sleep(1400);
                            //CoD
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.BTCoD(), degistirilmisCihaz.BTCOD), writerUART, $"Set Class Of Device Message has been sent");
                            Thread.Sleep(1400);
                            //BTAddress
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.BTDeviceAddress(), degistirilmisCihaz.BTADDRESS), writerUART, $"Set Device Address Message has been sent");
                            Thread.Sleep(1400);
                            //DevName
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.BTDeviceName(), degistirilmisCihaz.BTDEVNAME), writerUART, $"Set Device Name Message has been sent");
                            Thread.Sleep(1400);
                            //Auth
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.BTDefaultAuth(), degistirilmisCihaz.BTAUTH), writerUART, $"Set Default Authentification Message has been sent");
                            Thread.Sleep(1400);
                            //Mode
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.BLEModemMode(), degistirilmisCihaz.BLEModemMod), writerUART, $"Set BLE Modem Mode Message has been sent");
                            Thread.Sleep(1400);
                            //BatEnable
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.BLEBatEnable(), degistirilmisCihaz.BLEBatEnable), writerUART, $"Set BLE Battery Service Disable Message has been sent");
                            Thread.Sleep(1400);
                            //BLEMax
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.BLECharacteristicMax(), degistirilmisCihaz.BLECharacteristicMax), writerUART, $"Set BLE Characteristic Max Message has been sent");
                            Thread.Sleep(1400);
                        }
                        else
                        {/*WF52 */
                            //BreakString
                            KomutYaz(REDZBTModuleDriver.WF52BreakSequence(), writerUART, $"Break Sequence has been sent");
                            //capture "DOC"
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52CommandModeString, "ConfigOK:\nUART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //DEVICE NAME
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52DevName(), degistirilmisCihaz.WF52DevName1), writerUART, $"Set Device Name Message has been sent");
                            // Mode 3 enters command mode again, then after each setting waits for
                            // the config-OK string before the next; every field is sent, changed
                            // or not.
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);


                            //DHCP MODE
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52DHCPMode(), degistirilmisCihaz.WF52DHCPEnb1), writerUART, $"Set DHCP Mode Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //IP ADDRESS
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52IPAddress(), degistirilmisCihaz.WF52LclIPAd1), writerUART, $"Set IP Address Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //NETMASK
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52Netmask(), degistirilmisCihaz.WF52LclInet1), writerUART, $"Set Netmask Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //GATEWAY
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52GateWay(), degistirilmisCihaz.WF52lclgatw1), writerUART, $"Set Gateway IP Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //DNS MODE
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52DnsMode(), degistirilmisCihaz.WF52DNSmode1), writerUART, $"Set DNS Mode Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //DOMAIN NAME
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52DnsDomainName(), degistirilmisCihaz.WF52DNSdmin1), writerUART, $"Set Doman Name Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //SSID
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52SSID(), degistirilmisCihaz.WF52SSIDval1), writerUART, $"Set SSID Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //PassPhrase
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52PassPhrase(), degistirilmisCihaz.WF52passphr1), writerUART, $"Set Pass Phrase Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //Auth type
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52AuthType(), degistirilmisCihaz.WF52auttype1), writerUART, $"Set Authentication Type Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //Device Mode
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52DeviceMode(), degistirilmisCihaz.WF52devmode1), writerUART, $"Set Device Mode Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //OTO Join
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52AutoJoin(), degistirilmisCihaz.WF52otoJoin1), writerUART, $"Set Auto Join Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //IP PROTO
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52IPProtocol(), degistirilmisCihaz.WF52IPProto1), writerUART, $"Set IP Protocol Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //Host IP
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52HostIPAddr(), degistirilmisCihaz.WF52hostipa1), writerUART, $"Set Host IP Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);


                            //Host Port
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52HostPort(), degistirilmisCihaz.WF52hostprt1), writerUART, $"Set Host Port Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //Local Port
                            KomutYaz(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.WF52LocalPort(), degistirilmisCihaz.WF52lclport1), writerUART, $"Set Local Port Message has been sent");
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ConfigOKString, "UART -> ", "Reading failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                            //RESET DEVICE
                            KomutYaz(REDZBTModuleDriver.WF52Reset(), writerUART, $"Reset Command has been sent");
                            // The reset command ends the sequence; its wait looks for the reset
                            // string instead of the config-OK string.
                            KomutOkuBT43H(readerUART, REDZBTModuleDriver.WF52ResetString, "UART -> ", "Reset failed!", REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue);

                        }

                        //işlemin sonunda döngüden çıkılıyor.
                        break;
                    }
                    else
                    {//degisiklik durumu olmadan cikilmak istenilirse.
                        // Cancelling closes both readers through BaglantiKesmeRutini and returns;
                        // nothing is written to the module in this round.
                        this.Invoke(new BaglantiKesmeRutiniDelegate(BaglantiKesmeRutini), new object[] { "CANCELED\n", readerBT, readerUART });
                        return;
                    }
                }

                //basarili bittigi zaman
                this.Invoke(new BaglantiKesmeRutiniDelegate(BaglantiKesmeRutini), new object[] { "WELRETRO MODULE UPDATE SUCCESSFULL\n", readerBT, readerUART });


            }
            catch (Exception err)
            {


                // The stack trace goes to the console, while the log gets only the message text.
                Console.WriteLine(err.StackTrace);
                //hata ile bitmesi durumu
                this.Invoke(new BaglantiKesmeRutiniDelegate(BaglantiKesmeRutini), new object[] { "Error During Device Update\n" + err.Message, readerBT, readerUART });
            }
        }


        private delegate bool YazmaIslemiArdinadanCevabiDegerlendirDelegate(string message, StreamReader readerUART, REDZBTModuleDriver.KomutOkumaTipi komutResponseType);
        /// <summary>
        /// Komut gonderildikten sonra gelen cevap degerlendirilip cihaza konfigurasyon UI uzerinden yapilmasi icin kullanilir.
        /// </summary>
        /// <param name="message"> Message on UI panel</param>
        /// <param name="readerUART"></param>
        /// <param name="komutResponseType"> Komut cevabinin okunma tipi. </param>
        /// <returns> true if non-error received or retry declined, false if retry requested</returns>
        private bool YazmaIslemiArdinadanCevabiDegerlendir(string message, StreamReader readerUART, REDZBTModuleDriver.KomutOkumaTipi komutResponseType)
        {
            // Runs on the UI thread through Invoke, so this read blocks the window until the reply
            // arrives or the reader times out. A reply containing "invalid" (case-sensitive)
            // counts as failure; any other text counts as success.
            string modulSonuc = REDZBTModuleDriver.CommandResponse(readerUART, komutResponseType);
            //modul geri dostluk sonucu ile cevap verir ise set edilen deger guncellenir.
            if (!modulSonuc.Contains("invalid"))
            {
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { message + modulSonuc });
                // A success box is shown per field set, so changing three fields shows three
                // boxes.
                MessageBox.Show("DEVICE UPDATE SUCCESSFULL", "SUCCESSFULL", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            else
            {//eger modul "invalid" cevabini cihaza gonderiyor ise Cancel or Retry secenekleri sunulur.
                if (MessageBox.Show("DEVICE UPDATE FAILED", "ERROR", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                {
                    return false;
                }
                else
                {
                    // Cancel returns true like success, so the caller goes on with the next field
                    // and can still finish with the success log line.
                    return true;
                }
            }

        }


        private delegate void BaglantiKesmeRutiniDelegate(string message, StreamReader readerBT, StreamReader readerUART);
        /// <summary>
        /// Runs on the UI thread, so it calls MemoEditeYaz and ButtonEnableDisable directly.
        /// Closing the readers also closes the port streams under them; in modes 2 and 3 both
        /// readers wrap the UART stream.
        /// </summary>
        private void BaglantiKesmeRutini(string message, StreamReader readerBT, StreamReader readerUART)
        {
            MemoEditeYaz(message);
            readerBT.Close();
            readerUART.Close();
            ButtonEnableDisable(true);
        }
        private delegate void BaglantiKesmeRutiniDelegateBT43H(string message, StreamReader readerUART);
        /// <summary>
        /// Variant for UART-only sessions, used by WF52initialize after a read timeout.
        /// </summary>
        private void BaglantiKesmeRutiniBT43H(string message, StreamReader readerUART)
        {
            MemoEditeYaz(message);
            readerUART.Close();
            ButtonEnableDisable(true);
        }
        //bluetooth modul komut gonderme
        private void KomutYaz(char[] komutMessage, StreamWriter writerUART, string messageString)
        {
            // The 100 ms pause before each write spaces consecutive commands apart.
            Thread.Sleep(100);
            // The writer has AutoFlush on, so this call pushes the characters to the port at once.
            writerUART.Write(komutMessage);
            this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { messageString });
        }
        private void KomutYazOku(char[] komutMessage, StreamWriter writerUART, string messageString, StreamReader readerUART)
        {
            Thread.Sleep(100);
            writerUART.Write(komutMessage);
            this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { messageString });
            // Reads a withOK reply and logs SUCCESSFULL when it contains "OK", FAILED otherwise;
            // nothing is returned to the caller.
            if (REDZBTModuleDriver.CommandResponse(readerUART, REDZBTModuleDriver.KomutOkumaTipi.withOK).Contains("OK"))
            {// read method coming from REDZprobedriver
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "SUCCESSFULL" });
            }
            else
            {
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { "FAILED" });
            }
        }
        //bluetooth modul komut okuma
        private string KomutOku(StreamReader readerUART, StreamReader readerBT, string compareString, string messagePositive, string messageNegative, REDZBTModuleDriver.KomutOkumaTipi komutOkumaTipi)
        {


            // One reply per call. compareString is the error marker, so the test is inverted: text
            // without it counts as success.
            string okunanString = REDZBTModuleDriver.CommandResponse(readerUART, komutOkumaTipi);

            if (!okunanString.Contains(compareString))
            {
                this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { messagePositive + okunanString });
            }
            else
            {
                // On an error reply both readers are closed on the UI thread, the buttons are
                // re-enabled and an empty string goes back to the caller.
                this.Invoke(new BaglantiKesmeRutiniDelegate(BaglantiKesmeRutini), new object[] { messageNegative, readerBT, readerUART });
                return "";
            }

            return okunanString;
        }

        private string KomutOkuBT43H(StreamReader readerUART, string compareString, string messagePositive, string messageNegative, REDZBTModuleDriver.KomutOkumaTipi komutOkumaTipi)
        {
            string okunanString = "";

            do
            {
                // Reads replies one after another until one contains compareString; the others are
                // dropped without logging. If the key never arrives, the loop ends only when
                // CommandResponse throws.
                okunanString = REDZBTModuleDriver.CommandResponse(readerUART, komutOkumaTipi);

                if (okunanString.Contains(compareString))
                {
                    this.Invoke(new MemoEditeYazDelegate(MemoEditeYaz), new string[] { messagePositive + okunanString });
                    // The break leaves on the match; the while condition repeats the same test.
                    break;
                }

            } while (!okunanString.Contains(compareString));


            return okunanString;
        }
        #region UI degisimleri
        //yeni BT chip kartlarımız LE ye geçmesi halinde WELRETRO119 komutları artık response olarak geliyor. Bunun icin sadece UART com port ile degerleri modifiye edecegiz.
        private void radioGroupBTResponse_SelectedIndexChanged(object sender, EventArgs e)
        {// BTM162 = UART + BTCOM ports, BT43H = UART port only.
            // Modes 0 and 1 need the Bluetooth port box; modes 2 and 3 use the UART only.
            if (radioGroupBTResponse.SelectedIndex < 2)
            {
                comboBoxBTPort.Enabled = true;
                comboBoxUARTBaud.SelectedIndex = 0;//USING 300 default for BTM162
                // In the designer's framing list index 0 is 7E1 and index 1 is 8N1.
                comboBoxUARTData.SelectedIndex = 0;
            }
            else
            {
                comboBoxBTPort.Enabled = false;
                comboBoxUARTBaud.SelectedIndex = 5;//USING 9600 default for BT400H/Wifi
                comboBoxUARTData.SelectedIndex = 1;
            }
        }

        private void radioButtonSerial_CheckedChanged(object sender, EventArgs e)
        {//changes mode to fill field with serial or TCP information
            // Checking one radio button unchecks the other in the same group box, so both handlers
            // fire per switch and CheckMode runs twice with the same result.
            CheckMode();
        }

        private void radioButtonTCP_CheckedChanged(object sender, EventArgs e)
        {//changes mode to fill field with serial or TCP information
            CheckMode();
        }
        /// <summary>
        /// buttonLoadFW_Click checks groupBoxSerial.Enabled to choose serial or TCP, so this method
        /// decides the transport for the next upload.
        /// </summary>
        private void CheckMode()
        {
            // After each call exactly one of the two group boxes is enabled.
            if (radioButtonSerial.Checked)
            {
                groupBoxSerial.Enabled = true;
                groupBoxTCP.Enabled = false;
            }
            else
            {
                groupBoxSerial.Enabled = false;
                groupBoxTCP.Enabled = true;
            }
        }
        /// <summary>
        /// DeviceConnectUpgradeMode tests only for TCP; any other value takes the serial branch.
        /// </summary>
        private enum ConnectionMode
        {
            TCP,
            Serial
        }

        #endregion



    }
}
