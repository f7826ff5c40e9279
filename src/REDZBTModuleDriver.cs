/*
 * Builds the ASCII command frames sent to a serial-attached radio module and pulls values out of
 * its text replies. The short queries are 'at', one letter and '?' ending in a bare carriage
 * return. The Bluetooth ('at+ab config') and Wi-Fi ('at+wf config') queries end in CR LF, and each
 * has a matching key string to look for in the reply. A caller writes a command and reads the
 * reply with CommandResponse, picking the reading mode that matches how many lines come back. It
 * then extracts a value with CommadResponseGetValue or CommadResponseClean, while set commands are
 * built by SendAmpedConfig from the matching query frame. WELRETROProbeModule is a separate holder
 * for one module's settings, seeded with defaults picked by module kind.
 */
using System;
using System.IO.Ports;
using System.IO;

namespace ZalraNex
{
    public class REDZBTModuleDriver
    {public enum KomutOkumaTipi
        {
            withOK,//belli bi komut sonrası yine ok ve yenı satır ise
            withoutOK,//belli bi komut sonrası ok olmayan yenı satır ( komut iletim aşaması boyunca kullancaz)
            /// <summary>
            /// Together with the two values above, this decides how many line feeds CommandResponse
            /// waits for: withOK waits for three, withoutOKNoValue for one, and both withoutOK and
            /// withOKNOValue for two.
            /// </summary>
            withOKNOValue,
            withoutOKNoValue
        };
        /// <summary>
        /// A mutable holder of module settings with one public property per field; nothing in it
        /// talks to the port. Only the group of fields matching the constructor's module kind gets
        /// defaults, so the other groups keep null, false, zero or '\0' until a caller sets them.
        /// </summary>
        public class WELRETROProbeModule
        {
            string version, name, address;
            bool flowControl, localEcho, isDiscoverable;
            int sleepTimer;
            /// <summary>
            /// These settings are kept as single digit characters rather than numbers, so the
            /// default baud setting is the character '2', not the integer 2.
            /// </summary>
            char stopbits, baudrate, paritybits;
            string pinnum, profileRole;
            bool sendResult;

            string BTCoD, BTAddress, BTDevName, BTAuth, BLEModemMode, BatEnable,CharacteristicMax;

            string WF52MacAdrs, WF52DevName, WF52DHCPEnb, WF52LclIPAd, WF52LclInet, WF52lclgatw, WF52DNSmode, WF52DNSdmin;
            string WF52SSIDval, WF52passphr, WF52auttype, WF52devmode, WF52otoJoin, WF52IPProto, WF52hostipa, WF52hostprt, WF52lclport;

            /// <summary>
            /// moduleSelection picks which defaults are loaded: any value below 2 (including
            /// negatives) gives the serial-port settings, 2 gives the Bluetooth/BLE settings, and
            /// every value above 2 gives the Wi-Fi settings. For example, new
            /// WELRETROProbeModule(5) fills only the WF52 fields.
            /// </summary>
            public WELRETROProbeModule(int moduleSelection)
            {
                if (moduleSelection < 2)
                {
                    this.version = "";
                    this.name = "Serial Port";
                    this.address = "";
                    this.flowControl = true;
                    this.localEcho = true;
                    this.sleepTimer = 0;
                    this.isDiscoverable = true;
                    this.stopbits = '0';
                    this.baudrate = '2';
                    this.paritybits = '0';
                    this.pinnum = "1234";
                    this.sendResult = true;
                }
                else if (moduleSelection == 2)
                {
                    // BTAddress and BTDevName start as empty strings, not null, and BatEnable
                    // holds the text 'false' rather than a bool.
                    this.profileRole = "C";
                    this.BTCoD = "001F00";
                    this.BTAddress = "";
                    this.BTDevName = "";
                    this.BTAuth = "4";
                    this.BLEModemMode = "1";
                    this.BatEnable = "false";
                    this.CharacteristicMax = "1";
                }
                else
                {
                    // The MAC address is written to its field directly while the rest go through
                    // the ...1 properties; both paths end in the same fields because the
                    // properties have no logic of their own.
                    this.WF52MacAdrs = "00043e212345";
                    this.WF52DevName1 = "Amped WIFI";
                    this.WF52DHCPEnb1 = "true";
                    this.WF52LclIPAd1 = "192.168.0.2";
                    this.WF52LclInet1 = "255.255.255.0";
                    this.WF52lclgatw1 = "192.168.0.1";
                    this.WF52DNSmode1 = "IP";
                    this.WF52DNSdmin1 = "www.baidu.com";
                    this.WF52SSIDval1 = "Amped RF";
                    this.WF52passphr1 = "12345678";
                    this.WF52auttype1 = "1";
                    this.WF52devmode1 = "0";
                    this.WF52otoJoin1 = "false";
                    this.WF52IPProto1 = "1";
                    this.WF52hostipa1 = "192.168.0.10";
                    this.WF52hostprt1 = "2015";
                    this.WF52lclport1 = "2015";
                }
            }

            /// <summary>
            /// Every property below is a direct get/set wrapper with no validation or conversion,
            /// so any value can be stored and read back unchanged.
            /// </summary>
            public string PROFILEROLE { get { return profileRole; } set { profileRole = value; } }
            public string BTCOD { get {return BTCoD;  } set { BTCoD = value; } }
            public string BTADDRESS { get {return BTAddress; } set { BTAddress = value; } }
            public string BTDEVNAME { get {return BTDevName; } set { BTDevName = value; } }
            public string BTAUTH { get {return BTAuth;} set { BTAuth = value; } }
            public string BLEModemMod { get { return BLEModemMode;} set { BLEModemMode = value; } }
            public string BLEBatEnable { get { return BatEnable; } set { BatEnable = value; } }
            public string BLECharacteristicMax { get { return CharacteristicMax; } set { CharacteristicMax = value; } }

            public string VERSION { get { return version; } set { version = value; } }
            public string DEVICENAME { get { return name; } set { name = value; } }
            public string DEVICEADDRESS { get { return address; } set { address = value; } }
            public bool FlowControl { get { return flowControl; } set { flowControl = value; } }
            public bool LocalEcho { get { return localEcho; } set { localEcho = value; } }
            public int SleepTimer { get { return sleepTimer; } set { sleepTimer = value; } }
            public bool Discoverable { get { return isDiscoverable; } set { isDiscoverable = value; } }

            public char StopBITS { get { return stopbits; } set { stopbits = value; } }
            public char BaudRATE { get { return baudrate; } set { baudrate = value; } }
            public char ParityBITS { get { return paritybits; } set { paritybits = value; } }
            public string PinNUM { get { return pinnum; } set { pinnum = value; } }
            public bool SendResult { get { return sendResult; } set { sendResult = value; } }

            public string WF52MacAdrs1 { get { return WF52MacAdrs; } set { WF52MacAdrs = value; } }
            public string WF52DevName1 { get { return WF52DevName; } set { WF52DevName = value; } }
            public string WF52DHCPEnb1 { get { return WF52DHCPEnb; } set { WF52DHCPEnb = value; } }
            public string WF52LclIPAd1 { get { return WF52LclIPAd; } set { WF52LclIPAd = value; } }
            public string WF52LclInet1 { get { return WF52LclInet; } set { WF52LclInet = value; } }
            public string WF52lclgatw1 { get { return WF52lclgatw; } set { WF52lclgatw = value; } }
            public string WF52DNSmode1 { get { return WF52DNSmode; } set { WF52DNSmode = value; } }
            public string WF52DNSdmin1 { get { return WF52DNSdmin; } set { WF52DNSdmin = value; } }
            public string WF52SSIDval1 { get { return WF52SSIDval; } set { WF52SSIDval = value; } }
            public string WF52passphr1 { get { return WF52passphr; } set { WF52passphr = value; } }
            public string WF52auttype1 { get { return WF52auttype; } set { WF52auttype = value; } }
            public string WF52devmode1 { get { return WF52devmode; } set { WF52devmode = value; } }
            public string WF52otoJoin1 { get { return WF52otoJoin; } set { WF52otoJoin = value; } }
            public string WF52IPProto1 { get { return WF52IPProto; } set { WF52IPProto = value; } }
            public string WF52hostipa1 { get { return WF52hostipa; } set { WF52hostipa = value; } }
            public string WF52hostprt1 { get { return WF52hostprt; } set { WF52hostprt = value; } }
            public string WF52lclport1 { get { return WF52lclport; } set { WF52lclport = value; } }
        }
        /// <summary>
        /// Three plus signs with no carriage return, unlike the command frames below; a fresh array
        /// is returned on each call, so callers may modify it.
        /// </summary>
        public static char[] LoginMessage()
        {
            return new char[] { '+', '+', '+' };
        }

        /// <summary>
        /// Six characters and, like LoginMessage, no line terminator.
        /// </summary>
        public static char[] WF52BreakSequence()
        {
            return new char[] { '^', '#', '^', '$', '^', '%' };
        }

        /// <summary>
        /// Blocks while reading the stream one character at a time, and returns everything read,
        /// terminators included, once the number of line feeds chosen by komutOkumaTipi has been
        /// seen. No timeout is applied here, so if fewer lines arrive the call waits as long as the
        /// underlying reads do. For example, with withOK and incoming 'a\r\nb\r\nOK\r\n', reading
        /// stops right after the third '\n' and returns those exact characters.
        /// </summary>
        public static string CommandResponse(StreamReader streamReader, KomutOkumaTipi komutOkumaTipi)
        {
            string SonucKomut = "";
            char readsonuc = '0';
            int tempselectsatir = 2;
            if (komutOkumaTipi == KomutOkumaTipi.withOK)
            {
                tempselectsatir = 3;
            }
            else if (komutOkumaTipi == KomutOkumaTipi.withoutOKNoValue)
            {
                tempselectsatir = 1;
            }
            int Control = 0;
            // Characters arriving after the last counted '\n' are not consumed and stay in the
            // reader for the next call.
            do
            {
                // StreamReader.Read returns -1 at end of stream, and Convert.ToChar throws
                // OverflowException for -1, so a closed stream ends the loop with an exception
                // rather than a partial result.
                readsonuc = Convert.ToChar(streamReader.Read());
                SonucKomut = SonucKomut + readsonuc.ToString();
                if(readsonuc == '\n')
                {
                    Control++;
                } 

            }
            while (Control < tempselectsatir);
            return SonucKomut;
        }

        /// <summary>
        /// Splits on CR and LF separately, so every CR LF pair leaves an empty piece between them,
        /// and returns the fourth piece. For 'A\r\nB\r\n' the pieces are 'A', '', 'B', '', '', so
        /// the result is the empty string. With fewer than four pieces, the indexer throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string CommadResponseClean(string commandResponse)
        {
            return commandResponse.Split(new char[] { '\r', '\n' })[3];
        }
        /// <summary>
        /// The short single-letter queries are 'at', a letter, '?' and a lone '\r', with no line
        /// feed; each call returns a new array.
        /// </summary>
        public static char[] getFW()
        {
            return new char[] { 'a', 't', 'i', '?', '\r' };
        }

        public static string ERROR { get { return "ERROR"; } }

        public static char[] DeviceName()
        {
            return new char[] { 'a', 't', 'n', '?', '\r' };
        }

        /// <summary>
        /// Builds the set form 'atn=' + name + '\r'. For 'abc' the result is a,t,n,=,a,b,c,\r (8
        /// characters), and an empty name gives 'atn=\r'. The array grows by one slot per
        /// character, so the terminator can only be appended after the loop.
        /// </summary>
        public static char[] DeviceName(string name)
        {
            char[] command = new char[] { 'a', 't', 'n', '=' };
            for (int i = 0; i < name.Length; i++)
            {
                Array.Resize(ref command, command.Length + 1);
                command[command.Length - 1] = name[i];
            }
            Array.Resize(ref command, command.Length + 1);
            command[command.Length - 1] = '\r';
            return command;
        }

        public static char[] Pin()
        {
            return new char[] { 'a', 't', 'p', '?', '\r' };
        }

        /// <summary>
        /// Same construction as DeviceName(string) but with the 'atp=' prefix, so '1234' becomes
        /// 'atp=1234\r'.
        /// </summary>
        public static char[] Pin(string pin)
        {
            char[] command = new char[] { 'a', 't', 'p', '=' };
            for (int i = 0; i < pin.Length; i++)
            {
                Array.Resize(ref command, command.Length + 1);
                command[command.Length - 1] = pin[i];
            }
            Array.Resize(ref command, command.Length + 1);
            command[command.Length - 1] = '\r';
            return command;
        }

        /// <summary>
        /// true maps to digit 0 and false to digit 1, giving 'atq0\r' and 'atq1\r' respectively.
        /// </summary>
        public static char[] SendResult(bool result)
        {
            char[] command = new char[] { 'a', 't', 'q', '0' };
            if (result == false)
            {
                command[command.Length - 1] = '1';
            }
            Array.Resize(ref command, command.Length + 1);
            command[command.Length - 1] = '\r';
            return command;
        }

        public static char[] BTMacAddress()
        {
            return new char[] { 'a', 't', 'b', '?', '\r' };
        }

        public static char[] FlowControl()
        {
            return new char[] { 'a', 't', 'c', '?', '\r' };
        }

        public static char[] LocalEcho()
        {
            return new char[] { 'a', 't', 'e', '?', '\r' };
        }

        public static char[] DeepSleep()
        {
            return new char[] { 'a', 't', 'g', '?', '\r' };
        }

        public static char[] DropConn()
        {
            return new char[] { 'a', 't', 'h', '?', '\r' };
        }

        public static char[] StopBits()
        {
            return new char[] { 'a', 't', 'k', '?', '\r' };
        }

        public static char[] BaudRate()
        {
            return new char[] { 'a', 't', 'l', '?', '\r' };
        }

        public static char[] ParityBits()
        {
            return new char[] { 'a', 't', 'm', '?', '\r' };
        }

        public static char[] Result()
        {
            return new char[] { 'a', 't', 'q', '?', '\r' };
        }

        public static char[] SetRole()
        {
            return new char[] { 'a', 't', 'r', '?', '\r' };
        }

        public static char[] RS232()
        {
            return new char[] { 'a', 't', 's', '?', '\r' };
        }

        public static char[] Escape()
        {
            return new char[] { 'a', 't', 'x', '?', '\r' };
        }




        /// <summary>
        /// Returns the trimmed piece that follows the first piece containing checkString. It
        /// returns an empty string if no piece contains it or the match is the last piece.
        /// Splitting on CR, LF and '=' puts a key and its value in adjacent pieces, so
        /// 'COD=001F00\r\nOK\r\n' with 'COD' yields '001F00'. Matching is a case-sensitive
        /// substring test, so any earlier piece that merely contains checkString, such as a longer
        /// key, wins.
        /// </summary>
        public static string CommadResponseGetValue(string commandResponse, string checkString)
        {
            string[] ArrayofCommandResponse = commandResponse.Split(new char[] { '\r', '\n', '=' });
            string returnString = "";
            int i = 0;
            foreach (var item in ArrayofCommandResponse)
            {

                // A match in the final piece fails the i + 1 bound, which leaves the result empty
                // instead of indexing past the array.
                if (item.Contains(checkString) && (i + 1 < ArrayofCommandResponse.Length))
                {
                    returnString = ArrayofCommandResponse[i + 1].Trim();
                    break;
                }
                i++;
            }
            return returnString;
        }

        #region BTDeviceString
        /// <summary>
        /// Bluetooth queries take the form 'at+ab config &lt;Key&gt;\r\n'. The paired ...String
        /// property is the key to pass to CommadResponseGetValue, and the query array can be given
        /// to SendAmpedConfig to produce the matching set frame.
        /// </summary>
        public static char[] BLEProfileRole()
        {
            return new char[] { 'a', 't', '+', 'a', 'b', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'P', 'r', 'o', 'f', 'i', 'l', 'e', 'R', 'o', 'l', 'e', '\r', '\n' };
        }

        public static string ProfileRoleString { get { return "ProfileRole"; } }

        public static char[] BTCoD()
        {
            return new char[] { 'a', 't', '+', 'a', 'b', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'C', 'O', 'D', '\r', '\n' };
        }
        public static string CoDString { get { return "COD"; } }

        public static char[] BTDeviceAddress()
        {
            return new char[] { 'a', 't', '+', 'a', 'b', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'B', 'D', '_', 'A', 'D', 'D', 'R', '\r', '\n' };
        }

        public static string BTDeviceAddressString { get { return "BD_ADDR"; } }

        public static char[] BTDeviceName()
        {
            return new char[] { 'a', 't', '+', 'a', 'b', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'D', 'e', 'v', 'i', 'c', 'e', 'N', 'a', 'm', 'e', '\r', '\n' };
        }

        public static string BTDeviceNameString { get { return "DeviceName"; } }
        /// <summary>
        /// DefaultAuth, BLEModemMode, BatteryEnable and CharacteristicMax follow the same pattern;
        /// their key strings are declared together after the four query methods.
        /// </summary>
        public static char[] BTDefaultAuth()
        {
            return new char[] { 'a', 't', '+', 'a', 'b', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'D', 'e', 'f', 'a', 'u', 'l', 't', 'A', 'u', 't', 'h', '\r', '\n' };
        }

        public static char[] BLEModemMode()
        {
            return new char[] { 'a', 't', '+', 'a', 'b', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'B', 'L', 'E', 'M', 'o', 'd', 'e', 'm', 'M', 'o', 'd', 'e', '\r', '\n' };
        }

        public static char[] BLEBatEnable()
        {
            return new char[] { 'a', 't', '+', 'a', 'b', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'B', 'a', 't', 't', 'e', 'r', 'y', 'E', 'n', 'a', 'b', 'l', 'e', '\r', '\n' };
        }
        public static char[] BLECharacteristicMax()
        {
            return new char[] { 'a', 't', '+', 'a', 'b', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'C', 'h', 'a', 'r', 'a', 'c', 't', 'e', 'r', 'i', 's', 't', 'i', 'c', 'M', 'a', 'x', '\r', '\n' };
        }

        public static string BTDefaultAuthString { get { return "DefaultAuth"; } }
        public static string BLEModemModeString { get { return "BLEModemMode"; } }
        public static string BLEBatEnableString { get { return "BatteryEnable"; } }
        public static string BLECharacteristicMaxString { get { return "CharacteristicMax"; } }

        /// <summary>
        /// Turns a query frame into a set frame by dropping its last two characters (the CR LF of
        /// the config queries) and appending '=', newValue, CR and LF. For example, BTCoD() with
        /// '001F00' gives 'at+ab config COD=001F00\r\n', and an empty newValue gives 'at+ab config
        /// COD=\r\n'. The input must end in exactly two terminator characters: a short query such
        /// as getFW() ends in a single '\r', so its '?' would be cut off too.
        /// </summary>
        public static char[] SendAmpedConfig(char[] configMessage, string newValue)
        {
            char[] WrongMessage = new char[0];
            // Arrays shorter than two characters return an empty array instead of throwing on the
            // negative length below.
            if (configMessage.Length < 2)
            {
                return WrongMessage;
            }
            char[] returnArray = new char[configMessage.Length - 2];
            for (int i = 0; i < returnArray.Length; i++)
            {
                returnArray[i] = configMessage[i];
            }
            Array.Resize(ref returnArray, returnArray.Length + 1);
            returnArray[returnArray.Length - 1] = '=';
            for (int i = 0; i < newValue.Length; i++)
            {
                Array.Resize(ref returnArray, returnArray.Length + 1);
                returnArray[returnArray.Length - 1] = newValue[i];
            }
            Array.Resize(ref returnArray, returnArray.Length + 1);
            returnArray[returnArray.Length - 1] = '\r';
            Array.Resize(ref returnArray, returnArray.Length + 1);
            returnArray[returnArray.Length - 1] = '\n';
            return returnArray;
        }
        #endregion

        #region Wifi Static'leri
        /// <summary>
        /// WF52CommandModeString and WF52ConfigOKString are key strings with no command array built
        /// for them in this class.
        /// </summary>
        public static string WF52CommandModeString { get { return "CommandMode"; } }


        #region Wifi Modülü Static Komutları
        /// <summary>
        /// Wi-Fi queries follow 'at+wf config &lt;Key&gt;\r\n' and pair with a key string the same
        /// way the Bluetooth ones do, so SendAmpedConfig builds their set forms too.
        /// </summary>
        public static char[] WF52MacAddress()
        {
            //at+wf config MAC_ADDR
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'M', 'A', 'C', '_', 'A', 'D', 'D', 'R', '\r', '\n' };
        }
        public static string WF52MacAddressString { get { return "MAC_ADDR"; } }

        public static char[] WF52DHCPMode()
        {
            //atwfconfigDHCPMode
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'D', 'H', 'C', 'P', 'M', 'o', 'd', 'e', '\r', '\n' };
        }
        public static string WF52DHCPModeString { get { return "DHCPMode"; } }

        public static char[] WF52DevName()
        {
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'D', 'e', 'v', 'i', 'c', 'e', 'N', 'a', 'm', 'e', '\r', '\n' };
        }
        /// <summary>
        /// This is the same key text as BTDeviceNameString, so either works in
        /// CommadResponseGetValue.
        /// </summary>
        public static string WF52DevNameString { get { return "DeviceName"; } }

        public static char[] WF52IPAddress()
        {//"atwfconfigIPAddress"
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'I', 'P', 'A', 'd', 'd', 'r', 'e', 's', 's', '\r', '\n' };
        }
        public static string WF52IPAddressString { get { return "IPAddress"; } }

        public static char[] WF52Netmask()
        {//"atwfconfigNetmask"
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'N', 'e', 't', 'm', 'a', 's', 'k', '\r', '\n' };
        }
        /// <summary>
        /// The key is 'NetMask' while the command sends 'Netmask'; because Contains is
        /// case-sensitive, only reply pieces spelled 'NetMask' match.
        /// </summary>
        public static string WF52NetmaskString { get { return "NetMask"; } }

        public static char[] WF52GateWay()
        {//"atwfconfigGateWay"
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'G', 'a', 't', 'e', 'W', 'a', 'y', '\r', '\n' };
        }
        public static string WF52GateWayString { get { return "GateWay"; } }

        public static char[] WF52DnsMode()
        {//"atwfconfigDnsMode"
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'D', 'n', 's', 'M', 'o', 'd', 'e', '\r', '\n' };
        }
        public static string WF52DnsModeString { get { return "DnsMode"; } }

        public static char[] WF52DnsDomainName()
        {//"atwfconfigDnsDomainName"
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'D', 'n', 's', 'D', 'o', 'm', 'a', 'i', 'n', 'N', 'a', 'm', 'e', '\r', '\n' };
        }
        public static string WF52DnsDomainNameString { get { return "DnsDomainName"; } }

        public static char[] WF52SSID()
        {//"atwfconfigSSID"
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'S', 'S', 'I', 'D', '\r', '\n' };
        }
        public static string WF52SSIDString { get { return "SSID"; } }

        public static char[] WF52PassPhrase()
        {//at+wfconfigPassPhrase
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'P', 'a', 's', 's', 'P', 'h', 'r', 'a', 's', 'e', '\r', '\n' };
        }
        public static string WF52PassPhraseString { get { return "PassPhrase"; } }

        public static char[] WF52AuthType()
        {//at+wfconfigAuthType
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'A', 'u', 't', 'h', 'T', 'y', 'p', 'e', '\r', '\n' };
        }
        public static string WF52AuthTypeString { get { return "AuthType"; } }

        public static char[] WF52DeviceMode()
        {//at+wfconfigDeviceMode
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'D', 'e', 'v', 'i', 'c', 'e', 'M', 'o', 'd', 'e', '\r', '\n' };
        }
        public static string WF52DeviceModeString { get { return "DeviceMode"; } }

        public static char[] WF52AutoJoin()
        {//at+wfconfigAutoJoin
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'A', 'u', 't', 'o', 'J', 'o', 'i', 'n', '\r', '\n' };
        }
        public static string WF52AutoJoinString { get { return "AutoJoin"; } }

        public static char[] WF52IPProtocol()
        {//at+wfconfigIPProtocol
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'I', 'P', 'P', 'r', 'o', 't', 'o', 'c', 'o', 'l', '\r', '\n' };
        }
        public static string WF52IPProtocolString { get { return "IPProtocol"; } }

        public static char[] WF52HostIPAddr()
        {//at+wfconfigHostIPAddr
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'H', 'o', 's', 't', 'I', 'P', 'A', 'd', 'd', 'r', '\r', '\n' };
        }
        public static string WF52HostIPAddrString { get { return "HostIPAddr"; } }
        #region the port at which to connect to the remote host - ()
        public static char[] WF52HostPort()
        {//at+wfconfigHostPort
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'H', 'o', 's', 't', 'P', 'o', 'r', 't', '\r', '\n' };
        }
        public static string WF52HostPortString { get { return "HostPort"; } }
        #endregion
        #region the port the device is listening on - ()
        public static char[] WF52LocalPort()
        {//at+wfconfigLocalPort
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'c', 'o', 'n', 'f', 'i', 'g', ' ', 'L', 'o', 'c', 'a', 'l', 'P', 'o', 'r', 't', '\r', '\n' };
        }
        public static string WF52LocalPortString { get { return "LocalPort"; } }
        #endregion

        public static string WF52ConfigOKString { get { return "ConfigOk"; } }


        /// <summary>
        /// Unlike the config queries, this frame has no 'config' word and is followed by its own
        /// key string, 'ResetPending'.
        /// </summary>
        public static char[] WF52Reset()
        {
            return new char[] { 'a', 't', '+', 'w', 'f', ' ', 'R', 'e', 's', 'e', 't', '\r', '\n' };
        }
        public static string WF52ResetString { get { return "ResetPending"; } }
        #endregion
        #endregion
    }
}
