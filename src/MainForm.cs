/*
 * Holds the main window's controls plus static, shared radio settings: model and band name lists,
 * band limits, raw byte buffers and two DataTables used as single-row records for device info and
 * base configuration. The methods here read and write Rows[0] of each table, so a table's Add
 * method must run before its Init method and before getDeviceInfo. deviceInfoChange turns a band
 * index into FREQ_MIN and FREQ_MAX. The last COM port lives in an INI file in the application
 * directory; InitializeIniFile sets the path and loads or creates it, and SaveConfiguration writes
 * it back only when ConfSave marks a change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Timers;
using Microsoft.Win32;
using Timer = System.Windows.Forms.Timer;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Two channel-count limits. CHANNEL_SIZE starts at the smaller one, while Channel_info is
        /// sized from the larger, so the buffer fits either count without being reallocated.
        /// </summary>
        public const int CHANNEL_SIZE_1220 = 16;
        public const int CHANNEL_SIZE_2220 = 99;


        //通道最大数目
        public static int CHANNEL_SIZE = CHANNEL_SIZE_1220;

        public static readonly string[] DEVICE_TYPE = {
            "PR1300U",
			"PR1300UT",
			"PR1300UP",
			"PR1300UT+",
			"PR1300UR"
		};

        /// <summary>
        /// getDeviceInfo shows only entry 0 of this list in the device type box, whatever the
        /// stored row holds.
        /// </summary>
        public static readonly string[] DEVICE_TYPE1 = {
            "PR1300U",
            "PR1300UD",
            "PR1300UD"
        };
        /// <summary>
        /// Indexed by the FreqRangeIndex column. Entries 0 and 1 match the bounds deviceInfoChange
        /// sets for the same index, 136–174 and 400–480.
        /// </summary>
        public static readonly string[] FREQ_RANGE = {
            "136-174MHz",
            "400-480MHz"
        };

        public static int channelNum = 0;
        public const int currentZone = 0;
        //setting info
        public static byte[] Type_info = new byte[50];
        public static byte[] Machine_Base = new byte[50];
        /// <summary>
        /// Sized as (99 + 1) * 16 = 1600 bytes, room for 100 blocks of 16 bytes, independent of the
        /// current CHANNEL_SIZE.
        /// </summary>
        public static byte[] Channel_info = new byte[(CHANNEL_SIZE_2220 + 1) * 16];
        /// <summary>
        /// Static, so every form instance shares the same tables. Adding columns a second time to
        /// the same table throws, because DataColumnCollection rejects duplicate names.
        /// </summary>
        public static DataTable dtDeviceInfo = new DataTable();
        public static DataTable dtBaseConfigInfo = new DataTable();

        public static List<DataTable> listChannelInfo = new List<DataTable>();


        /// <summary>
        /// Filled from the LastPort key of the INI file by LoadConfiguration and written back by
        /// SaveConfiguration. It stays null when the INI file had to be created, since that path
        /// does not load it.
        /// </summary>
        public static string comPort;
        /// <summary>
        /// Acts as a pending-change flag: SaveConfiguration writes comPort only when this is above
        /// zero, then resets it to 0.
        /// </summary>
        public static int ConfSave;

        /// <summary>
        /// Set by InitializeIniFile. ReadIniValue, CreateDefaultIniFile and SaveConfiguration all
        /// pass it to the Win32 calls, so InitializeIniFile must run first.
        /// </summary>
        private string iniFilePath;
        /// <summary>
        /// Band limits in MHz, assigned only by deviceInfoChange. They stay 0 until it is called.
        /// </summary>
        public static int FREQ_MIN;
        public static int FREQ_MAX;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem ProgramToolStripMenuItem;
        private ToolStripMenuItem SettingToolStripMenuItem;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem NewToolStripMenuItem;
        private ToolStripMenuItem OpenToolStripMenuItem;
        private ToolStripMenuItem SaveToolStripMenuItem;
        private ToolStripMenuItem QuitToolStripMenuItem;
        private ToolStripMenuItem ReadToolStripMenuItem;
        private ToolStripMenuItem WriteToolStripMenuItem;
        private ToolStripMenuItem ComToolStripMenuItem;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private ToolStripButton toolStripButton_New;
        private ToolStripButton toolStripButton_Open;
        private ToolStripButton toolStripButton_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton_Read;
        private ToolStripButton toolStripButton_Write;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ToolTip toolTip1;
        private ToolStripStatusLabel toolStripStatusLabel_Time;
        /// <summary>
        /// Timer resolves to System.Windows.Forms.Timer through the alias, which removes the clash
        /// with System.Timers.Timer from the imported namespace. Its Tick runs on the UI thread.
        /// </summary>
        private Timer timer1;
        private ToolStripStatusLabel toolStripStatusLabel_COM;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox17;
        private Button button_DisplayPassword;
        private CheckBox checkBox_ChangePasswordEn;
        private TextBox textBox_ChangePassword;
        private TextBox textBox_ProgramPassword;
        private Label label1;
        private GroupBox groupBox1;
        private Label label2;
        private TextBox textBox_DeviceType;
        private Label label3;
        private TextBox textBox_FreqRange;
        private TabPage tabPage2;
        private GroupBox groupBox11;
        private ComboBox comboBox_ScanTxCH;
        private Label label13;
        private Label label10;
        private Label label25;
        private ComboBox comboBox_PowerOnCH;
        private ComboBox comboBox_FirstScanCH;
        private GroupBox groupBox6;
        private Label label21;
        private Label label19;
        private ComboBox comboBox_TOT_Reset;
        private ComboBox comboBox_TOT_AgainPress;
        private Label label9;
        private ComboBox comboBox_TOT;
        private GroupBox groupBox5;
        private ComboBox comboBox_KeyAlertTone;
        private ComboBox comboBox_OpenAlertTone;
        private Label label22;
        private Label label26;
        private ComboBox comboBox_LanguageSet;
        private Label label18;
        private GroupBox groupBox4;
        private ComboBox comboBox_PF_LongPress;
        private Label label17;
        private ComboBox comboBox_P1_LongPress;
        private Label label15;
        private GroupBox groupBox3;
        private ComboBox comboBox_VoxDelayTime;
        private Label label12;
        private ComboBox comboBox_VoxLevel;
        private Label label11;
        private GroupBox groupBox2;
        private ComboBox comboBox_SavePowerMode;
        private Label label8;
        private ComboBox comboBox_NoiseLevel;
        private Label label7;
        private TabPage tabPage3;
        private GroupBox groupBox7;
        private Panel panel1;
        private Label label_CurrentChannel;
        private Label label_ChannelNum;
        private Label label28;
        private Label label_ChannelName;
        private Button button_ChannelDown;
        private Button button_ChannelDelete;
        private Button button_ChannelUp;
        private Button button_ChannelLast;
        private Button button_ChannelFirst;
        private Button button_ChannelAdd;
        private GroupBox groupBox10;
        private ComboBox comboBox_Tx_DCS;
        private TextBox textBox_TxFreq;
        private ComboBox comboBox_Tx_CTCSS;
        private Label label31;
        private Label label56;
        private Label label42;
        private Label label57;
        private ComboBox comboBox_TxSubType;
        private GroupBox groupBox8;
        private TextBox textBox_RxFreq;
        private Label label30;
        private ComboBox comboBox_RxSubType;
        private Label label41;
        private ComboBox comboBox_Rx_DCS;
        private Label label44;
        private ComboBox comboBox_Rx_CTCSS;
        private Label label55;
        private GroupBox groupBox9;
        private CheckBox checkBox_ScanAdd;
        private ComboBox comboBox_TxLimit;
        private Label label34;
        private ComboBox comboBox_PowerLevel;
        private Label label33;
        private ComboBox comboBox_BandWidth;
        private Label label43;
        private GroupBox groupBox12;
        private RadioButton radioButton_SubEncrypt2;
        private RadioButton radioButton_SubEncrypt1;
        private RadioButton radioButton_SubEncryptNone;
        private ComboBox comboBox_P2_LongPress;
        private Label label4;
        private Label label6;
        private Label label5;
        private ComboBox comboBox_P2_ShortPress;
        private ComboBox comboBox_PF_ShortPress;
        private ComboBox comboBox_P1_ShortPress;
        private Label label16;
        private ComboBox comboBox_tail;
        private Label label23;
        private ComboBox comboBox_backlight_time;
        private GroupBox groupBox13;
        private ComboBox comboBox_talk_tone;
        private Label label27;
        private CheckBox checkBox_Copy_en;
        private TextBox textBox_COPYDATA;
        private Button button1;
        private CheckBox checkBox_compandor;
        private CheckBox checkBox_scramble;
        private Label label24;
        private ComboBox comboBox_scramble;
        private Label label29;
        private ComboBox comboBox_ManDownTime;
        private Label label14;
        private ComboBox comboBox_Angle;
        private ComboBox comboBox_NR;
        private Label label20;
        private ComboBox comboBox_ch_scramble;
        private Timer timer2;

        /// <summary>
        /// Sets the static band limits from freqRangeIndex and returns whether the index was
        /// recognised. deviceType does not affect the result.
        /// </summary>
        public static bool deviceInfoChange(String deviceType, int freqRangeIndex)
        {
            bool b = true;
            // Example: index 1 gives FREQ_MIN 400 and FREQ_MAX 480 and returns true. Index 5 gives
            // the same limits but returns false.
            switch (freqRangeIndex)
            {
                case 0:
                    FREQ_MIN = 136;
                    FREQ_MAX = 174;
                    break;
                case 1:
                    FREQ_MIN = 400;
                    FREQ_MAX = 480;
                    break;
                // Any unknown index still leaves usable limits, the 400–480 band, so callers that
                // ignore the return value get a defined range.
                default:
                    FREQ_MIN = 400;
                    FREQ_MAX = 480;
                    b = false;
                    break;
            }
            return b;
        }

        /// <summary>
        /// Builds the eight device-info columns and adds one empty row. Callers index Rows[0], so
        /// the row must exist before dtDeviceInfoInit or getDeviceInfo run.
        /// </summary>
        private void dataTableDeviceInfoAdd()
        {
            DataColumnCollection columns = dtDeviceInfo.Columns;
            DataColumn dclDeviceType = new DataColumn("DeviceType", typeof(string));
            DataColumn dclFreqRangeIndex = new DataColumn("FreqRangeIndex", typeof(int));
            DataColumn dclChannel_N_All = new DataColumn("Channel_N_All", typeof(int));
            DataColumn dclProgramPassword = new DataColumn("ProgramPassword", typeof(string));
            DataColumn dclProgramPassword_len = new DataColumn("ProgramPassword_len", typeof(int));
            DataColumn dclChangePassword = new DataColumn("ChangePassword", typeof(string));
            DataColumn dclChangePassword_len = new DataColumn("ChangePassword_len", typeof(int));
            DataColumn dclChangePasswordEn = new DataColumn("ChangePasswordEn", typeof(bool));

            columns.AddRange(new DataColumn[] { dclDeviceType, dclFreqRangeIndex, dclChannel_N_All, dclProgramPassword, dclProgramPassword_len, dclChangePassword, dclChangePassword_len, dclChangePasswordEn });
            DataRow drDeviceInfo = dtDeviceInfo.NewRow();
            // The new row's columns start as DBNull until dtDeviceInfoInit or other code assigns
            // them.
            dtDeviceInfo.Rows.Add(drDeviceInfo);

        }

        private void CreateDefaultIniFile()
        {
            // Any failure while writing the default file is swallowed. The form then carries on
            // with comPort unset.
            try
            {
                // 创建默认配置节

                WritePrivateProfileString("UserSettings", "LastPort", "Нет", iniFilePath);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// 读取配置值
        /// </summary>
        /// <param name="section">配置节</param>
        /// <param name="key">键名</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>配置项的值</returns>
        private string ReadIniValue(string section, string key, string defaultValue = "")
        {
            // GetPrivateProfileString copies at most size - 1 characters plus a terminator into
            // this buffer, so values longer than 254 characters come back cut short.
            var sb = new StringBuilder(255);
            // If the section or key is missing, the call copies defaultValue into the buffer
            // instead.
            GetPrivateProfileString(section, key, defaultValue, sb, 255, iniFilePath);
            return sb.ToString();
        }
        /// <summary>
        /// 载入配置文件
        /// </summary>
        private void LoadConfiguration()
        {
            try
            {
                // A missing LastPort key yields "Guest" as the port name. Exceptions are swallowed
                // and leave comPort unchanged.
                comPort = ReadIniValue("UserSettings", "LastPort", "Guest");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 保存配置文件
        /// </summary>
        private void SaveConfiguration()
        {
            // Writes only when a change is pending. Clearing the flag first means a repeated call
            // does nothing until ConfSave is raised again.
            if (ConfSave > 0)
            {
                ConfSave = 0;
                WritePrivateProfileString("UserSettings", "LastPort", comPort, iniFilePath);
            }
        }

        /// <summary>
        /// 初始化配置文件
        /// </summary>
        private void InitializeIniFile()
        {
            // 设置配置文件路径（放在应用程序目录）
            iniFilePath = System.IO.Path.Combine(
                AppDomain.CurrentDomain.BaseDirectory,
                iniFileName);

            // 如果配置文件不存在则创建
            if (!System.IO.File.Exists(iniFilePath))
            {
                // A fresh file holds just the placeholder LastPort entry. LoadConfiguration is not
                // called on this path, so the placeholder is not read back until the next start.
                CreateDefaultIniFile();
            }
            else
            {
                // 载入配置文件
                LoadConfiguration();
            }
        }


        /// <summary>
        /// Win32 INI helpers from kernel32. They work on the file named by filePath and create it
        /// on write if it is absent.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);



        /// <summary>
        /// Resets only the password fields of row 0: both passwords empty with length 0, and the
        /// change-password switch off. DeviceType, FreqRangeIndex and Channel_N_All keep whatever
        /// they already hold.
        /// </summary>
        private void dtDeviceInfoInit()
        {
            dtDeviceInfo.Rows[0]["ProgramPassword"] = "";
            dtDeviceInfo.Rows[0]["ProgramPassword_len"] = 0;
            dtDeviceInfo.Rows[0]["ChangePassword"] = "";
            dtDeviceInfo.Rows[0]["ChangePassword_len"] = 0;
            dtDeviceInfo.Rows[0]["ChangePasswordEn"] = false;
        }
        /// <summary>
        /// Copies row 0 of dtDeviceInfo into the device info controls. FreqRangeIndex must already
        /// hold 0 or 1, because it indexes FREQ_RANGE directly and any other value throws.
        /// </summary>
        private void getDeviceInfo()
        {

            textBox_DeviceType.Text = DEVICE_TYPE1[0];
            // Example: FreqRangeIndex 0 shows "136-174MHz" in the band box.
            textBox_FreqRange.Text = FREQ_RANGE[Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"])];
            textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
            textBox_ChangePassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ChangePassword"]);
            checkBox_ChangePasswordEn.Checked = Convert.ToBoolean(dtDeviceInfo.Rows[0]["ChangePasswordEn"]);
            // The change-password box and the show-password button follow the checkbox, so they
            // can be edited only while the switch is on.
            textBox_ChangePassword.Enabled = checkBox_ChangePasswordEn.Checked;
            button_DisplayPassword.Enabled = checkBox_ChangePasswordEn.Checked;

        }



        /// <summary>
        /// Builds the 27 integer columns of the base configuration and adds one empty row, which
        /// dtBaseConfigInfoInit then fills. Column names are the keys the rest of the form must
        /// use.
        /// </summary>
        private void dataTableBaseConfigInfoAdd()
        {
            DataColumnCollection columns = dtBaseConfigInfo.Columns;
            DataColumn dclNoiseLevel = new DataColumn("NoiseLevel", typeof(int));
            DataColumn dclSavePowerMode = new DataColumn("SavePowerMode", typeof(int));
            DataColumn dclLanguageSet = new DataColumn("LanguageSet", typeof(int));
            DataColumn dclTailMuteEn = new DataColumn("TailMuteEn", typeof(int));
            DataColumn dclPowerOnCH = new DataColumn("PowerOnCH", typeof(int));
            DataColumn dclFirstScanCH = new DataColumn("FirstScanCH", typeof(int));
            DataColumn dclScanTxCH = new DataColumn("ScanTxCH", typeof(int));
            DataColumn dclOpenAlertTone = new DataColumn("OpenAlertTone", typeof(int));
            DataColumn dclKeyAlertTone = new DataColumn("KeyAlertTone", typeof(int));
            DataColumn dclTalkTone = new DataColumn("TalkTone", typeof(int));
            DataColumn dclPF_LongPress = new DataColumn("PF_LongPress", typeof(int));
            DataColumn dclPF_ShortPress = new DataColumn("PF_ShortPress", typeof(int));
            DataColumn dclP1_LongPress = new DataColumn("P1_LongPress", typeof(int));
            DataColumn dclP1_ShortPress = new DataColumn("P1_ShortPress", typeof(int));
            DataColumn dclP2_LongPress = new DataColumn("P2_LongPress", typeof(int));
            DataColumn dclP2_ShortPress = new DataColumn("P2_ShortPress", typeof(int));
            DataColumn dclVoxLevel = new DataColumn("VoxLevel", typeof(int));
            DataColumn dclVoxDelayTime = new DataColumn("VoxDelayTime", typeof(int));
            DataColumn dclTOT = new DataColumn("TOT", typeof(int));
            DataColumn dclTOT_AgainPress = new DataColumn("TOT_AgainPress", typeof(int));
            DataColumn dclTOT_Reset = new DataColumn("TOT_Reset", typeof(int));
            DataColumn dclScramble_freq = new DataColumn("Scramble_freq", typeof(int));
            DataColumn dclB_LIGHT_time = new DataColumn("B_LIGHT_time", typeof(int));
            DataColumn dclNoiseReduction = new DataColumn("NoiseReduction", typeof(int));
            DataColumn dclManDownAngle = new DataColumn("ManDownAngle", typeof(int));
            DataColumn dclManDowntime = new DataColumn("ManDowntime", typeof(int));
            DataColumn dclFLAG_FRS = new DataColumn("FLAG_FRS", typeof(int));

            columns.AddRange(new DataColumn[] { dclNoiseLevel, dclSavePowerMode, dclLanguageSet, dclTailMuteEn, dclPowerOnCH, dclFirstScanCH, dclScanTxCH, dclOpenAlertTone
                , dclKeyAlertTone, dclTalkTone, dclPF_LongPress, dclPF_ShortPress, dclP1_LongPress, dclP1_ShortPress, dclP2_LongPress, dclP2_ShortPress,dclVoxLevel,dclVoxDelayTime,dclTOT,dclTOT_AgainPress,dclTOT_Reset
                , dclScramble_freq, dclB_LIGHT_time, dclNoiseReduction, dclManDownAngle, dclManDowntime, dclFLAG_FRS});
            // The single row starts with DBNull in every column until dtBaseConfigInfoInit runs.
            DataRow drBaseConfigInfo = dtBaseConfigInfo.NewRow();
            dtBaseConfigInfo.Rows.Add(drBaseConfigInfo);
        }
        /// <summary>
        /// Writes a default into each of the 27 columns of row 0, so nothing is left as DBNull
        /// afterwards. Calling it again restores these defaults over any edited values.
        /// </summary>
        private void dtBaseConfigInfoInit()
        {
            // The values are stored as plain integers.
            dtBaseConfigInfo.Rows[0]["NoiseLevel"] = 2;
            dtBaseConfigInfo.Rows[0]["SavePowerMode"] = 3;
            dtBaseConfigInfo.Rows[0]["LanguageSet"] = 0;
            dtBaseConfigInfo.Rows[0]["TailMuteEn"] = 1;
            dtBaseConfigInfo.Rows[0]["PowerOnCH"] = 0;
            dtBaseConfigInfo.Rows[0]["FirstScanCH"] = 0;
            dtBaseConfigInfo.Rows[0]["ScanTxCH"] = 0;
            dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["TalkTone"] = 0;
            dtBaseConfigInfo.Rows[0]["PF_LongPress"] = 5;
            dtBaseConfigInfo.Rows[0]["PF_ShortPress"] = 1;
            dtBaseConfigInfo.Rows[0]["P1_LongPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P2_LongPress"] = 6;
            dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = 1;
            dtBaseConfigInfo.Rows[0]["VoxLevel"] = 2;
            dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = 2;
            dtBaseConfigInfo.Rows[0]["TOT"] = 6;
            dtBaseConfigInfo.Rows[0]["TOT_AgainPress"] = 0;
            dtBaseConfigInfo.Rows[0]["TOT_Reset"] = 0;

            dtBaseConfigInfo.Rows[0]["Scramble_freq"] = 4;
            dtBaseConfigInfo.Rows[0]["B_LIGHT_time"] = 2;
            dtBaseConfigInfo.Rows[0]["NoiseReduction"] = 1;
            dtBaseConfigInfo.Rows[0]["ManDownAngle"] = 0;
            dtBaseConfigInfo.Rows[0]["ManDowntime"] = 2;
            dtBaseConfigInfo.Rows[0]["FLAG_FRS"] = 0;
        }
    }
}
