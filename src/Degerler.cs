/*
 * Shows one group of module settings in a dialog and turns the edited fields back into a module
 * object. SetDegerler records the response type, shows only the matching group box and copies that
 * group's values from the module into its text boxes and check boxes. GetDegerler later builds a
 * new module for the same stored type from the same group's controls. SetDegerler therefore has to
 * run first; otherwise the stored type is still 0 and the BTM162 fields are read. SelectedProbe
 * stores the chosen probe and sets the window title.
 */
using System;
using System.Windows.Forms;

namespace ZalraNex
{
    /// <summary>
    /// Modülden okunan degerleri gosterir ve kullanicinin degistirdigi degerleri geri verir.
    /// Only the group of the module type given to SetDegerler is shown.
    /// </summary>
    public partial class Degerler : Form
    {
        public enum WELRETROType
        {
            WELRETRO119,
            WELRETRO118
        };

        WELRETROType selectedProbe;
        /// <summary>
        /// Recorded by SetDegerler and read again by GetDegerler. It is 0 until SetDegerler runs,
        /// and 0 selects the BTM162 group.
        /// </summary>
        int BTResponseType;

        public Degerler()
        {
            InitializeComponent();
            // Goes through the property rather than the field so the title is right from the
            // start, here "WELRETRO119 Module Values".
            SelectedProbe = WELRETROType.WELRETRO119;
        }

        public WELRETROType SelectedProbe
        {
            get { return selectedProbe; }
            set
            {
                selectedProbe = value;
                Text = $"{value} Module Values";
            }
        }

        /// <summary>
        /// BTResponseType 0 and 1 fill the BTM162 fields, 2 the BT43H fields and 3 the WF52 fields.
        /// </summary>
        public void SetDegerler(REDZBTModuleDriver.WELRETROProbeModule modul, int BTResponseType)
        {
            // Kept so that GetDegerler reads back exactly the group this call fills.
            this.BTResponseType = BTResponseType;
            // The three tests cover every int without overlap: negative values, 0 and 1 give
            // BTM162, 2 gives BT43H, and 3 or any larger value, such as 5, gives WF52. The
            // branches below use the same split.
            groupBoxBTM162.Visible = BTResponseType < 2;
            groupBoxBT43H.Visible = BTResponseType == 2;
            groupBoxWF52.Visible = BTResponseType > 2;
            if (BTResponseType < 2)
            {
                textBoxVERSION.Text = modul.VERSION;
                textBoxDEVICENAME.Text = modul.DEVICENAME;
                textBoxDEVICEADDRESS.Text = modul.DEVICEADDRESS;
                checkBoxFlowControl.Checked = modul.FlowControl;
                checkBoxLocalEcho.Checked = modul.LocalEcho;
                // Numeric and single-character values are shown as text, and GetDegerler parses
                // them back from that text.
                textBoxSleepTimer.Text = modul.SleepTimer.ToString();
                checkBoxDiscoverable.Checked = modul.Discoverable;
                textBoxStopBITS.Text = modul.StopBITS.ToString();
                textBoxBaudRATE.Text = modul.BaudRATE.ToString();
                textBoxParityBITS.Text = modul.ParityBITS.ToString();
                textBoxPinNUM.Text = modul.PinNUM;
                checkBoxSendResult.Checked = modul.SendResult;
            }
            else if (BTResponseType == 2)
            {
                textBoxPROFILEROLE.Text = modul.PROFILEROLE;
                textBoxBTCOD.Text = modul.BTCOD;
                textBoxBTADDRESS.Text = modul.BTADDRESS;
                textBoxBTDEVNAME.Text = modul.BTDEVNAME;
                textBoxBTAUTH.Text = modul.BTAUTH;
                textBoxBLEModemMod.Text = modul.BLEModemMod;
                textBoxBLEBatEnable.Text = modul.BLEBatEnable;
                textBoxBLECharacteristicMax.Text = modul.BLECharacteristicMax;
            }
            else
            {
                textBoxWF52MacAdrs1.Text = modul.WF52MacAdrs1;
                textBoxWF52DevName1.Text = modul.WF52DevName1;
                textBoxWF52DHCPEnb1.Text = modul.WF52DHCPEnb1;
                textBoxWF52LclIPAd1.Text = modul.WF52LclIPAd1;
                textBoxWF52LclInet1.Text = modul.WF52LclInet1;
                textBoxWF52lclgatw1.Text = modul.WF52lclgatw1;
                textBoxWF52DNSmode1.Text = modul.WF52DNSmode1;
                textBoxWF52DNSdmin1.Text = modul.WF52DNSdmin1;
                textBoxWF52SSIDval1.Text = modul.WF52SSIDval1;
                textBoxWF52passphr1.Text = modul.WF52passphr1;
                textBoxWF52auttype1.Text = modul.WF52auttype1;
                textBoxWF52devmode1.Text = modul.WF52devmode1;
                textBoxWF52otoJoin1.Text = modul.WF52otoJoin1;
                textBoxWF52IPProto1.Text = modul.WF52IPProto1;
                textBoxWF52hostipa1.Text = modul.WF52hostipa1;
                textBoxWF52hostprt1.Text = modul.WF52hostprt1;
                textBoxWF52lclport1.Text = modul.WF52lclport1;
            }
        }

        /// <summary>
        /// Alanlardaki degerlerle yeni bir modul nesnesi doner; dokunulmayan deger okunanla ayni kalir.
        /// </summary>
        public REDZBTModuleDriver.WELRETROProbeModule GetDegerler()
        {
            // Created with the stored type. Only the fields of that type's group are assigned
            // below; all other fields keep whatever the constructor gives them.
            REDZBTModuleDriver.WELRETROProbeModule modul = new REDZBTModuleDriver.WELRETROProbeModule(BTResponseType);
            if (BTResponseType < 2)
            {
                modul.VERSION = textBoxVERSION.Text;
                modul.DEVICENAME = textBoxDEVICENAME.Text;
                modul.DEVICEADDRESS = textBoxDEVICEADDRESS.Text;
                modul.FlowControl = checkBoxFlowControl.Checked;
                modul.LocalEcho = checkBoxLocalEcho.Checked;
                // Convert.ToInt32 throws FormatException on empty or non-numeric text such as
                // "12a", and OverflowException above int.MaxValue. Nothing here catches either.
                modul.SleepTimer = Convert.ToInt32(textBoxSleepTimer.Text);
                modul.Discoverable = checkBoxDiscoverable.Checked;
                // Only the first character is kept, so "57" stores '5', and empty text throws
                // IndexOutOfRangeException. The next two lines work the same way.
                modul.StopBITS = textBoxStopBITS.Text[0];
                modul.BaudRATE = textBoxBaudRATE.Text[0];
                modul.ParityBITS = textBoxParityBITS.Text[0];
                modul.PinNUM = textBoxPinNUM.Text;
                modul.SendResult = checkBoxSendResult.Checked;
            }
            else if (BTResponseType == 2)
            {
                // BT43H and WF52 values are passed back as raw text with no checks.
                modul.PROFILEROLE = textBoxPROFILEROLE.Text;
                modul.BTCOD = textBoxBTCOD.Text;
                modul.BTADDRESS = textBoxBTADDRESS.Text;
                modul.BTDEVNAME = textBoxBTDEVNAME.Text;
                modul.BTAUTH = textBoxBTAUTH.Text;
                modul.BLEModemMod = textBoxBLEModemMod.Text;
                modul.BLEBatEnable = textBoxBLEBatEnable.Text;
                modul.BLECharacteristicMax = textBoxBLECharacteristicMax.Text;
            }
            else
            {
                modul.WF52MacAdrs1 = textBoxWF52MacAdrs1.Text;
                modul.WF52DevName1 = textBoxWF52DevName1.Text;
                modul.WF52DHCPEnb1 = textBoxWF52DHCPEnb1.Text;
                modul.WF52LclIPAd1 = textBoxWF52LclIPAd1.Text;
                modul.WF52LclInet1 = textBoxWF52LclInet1.Text;
                modul.WF52lclgatw1 = textBoxWF52lclgatw1.Text;
                modul.WF52DNSmode1 = textBoxWF52DNSmode1.Text;
                modul.WF52DNSdmin1 = textBoxWF52DNSdmin1.Text;
                modul.WF52SSIDval1 = textBoxWF52SSIDval1.Text;
                modul.WF52passphr1 = textBoxWF52passphr1.Text;
                modul.WF52auttype1 = textBoxWF52auttype1.Text;
                modul.WF52devmode1 = textBoxWF52devmode1.Text;
                modul.WF52otoJoin1 = textBoxWF52otoJoin1.Text;
                modul.WF52IPProto1 = textBoxWF52IPProto1.Text;
                modul.WF52hostipa1 = textBoxWF52hostipa1.Text;
                modul.WF52hostprt1 = textBoxWF52hostprt1.Text;
                modul.WF52lclport1 = textBoxWF52lclport1.Text;
            }
            return modul;
        }
    }
}
