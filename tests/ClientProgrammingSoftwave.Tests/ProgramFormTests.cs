/*
 * Tests Read and Write over a Cable whose far end is a Radio. Each test gets a new MainForm and
 * points MainForm.comPort at the cable's port. Session drives a run: it presses Program in
 * ProgramForm and answers each password prompt with the next password given. Assertions check the
 * collected message texts, the radio's fields and the editor tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RadioStub;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>Jobs 9 and 10: Program > Read and Program > Write through the stand-in cable and radio.</summary>
    public class ProgramFormTests : IDisposable
    {
        readonly MainForm form = Ui.Start();

        public void Dispose()
        {
            Ui.Stop(form);
        }

        /// <summary>Runs a menu item's session: starts it in ProgramForm, gives the passwords in turn when asked.</summary>
        string[] Session(string item, params string[] passwords)
        {
            // asked counts the prompts answered. The assertion fails if there were fewer prompts
            // than passwords; one prompt too many would index past the array inside the handler.
            int asked = 0;
            using (Operator op = new Operator(
                Operator.On<ProgramForm>(p => Ui.Click(p, "button_Program")),
                Operator.On<InputPasswordForm>(p =>
                {
                    Ui.Get<TextBox>(p, "textBox_Password").Text = passwords[asked++];
                    Ui.Click(p, "button_OK");
                })))
            {
                Ui.Click(form, item);
                Assert.Equal(passwords.Length, asked);
                return op.Messages.ToArray();
            }
        }

        [Fact]
        public void Read_asks_for_the_password_again_after_a_wrong_one_and_loads_the_radio()
        {
            Radio radio = new Radio(0, "1234", 3);
            radio.General[1] = 4;       // NoiseLevel
            radio.General[19] = 2;      // TOT
            using (Cable cable = new Cable(radio))
            {
                MainForm.comPort = cable.Port;
                // A wrong password gives an error and a second prompt; the right one then
                // completes the read.
                Assert.Equal(new[] { "Неправильный пароль !", "Успешно!" }, Session("ReadToolStripMenuItem", "9999", "1234"));
            }
            // Three channels are loaded and the band text changes to 136-174MHz. The program
            // password that opened the radio ends up in both ChangePassword and the
            // program-password box.
            Assert.Equal(3, MainForm.channelNum);
            Assert.Equal("136-174MHz", Ui.Get<TextBox>(form, "textBox_FreqRange").Text);
            Assert.Equal(new[] { "137,00000", "138,00000", "139,00000" }, Ui.Channels.Rows.Cast<System.Data.DataRow>().Select(r => r["RxFreq"]));
            Assert.Equal("Канал 3", Ui.Channels.Rows[2]["ChannelName"]);
            Assert.Equal(4, Ui.Get<ComboBox>(form, "comboBox_NoiseLevel").SelectedIndex);
            Assert.Equal(2, Ui.General["TOT"]);
            Assert.Equal("1234", Ui.Device["ChangePassword"]);
            Assert.Equal("1234", Ui.Get<TextBox>(form, "textBox_ProgramPassword").Text);
        }

        [Fact]
        public void Write_sends_the_project_and_a_later_Read_brings_it_back()
        {
            Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
            Ui.Click(form, "button_ChannelAdd");
            Ui.Click(form, "button_ChannelAdd");
            // Changes across the three channels cover CTCSS, DCS, power and scrambler fields, so
            // the read-back compares more than defaults.
            System.Data.DataTable channels = Ui.Channels;
            channels.Rows[0]["RxFreq"] = "433,12500";
            channels.Rows[0]["RxSubType"] = 1;
            channels.Rows[0]["Rx_CTCSS"] = "88,5";
            channels.Rows[1]["TxSubType"] = 2;
            channels.Rows[1]["Tx_DCS"] = "023";
            channels.Rows[1]["PowerLevel"] = 1;
            channels.Rows[2]["RxSubType"] = 3;
            channels.Rows[2]["Rx_DCS"] = "754";
            channels.Rows[2]["Scrambler"] = true;
            channels.Rows[2]["Scramble_ch"] = 3;
            Ui.General["TOT"] = 9;
            Ui.General["ManDowntime"] = 4;
            Ui.Device["ChangePassword"] = "77ab";
            Ui.Device["ChangePassword_len"] = 4;
            Ui.Device["ChangePasswordEn"] = true;
            // the copy code goes to the radio only where it is on
            Func<object[][]> table = () => Ui.Channels.Rows.Cast<System.Data.DataRow>()
                .Select(r => r.ItemArray.Where((v, i) => Ui.Channels.Columns[i].ColumnName != "Copy_data").ToArray()).ToArray();
            // The snapshot is taken before Write and compared with the table after the later Read.
            object[][] written = table();

            Radio radio = new Radio(1, "", 5);
            using (Cable cable = new Cable(radio))
            {
                MainForm.comPort = cable.Port;
                Assert.Equal(new[] { "Успешно!" }, Session("WriteToolStripMenuItem"));
                // The write replaces the radio's channel count with 3.
                Assert.Equal(3, radio.ChannelCount);
                Assert.Equal(0x06, radio.PasswordField);
                // 433125000 is 0x19D0F688, and the radio holds it in big-endian order at the start
                // of the first channel.
                Assert.Equal(new byte[] { 0x19, 0xD0, 0xF6, 0x88 }, radio.Channels.Take(4));    // 433125000 Hz

                // New resets the editor to one channel, so the three channels after Read must come
                // from the radio.
                using (new Operator(Operator.On<DeviceInfoForm>(d => Ui.Click(d, "button_OK"))))
                {
                    Ui.Click(form, "toolStripButton_New");
                }
                Assert.Equal(1, MainForm.channelNum);
                // The password prompt now takes 77ab, the change password sent by Write.
                Assert.Equal(new[] { "Успешно!" }, Session("toolStripButton_Read", "77ab"));
            }
            Assert.Equal(written, table());
            Assert.Equal(9, Ui.General["TOT"]);
            Assert.Equal(4, Ui.General["ManDowntime"]);
            Assert.Equal("77ab", Ui.Device["ChangePassword"]);
        }

        [Fact]
        public void Write_stops_on_a_band_mismatch()
        {
            // a radio without a password, then one whose password is already in the editor: that
            // one is sent without asking, after the same check
            foreach (string password in new[] { "", "1234" })
            {
                // The editor's program password is set to match the radio's for each case.
                Ui.Device["ProgramPassword"] = password;
                Ui.Device["ProgramPassword_len"] = password.Length;
                // The editor saves band 1 by default, while this radio has band 0, so Write must
                // stop at the mismatch message.
                Radio radio = new Radio(0, password, 2);
                using (Cable cable = new Cable(radio))
                {
                    MainForm.comPort = cable.Port;
                    Assert.Equal(new[] { "Рассогласование частотного диапазона !" }, Session("toolStripButton_Write"));
                }
                // Nothing was written: the radio keeps its 2 channels and band 0.
                Assert.Equal(2, radio.ChannelCount);
                Assert.Equal(0, radio.Band);
            }
        }
    }
}
