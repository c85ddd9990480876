/*
 * Deletes config.ini next to the test binaries and starts the main form to check the default file
 * it writes. It then picks a port in the Com dialog, checks the status label and the rewritten
 * ini, and restarts with MainForm.comPort cleared. This proves the port comes back from the file.
 * A Read through that port then succeeds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RadioStub;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>Job 11: the serial port chosen in Settings > Com is kept in config.ini.</summary>
    public class ConfigTests
    {
        [Fact]
        public void The_chosen_port_is_kept_in_config_ini_and_read_again_at_the_next_start()
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");
            // Deleting first means the default contents asserted below come from this start alone.
            File.Delete(ini);
            MainForm form = Ui.Start();
            Assert.Equal(new[] { "[UserSettings]", "LastPort=Нет" }, File.ReadAllLines(ini));

            // the cable's program end is linked where SerialPort.GetPortNames lists it
            using (Cable cable = new Cable(new Radio(1, "", 2), "/dev/ttyUSB7"))
            {
                // The handler runs when ComForm opens from the menu click. It chooses the cable's
                // port in the list and presses OK.
                using (new Operator(Operator.On<ComForm>(c =>
                {
                    Ui.Get<ComboBox>(c, "comboBox_Com").SelectedItem = cable.Port;
                    Ui.Click(c, "button_OK");
                })))
                {
                    Ui.Click(form, "ComToolStripMenuItem");
                }
                // Right after the choice the label reads COM in capitals; after a fresh start it
                // reads Com, as asserted further down.
                Assert.Equal("  COM：/dev/ttyUSB7  ", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_COM").Text);
                // Pumps messages for 300 ms before the ini is read, so whatever the form queued
                // after OK has run.
                Ui.Pump(300);
                Assert.Equal(new[] { "[UserSettings]", "LastPort=/dev/ttyUSB7" }, File.ReadAllLines(ini));
                Ui.Stop(form);

                // Clearing the static port shows that the next start fills it from config.ini and
                // not from the previous form.
                MainForm.comPort = null;
                form = Ui.Start();
                Assert.Equal("/dev/ttyUSB7", MainForm.comPort);
                Assert.Equal("  Com：/dev/ttyUSB7  ", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_COM").Text);
                // Only ProgramForm gets a handler and no InputPasswordForm does, so the Read must
                // get through without a password prompt.
                using (Operator op = new Operator(Operator.On<ProgramForm>(p => Ui.Click(p, "button_Program"))))
                {
                    Ui.Click(form, "ReadToolStripMenuItem");
                    Assert.Equal(new[] { "Успешно!" }, op.Messages);
                }
                Ui.Stop(form);
            }
        }
    }
}
