/*
 * Handles the main window's events for editing a device configuration kept in three DataTables:
 * the first rows of dtDeviceInfo and dtBaseConfigInfo, and listChannelInfo[0] with one row per
 * channel. OpenFile and SaveFile move these tables to and from a semicolon-separated text file,
 * using the same line order in both directions. The read and write commands open ProgramForm and
 * then reload the password box from dtDeviceInfo. Most Leave, CheckedChanged and
 * SelectedIndexChanged handlers copy one control's value into a table cell, and currentChannel
 * picks the channel row, so currentChannel must match the shown channel when an edit happens.
 * Adding, deleting and moving between channels keeps the tree's channel nodes, the table rows and
 * three channel-number combo boxes paired by index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.Data.SqlClient;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm
    {
        /// <summary>
        /// Starts a new configuration through DeviceInfoForm. Only on OK does it pass the device
        /// type and frequency range index now in dtDeviceInfo to deviceInfoChange, then call
        /// defalutInit and display. A cancelled dialog changes nothing, and the dialog is disposed
        /// either way.
        /// </summary>
        private void toolStripButton_New_Click(object sender, EventArgs e)
        {
            DeviceInfoForm newDeviceInfo = new DeviceInfoForm();
            if (newDeviceInfo.ShowDialog() == DialogResult.OK)
            {
                // Both values are read back from dtDeviceInfo after the dialog closes, so they are
                // whatever DeviceInfoForm left in the first row.
                deviceInfoChange(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]), Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"]));
                defalutInit();
                display();
            }
            newDeviceInfo.Dispose();
        }

        #region （1）打开文件

        // 打开
        private void OpenFile()
        {
            // Clearing FileName means the dialog opens with no file name filled in.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The project as it was, put back in finally unless the whole file loads.
                DataTable[] kept = { dtDeviceInfo.Copy(), dtBaseConfigInfo.Copy(), listChannelInfo[0].Copy() };
                // Parsing changes CHANNEL_SIZE and channelNum before the whole file has been
                // checked, so both are saved here together with the table copies.
                int keptSize = CHANNEL_SIZE, keptNum = channelNum;
                try
                {
                    string file = openFileDialog1.FileName;
                    List<string> fileText = new List<string>();     // 文件数据

                    int data_index = 0;     // 文件数据下标

                    // The whole file is read into memory first, so a read error raises IOException
                    // before any table or field is touched.
                    using (StreamReader reader = new StreamReader(file))
                    {
                        string FilePathLine;
                        while ((FilePathLine = reader.ReadLine()) != null)
                        {
                            fileText.Add(FilePathLine);
                        }
                    }

                    /*** 读取设备类型 ***/
                    string[] d_info = fileText[data_index++].Split(';');    // fileText[0] 设备类型
                    // The type must equal one DEVICE_TYPE entry exactly. A match at index 0
                    // selects CHANNEL_SIZE_1220 and a match at any other index selects
                    // CHANNEL_SIZE_2220. If even the last entry does not match, the file is
                    // refused with a message; kept is still set, so finally puts back the saved
                    // state.
                    for (int i = 0; i < DEVICE_TYPE.Length; i++)
                    {
                        if (string.Equals(d_info[0], DEVICE_TYPE[i]))
                        {
                            if (i == 0)
                            {
                                CHANNEL_SIZE = CHANNEL_SIZE_1220;
                            }
                            else
                            {
                                CHANNEL_SIZE = CHANNEL_SIZE_2220;
                            }
                            break;
                        }
                        else
                        {
                            if (i == DEVICE_TYPE.Length - 1)
                            {
                                MessageBox.Show("Ошибка открытия файла !", "Тревога", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                    dtDeviceInfo.Rows[0]["DeviceType"] = d_info[0];     // 设备类型
                    // The range index is accepted up to FREQ_RANGE.Length - 1. With four ranges, 3
                    // passes and 4 refuses the file. A line with no second field throws
                    // IndexOutOfRangeException, which the filtered catch below handles.
                    if (Convert.ToInt32(d_info[1]) > FREQ_RANGE.Length - 1)
                    {
                        MessageBox.Show("Ошибка открытия файла !", "Тревога", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        dtDeviceInfo.Rows[0]["FreqRangeIndex"] = d_info[1];    // 频段类型
                    }

                    /*** 读取通道数量 ***/
                    String[] ch_num = fileText[data_index++].Split(';');    // fileText[1] 通道数量 
                    if (ch_num.Length != 1)
                    {
                        MessageBox.Show("Ошибка открытия файла !", "Тревога", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (Convert.ToInt32(ch_num[0]) < 1 || Convert.ToInt32(ch_num[0]) > CHANNEL_SIZE)
                    {
                        MessageBox.Show("Ошибка открытия файла !", "Тревога", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        channelNum = Convert.ToInt32(ch_num[0]);
                    }

                    /*** 读取一般设置 ***/
                    String[] baseConfigInfo = fileText[data_index++].Split(';');   // fileText[2]
                    // General settings are taken by position, one field per column of
                    // dtBaseConfigInfo. A line with fewer fields refuses the file.
                    for (int i = 0; i < dtBaseConfigInfo.Columns.Count; i++)
                    {
                        // The DataTable converts each string to its column's type. A conversion
                        // that fails throws an ArgumentException, which the filtered catch
                        // handles.
                        dtBaseConfigInfo.Rows[0][i] = baseConfigInfo[i];        // 一般设置
                    }

                    // The old channel rows are dropped only after the header lines have been
                    // accepted. If a later channel line fails, finally brings back the copy taken
                    // before parsing.
                    listChannelInfo[0].Clear(); // 清除表内数据
                    /*** 读取通道设置 ***/
                    for (int i = 0; i < channelNum; i++)
                    {
                        DataRow rowData = listChannelInfo[0].NewRow();
                        listChannelInfo[0].Rows.Add(rowData);

                        String[] channelInfo = fileText[data_index++].Split(';');   // fileText[3]
                        for (int j = 0; j < listChannelInfo[0].Columns.Count; j++)
                        {

                            listChannelInfo[0].Rows[i][j] = channelInfo[j];         // 通道设置
                        }
                    }
                    // display runs before kept is cleared, so if display throws, finally still
                    // restores. Setting kept to null is the one step that marks the load as
                    // complete.
                    display();
                    kept = null;
                }
                catch (IOException ex)
                {
                    // A read failure shows the full exception text instead of the generic message.
                    MessageBox.Show(ex.ToString(), "Тревога", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is IndexOutOfRangeException || ex is ArgumentException)
                {
                    // A field that is no number, or a line or field too few, refuses the file.
                    MessageBox.Show("Ошибка открытия файла !", "Тревога", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    // Restoring assigns the copied DataTable objects to the fields, so after a
                    // refused file the fields refer to tables created before parsing began.
                    if (kept != null)
                    {
                        dtDeviceInfo = kept[0];
                        dtBaseConfigInfo = kept[1];
                        listChannelInfo[0] = kept[2];
                        CHANNEL_SIZE = keptSize;
                        channelNum = keptNum;
                    }
                }
            }
        }

        /// <summary>
        /// The menu entry and the toolbar button both run OpenFile.
        /// </summary>
        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void toolStripButton_Open_Click(object sender, EventArgs e)
        {
            OpenFile();
        }
        #endregion  // 打开文件

        #region （2）保存文件

        // 保存
        private void SaveFile()
        {
            // The default name is DEVICE_TYPE1[0] followed by "-VD", whatever device type is
            // currently loaded.
            saveFileDialog1.FileName = DEVICE_TYPE1[0] + "-VD";    //设置默认格式（可以不设置） 
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string file = saveFileDialog1.FileName; // 获取或设置包含文件名称和扩展名

                    List<string> fileText = new List<string>(); // 文件数据

                    // Lines are written in the order OpenFile reads them: "type;rangeIndex", the
                    // channel count, the general settings, then channels 0 to channelNum - 1.
                    // fileDataFormat must separate fields with ';' for OpenFile's Split to read
                    // them back.
                    fileText.Add(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]) + ";" + Convert.ToString(dtDeviceInfo.Rows[0]["FreqRangeIndex"]));
                    fileText.Add(channelNum.ToString());
                    fileText.Add(fileDataFormat(dtBaseConfigInfo, 0));  // 一般设置

                    for (int i = 0; i < channelNum; i++)
                    {
                        fileText.Add(fileDataFormat(listChannelInfo[0], i));     // 通道设置
                    }

                    // StreamWriter with a path overwrites any existing file of that name.
                    using (StreamWriter writer = new StreamWriter(file))
                    {
                        foreach (String fileData in fileText)
                        {
                            writer.WriteLine(fileData);
                        }
                    }
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.ToString(), "Тревога", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// The menu entry and the toolbar button both run SaveFile.
        /// </summary>
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void toolStripButton_Save_Click(object sender, EventArgs e)
        {
            SaveFile();
        }
        #endregion  // 保存文件

        #region（3）①读取、②写入

        private void READ_File()
        {
            // ProgramForm is built with false here and with true in WRITE_File. Only this path
            // calls display, and it does so only when the dialog returns OK.
            ProgramForm programFile = new ProgramForm(false);
            if (programFile.ShowDialog() == DialogResult.OK)
            {
                display();
            }
            programFile.Dispose();

            // The password box is reloaded from dtDeviceInfo whatever the dialog returned.
            textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
        }

        private void ReadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            READ_File();
        }

        private void toolStripButton_Read_Click(object sender, EventArgs e)
        {
            READ_File();
        }

        private void WRITE_File()
        {
            ProgramForm programFile = new ProgramForm(true);
            // The dialog's result is not checked, and nothing here redraws the view except the
            // password box below.
            programFile.ShowDialog();
            programFile.Dispose();

            textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
        }

        private void WriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WRITE_File();
        }

        private void toolStripButton_Write_Click(object sender, EventArgs e)
        {
            WRITE_File();
        }
        #endregion

        #region （4）其它
        /****************************************程序端口***************************************/
        private void ComToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComForm comFile = new ComForm();
            if (comFile.ShowDialog() == DialogResult.OK)
            {
                // ComForm sets comPort. The status bar is updated only when the dialog is
                // confirmed.
                toolStripStatusLabel_COM.Text = "  COM：" + comPort + "  ";      // COM
            }
            comFile.Dispose();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();

        }
        #endregion // 其它

        #region treeView1_AfterSelect
        /// <summary>
        /// Only mouse selections are handled. Selections made in code, such as those from
        /// channelPosition and the add and delete handlers, arrive with TreeViewAction.Unknown and
        /// pass through, so the channel is not loaded a second time.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.ByMouse)
            {
                // Level 0 is the root, level 1 holds its children and level 2 holds their
                // children.
                switch (e.Node.Level)
                {
                    case 0:
                        {
                            tabControl1.SelectedIndex = 0;
                            break;
                        }
                    case 1:
                        {
                            // Each of the first three children opens the tab with the same index.
                            // Any other child leaves the tab unchanged.
                            if (e.Node.Index == 0)
                            {
                                tabControl1.SelectedIndex = 0;
                            }
                            else if (e.Node.Index == 1)
                            {
                                tabControl1.SelectedIndex = 1;
                            }
                            else if (e.Node.Index == 2)
                            {
                                tabControl1.SelectedIndex = 2;
                            }
                            break;
                        }
                    case 2:
                        {
                            // Only children of the third level-1 node are channels, and a node's
                            // index equals its row index in listChannelInfo[0]. Clicking the
                            // fourth channel node sets currentChannel to 3 and shows 4 in
                            // label_CurrentChannel.
                            if (e.Node.Parent.Index == 2)
                            {
                                currentChannel = e.Node.Index;
                                getListChannelInfo(0, currentChannel);      // 显示
                                tabControl1.SelectedIndex = 2;

                                label_ChannelName.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["ChannelName"]);
                                label_CurrentChannel.Text = Convert.ToString(currentChannel + 1);
                                label_ChannelNum.Text = Convert.ToString(channelNum);
                            }
                            break;
                        }
                }
            }
        }
        #endregion

        #region 密码设置

        private void button_DisplayPassword_Click(object sender, EventArgs e)
        {
            if (textBox_ChangePassword.PasswordChar == '*')
            {
                // A PasswordChar of '\0' shows the text in plain characters, and '*' brings the
                // mask back.
                textBox_ChangePassword.PasswordChar = '\0';          // 显示密码
                button_DisplayPassword.Text = "Скрыть";
            }
            else
            {
                textBox_ChangePassword.PasswordChar = '*';         // 设置密码显示为“*” 
                button_DisplayPassword.Text = "Показать";
            }
        }

        private void checkBox_ChangePasswordEn_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the change-password option also stores the program password's current
            // length. The same check state enables or disables the change-password box and its
            // show button.
            dtDeviceInfo.Rows[0]["ChangePasswordEn"] = checkBox_ChangePasswordEn.Checked;

            dtDeviceInfo.Rows[0]["ProgramPassword_len"] = textBox_ProgramPassword.TextLength;  // 编程密码长度
            textBox_ChangePassword.Enabled = checkBox_ChangePasswordEn.Checked;
            button_DisplayPassword.Enabled = checkBox_ChangePasswordEn.Checked;
        }

        // 编程密码
        private void textBox_ProgramPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII letters, ASCII digits and backspace (char 8) get through. Setting Handled
            // to true drops the key.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBox_ProgramPassword_Leave(object sender, EventArgs e)
        {
            // The text and its length are written together when focus leaves, so the stored length
            // matches the stored text. For example, "abc12" stores a length of 5.
            dtDeviceInfo.Rows[0]["ProgramPassword"] = textBox_ProgramPassword.Text;
            dtDeviceInfo.Rows[0]["ProgramPassword_len"] = textBox_ProgramPassword.TextLength;    //密码长度
        }

        // 更改密码
        private void textBox_ChangePassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same filter as the program password box: ASCII letters, digits and
            // backspace.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBox_ChangePassword_Leave(object sender, EventArgs e)
        {
            // The text and its length are stored together on Leave, as for the program password.
            dtDeviceInfo.Rows[0]["ChangePassword"] = textBox_ChangePassword.Text;
            dtDeviceInfo.Rows[0]["ChangePassword_len"] = textBox_ChangePassword.TextLength;    //密码长度
        }
        #endregion

        #region 一般设置

        private void comboBox_NoiseLevel_Leave(object sender, EventArgs e)
        {
            // Each general-setting handler stores the combo's SelectedIndex, which is its position
            // in the list and not its text, into the first row of dtBaseConfigInfo. It does this
            // only when the combo loses focus, so a choice is not stored until focus moves away.
            dtBaseConfigInfo.Rows[0]["NoiseLevel"] = comboBox_NoiseLevel.SelectedIndex;         // 噪声等级
        }

        private void comboBox_SavePowerMode_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["SavePowerMode"] = comboBox_SavePowerMode.SelectedIndex;   // 省电模式
        }

        private void comboBox_backlight_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["B_LIGHT_time"] = comboBox_backlight_time.SelectedIndex;   // 背光时间
        }

        private void comboBox_NR_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["NoiseReduction"] = comboBox_NR.SelectedIndex;     // 静噪程度
        }

        private void comboBox_Angle_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["ManDownAngle"] = comboBox_Angle.SelectedIndex;    // 侧倒报警角度
        }

        private void comboBox_ManDownTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["ManDowntime"] = comboBox_ManDownTime.SelectedIndex; // 侧倒报警时间
        }

        private void comboBox_scramble_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["Scramble_freq"] = comboBox_scramble.SelectedIndex;    // 频率加密
        }

        private void comboBox_tail_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["TailMuteEn"] = comboBox_tail.SelectedIndex;       // 尾音消除
        }

        private void comboBox_TOT_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["TOT"] = comboBox_TOT.SelectedIndex;               // 发射计时器
        }

        private void comboBox_TOT_AgainPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["TOT_AgainPress"] = comboBox_TOT_AgainPress.SelectedIndex; //再次按下禁止发射
        }

        private void comboBox_TOT_Reset_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["TOT_Reset"] = comboBox_TOT_Reset.SelectedIndex;   // 发射计时复位时间
        }

        private void comboBox_VoxLevel_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["VoxLevel"] = comboBox_VoxLevel.SelectedIndex;     // VOX电平 
        }

        private void comboBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = comboBox_VoxDelayTime.SelectedIndex; // VOX延时时间 
        }

        private void comboBox_OpenAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = comboBox_OpenAlertTone.SelectedIndex; // 开机提示音
        }

        private void comboBox_KeyAlertTone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = comboBox_KeyAlertTone.SelectedIndex; // 按键提示音设置
        }

        private void comboBox_talk_tone_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["TalkTone"] = comboBox_talk_tone.SelectedIndex;    // 通话音
        }

        private void comboBox_LanguageSet_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["LanguageSet"] = comboBox_LanguageSet.SelectedIndex; // 语言设置
        }

        private void comboBox_PF_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF_ShortPress"] = comboBox_PF_ShortPress.SelectedIndex; // PF按键短按
        }

        private void comboBox_PF_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["PF_LongPress"] = comboBox_PF_LongPress.SelectedIndex; // PF按键长按
        }

        private void comboBox_P1_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = comboBox_P1_ShortPress.SelectedIndex; // P1按键短按
        }

        private void comboBox_P1_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P1_LongPress"] = comboBox_P1_LongPress.SelectedIndex; // P1按键长按
        }

        private void comboBox_P2_ShortPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = comboBox_P2_ShortPress.SelectedIndex; // P2按键短按
        }

        private void comboBox_P2_LongPress_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["P2_LongPress"] = comboBox_P2_LongPress.SelectedIndex; // P2按键长按
        }

        private void comboBox_PowerOnCH_Leave(object sender, EventArgs e)
        {
            // In this file, channel n's item in comboBox_PowerOnCH is added and removed at index n
            // - 1. With 4 channels, index 3 means channel 4.
            dtBaseConfigInfo.Rows[0]["PowerOnCH"] = comboBox_PowerOnCH.SelectedIndex;   // 开机通道
        }

        private void comboBox_FirstScanCH_Leave(object sender, EventArgs e)
        {
            // In comboBox_FirstScanCH and comboBox_ScanTxCH, channel n's item sits at index n, one
            // place later than in PowerOnCH, because the delete handler removes index channelNum +
            // 1 from these two lists.
            dtBaseConfigInfo.Rows[0]["FirstScanCH"] = comboBox_FirstScanCH.SelectedIndex; // 首优先扫描通道
        }

        private void comboBox_ScanTxCH_Leave(object sender, EventArgs e)
        {
            dtBaseConfigInfo.Rows[0]["ScanTxCH"] = comboBox_ScanTxCH.SelectedIndex;     // 扫描发射通道
        }
        #endregion

        #region 菜单列表按键
        // 首 【 上 【 下 【 末
        private void channelPosition(positionSet p)
        {
            // Up at channel 0 and Down at the last channel return without refreshing anything.
            // First and Last always refresh, even when that channel is already selected. With
            // channelNum = 5, Last selects index 4.
            switch (p)
            {
                case positionSet.First: currentChannel = 0; break;
                case positionSet.Up: if (currentChannel > 0) { currentChannel--; } else { return; } break;
                case positionSet.Down: if (currentChannel < channelNum - 1) { currentChannel++; } else { return; } break;
                case positionSet.Last: currentChannel = channelNum - 1; break;
                default: break;
            }
            // Setting the node in code is ignored by treeView1_AfterSelect, so the row is loaded
            // and the labels are set explicitly below.
            treeView1.SelectedNode = treeView1.Nodes[0].Nodes[2].Nodes[currentChannel];

            getListChannelInfo(0, currentChannel);

            label_ChannelName.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["ChannelName"]);
            label_CurrentChannel.Text = Convert.ToString(currentChannel + 1);
            label_ChannelNum.Text = Convert.ToString(channelNum);
        }

        private void button_ChannelFirst_Click(object sender, EventArgs e)
        {
            channelPosition(positionSet.First);
        }

        private void button_ChannelUp_Click(object sender, EventArgs e)
        {
            channelPosition(positionSet.Up);
        }

        private void button_ChannelDown_Click(object sender, EventArgs e)
        {
            channelPosition(positionSet.Down);
        }

        private void button_ChannelLast_Click(object sender, EventArgs e)
        {
            channelPosition(positionSet.Last);
        }

        // 添加
        private void button_ChannelAdd_Click(object sender, EventArgs e)
        {
            String ch_name;

            // Once channelNum reaches CHANNEL_SIZE, the button does nothing.
            if (channelNum < CHANNEL_SIZE)
            {
                channelNum++;
                ch_name = "";
                // The loop stops at the first name "Канал i" for which stringCompare returns
                // false. If none does, the last candidate, "Канал " followed by CHANNEL_SIZE, is
                // kept.
                for (int i = 1; i <= CHANNEL_SIZE; i++)
                {
                    ch_name = "Канал " + i;
                    if (stringCompare(listChannelInfo[0], ch_name) == false)  { break;  }
                }
                // The node is added first, and its Index gives the new channel's position. The
                // table row appended next gets the same index, which keeps node i and row i
                // paired. For example, with 3 channels the new node and row both take index 3, and
                // the labels show 4 of 4.
                TreeNode ch = new TreeNode(ch_name);
                treeView1.Nodes[0].Nodes[2].Nodes.Add(ch);
                currentChannel = ch.Index;
                treeView1.SelectedNode = treeView1.Nodes[0].Nodes[2].Nodes[currentChannel];

                DataRow newRow = listChannelInfo[0].NewRow();   //创建行对象
                listChannelInfo[0].Rows.Add(newRow);    //将数据添加至DataTable的Rows属性中中

                // listChannelInfoInit fills the new row before getListChannelInfo shows it. The
                // generated name is written after both calls, so it replaces whatever name the
                // init step stored.
                listChannelInfoInit(0, currentChannel);
                getListChannelInfo(0, currentChannel);

                listChannelInfo[0].Rows[currentChannel]["ChannelName"] = ch.Text;   // 通道名称

                label_ChannelName.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["ChannelName"]);
                label_CurrentChannel.Text = Convert.ToString(currentChannel + 1);
                label_ChannelNum.Text = Convert.ToString(channelNum);

                // The new channel number is appended to all three channel combos so that they can
                // select it.
                comboBox_PowerOnCH.Items.Add(channelNum);
                comboBox_FirstScanCH.Items.Add(channelNum);
                comboBox_ScanTxCH.Items.Add(channelNum);

                treeView1.ExpandAll();      //展开所有子节点
            }
        }


        //删除
        private void button_ChannelDelete_Click(object sender, EventArgs e)
        {
            // Delete always removes the last channel, whatever currentChannel is, and it keeps at
            // least one channel. It acts only when the tree holds exactly channelNum channel
            // nodes.
            if (channelNum > 1 && currentChannel < channelNum)
            {
                if (channelNum == treeView1.Nodes[0].Nodes[2].Nodes.Count)
                {
                    channelNum--;
                    treeView1.Nodes[0].Nodes[2].Nodes.RemoveAt(channelNum);      // 删除节点     
                    listChannelInfo[0].Rows.RemoveAt(channelNum);  // 删除最后一行

                    // If the removed channel was the current one, the selection moves to the new
                    // last channel. For example, with 4 channels and current 3, channelNum becomes
                    // 3 and current becomes 2.
                    if (currentChannel == channelNum)
                    {
                        currentChannel--;
                    }

                    treeView1.SelectedNode = treeView1.Nodes[0].Nodes[2].Nodes[currentChannel];     // 指定选中节点
                    getListChannelInfo(0, currentChannel);

                    label_ChannelName.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["ChannelName"]);
                    label_CurrentChannel.Text = Convert.ToString(currentChannel + 1);
                    label_ChannelNum.Text = Convert.ToString(channelNum);

                    // After the decrement, the removed channel's item is at index channelNum in
                    // PowerOnCH and at channelNum + 1 in the other two combos. If that item is
                    // selected, the selection first moves to index 0 in PowerOnCH and to index 1
                    // in the others, and the item is then removed. Going from 5 to 4 channels
                    // removes PowerOnCH item 4 and item 5 in each of the others.
                    if (comboBox_PowerOnCH.SelectedIndex == channelNum)
                    {
                        comboBox_PowerOnCH.SelectedIndex = 0;
                    }
                    comboBox_PowerOnCH.Items.RemoveAt(channelNum);

                    if (comboBox_FirstScanCH.SelectedIndex == channelNum + 1)
                    {
                        comboBox_FirstScanCH.SelectedIndex = 1;
                    }
                    comboBox_FirstScanCH.Items.RemoveAt(channelNum + 1);

                    if (comboBox_ScanTxCH.SelectedIndex == channelNum + 1)
                    {
                        comboBox_ScanTxCH.SelectedIndex = 1;
                    }
                    comboBox_ScanTxCH.Items.RemoveAt(channelNum + 1);

                    treeView1.ExpandAll();      //展开所有子节点
                }
            }
        }
        #endregion // 菜单按键

        #region 通道地址【 名称【 通道类型【 接收频率【 发射频率 【 功率【 发射频偏【 带宽
        // 接收频率 输入
        private void textBox_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字、',' 和 backspace才能输入
            if ((Char.IsNumber(e.KeyChar) || e.KeyChar == 8) || e.KeyChar == ',')
            {
                // 可输入
            }
            else
            {
                // Char.IsNumber accepts any Unicode numeric character, not only '0' to '9'. Every
                // other key except backspace and ',' is dropped.
                e.Handled = true;                           // 禁止输入
            }

            // 逗号只能输入1次
            if (e.KeyChar == ',' && ((TextBox)sender).Text.IndexOf(',') != -1)
            {
                e.Handled = true;                           // 禁止输入
            }

            // 限制输入长度
            if (textBox_RxFreq.Text.Length >= 9 && e.KeyChar != 8)   // 输入长度不能大于9，但是除去回退键
            {
                // At 9 characters, further typing is blocked unless some text is selected, because
                // a typed key then replaces the selection. For example, "145,12500" has 9
                // characters, so it accepts only backspace or a key typed over a selection.
                if (textBox_RxFreq.SelectedText == "")              // 如果没有选中字符
                {
                    e.Handled = true;                           // 禁止输入
                }
            }
        }

        private void textBox_RxFreq_Leave(object sender, EventArgs e)
        {
            // An empty box is not stored. The stored value is shown again with the range warning.
            if (textBox_RxFreq.Text == "")
            {

                textBox_RxFreq.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["RxFreq"]);      // 频率超出范围恢复显示为原来的频率
                System.Windows.Forms.MessageBox.Show("Вне диапазона !", "предупреждать", MessageBoxButtons.OK, MessageBoxIcon.Warning); // 超出范围 警告
            }
            else
            {
                // TryParse uses the current culture, so whether ',' is read as the decimal point
                // depends on that culture. When parsing fails, frequency is 0.
                double.TryParse(textBox_RxFreq.Text, out double frequency);

                // Only values within FREQ_MIN..FREQ_MAX reach the channel table. Anything else,
                // text that is no number (parsed as 0) included, restores the stored RxFreq, so
                // the table keeps its last valid value.
                if (frequency >= FREQ_MIN && frequency <= FREQ_MAX)
                {
                    // Rounding to four decimals away from zero, then stepping back 0.00005
                    // whenever that rounded up, moves the value down onto a multiple of 0.00005.
                    // For example, 145.12346 rounds to 145.1235, which is above the input, so it
                    // becomes 145.12345. 145.12344 rounds to 145.1234, which is kept and shown as
                    // 145.12340.
                    double temp = Math.Round(frequency, 4, MidpointRounding.AwayFromZero);        //不四舍五入保留小数点后几位
                    if (temp > frequency)
                    {
                        temp -= 0.00005;
                    }
                    textBox_RxFreq.Text = String.Format("{0:F5}", temp);        // 保留小数点后五位的数 【会四舍五入】
                    // The formatted text is stored, not the double, so the table holds the same
                    // five-decimal string the box shows.
                    listChannelInfo[0].Rows[currentChannel]["RxFreq"] = textBox_RxFreq.Text;   // 添加往通道信息表
                }
                else
                {
                    textBox_RxFreq.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["RxFreq"]);      // 频率超出范围恢复显示为原来的频率
                    System.Windows.Forms.MessageBox.Show("Вне диапазона !", "предупреждать", MessageBoxButtons.OK, MessageBoxIcon.Warning); // 超出范围 警告
                }
            }
        }

        // 发射频率 输入
        private void textBox_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字、',' 和 backspace才能输入
            if ((Char.IsNumber(e.KeyChar) || e.KeyChar == 8) || e.KeyChar == ',')
            {
                // 可输入
            }
            else
            {
                e.Handled = true;                           // 禁止输入
            }

            // 逗号只能输入1次
            if (e.KeyChar == ',' && ((TextBox)sender).Text.IndexOf(',') != -1)
            {
                e.Handled = true;                           // 禁止输入
            }

            // 限制输入长度
            if (textBox_TxFreq.Text.Length >= 9 && e.KeyChar != 8)   // 输入长度不能大于9，但是除去回退键
            {
                if (textBox_TxFreq.SelectedText == "")              // 如果没有选中字符
                {
                    e.Handled = true;                           // 禁止输入
                }
            }
        }

        /// <summary>
        /// Works like textBox_RxFreq_Leave on the TxFreq column: an empty or out-of-range entry
        /// restores the stored value with a warning, and an accepted one is moved down onto the
        /// 0.00005 step and stored as five-decimal text.
        /// </summary>
        private void textBox_TxFreq_Leave(object sender, EventArgs e)
        {

            if (textBox_TxFreq.Text == "")
            {

                textBox_TxFreq.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["TxFreq"]);      // 频率超出范围恢复显示为原来的频率
                System.Windows.Forms.MessageBox.Show("Вне диапазона !", "предупреждать", MessageBoxButtons.OK, MessageBoxIcon.Warning); // 超出范围 警告
            }
            else
            {
                double.TryParse(textBox_TxFreq.Text, out double frequency);

                // Text that cannot be parsed gives 0, which falls outside FREQ_MIN to FREQ_MAX and
                // so restores the stored TxFreq.
                if (frequency >= FREQ_MIN && frequency <= FREQ_MAX)
                {
                    double temp = Math.Round(frequency, 4, MidpointRounding.AwayFromZero);        //不四舍五入保留小数点后几位
                    if (temp > frequency)
                    {
                        temp -= 0.00005;
                    }
                    textBox_TxFreq.Text = String.Format("{0:F5}", temp);        // 保留小数点后五位的数 【会四舍五入】
                    listChannelInfo[0].Rows[currentChannel]["TxFreq"] = textBox_TxFreq.Text;   // 添加往通道信息表
                }
                else
                {
                    textBox_TxFreq.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["TxFreq"]);      // 频率超出范围恢复显示为原来的频率
                    System.Windows.Forms.MessageBox.Show("Вне диапазона !", "предупреждать", MessageBoxButtons.OK, MessageBoxIcon.Warning); // 超出范围 警告
                }
            }
        }
        #endregion

        #region 【功率 【 发射频偏【 带宽
        private void comboBox_PowerLevel_Leave(object sender, EventArgs e)
        {
            // Each per-channel combo stores its SelectedIndex into row currentChannel on Leave, so
            // currentChannel must still point at the channel shown when focus leaves.
            listChannelInfo[0].Rows[currentChannel]["PowerLevel"] = comboBox_PowerLevel.SelectedIndex;
        }

        private void comboBox_TxLimit_Leave(object sender, EventArgs e)
        {
            listChannelInfo[0].Rows[currentChannel]["TxLimit"] = comboBox_TxLimit.SelectedIndex;
        }

        private void comboBox_BandWidth_Leave(object sender, EventArgs e)
        {
            listChannelInfo[0].Rows[currentChannel]["BandWidth"] = comboBox_BandWidth.SelectedIndex;
        }
        #endregion

        #region 反扰码
        private void comboBox_ch_scramble_Leave(object sender, EventArgs e)
        {
            listChannelInfo[0].Rows[currentChannel]["Scramble_ch"] = comboBox_ch_scramble.SelectedIndex;    // 加密通道
        }
        private void checkBox_ScanAdd_CheckedChanged(object sender, EventArgs e)
        {
            // Check boxes store their bool state straight into the current channel row on every
            // change.
            listChannelInfo[0].Rows[currentChannel]["ScanAdd"] = checkBox_ScanAdd.Checked;
        }

        private void checkBox_scramble_CheckedChanged(object sender, EventArgs e)
        {
            listChannelInfo[0].Rows[currentChannel]["Scrambler"] = checkBox_scramble.Checked;
            // Unchecking disables the channel scramble combo, but the Scramble_ch value already
            // stored stays unchanged.
            if (checkBox_scramble.Checked == false)
            {
                comboBox_ch_scramble.Enabled = false;
            }
            else
            {
                comboBox_ch_scramble.Enabled = true;
            }
        }

        private void checkBox_compandor_CheckedChanged(object sender, EventArgs e)
        {
            listChannelInfo[0].Rows[currentChannel]["Compandor"] = checkBox_compandor.Checked;
        }
        #endregion

        #region 亚音加密
        private void radioButton_SubEncrypt1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the button is checked and when it is unchecked, so
            // the stored flag follows both transitions.
            listChannelInfo[0].Rows[currentChannel]["SubEncrypt1"] = radioButton_SubEncrypt1.Checked;
        }

        private void radioButton_SubEncrypt2_CheckedChanged(object sender, EventArgs e)
        {
            listChannelInfo[0].Rows[currentChannel]["SubEncrypt2"] = radioButton_SubEncrypt2.Checked;
        }


        private void radioButton_SubEncryptNone_CheckedChanged(object sender, EventArgs e)
        {
            // This handler stores the states of the other two buttons, so both stored flags are
            // rewritten whenever this button's event runs.
            listChannelInfo[0].Rows[currentChannel]["SubEncrypt1"] = radioButton_SubEncrypt1.Checked;
            listChannelInfo[0].Rows[currentChannel]["SubEncrypt2"] = radioButton_SubEncrypt2.Checked;
        }
        #endregion

        #region 解码（Rx）
        private void comboBox_RxSubType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables both tone combos, 1 enables only the CTCSS combo, and 2 or 3 enable
            // only the DCS combo. Any other index leaves both Enabled states as they are, but it
            // is still stored below.
            switch (comboBox_RxSubType.SelectedIndex)
            {
                case 0:
                    {
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    }
                case 1:
                    {
                        comboBox_Rx_CTCSS.Enabled = true;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    }
                case 2:
                case 3:
                    {
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = true;
                        break;
                    }
            }
            listChannelInfo[0].Rows[currentChannel]["RxSubType"] = comboBox_RxSubType.SelectedIndex;   // 添加往通道信息表
        }

        private void comboBox_Rx_CTCSS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows ASCII digits, backspace and ','. Unlike the frequency boxes, there is no
            // single-comma rule and no length limit.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == ',')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void comboBox_Rx_CTCSS_Leave(object sender, EventArgs e)
        {
            // An empty entry restores the stored tone without showing a warning, unlike the
            // frequency boxes.
            if (comboBox_Rx_CTCSS.Text == "")
            {
                comboBox_Rx_CTCSS.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["Rx_CTCSS"]);      // 恢复显示为原来的频率
            }
            else
            {
                // This is parsed with the current culture. Only tones from 63 to 254.1 are kept,
                // rounded to one decimal, so 88.54 is stored as "88.5". Text that is no number
                // parses as 0 and restores the stored tone.
                double.TryParse(comboBox_Rx_CTCSS.Text, out double frequency);
                if ((frequency >= 63) && (frequency <= 254.1))
                {
                    comboBox_Rx_CTCSS.Text = String.Format("{0:F1}", frequency);        // 保留小数点后一位的数 【会四舍五入】
                    // The table receives the formatted one-decimal text, which is the same string
                    // the box shows.
                    listChannelInfo[0].Rows[currentChannel]["Rx_CTCSS"] = comboBox_Rx_CTCSS.Text;   // 添加往通道信息表
                }
                else
                {
                    comboBox_Rx_CTCSS.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["Rx_CTCSS"]);      // 频率超出范围恢复显示为原来的频率
                }
            }
        }
        #endregion
    }
}
