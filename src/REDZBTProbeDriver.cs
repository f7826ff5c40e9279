/*
 * Builds twelve-byte control frames for a probe and checks its two-byte acknowledgement. Every
 * frame keeps the same header and trailer and differs only in the second-to-last byte. That byte
 * is chosen from the Commands enum in REDZBTCommand or from a digit character in BTChangeBaud.
 * GetChecksum is a separate byte-sum helper.
 */
using System;

namespace ZalraNex
{
    public class REDZBTProbeDriver
    {
        public enum Commands
        {
            _300baud,
            _600baud,
            _1200baud,
            _2400baud,
            _4800baud,
            _9600baud,
            _19200baud,
            _7E1data,
            _8N1data,
            _8E1data,
            FWUpload
        };
        /// <summary>
        /// Starts from a fixed 12-byte template that begins 0xFE 0xFE and ends 0xFF, then
        /// overwrites index 10 with the selector. Baud choices use 0x30–0x36, data formats
        /// 0x40–0x42, and FWUpload uses 0xDD. An unlisted value falls to default and keeps the
        /// template's 0x30, which is the same frame as _300baud. A new array is built per call.
        /// </summary>
        public static byte[] REDZBTCommand(Commands selectedCommand)
        {
            byte[] command = new byte[] { 0xFE, 0xFE, 0x42, 0x4C, 0x55, 0x45, 0x30, 0x38, 0x4E, 0x31, 0x30, 0xFF };
            switch (selectedCommand)
            {
                case Commands._300baud:
                    command[command.Length - 2] = 0x30;
                    break;
                case Commands._600baud:
                    command[command.Length - 2] = 0x31;
                    break;
                case Commands._1200baud:
                    command[command.Length - 2] = 0x32;
                    break;
                case Commands._2400baud:
                    command[command.Length - 2] = 0x33;
                    break;
                case Commands._4800baud:
                    command[command.Length - 2] = 0x34;
                    break;
                case Commands._9600baud:
                    command[command.Length - 2] = 0x35;
                    break;
                case Commands._19200baud:
                    command[command.Length - 2] = 0x36;
                    break;
                case Commands._7E1data:
                    command[command.Length - 2] = 0x40;
                    break;
                case Commands._8N1data:
                    command[command.Length - 2] = 0x41;
                    break;
                case Commands._8E1data:
                    command[command.Length - 2] = 0x42;
                    break;
                case Commands.FWUpload:
                    command[command.Length - 2] = 0xDD;
                    break;
                default:
                    break;
            }
            return command;
        }
        /// <summary>
        /// Returns the same frame as REDZBTCommand but as chars, with the selector taken from a
        /// digit: '0' to '6' map to codes 0x30 to 0x36, which are the digits themselves, so '5'
        /// gives the _9600baud selector. Any other input, such as '7' or a letter, falls back to
        /// '5'.
        /// </summary>
        public static char[] BTChangeBaud(char switchbaud)
        {
            char baudchar;
            switch (switchbaud)
            {
                case '0':
                    baudchar = Convert.ToChar(0x30);
                    break;
                case '1':
                    baudchar = Convert.ToChar(0x31);
                    break;
                case '2':
                    baudchar = Convert.ToChar(0x32);
                    break;
                case '3':
                    baudchar = Convert.ToChar(0x33);
                    break;
                case '4':
                    baudchar = Convert.ToChar(0x34);
                    break;
                case '5':
                    baudchar = Convert.ToChar(0x35);
                    break;
                case '6':
                    baudchar = Convert.ToChar(0x36);
                    break;
                default:
                    baudchar = Convert.ToChar(0x35);
                    break;
            }
            return new char[] { Convert.ToChar(0xFE), Convert.ToChar(0xFE), Convert.ToChar(0x42), Convert.ToChar(0x4C), Convert.ToChar(0x55), Convert.ToChar(0x45), Convert.ToChar(0x30), Convert.ToChar(0x38), Convert.ToChar(0x4E), Convert.ToChar(0x31), baudchar, Convert.ToChar(0xFF) };
        }
        /// <summary>
        /// True only when the reply has at least two bytes and starts with 0x06 then 0x11; any
        /// bytes after those two are ignored, and a shorter reply gives false rather than an error.
        /// </summary>
        public static bool CompareProbeResponse(byte[] probeResponse)
        {
            if (probeResponse.Length < 2)
                return false;
            if ((probeResponse[0] == 0x06 && probeResponse[1] == 0x11))
                return true;
            return false;
        }

        #region BlueTooth Static Functions
        /// <summary>
        /// Adds every byte and then packageCount in byte arithmetic, which wraps modulo 256 in the
        /// default unchecked context. For example, {0xF0, 0x20} with count 1 sums to 0x110, which
        /// wraps to 0x10, plus 1 gives 0x11. An empty array returns packageCount.
        /// </summary>
        public static byte GetChecksum(byte[] dataPackage, byte packageCount)
        {
            byte result = 0;
            for (int i = 0; i < dataPackage.Length; i++)
            {
                result += dataPackage[i];
            }
            result += packageCount;
            return result;
        }
        #endregion
    }

}
