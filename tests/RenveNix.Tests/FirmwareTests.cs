/*
 * Drives the firmware tab end to end and checks the probe driver's frame and checksum helpers
 * directly. Upload sets the connection, file and force controls, clicks the load button and
 * returns the log once that button is enabled again. The first two tests upload over TCP port 5001
 * and serial port /de40, then expect probe-tcp.img and probe-serial.img to hold the firmware
 * padded to whole 64-byte packages. UploadTo plays the probe itself on a free loopback port,
 * records every byte it receives and scripts each reply. This lets the tests cause checksum
 * retries, wrong replies and a forced load that skips the bootloader frame.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using ZalraNex;

namespace RenveNix.Tests
{
    public class FirmwareTests
    {
        /// <summary>
        /// Every test that expects a finished upload checks that the trimmed log ends with this
        /// text.
        /// </summary>
        const string Success = "FIRMWARE HAS BEEN SENT SUCCESSFULLY. NOW DEVICE WILL RESTART.";
        /// <summary>
        /// 150 bytes: two full 64-byte packages plus 22 bytes left over, which the program must
        /// pad.
        /// </summary>
        static readonly byte[] Firmware = Enumerable.Range(0, 150).Select(i => (byte)(i * 7 + 3)).ToArray();

        /// <summary>
        /// Appends zero bytes up to the next multiple of 64. For 150 bytes, 150 % 64 is 22 and (64
        /// - 22) % 64 is 42, giving 192 bytes; the outer % 64 adds nothing when the length is
        /// already a multiple, such as 128.
        /// </summary>
        static byte[] Padded(byte[] data) => data.Concat(new byte[(64 - data.Length % 64) % 64]).ToArray();

        /// <summary>
        /// The port argument is used only for TCP, and forced sets checkBoxForceFWload.
        /// </summary>
        static string Upload(Ui ui, bool tcp, string port, bool forced = false)
        {
            ui.Do(() =>
            {
                ui.Get<TabControl>("tabControlSoftwareOptions").SelectedIndex = 0;
                ui.Get<RadioButton>(tcp ? "radioButtonTCP" : "radioButtonSerial").Checked = true;
                ui.Get<TextBox>("textBoxIP").Text = "127.0.0.1";
                if (tcp)
                    ui.Get<TextBox>("textBoxPort").Text = port;
                ui.Get<TextBox>("textBoxFilePath").Text = Ui.TempFile(Firmware);
                ui.Get<CheckBox>("checkBoxForceFWload").Checked = forced;
            });
            ui.Click("buttonLoadFW");
            // Waiting for this line first means the enabled-button check below cannot be met by
            // the button's state from before the upload began.
            ui.WaitLog("Initiate Connection");
            // The lambda gives null while the load button is disabled and the log once it is
            // enabled, so the result is the log at the end of the upload.
            return Ui.WaitFor(() => ui.Read(() => ui.Get<Button>("buttonLoadFW").Enabled) ? ui.Log : null, "upload end");
        }

        [Fact]
        public void UploadOverTcpReachesTheProbe()
        {
            using (Ui ui = new Ui(fresh: true))
            {
                // the path box changed once the file is checked: the checked file is the one sent
                string other = Ui.TempFile(new byte[10]);
                // The handler runs on every change to the main log, so the path is swapped as soon
                // as "FW File loaded" appears.
                ui.Do(() => ui.Get<TextBox>("textBoxMain").TextChanged += (sender, e) =>
                {
                    if (ui.Get<TextBox>("textBoxMain").Text.Contains("FW File loaded"))
                        ui.Get<TextBox>("textBoxFilePath").Text = other;
                });
                string log = Upload(ui, true, "5001");
                Assert.EndsWith(Success, log.TrimEnd());
                // The 192 padded bytes make 3 packages of 64.
                Assert.Contains("There are 3 packages to be sent.", log);
                Assert.Equal(Padded(Firmware), File.ReadAllBytes(Path.Combine(Ui.Run, "probe-tcp.img")));
            }
        }

        [Fact]
        public void UploadOverSerialAt8E1ReachesTheProbe()
        {
            using (Ui ui = new Ui())
            {
                ui.PickPort("comboBoxPorts", "/de40");
                ui.Do(() => ui.Get<ComboBox>("comboBoxParity").SelectedItem = "8E1");
                string log = Upload(ui, false, null);
                // Choosing 8E1 must appear in the log as even parity.
                Assert.Contains("PARITY: Even", log);
                Assert.EndsWith(Success, log.TrimEnd());
                Assert.Equal(Padded(Firmware), File.ReadAllBytes(Path.Combine(Ui.Run, "probe-serial.img")));
            }
        }

        /// <summary>Plays the probe on a port of its own: answer gets each frame or packet received
        /// and returns the bytes to send back.</summary>
        static (string log, MemoryStream received) UploadTo(Func<byte[], byte[]> answer, bool forced = false)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint and
            // typed into textBoxPort.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            MemoryStream received = new MemoryStream();
            Task device = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    // The first message is the 12-byte bootloader frame and every later one is a
                    // 67-byte packet. A forced load sends no frame, so reading starts at 67. The
                    // forced test shows the 67 bytes are a 2-byte header, 64 data bytes and a
                    // checksum.
                    for (int size = forced ? 67 : 12; ; size = 67)
                    {
                        byte[] message = new byte[size];
                        // Read may return fewer bytes than asked, so this loops until the message
                        // is full. A return of 0 means the program closed the connection, which
                        // ends the task.
                        for (int count = 0, read; count < size; count += read)
                            if ((read = stream.Read(message, count, size - count)) == 0)
                                return;
                        received.Write(message, 0, size);
                        byte[] reply = answer(message);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            });
            using (Ui ui = new Ui())
            {
                string log = Upload(ui, true, ((IPEndPoint)listener.LocalEndpoint).Port.ToString(), forced);
                // Waits up to 10 seconds for the device task to end, so that received holds every
                // byte before it is returned.
                device.Wait(10000);
                listener.Stop();
                return (log, received);
            }
        }

        [Fact]
        public void ProbeFaultsEndOrRepeatTheUpload()
        {
            // 13 15 for the first packet makes the program send it again
            int packets = 0;
            // The frame gets 06 11 and the first packet gets 13 15. Each later packet gets 13 06
            // followed by that packet's second byte. packets counts only the 67-byte messages.
            var (log, received) = UploadTo(message => message.Length == 12 ? new byte[] { 0x06, 0x11 }
                : ++packets == 1 ? new byte[] { 0x13, 0x15 } : new byte[] { 0x13, 0x06, message[1] });
            Assert.Contains("Error Cheksum of Package: 0. Will try to resend", log);
            Assert.EndsWith(Success, log.TrimEnd());
            byte[] bytes = received.ToArray();
            // 12 frame bytes plus 4 packets of 67 bytes (the 3 packages and the repeated first
            // one) make 280 bytes.
            Assert.Equal(12 + 4 * 67, bytes.Length);
            // The resent packet must match its first send byte for byte.
            Assert.Equal(bytes.Skip(12).Take(67), bytes.Skip(12 + 67).Take(67));

            // any first byte but 13 ends it
            (log, _) = UploadTo(message => message.Length == 12 ? new byte[] { 0x06, 0x11 } : new byte[] { 0x15, 0x06, 0x00 });
            // A reply starting with 0x15 stops the upload instead of causing a retry.
            Assert.EndsWith("Error During loading Firmware! Wrong Response from device.", log.TrimEnd());

            // a wrong answer to the bootloader frame
            (log, received) = UploadTo(message => new byte[] { 0x06, 0x12 });
            Assert.EndsWith("Enter Bootloader FAILED! Wrong response", log.TrimEnd());
            // After the failed frame nothing more is sent, so received holds exactly the 12-byte
            // frame.
            Assert.Equal(REDZBTProbeDriver.REDZBTCommand(REDZBTProbeDriver.Commands.FWUpload), received.ToArray());
        }

        [Fact]
        public void ForcedLoadSendsNoFrame()
        {
            var (log, received) = UploadTo(message => new byte[] { 0x13, 0x06, message[1] }, forced: true);
            Assert.EndsWith(Success, log.TrimEnd());
            byte[] bytes = received.ToArray();
            // With no frame there are just 3 packets of 67 bytes, 201 bytes in all.
            Assert.Equal(3 * 67, bytes.Length);
            Assert.Equal(new byte[] { 0xFE, 0x00 }, bytes.Take(2));
            // Byte 66, the last byte of the first packet, must equal GetChecksum over the first 64
            // firmware bytes with 0 as the second argument.
            Assert.Equal(REDZBTProbeDriver.GetChecksum(Firmware.Take(64).ToArray(), 0), bytes[66]);
        }

        [Fact]
        public void PortThatIsNotANumberIsReported()
        {
            using (Ui ui = new Ui())
            {
                // "50x1" is not a number, so the open fails and the log carries FormatException's
                // message.
                string log = Upload(ui, true, "50x1");
                Assert.Contains("Error during opening COM port", log);
                Assert.Contains("Input string was not in a correct format.", log);
            }
        }

        [Theory]
        [InlineData(REDZBTProbeDriver.Commands._300baud, 0x30)]
        [InlineData(REDZBTProbeDriver.Commands._19200baud, 0x36)]
        [InlineData(REDZBTProbeDriver.Commands._7E1data, 0x40)]
        [InlineData(REDZBTProbeDriver.Commands._8E1data, 0x42)]
        [InlineData(REDZBTProbeDriver.Commands.FWUpload, 0xDD)]
        public void EachCommandWritesItsByte(REDZBTProbeDriver.Commands command, byte expected)
        {
            byte[] frame = REDZBTProbeDriver.REDZBTCommand(command);
            // Every frame is FE FE, then eight fixed bytes, then the command byte at index 10,
            // then FF. For example, _8E1data puts 0x42 at index 10.
            Assert.Equal(new byte[] { 0xFE, 0xFE, 0x42, 0x4C, 0x55, 0x45, 0x30, 0x38, 0x4E, 0x31, expected, 0xFF }, frame);
        }

        [Fact]
        public void ProbeDriverRules()
        {
            // '2' is kept at index 10, while '9' becomes '5'.
            Assert.Equal('2', REDZBTProbeDriver.BTChangeBaud('2')[10]);
            Assert.Equal('5', REDZBTProbeDriver.BTChangeBaud('9')[10]);
            // A one-byte reply is refused, while 06 11 followed by more bytes is accepted.
            Assert.False(REDZBTProbeDriver.CompareProbeResponse(new byte[] { 0x06 }));
            Assert.True(REDZBTProbeDriver.CompareProbeResponse(new byte[] { 0x06, 0x11, 0x00 }));
            // The expected 0x11 matches the low byte of 0xF0 + 0x20 + 1 = 0x111.
            Assert.Equal(0x11, REDZBTProbeDriver.GetChecksum(new byte[] { 0xF0, 0x20 }, 1));
        }
    }
}
