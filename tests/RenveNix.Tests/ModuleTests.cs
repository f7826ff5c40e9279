/*
 * Exercises the module configuration tab for response types 0 to 3 through the Degerler dialog.
 * Each test picks the type and ports, clicks Enter Config Mode, reads fields from the dialog,
 * edits some and closes it with OK or Cancel. It then enters again to check that the module kept
 * the change, or after Cancel still shows the old value. New values carry the random Unique
 * suffix, so a change shows even when earlier runs left the module altered. The last two tests
 * check port validation, including that a failed open leaves no port file open, and the parsers
 * and command builders of REDZBTModuleDriver.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using ZalraNex;

namespace RenveNix.Tests
{
    public class ModuleTests
    {
        const string Updated = "WELRETRO MODULE UPDATE SUCCESSFULL";
        /// <summary>
        /// Six hex characters of a new GUID per run, so written names differ from whatever a
        /// previous run left on the module.
        /// </summary>
        static readonly string Unique = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// Picks the Bluetooth port only when bt is given; types 2 and 3 are tested with the UART
        /// port alone.
        /// </summary>
        static void Pick(Ui ui, int type, string uart, string bt = null)
        {
            ModuleTab(ui);
            // In the tests below, index 0 and 1 lead to the BTM162 fields, 2 to BT43H and 3 to
            // WF52, matching Degerler's split.
            ui.Do(() => ui.Get<RadioGroup>("radioGroupBTResponse").SelectedIndex = type);
            ui.PickPort("comboBoxUARTPort", uart);
            if (bt != null)
                ui.PickPort("comboBoxBTPort", bt);
        }

        static void ModuleTab(Ui ui) => ui.Do(() => ui.Get<TabControl>("tabControlSoftwareOptions").SelectedIndex = 1);

        /// <summary>Clicks Enter Config Mode and waits for the values dialog.</summary>
        static Degerler Enter(Ui ui)
        {
            ui.Click("buttonBTModulKonfig");
            return Shown();
        }

        /// <summary>
        /// The lambda yields the first visible Degerler or null, so dialogs hidden in earlier
        /// rounds are skipped.
        /// </summary>
        static Degerler Shown() => (Degerler)Ui.WaitFor(() => Ui.Forms().OfType<Degerler>().FirstOrDefault(f => f.Visible), "values dialog");

        /// <summary>
        /// Invoke runs the read on the dialog's own thread, because WinForms controls may only be
        /// used from the thread that created them. Flag and Set do the same.
        /// </summary>
        static string Field(Degerler dialog, string name) => (string)dialog.Invoke(new Func<string>(() => Ui.Get<TextBox>(dialog, name).Text));

        static bool Flag(Degerler dialog, string name) => (bool)dialog.Invoke(new Func<bool>(() => Ui.Get<CheckBox>(dialog, name).Checked));

        static void Set(Degerler dialog, string name, string value) => dialog.Invoke(new Action(() => Ui.Get<TextBox>(dialog, name).Text = value));

        static void Close(Degerler dialog, string button)
        {
            Ui.Click(Ui.Get<Button>(dialog, button));
            // The lambda gives null while the dialog is visible, so this returns once it has been
            // hidden.
            Ui.WaitFor(() => dialog.Visible ? null : dialog, "dialog closed");
        }

        static void WaitDone(Ui ui, string line)
        {
            ui.WaitLog(line);
            // Also waits for buttonBTModulKonfig to be enabled again, so the next Enter starts
            // only after the previous round has finished.
            Ui.WaitFor(() => ui.Read(() => ui.Get<Button>("buttonBTModulKonfig").Enabled) ? ui : null, "buttons back");
        }

        [Fact]
        public void Btm162WithResponseReadsAndChangesNameAndPin()
        {
            using (Ui ui = new Ui())
            {
                Pick(ui, 0, "/de41", "/de42");
                Degerler dialog = Enter(ui);
                Assert.Equal("BTM162 V4.12", Field(dialog, "textBoxVERSION"));
                Assert.True(Flag(dialog, "checkBoxSendResult"));
                // Picks whichever of 1234 and 4321 is not set now, so the later read shows a real
                // change.
                string pin = Field(dialog, "textBoxPinNUM") == "4321" ? "1234" : "4321";
                Set(dialog, "textBoxDEVICENAME", "Probe " + Unique);
                // A two-digit pin: the test expects a success message for the other values, then
                // an error answered with Retry, which brings the dialog back.
                Set(dialog, "textBoxPinNUM", "12");
                Close(dialog, "buttonOK");
                Ui.Answer("SUCCESSFULL", "OK");
                Ui.Answer("ERROR", "Retry");

                // Only the pin is corrected here; the name set before Retry must still be saved.
                dialog = Shown();
                Set(dialog, "textBoxPinNUM", pin);
                Close(dialog, "buttonOK");
                Ui.Answer("SUCCESSFULL", "OK");
                WaitDone(ui, Updated);

                dialog = Enter(ui);
                Assert.Equal("Probe " + Unique, Field(dialog, "textBoxDEVICENAME"));
                Assert.Equal(pin, Field(dialog, "textBoxPinNUM"));
                Close(dialog, "buttonCancel");
                WaitDone(ui, "CANCELED");
            }
        }

        [Fact]
        public void Btm162WithoutResponseChangesName()
        {
            using (Ui ui = new Ui())
            {
                Pick(ui, 1, "/de43", "/de44");
                Degerler dialog = Enter(ui);
                // Type 1 shows send result unticked, while type 0 shows it ticked.
                Assert.False(Flag(dialog, "checkBoxSendResult"));
                Set(dialog, "textBoxDEVICENAME", "Quiet " + Unique);
                Close(dialog, "buttonOK");
                // Type 1 also needs the success message answered, like type 0.
                Ui.Answer("SUCCESSFULL", "OK");
                WaitDone(ui, Updated);

                dialog = Enter(ui);
                Assert.Equal("Quiet " + Unique, Field(dialog, "textBoxDEVICENAME"));
                Close(dialog, "buttonCancel");
                WaitDone(ui, "CANCELED");
            }
        }

        [Fact]
        public void Bt43hCancelSendsNothingAndOkWritesEveryValue()
        {
            using (Ui ui = new Ui())
            {
                Pick(ui, 2, "/de45");
                Degerler dialog = Enter(ui);
                string name = Field(dialog, "textBoxBTDEVNAME");
                Assert.Equal("00043E7B9A10", Field(dialog, "textBoxBTADDRESS"));
                // Typed but then cancelled, so the next read must still show the name read before.
                Set(dialog, "textBoxBTDEVNAME", "Not sent");
                Close(dialog, "buttonCancel");
                WaitDone(ui, "CANCELED");

                dialog = Enter(ui);
                Assert.Equal(name, Field(dialog, "textBoxBTDEVNAME"));
                Set(dialog, "textBoxBTDEVNAME", "BLE " + Unique);
                Set(dialog, "textBoxBTCOD", Unique);
                // Unlike the BTM162 tests, this update finishes with no message box to answer.
                Close(dialog, "buttonOK");
                WaitDone(ui, Updated);

                dialog = Enter(ui);
                Assert.Equal("BLE " + Unique, Field(dialog, "textBoxBTDEVNAME"));
                Assert.Equal(Unique, Field(dialog, "textBoxBTCOD"));
                Close(dialog, "buttonCancel");
            }
        }

        [Fact]
        public void Wf52ReadsAndWritesItsSettings()
        {
            using (Ui ui = new Ui())
            {
                Pick(ui, 3, "/de46");
                Degerler dialog = Enter(ui);
                Assert.Equal("00043E9C12A7", Field(dialog, "textBoxWF52MacAdrs1"));
                Assert.Equal("255.255.255.0", Field(dialog, "textBoxWF52LclInet1"));
                Set(dialog, "textBoxWF52SSIDval1", "Net " + Unique);
                Close(dialog, "buttonOK");
                WaitDone(ui, Updated);
                // A WF52 update must also log ResetPending.
                Assert.Contains("ResetPending", ui.Log);

                dialog = Enter(ui);
                Assert.Equal("Net " + Unique, Field(dialog, "textBoxWF52SSIDval1"));
                Close(dialog, "buttonCancel");
            }
        }

        /// <summary>
        /// realpath from the C library. A null second argument makes it allocate the result itself.
        /// </summary>
        [DllImport("libc")]
        static extern IntPtr realpath(string path, IntPtr resolved);

        /// <summary>
        /// Resolves links, so entries of /proc/self/fd, which link to whatever this process has
        /// open, can be compared with a port path. A path that cannot be resolved gives null.
        /// </summary>
        static string RealPath(string path) => Marshal.PtrToStringAnsi(realpath(path, IntPtr.Zero));

        [Fact]
        public void WrongPortsAreRefused()
        {
            using (Ui ui = new Ui())
            {
                ModuleTab(ui);
                ui.Do(() => ui.Get<ComboBox>("comboBoxUARTPort").SelectedIndex = -1);
                ui.Click("buttonBTModulKonfig");
                Assert.Contains("UART port must be selected", Ui.Answer("Error", "OK"));

                // The same port is given for UART and Bluetooth.
                Pick(ui, 0, "/de41", "/de41");
                ui.Click("buttonBTModulKonfig");
                Assert.Contains("UART port must be different than Bluetooth Port", Ui.Answer("Error", "OK"));
                // The load button still being enabled and no "Initiate" line in the log show that
                // nothing started.
                Assert.True(ui.Read(() => ui.Get<Button>("buttonLoadFW").Enabled));
                Assert.DoesNotContain("Initiate", ui.Log);

                // a listed UART port that is gone: the Bluetooth port opened before it is closed
                ui.Do(() => ui.Get<ComboBox>("comboBoxUARTPort").Items.Add("/de49"));
                Pick(ui, 0, "/de49", "/de42");
                ui.Click("buttonBTModulKonfig");
                WaitDone(ui, "Error during opening COM port");
                // No open descriptor of the test process may still resolve to /de42, which is
                // resolved too in case the port path is itself a link.
                Assert.DoesNotContain(RealPath("/de42"), Directory.GetFiles("/proc/self/fd").Select(RealPath));
            }
        }

        /// <summary>
        /// Feeds reply to CommandResponse as ASCII through a StreamReader, as if it had been read
        /// from a port.
        /// </summary>
        static string Read(string reply, REDZBTModuleDriver.KomutOkumaTipi type) =>
            REDZBTModuleDriver.CommandResponse(new StreamReader(new MemoryStream(Encoding.ASCII.GetBytes(reply))), type);

        [Fact]
        public void ModuleDriverRules()
        {
            // Four lines: withOK must return three, withoutOK and withOKNOValue two each, and
            // withoutOKNoValue one.
            const string reply = "a\nb\nc\nd\n";
            Assert.Equal("a\nb\nc\n", Read(reply, REDZBTModuleDriver.KomutOkumaTipi.withOK));
            Assert.Equal("a\nb\n", Read(reply, REDZBTModuleDriver.KomutOkumaTipi.withoutOK));
            Assert.Equal("a\nb\n", Read(reply, REDZBTModuleDriver.KomutOkumaTipi.withOKNOValue));
            Assert.Equal("a\n", Read(reply, REDZBTModuleDriver.KomutOkumaTipi.withoutOKNoValue));

            // The echoed command line and the OK line are dropped, leaving only the value.
            Assert.Equal("value", REDZBTModuleDriver.CommadResponseClean("atn?\r\r\nvalue\r\nOK\r\n"));
            // The value after the = is returned trimmed, and a key that is not present gives an
            // empty string.
            Assert.Equal("Probe", REDZBTModuleDriver.CommadResponseGetValue("\r\nDeviceName=Probe \r\n", "DeviceName"));
            Assert.Equal("", REDZBTModuleDriver.CommadResponseGetValue("\r\nCOD=1F\r\n", "DeviceName"));
            // A command made only of a newline gives an empty array.
            Assert.Empty(REDZBTModuleDriver.SendAmpedConfig(new[] { '\n' }, "x"));
            // BTCoD with 1F must build the full config line ending in CR LF; the BTM162 commands
            // below end in CR only.
            Assert.Equal("at+ab config COD=1F\r\n", new string(REDZBTModuleDriver.SendAmpedConfig(REDZBTModuleDriver.BTCoD(), "1F")));
            Assert.Equal("atn=abc\r", new string(REDZBTModuleDriver.DeviceName("abc")));
            Assert.Equal("atp=4321\r", new string(REDZBTModuleDriver.Pin("4321")));
            // true gives atq0 and false gives atq1.
            Assert.Equal("atq0\r", new string(REDZBTModuleDriver.SendResult(true)));
            Assert.Equal("atq1\r", new string(REDZBTModuleDriver.SendResult(false)));
        }
    }
}
