/*
 * Tests the main window. xUnit builds a new instance for each test, so each test gets a fresh
 * MainForm from Ui.Start and Dispose stops it. Helpers find controls by name, open tab pages and
 * raise OnLeave directly, because that focus-loss handler is where edits are checked and stored.
 * Modal dialogs and message boxes are answered by an Operator scope opened around the click that
 * shows them, and its Messages collect the message texts. Results are checked both on the controls
 * and in the Ui.Channels, Ui.General and Ui.Device tables.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>Jobs 1-8, 12 and 13: the main window and its dialogs.</summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs once per test instance, so no test sees channels or settings
        /// left by another.
        /// </summary>
        readonly MainForm form = Ui.Start();

        public void Dispose()
        {
            Ui.Stop(form);
        }

        /// <summary>
        /// Shorthand for a lookup by control name on this test's form.
        /// </summary>
        T Get<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

        /// <summary>Opens a tab page: its buttons only take clicks while they show.</summary>
        void Page(int index)
        {
            Get<TabControl>("tabControl1").SelectedIndex = index;
        }

        /// <summary>
        /// The root has three children, and the third holds one node per channel. Returns their
        /// texts in tree order.
        /// </summary>
        string[] ChannelNodes()
        {
            return Get<TreeView>("treeView1").Nodes[0].Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Raises the focus-loss event without moving focus, which is what makes the form validate
        /// and store the box's value.
        /// </summary>
        void Leave(string control)
        {
            Ui.Raise(Get<Control>(control), "OnLeave", EventArgs.Empty);
        }

        /// <summary>Types into a box and leaves it, answering any message box; returns the messages.</summary>
        string[] Enter(string control, string text)
        {
            // Clearing first makes the typed text the whole value rather than an addition to the
            // old one.
            Control box = Get<Control>(control);
            box.Text = "";
            Ui.Type(box, text);
            // The Operator opens only around Leave, so it collects just the messages raised by the
            // check. Pump gives queued work 100 ms before they are read.
            using (Operator op = new Operator())
            {
                Leave(control);
                Ui.Pump(100);
                return op.Messages.ToArray();
            }
        }

        [Fact]
        public void Start_shows_the_tree_three_tabs_and_the_default_project()
        {
            TreeView tree = Get<TreeView>("treeView1");
            // One root with three children: two settings pages and the channel parent, which
            // starts with a single channel.
            Assert.Single(tree.Nodes);
            Assert.Equal(3, tree.Nodes[0].Nodes.Count);
            Assert.Equal(new[] { "Канал 1" }, ChannelNodes());
            Assert.Equal(3, Get<TabControl>("tabControl1").TabPages.Count);
            Assert.Equal("400-480MHz", Get<TextBox>("textBox_FreqRange").Text);
            Assert.Equal("400,02500", Get<TextBox>("textBox_RxFreq").Text);
            Assert.Equal(6, Get<ComboBox>("comboBox_TOT").SelectedIndex);
            // Only the date part is compared, so the seconds shown in the label do not matter.
            Assert.Contains(DateTime.Now.ToString("yyyy-MM-dd"), Get<ToolStripStatusLabel>("toolStripStatusLabel_Time").Text);
            Assert.Contains("Com", Get<ToolStripStatusLabel>("toolStripStatusLabel_COM").Text);
        }

        [Fact]
        public void New_project_resets_to_the_chosen_type_and_band_only_on_OK()
        {
            // Tab 2 is the channel page, where the add button lives.
            Page(2);
            Ui.Click(form, "button_ChannelAdd");
            // Cancel in the new-project dialog must leave the project alone, so the added channel
            // is still there: two rows.
            using (new Operator(Operator.On<DeviceInfoForm>(d => Ui.Click(d, "button_Cancel"))))
            {
                Ui.Click(form, "toolStripButton_New");
            }
            Assert.Equal(2, Ui.Channels.Rows.Count);

            // Type 1 with band 0 switches CHANNEL_SIZE to CHANNEL_SIZE_2220 and the band to
            // 136-174MHz. The first channel's Rx frequency again starts 0,025 above the band's low
            // edge: 400,02500 before, 136,02500 after.
            using (new Operator(Operator.On<DeviceInfoForm>(d =>
            {
                Ui.Get<ComboBox>(d, "comboBox_DeviceType").SelectedIndex = 1;
                Ui.Get<ComboBox>(d, "comboBox_FreqRange").SelectedIndex = 0;
                Ui.Click(d, "button_OK");
            })))
            {
                Ui.Click(form, "NewToolStripMenuItem");
            }
            Assert.Equal(MainForm.DEVICE_TYPE[1], Ui.Device["DeviceType"]);
            Assert.Equal(MainForm.CHANNEL_SIZE_2220, MainForm.CHANNEL_SIZE);
            Assert.Equal("136-174MHz", Get<TextBox>("textBox_FreqRange").Text);
            Assert.Equal(new[] { "Канал 1" }, ChannelNodes());
            Assert.Equal("136,02500", Get<TextBox>("textBox_RxFreq").Text);
        }

        /// <summary>
        /// Operator.File answers the save dialog with a fresh temporary path, which is returned for
        /// reading or reopening.
        /// </summary>
        string Save()
        {
            string path = Ui.TempFile("project");
            using (new Operator(Operator.File(Get<SaveFileDialog>("saveFileDialog1"), path)))
            {
                Ui.Click(form, "SaveToolStripMenuItem");
            }
            return path;
        }

        /// <summary>
        /// Disposes the given Operator but leaves it to the caller, who reads its Messages
        /// afterwards. Clearing them first keeps only what the Open click produced.
        /// </summary>
        void Open(Operator op)
        {
            using (op)
            {
                op.Messages.Clear();
                Ui.Click(form, "toolStripButton_Open");
            }
        }

        [Fact]
        public void Save_writes_type_and_band_count_general_settings_and_each_channel()
        {
            Page(2);
            Ui.Click(form, "button_ChannelAdd");
            string[] lines = File.ReadAllLines(Save());

            // The file layout is a type;band line, then the channel count, then one line of
            // general settings, then one line per channel. Two channels give five lines, and
            // lines[4] is the added channel.
            Assert.Equal(new[] { "PR1300U;1", "2" }, lines.Take(2));
            Assert.Equal("2;3;0;1;0;0;0;1;1;0;5;1;0;0;6;1;2;2;6;0;0;4;2;1;0;2;0", lines[2]);
            Assert.Equal("Канал 2;0;0;0;False;False;True;400,02500;400,02500;0;63,0;017;0;63,0;017;0;False;;0;False;False", lines[4]);
            Assert.Equal(5, lines.Length);
        }

        [Fact]
        public void Open_loads_a_saved_project_and_refuses_bad_files()
        {
            Page(2);
            Ui.Click(form, "button_ChannelAdd");
            // A non-default value in the second channel shows that Open really reloads the fields,
            // not just the rows.
            Ui.Channels.Rows[1]["RxSubType"] = 2;
            string path = Save();
            string[] good = File.ReadAllLines(path);

            // Deleting before Open means the two nodes afterwards can only come from the file.
            Ui.Click(form, "button_ChannelDelete");
            Open(new Operator(Operator.File(Get<OpenFileDialog>("openFileDialog1"), path)));
            Assert.Equal(new[] { "Канал 1", "Канал 2" }, ChannelNodes());
            Assert.Equal(2, Ui.Channels.Rows[1]["RxSubType"]);

            // an unknown device type, a band past FREQ_RANGE, a channel count of 0, past CHANNEL_SIZE
            // or no number, and a channel line with too few fields
            foreach (string[] bad in new[] { new[] { "XX1;1", "2" }, new[] { "PR1300U;2", "2" }, new[] { "PR1300U;1", "0" }, new[] { "PR1300U;1", "17" },
                new[] { "PR1300U;1", "x" }, new[] { "PR1300U;1", "2", good[2], good[3], "Канал 2;0" } })
            {
                // Each bad file swaps in its own head and keeps the good body, so only the named
                // fault can cause the refusal.
                File.WriteAllLines(path, bad.Concat(good.Skip(2)));
                Operator op = new Operator(Operator.File(Get<OpenFileDialog>("openFileDialog1"), path));
                Open(op);
                // Every bad file gets the same single error message.
                Assert.Equal(new[] { "Ошибка открытия файла !" }, op.Messages);
            }
            // After all the refusals, the project from the good Open is unchanged.
            Assert.Equal(2, MainForm.channelNum);
            Assert.Equal(2, Ui.Channels.Rows[1]["RxSubType"]);
        }

        [Fact]
        public void Device_page_takes_letters_and_digits_and_switches_the_change_password()
        {
            // Only letters and digits survive, so "a1-Z ?9" becomes a1Z9 with length 4, and no
            // message appears.
            Assert.Empty(Enter("textBox_ProgramPassword", "a1-Z ?9"));
            Assert.Equal("a1Z9", Ui.Device["ProgramPassword"]);
            Assert.Equal(4, Ui.Device["ProgramPassword_len"]);

            // The change-password box stays disabled until its checkbox is ticked, and the tick is
            // stored in Device at once, without a Leave.
            TextBox change = Get<TextBox>("textBox_ChangePassword");
            Assert.False(change.Enabled);
            Get<CheckBox>("checkBox_ChangePasswordEn").Checked = true;
            Assert.True(change.Enabled);
            Assert.Equal(true, Ui.Device["ChangePasswordEn"]);
            // "x7!" keeps x7, and its length 2 is stored alongside.
            Enter("textBox_ChangePassword", "x7!");
            Assert.Equal("x7", Ui.Device["ChangePassword"]);
            Assert.Equal(2, Ui.Device["ChangePassword_len"]);

            Assert.Equal('*', change.PasswordChar);
            // The first click clears PasswordChar ('\0' shows the text) and relabels the button;
            // the second restores '*'.
            Ui.Click(form, "button_DisplayPassword");
            Assert.Equal('\0', change.PasswordChar);
            Assert.Equal("Скрыть", Get<Button>("button_DisplayPassword").Text);
            Ui.Click(form, "button_DisplayPassword");
            Assert.Equal('*', change.PasswordChar);
        }

        [Fact]
        public void Each_general_setting_is_stored_when_its_list_loses_focus()
        {
            // Each pair is a combo name suffix and the General column it fills. The two names
            // differ in places, for example tail goes to TailMuteEn.
            string[,] lists =
            {
                { "NoiseLevel", "NoiseLevel" }, { "SavePowerMode", "SavePowerMode" }, { "LanguageSet", "LanguageSet" },
                { "tail", "TailMuteEn" }, { "PowerOnCH", "PowerOnCH" }, { "FirstScanCH", "FirstScanCH" }, { "ScanTxCH", "ScanTxCH" },
                { "OpenAlertTone", "OpenAlertTone" }, { "KeyAlertTone", "KeyAlertTone" }, { "talk_tone", "TalkTone" },
                { "PF_LongPress", "PF_LongPress" }, { "PF_ShortPress", "PF_ShortPress" }, { "P1_LongPress", "P1_LongPress" },
                { "P1_ShortPress", "P1_ShortPress" }, { "P2_LongPress", "P2_LongPress" }, { "P2_ShortPress", "P2_ShortPress" },
                { "VoxLevel", "VoxLevel" }, { "VoxDelayTime", "VoxDelayTime" }, { "TOT", "TOT" }, { "TOT_AgainPress", "TOT_AgainPress" },
                { "TOT_Reset", "TOT_Reset" }, { "scramble", "Scramble_freq" }, { "backlight_time", "B_LIGHT_time" },
                { "NR", "NoiseReduction" }, { "Angle", "ManDownAngle" }, { "ManDownTime", "ManDowntime" }
            };
            for (int i = 0; i < lists.GetLength(0); i++)
            {
                ComboBox list = Get<ComboBox>("comboBox_" + lists[i, 0]);
                // The last item is used so the check works whatever the list's length.
                list.SelectedIndex = list.Items.Count - 1;
                // Nothing is stored until the list loses focus, so each one gets its own Leave
                // before the column is read.
                Leave("comboBox_" + lists[i, 0]);
                Assert.Equal(list.Items.Count - 1, Ui.General[lists[i, 1]]);
            }
        }

        [Fact]
        public void Channels_are_added_moved_through_and_deleted_from_the_end()
        {
            Page(2);
            Ui.Click(form, "button_ChannelAdd");
            Ui.Click(form, "button_ChannelAdd");
            Assert.Equal(new[] { "Канал 1", "Канал 2", "Канал 3" }, ChannelNodes());
            // The first-scan list holds one item more than there are channels: 4 for 3.
            Assert.Equal(4, Get<ComboBox>("comboBox_FirstScanCH").Items.Count);

            Label current = Get<Label>("label_CurrentChannel");
            // The added channel becomes current. Down on the last channel and Up on the first
            // leave it where it is.
            Assert.Equal("3", current.Text);
            Ui.Click(form, "button_ChannelDown");
            Assert.Equal("3", current.Text);
            Ui.Click(form, "button_ChannelFirst");
            Assert.Equal("1", current.Text);
            Ui.Click(form, "button_ChannelUp");
            Assert.Equal("1", current.Text);
            Ui.Click(form, "button_ChannelDown");
            Assert.Equal("Канал 2", Get<Label>("label_ChannelName").Text);
            Ui.Click(form, "button_ChannelLast");
            Assert.Equal("3", current.Text);

            // With channel 2 current, Delete still removes the last channel, Канал 3. The current
            // channel stays 2 and the count drops to 2.
            Ui.Click(form, "button_ChannelUp");
            Ui.Click(form, "button_ChannelDelete");
            Assert.Equal(new[] { "Канал 1", "Канал 2" }, ChannelNodes());
            Assert.Equal("2", current.Text);
            Assert.Equal("2", Get<Label>("label_ChannelNum").Text);
            // Two deletes from two channels leave one, so the last channel cannot be deleted. The
            // power-on list shrinks with the channels.
            Ui.Click(form, "button_ChannelDelete");
            Ui.Click(form, "button_ChannelDelete");
            Assert.Equal(new[] { "Канал 1" }, ChannelNodes());
            Assert.Single(Get<ComboBox>("comboBox_PowerOnCH").Items.Cast<object>());

            // a free name is reused
            Ui.Channels.Rows[0]["ChannelName"] = "Канал 2";
            Ui.Click(form, "button_ChannelAdd");
            Assert.Equal("Канал 1", Ui.Channels.Rows[1]["ChannelName"]);
        }

        [Fact]
        public void Frequencies_are_checked_against_the_band_and_snapped_down()
        {
            // Values are snapped down to a step of 0,00005: 433,07507 becomes 433,07505, and
            // 479,99994 below becomes 479,99990.
            Assert.Empty(Enter("textBox_RxFreq", "433,07507"));
            Assert.Equal("433,07505", Ui.Channels.Rows[0]["RxFreq"]);
            // The letter and the second comma are dropped, leaving 441,2, which is shown with five
            // decimals as 441,20000.
            Assert.Empty(Enter("textBox_RxFreq", "4a41,,2"));
            Assert.Equal("441,20000", Ui.Channels.Rows[0]["RxFreq"]);
            // 145 lies outside 400-480MHz, so a message appears and the box goes back to the last
            // stored value. An empty box and a lone comma are refused the same way.
            Assert.Equal(new[] { "Вне диапазона !" }, Enter("textBox_RxFreq", "145"));
            Assert.Equal("441,20000", Get<TextBox>("textBox_RxFreq").Text);
            Assert.Equal(new[] { "Вне диапазона !" }, Enter("textBox_RxFreq", ""));
            Assert.Equal(new[] { "Вне диапазона !" }, Enter("textBox_RxFreq", ","));
            Assert.Equal("441,20000", Get<TextBox>("textBox_RxFreq").Text);

            Assert.Empty(Enter("textBox_TxFreq", "479,99994"));
            Assert.Equal("479,99990", Ui.Channels.Rows[0]["TxFreq"]);
            // 480,1 is above the top of the band and is refused, while 479,99994 was accepted.
            Assert.Equal(new[] { "Вне диапазона !" }, Enter("textBox_TxFreq", "480,1"));
            Assert.Equal("479,99990", Ui.Channels.Rows[0]["TxFreq"]);
            Assert.Equal(new[] { "Вне диапазона !" }, Enter("textBox_TxFreq", ","));
            Assert.Equal("479,99990", Get<TextBox>("textBox_TxFreq").Text);
        }

        [Fact]
        public void Sub_tone_types_choose_the_code_list_and_copy_goes_from_Rx_to_Tx()
        {
            Page(2);
            ComboBox type = Get<ComboBox>("comboBox_RxSubType");
            // Sub-tone type 1 enables the CTCSS list and disables DCS; type 3 enables DCS.
            type.SelectedIndex = 1;
            Assert.True(Get<ComboBox>("comboBox_Rx_CTCSS").Enabled);
            Assert.False(Get<ComboBox>("comboBox_Rx_DCS").Enabled);
            // 88,54 is kept to one decimal as 88,5. The out-of-range 300 and the unreadable 8,,5
            // are both undone, back to 88,5.
            Enter("comboBox_Rx_CTCSS", "88,54");
            Assert.Equal("88,5", Ui.Channels.Rows[0]["Rx_CTCSS"]);
            Enter("comboBox_Rx_CTCSS", "300");
            Assert.Equal("88,5", Get<ComboBox>("comboBox_Rx_CTCSS").Text);
            Enter("comboBox_Rx_CTCSS", "8,,5");
            Assert.Equal("88,5", Get<ComboBox>("comboBox_Rx_CTCSS").Text);
            type.SelectedIndex = 3;
            Assert.Equal(3, Ui.Channels.Rows[0]["RxSubType"]);
            Assert.True(Get<ComboBox>("comboBox_Rx_DCS").Enabled);
            // An empty DCS box falls back to 017. In 0849 the digits 8 and 9 are dropped, leaving
            // 04.
            Enter("comboBox_Rx_DCS", "");
            Assert.Equal("017", Get<ComboBox>("comboBox_Rx_DCS").Text);
            Enter("comboBox_Rx_DCS", "0849");
            Assert.Equal("04", Ui.Channels.Rows[0]["Rx_DCS"]);

            // button1 copies the Rx sub-tone settings to Tx. The Tx type becomes 3, so the Tx DCS
            // list is enabled, and Tx_CTCSS receives 88,5 from Rx.
            Ui.Click(form, "button1");
            Assert.Equal(3, Ui.Channels.Rows[0]["TxSubType"]);
            Assert.True(Get<ComboBox>("comboBox_Tx_DCS").Enabled);
            Assert.False(Get<ComboBox>("comboBox_Tx_CTCSS").Enabled);
            Assert.Equal("88,5", Ui.Channels.Rows[0]["Tx_CTCSS"]);

            Get<ComboBox>("comboBox_TxSubType").SelectedIndex = 1;
            // 254,1 is accepted and 62 is refused, so the box keeps 254,1.
            Enter("comboBox_Tx_CTCSS", "254,1");
            Assert.Equal("254,1", Ui.Channels.Rows[0]["Tx_CTCSS"]);
            Enter("comboBox_Tx_CTCSS", "62");
            Assert.Equal("254,1", Get<ComboBox>("comboBox_Tx_CTCSS").Text);
            // Setting Text directly and then leaving stores the code as well; typing is not
            // needed.
            Get<ComboBox>("comboBox_Tx_DCS").Text = "047";
            Leave("comboBox_Tx_DCS");
            Assert.Equal("047", Ui.Channels.Rows[0]["Tx_DCS"]);
        }

        [Fact]
        public void Channel_options_are_stored_per_channel()
        {
            Page(2);
            // Lists store only on Leave, while the checkboxes and the radio button below store as
            // soon as they change.
            Get<ComboBox>("comboBox_PowerLevel").SelectedIndex = 1;
            Leave("comboBox_PowerLevel");
            Get<ComboBox>("comboBox_TxLimit").SelectedIndex = 3;
            Leave("comboBox_TxLimit");
            Get<ComboBox>("comboBox_BandWidth").SelectedIndex = 1;
            Leave("comboBox_BandWidth");
            Get<CheckBox>("checkBox_ScanAdd").Checked = false;
            Get<CheckBox>("checkBox_compandor").Checked = true;
            // The per-channel scramble list is enabled only while the scramble checkbox is ticked.
            Assert.False(Get<ComboBox>("comboBox_ch_scramble").Enabled);
            Get<CheckBox>("checkBox_scramble").Checked = true;
            Assert.True(Get<ComboBox>("comboBox_ch_scramble").Enabled);
            Get<ComboBox>("comboBox_ch_scramble").SelectedIndex = 5;
            Leave("comboBox_ch_scramble");
            Get<RadioButton>("radioButton_SubEncrypt2").Checked = true;

            Get<CheckBox>("checkBox_Copy_en").Checked = true;
            Assert.True(Get<TextBox>("textBox_COPYDATA").Enabled);
            // X, Y and the last character are dropped: the stored value is the first six of the
            // kept characters, 12ab9F.
            Enter("textBox_COPYDATA", "12abXY9F0");
            Assert.Equal("12ab9F", Ui.Channels.Rows[0]["Copy_data"]);

            // Each expected value lines up with the column name at the same position.
            Assert.Equal(new object[] { 1, 3, 1, false, true, true, 5, false, true, true },
                new[] { "PowerLevel", "TxLimit", "BandWidth", "ScanAdd", "Scrambler", "Compandor", "Scramble_ch", "SubEncrypt1", "SubEncrypt2", "Copy_en" }
                    .Select(c => Ui.Channels.Rows[0][c]));

            // a new channel shows its own defaults, and the first one shows its own again
            Ui.Click(form, "button_ChannelAdd");
            // The new channel shows its defaults, the None radio button, while row 0 keeps its own
            // choice.
            Assert.True(Get<RadioButton>("radioButton_SubEncryptNone").Checked);
            Assert.Equal(false, Ui.Channels.Rows[0]["SubEncrypt1"]);
            Assert.Equal(true, Ui.Channels.Rows[0]["SubEncrypt2"]);
            // Going back to the first channel puts its stored radio choice and power index back on
            // the controls.
            Ui.Click(form, "button_ChannelFirst");
            Assert.True(Get<RadioButton>("radioButton_SubEncrypt2").Checked);
            Assert.Equal(1, Get<ComboBox>("comboBox_PowerLevel").SelectedIndex);
        }

        [Fact]
        public void A_click_on_a_node_opens_its_page_and_a_page_selects_its_node()
        {
            Page(2);
            Ui.Click(form, "button_ChannelAdd");
            TreeView tree = Get<TreeView>("treeView1");
            TabControl tabs = Get<TabControl>("tabControl1");
            // Changing the tab selects the matching child node of the root.
            tabs.SelectedIndex = 1;
            Assert.Same(tree.Nodes[0].Nodes[1], tree.SelectedNode);
            tabs.SelectedIndex = 0;
            Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);

            // Only mouse selections move the tab; the Unknown action leaves page 1 showing. A
            // channel node opens page 2 and makes that channel current, and the root opens page 0.
            Ui.Raise(tree, "OnAfterSelect", new TreeViewEventArgs(tree.Nodes[0].Nodes[1], TreeViewAction.ByMouse));
            Assert.Equal(1, tabs.SelectedIndex);
            Ui.Raise(tree, "OnAfterSelect", new TreeViewEventArgs(tree.Nodes[0].Nodes[2].Nodes[0], TreeViewAction.Unknown));
            Assert.Equal(1, tabs.SelectedIndex);
            Ui.Raise(tree, "OnAfterSelect", new TreeViewEventArgs(tree.Nodes[0].Nodes[2].Nodes[0], TreeViewAction.ByMouse));
            Assert.Equal(2, tabs.SelectedIndex);
            Assert.Equal("1", Get<Label>("label_CurrentChannel").Text);
            Ui.Raise(tree, "OnAfterSelect", new TreeViewEventArgs(tree.Nodes[0], TreeViewAction.ByMouse));
            Assert.Equal(0, tabs.SelectedIndex);

            // Opening the channel page selects the current channel's node.
            tabs.SelectedIndex = 2;
            Assert.Same(tree.Nodes[0].Nodes[2].Nodes[0], tree.SelectedNode);
        }

        [Fact]
        public void About_box_names_the_version()
        {
            // The text is captured inside the handler because the box is closed again before the
            // assertion runs.
            string text = null;
            using (new Operator(Operator.On<AboutForm>(a => { text = Ui.Get<Label>(a, "label2").Text; Ui.Click(a, "button_OK"); })))
            {
                Ui.Click(form, "AboutToolStripMenuItem");
            }
            Assert.Equal("Версия " + Application.ProductVersion, text);
        }

        [Fact]
        public void Quit_closes_only_when_confirmed()
        {
            // Answer returning Cancel declines the quit question, so the form stays visible. A
            // plain Operator lets the quit go ahead.
            using (Operator op = new Operator { Answer = text => DialogResult.Cancel })
            {
                Ui.Click(form, "QuitToolStripMenuItem");
                Assert.Equal(new[] { "Завершить работу программы?" }, op.Messages);
            }
            Assert.True(form.Visible);
            using (new Operator())
            {
                Ui.Click(form, "QuitToolStripMenuItem");
            }
            Assert.False(form.Visible);
        }
    }
}
