/*
 * Unit tests that check the main window's connection settings through the Ui helper. Each test
 * does its work inside Do, so that it runs on the form's own UI thread. The first three tests use
 * a fresh Form1, as its constructor leaves it, which is closed when the Ui is disposed. They check
 * the starting values, then how a click on a radio button changes which controls are enabled and
 * which UART settings are selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace RenveNix.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheConstructorSettings()
        {
            // Fresh, so that values set by other tests on the shared main window cannot change
            // what is checked here.
            using (Ui ui = new Ui(fresh: true))
            {
                ui.Do(() =>
                {
                    Assert.NotNull(ui.Form.Icon);
                    Assert.NotNull(ui.Get<Button>("buttonLoadFW").Image);
                    Assert.Equal(new[] { "Firmware", "Module Settings" }, ui.Get<TabControl>("tabControlSoftwareOptions").TabPages.Cast<TabPage>().Select(p => p.Text));
                    // The third option is selected at the start, and the third test below moves
                    // the selection to index 1.
                    Assert.Equal(2, ui.Get<RadioGroup>("radioGroupBTResponse").SelectedIndex);
                    Assert.Equal("9600", ui.Get<ComboBox>("comboBoxUARTBaud").SelectedItem);
                    Assert.Equal("8N1", ui.Get<ComboBox>("comboBoxUARTData").SelectedItem);
                    Assert.False(ui.Get<ComboBox>("comboBoxBTPort").Enabled);
                    Assert.True(ui.Get<GroupBox>("groupBoxSerial").Enabled);
                    Assert.False(ui.Get<GroupBox>("groupBoxTCP").Enabled);
                });
            }
        }

        [Fact]
        public void TickingTcpSwapsTheEnabledGroup()
        {
            using (Ui ui = new Ui(fresh: true))
            {
                // The click runs to its end on the UI thread before the second Do reads the
                // groups.
                ui.Do(() => ui.Get<RadioButton>("radioButtonTCP").PerformClick());
                ui.Do(() =>
                {
                    Assert.False(ui.Get<GroupBox>("groupBoxSerial").Enabled);
                    Assert.True(ui.Get<GroupBox>("groupBoxTCP").Enabled);
                });
            }
        }

        [Fact]
        public void PickingBtm162EnablesTheBluetoothPortAt300Baud7E1()
        {
            using (Ui ui = new Ui(fresh: true))
            {
                RadioGroup group = ui.Get<RadioGroup>("radioGroupBTResponse");
                // The group's child buttons are matched by their shown text, and Single fails if
                // no button or more than one has this text.
                ui.Do(() => group.Controls.OfType<RadioButton>().Single(b => b.Text == "BTM162 NO RESPONSE").PerformClick());
                ui.Do(() =>
                {
                    Assert.Equal(1, group.SelectedIndex);
                    Assert.True(ui.Get<ComboBox>("comboBoxBTPort").Enabled);
                    Assert.Equal("300", ui.Get<ComboBox>("comboBoxUARTBaud").SelectedItem);
                    Assert.Equal("7E1", ui.Get<ComboBox>("comboBoxUARTData").SelectedItem);
                });
            }
        }

        [Fact]
        public void SeeComPortsStartsTheDeviceManager()
        {
            // No fresh form here, so the test uses the window that the program's Main opened.
            using (Ui ui = new Ui())
            {
                foreach (string button in new[] { "buttonSeeCom", "buttonSeeCom2" })
                {
                    Exception error = null;
                    ui.Do(() =>
                    {
                        // A button on a tab page that is not shown takes no click, so each
                        // button's page is selected first: 0 for buttonSeeCom, 1 for
                        // buttonSeeCom2.
                        ui.Get<TabControl>("tabControlSoftwareOptions").SelectedIndex = button == "buttonSeeCom" ? 0 : 1;
                        try { ui.Get<Button>(button).PerformClick(); }
                        catch (Exception e) { error = e; }
                    });
                    // The exception is caught inside the UI-thread action and checked once Do has
                    // returned.
                    Assert.Null(error);
                }
            }
        }
    }
}
