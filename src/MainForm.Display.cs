/*
 * Moves radio settings between in-memory DataTables and the form's controls, and runs the form's
 * startup, clock, periodic save and project reset. Base settings come from row 0 of
 * dtBaseConfigInfo, and each channel comes from a row of listChannelInfo[0]. For each index-based
 * combo box, the stored number is used as the item index only when it is below Items.Count;
 * otherwise a fixed default index is selected and written back, so the table and the control
 * agree. defalutInit rebuilds the tables with one default channel, and display pushes them to the
 * tree, labels and controls, refilling the channel-number lists before the base settings are
 * applied. The fileDataFormat overloads flatten a row or a list into one delimited line.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Data;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Zero-based row index into listChannelInfo[0] of the channel shown in the editor; the
        /// label shows it plus one, so row 0 appears as channel 1.
        /// </summary>
        int currentChannel = 0;     //当前信道

        /// <summary>
        /// Copies row 0 of dtBaseConfigInfo into the settings controls, one block per field. Each
        /// block follows the same rule: the cell must convert with Convert.ToInt32, and when the
        /// number is not below the combo box's Items.Count the block selects a fixed default index
        /// and stores it back into the row. For example, a stored NoiseLevel of 7 with five items
        /// fails 7 &lt; 5, so index 2 is shown and the cell becomes 2. The channel-number lists
        /// must already be filled, as display does before calling this.
        /// </summary>
        private void getBaseconfigInfo()       //加载基础配置
        {
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["NoiseLevel"]) < comboBox_NoiseLevel.Items.Count)   // 噪音等级
            {
                comboBox_NoiseLevel.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["NoiseLevel"]);
            }
            else
            {
                // Fallback index for noise level; writing it back on the next line keeps later
                // saves from carrying the out-of-range number.
                comboBox_NoiseLevel.SelectedIndex = 2;
                dtBaseConfigInfo.Rows[0]["NoiseLevel"] = comboBox_NoiseLevel.SelectedIndex;
            }
                
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SavePowerMode"]) < comboBox_SavePowerMode.Items.Count)     // 省电模式
            {
                comboBox_SavePowerMode.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SavePowerMode"]);
            }
            else
            {
                // Power-save mode falls back to the fifth item, so this list needs at least five
                // entries for the fallback index to exist.
                comboBox_SavePowerMode.SelectedIndex = 4;
                dtBaseConfigInfo.Rows[0]["SavePowerMode"] = comboBox_SavePowerMode.SelectedIndex;
            }

            // The test is strict less-than, so a stored value equal to Items.Count is already out
            // of range: with three items, only 0, 1 and 2 pass.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["B_LIGHT_time"]) < comboBox_backlight_time.Items.Count)    // 背光时间
            {
                comboBox_backlight_time.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["B_LIGHT_time"]);
            }
            else
            {
                comboBox_backlight_time.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["B_LIGHT_time"] = comboBox_backlight_time.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["NoiseReduction"]) < comboBox_NR.Items.Count)     // 噪声抑制
            {
                comboBox_NR.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["NoiseReduction"]);
            }
            else
            {
                comboBox_NR.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["NoiseReduction"] = comboBox_NR.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ManDowntime"]) < comboBox_ManDownTime.Items.Count)     // 独行监听
            {
                comboBox_ManDownTime.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ManDowntime"]);
            }
            else
            {
                comboBox_ManDownTime.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["ManDowntime"] = comboBox_ManDownTime.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ManDownAngle"]) < comboBox_Angle.Items.Count)     // 敏感度
            {
                comboBox_Angle.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ManDownAngle"]);
            }
            else
            {
                comboBox_Angle.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["ManDownAngle"] = comboBox_Angle.SelectedIndex;
            }

            // Scramble frequency falls back to index 4, the fifth entry of its list.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["Scramble_freq"]) < comboBox_scramble.Items.Count)     // 扰码频率
            {
                comboBox_scramble.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["Scramble_freq"]);
            }
            else
            {
                comboBox_scramble.SelectedIndex = 4;
                dtBaseConfigInfo.Rows[0]["Scramble_freq"] = comboBox_scramble.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LanguageSet"]) < comboBox_LanguageSet.Items.Count)     // 语言设置
            {
                comboBox_LanguageSet.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LanguageSet"]);
            }
            else
            {
                comboBox_LanguageSet.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["LanguageSet"] = comboBox_LanguageSet.SelectedIndex;
            }
                
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TailMuteEn"]) < comboBox_tail.Items.Count)     // 啸叫消除
            {
                comboBox_tail.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TailMuteEn"]);
            }
            else
            {
                comboBox_tail.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["TailMuteEn"] = comboBox_tail.SelectedIndex;
            }
                 
            // comboBox_PowerOnCH is filled by display with 1..channelNum, so index 0 means channel
            // 1; a value saved when there were more channels fails the check and falls back to 0.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PowerOnCH"]) < comboBox_PowerOnCH.Items.Count)     // 开机信道
            {
                comboBox_PowerOnCH.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PowerOnCH"]);
            }
            else
            {
                comboBox_PowerOnCH.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PowerOnCH"] = comboBox_PowerOnCH.SelectedIndex;
            }

            // The first-scan and scan-transmit lists begin with an extra non-channel entry, so
            // index 0 is that entry and index n is channel n; the fallback 0 selects the extra
            // entry.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["FirstScanCH"]) < comboBox_FirstScanCH.Items.Count)     // 第一轮询
            {
                comboBox_FirstScanCH.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["FirstScanCH"]);
            }
            else
            {
                comboBox_FirstScanCH.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["FirstScanCH"] = comboBox_FirstScanCH.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ScanTxCH"]) < comboBox_ScanTxCH.Items.Count)     // 发射信道
            {
                comboBox_ScanTxCH.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ScanTxCH"]);
            }
            else
            {
                comboBox_ScanTxCH.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["ScanTxCH"] = comboBox_ScanTxCH.SelectedIndex;
            }
                
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["OpenAlertTone"]) < comboBox_OpenAlertTone.Items.Count)     // 开机提示音
            {
                comboBox_OpenAlertTone.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["OpenAlertTone"]);
            }
            else
            {
                comboBox_OpenAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = comboBox_OpenAlertTone.SelectedIndex;
            }
                
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["KeyAlertTone"]) < comboBox_KeyAlertTone.Items.Count)     // 按键音
            {
                comboBox_KeyAlertTone.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["KeyAlertTone"]);
            }
            else
            {
                comboBox_KeyAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = comboBox_KeyAlertTone.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TalkTone"]) < comboBox_talk_tone.Items.Count)     // 通话提示音
            {
                comboBox_talk_tone.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TalkTone"]);
            }
            else
            {
                comboBox_talk_tone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["TalkTone"] = comboBox_talk_tone.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TalkTone"]) < comboBox_talk_tone.Items.Count)     // 通话提示音
            {
                comboBox_talk_tone.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TalkTone"]);
            }
            else
            {
                comboBox_talk_tone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["TalkTone"] = comboBox_talk_tone.SelectedIndex;
            }

            // The key-assignment fields are checked one by one, each against its own list; adding
            // or removing items in a list changes which stored numbers pass.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF_ShortPress"]) < comboBox_PF_ShortPress.Items.Count)     // 自定义键短按
            {
                comboBox_PF_ShortPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF_ShortPress"]);
            }
            else
            {
                comboBox_PF_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF_ShortPress"] = comboBox_PF_ShortPress.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF_LongPress"]) < comboBox_PF_LongPress.Items.Count)     // 自定义键长按
            {
                comboBox_PF_LongPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF_LongPress"]);
            }
            else
            {
                comboBox_PF_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF_LongPress"] = comboBox_PF_LongPress.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_ShortPress"]) < comboBox_P1_ShortPress.Items.Count)     // P1键短按
            {
                comboBox_P1_ShortPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_ShortPress"]);
            }
            else
            {
                comboBox_P1_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = comboBox_P1_ShortPress.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_LongPress"]) < comboBox_P1_LongPress.Items.Count)     // P1键长按
            {
                comboBox_P1_LongPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_LongPress"]);
            }
            else
            {
                comboBox_P1_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P1_LongPress"] = comboBox_P1_LongPress.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_ShortPress"]) < comboBox_P2_ShortPress.Items.Count)     // P2键短按
            {
                comboBox_P2_ShortPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_ShortPress"]);
            }
            else
            {
                comboBox_P2_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = comboBox_P2_ShortPress.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_LongPress"]) < comboBox_P2_LongPress.Items.Count)     // P2键长按
            {
                comboBox_P2_LongPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_LongPress"]);
            }
            else
            {
                // Long press of P2 falls back to index 6, so that list needs at least seven items.
                comboBox_P2_LongPress.SelectedIndex = 6;
                dtBaseConfigInfo.Rows[0]["P2_LongPress"] = comboBox_P2_LongPress.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxLevel"]) < comboBox_VoxLevel.Items.Count)     // VOX等级
            {
                comboBox_VoxLevel.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxLevel"]);
            }
            else
            {
                comboBox_VoxLevel.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["VoxLevel"] = comboBox_VoxLevel.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxDelayTime"]) < comboBox_VoxDelayTime.Items.Count)     // VOX延时
            {
                comboBox_VoxDelayTime.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxDelayTime"]);
            }
            else
            {
                comboBox_VoxDelayTime.SelectedIndex = 2;
                dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = comboBox_VoxDelayTime.SelectedIndex;
            }

            // The three TOT fields below are stored and checked independently of each other, each
            // with its own fallback.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT"]) < comboBox_TOT.Items.Count)     // TOT时间
            {
                comboBox_TOT.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT"]);
            }
            else
            {
                comboBox_TOT.SelectedIndex = 6;
                dtBaseConfigInfo.Rows[0]["TOT"] = comboBox_TOT.SelectedIndex;
            }

            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT_AgainPress"]) < comboBox_TOT_AgainPress.Items.Count)     // TOT间隔
            {
                comboBox_TOT_AgainPress.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT_AgainPress"]);
            }
            else
            {
                comboBox_TOT_AgainPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["TOT_AgainPress"] = comboBox_TOT_AgainPress.SelectedIndex;
            }

            // Last block; once it runs, every checked cell in row 0 holds a number below its
            // list's Items.Count.
            if (Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT_Reset"]) < comboBox_TOT_Reset.Items.Count)     // TOT复位
            {
                comboBox_TOT_Reset.SelectedIndex = Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT_Reset"]);
            }
            else
            {
                comboBox_TOT_Reset.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["TOT_Reset"] = comboBox_TOT_Reset.SelectedIndex;
            }
        }


        /// <summary>
        /// Builds the 21-column channel table and appends it to listChannelInfo, so each call adds
        /// one more table; the code here only uses index 0. Column order matters because
        /// fileDataFormat writes cells by position. The column types decide how Convert reads
        /// values back: bool columns feed check boxes, int columns hold combo indices, and the
        /// frequency and tone columns hold text.
        /// </summary>
        private void listChannelInfoDataTableAdd()                 // 信道列表信息（列）
        {
            DataTable dt = new DataTable();

            DataColumnCollection columns = dt.Columns;
            columns.AddRange(new DataColumn[]
            {                
                new DataColumn("ChannelName",typeof(string)),       // 信道名称                    
                new DataColumn("PowerLevel",typeof(int)),           // 发射功率
                new DataColumn("TxLimit",typeof(int)),              // 发射限制
                new DataColumn("BandWidth",typeof(int)),            // 带宽
                new DataColumn("Scrambler",typeof(bool)),           // 加扰
                new DataColumn("Compandor",typeof(bool)),           // 压扩
                new DataColumn("ScanAdd",typeof(bool)),             // 扫描添加
                new DataColumn("RxFreq",typeof(string)),            // 接收频率
                new DataColumn("TxFreq",typeof(string)),            // 发射频率
                new DataColumn("RxSubType",typeof(int)),            // 接收亚音类型
                new DataColumn("Rx_CTCSS",typeof(string)),          // 接收亚音频率
                new DataColumn("Rx_DCS",typeof(string)),            // 接收亚音码
                new DataColumn("TxSubType",typeof(int)),            // 发射亚音类型
                new DataColumn("Tx_CTCSS",typeof(string)),          // 发射亚音频率
                new DataColumn("Tx_DCS",typeof(string)),            // 发射亚音码
                new DataColumn("FRS_CTDCS",typeof(int)),            // 了解令码组、问询码组
                new DataColumn("Copy_en",typeof(bool)),             // 拷屏使能
                new DataColumn("Copy_data",typeof(string)),         // 拷屏数据
                new DataColumn("Scramble_ch",typeof(int)),          // 加扰频率
                new DataColumn("SubEncrypt1",typeof(bool)),         // 子音加密1
                new DataColumn("SubEncrypt2",typeof(bool))          // 子音加密2
            });

            // The new table has no rows yet; defalutInit adds the first one.
            listChannelInfo.Add(dt);
        }

        /// <summary>
        /// Fills every column of an existing row except ChannelName with defaults, so the caller
        /// must add the row first and set the name itself, as defalutInit does. Both frequencies
        /// start 0.025 above FREQ_MIN, formatted with five decimals: with FREQ_MIN of 400.0 the
        /// text is "400.02500". The format uses the current culture, so a culture with a comma
        /// decimal separator writes a comma.
        /// </summary>
        private void listChannelInfoInit(int zone, int channel)     //信道信息初始化
        {
            double default_freq = FREQ_MIN + 0.025;

            listChannelInfo[zone].Rows[channel]["RxFreq"] = string.Format("{0:F5}", default_freq);   //接收频率
            listChannelInfo[zone].Rows[channel]["TxFreq"] = string.Format("{0:F5}", default_freq);   //发射频率
            listChannelInfo[zone].Rows[channel]["PowerLevel"] = 0;                  //功率等级
            listChannelInfo[zone].Rows[channel]["TxLimit"] = 0;                     //发射限制
            listChannelInfo[zone].Rows[channel]["BandWidth"] = 0;                   //带宽
            listChannelInfo[zone].Rows[channel]["Scrambler"] = false;               //加扰
            listChannelInfo[zone].Rows[channel]["Compandor"] = false;               //压扩
            listChannelInfo[zone].Rows[channel]["ScanAdd"] = true;                  //扫描添加
            listChannelInfo[zone].Rows[channel]["RxSubType"] = 0;                   //接收亚音类型
            // Tone fields are stored as display text, which getListChannelInfo assigns back
            // through the combo boxes' Text rather than an index.
            listChannelInfo[zone].Rows[channel]["Rx_CTCSS"] = "63,0";               //接收CTCSS
            listChannelInfo[zone].Rows[channel]["Rx_DCS"] = "017";                  //接收DCS
            listChannelInfo[zone].Rows[channel]["TxSubType"] = 0;                   //发射亚音类型
            listChannelInfo[zone].Rows[channel]["Tx_CTCSS"] = "63,0";               //发射CTCSS
            listChannelInfo[zone].Rows[channel]["Tx_DCS"] = "017";                  //发射DCS
            listChannelInfo[zone].Rows[channel]["FRS_CTDCS"] = 0;                   //了解令码组、问询码组
            listChannelInfo[zone].Rows[channel]["Copy_en"] = false;                 //拷屏使能
            listChannelInfo[zone].Rows[channel]["Copy_data"] = "";                  //拷屏数据
            listChannelInfo[zone].Rows[channel]["Scramble_ch"] = 0;                 //加扰频率
            listChannelInfo[zone].Rows[channel]["SubEncrypt1"] = false;             //子音加密1
            listChannelInfo[zone].Rows[channel]["SubEncrypt2"] = false;             //子音加密2
        }

        /// <summary>
        /// Shows one channel row in the editor controls. It applies the same index check as
        /// getBaseconfigInfo to PowerLevel, TxLimit, BandWidth, RxSubType, TxSubType and
        /// Scramble_ch, writing the fallback 0 back into the row. Boolean and text columns are
        /// copied without checks. The enabled state of dependent controls is set from values loaded
        /// just before, so the order of the assignments below matters.
        /// </summary>
        private void getListChannelInfo(int zone,int channel)        //获取列表中的信道信息
        {
            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["PowerLevel"]) < comboBox_PowerLevel.Items.Count)  //功率等级
            {
                comboBox_PowerLevel.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["PowerLevel"]);
            }
            else
            {
                comboBox_PowerLevel.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["PowerLevel"] = comboBox_PowerLevel.SelectedIndex;
            }

            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLimit"]) < comboBox_TxLimit.Items.Count)  //发射限制
            {
                comboBox_TxLimit.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLimit"]);
            }
            else
            {
                comboBox_TxLimit.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["TxLimit"] = comboBox_TxLimit.SelectedIndex;
            }

            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["BandWidth"]) < comboBox_BandWidth.Items.Count)  //带宽
            {
                comboBox_BandWidth.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["BandWidth"]);
            }
            else
            {
                comboBox_BandWidth.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["BandWidth"] = comboBox_BandWidth.SelectedIndex;
            }

            // Convert.ToBoolean needs a bool-convertible cell; the bool columns that
            // listChannelInfoInit fills meet this.
            checkBox_ScanAdd.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["ScanAdd"]);       //扫描添加

            checkBox_scramble.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["Scrambler"]);    //加扰

            checkBox_compandor.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["Compandor"]);   //压扩

            checkBox_Copy_en.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["Copy_en"]);       //拷屏数据

            // The copy text is loaded even when copy is off; only its edit box is disabled, so the
            // stored text stays in the control.
            textBox_COPYDATA.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["Copy_data"]);

            if (checkBox_Copy_en.Checked)                                           //使能
                textBox_COPYDATA.Enabled = true;
            else
                textBox_COPYDATA.Enabled = false;

            // Frequencies are copied as stored text with no range check.
            textBox_RxFreq.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["RxFreq"]);               //接收频率

            textBox_TxFreq.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["TxFreq"]);               //发射频率

            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxSubType"]) < comboBox_RxSubType.Items.Count)  //接收亚音类型
            {
                comboBox_RxSubType.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxSubType"]);
            }
            else
            {
                comboBox_RxSubType.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["RxSubType"] = comboBox_RxSubType.SelectedIndex;
            }

            // Tone text is assigned before the enable switch, so a disabled tone box still shows
            // the channel's stored value.
            comboBox_Rx_CTCSS.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["Rx_CTCSS"]);       //接收CTCSS频率

            comboBox_Rx_DCS.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["Rx_DCS"]);            //接收DCS亚音码

            // Reads the index set just above, which has already passed the range check: 0 disables
            // both tone boxes, 1 enables only CTCSS, and 2 or 3 enable only DCS. Any other index
            // matches no case and leaves both boxes as they were.
            switch (comboBox_RxSubType.SelectedIndex)
            {
                case 0:                                                                 //关
                    comboBox_Rx_CTCSS.Enabled = false;
                    comboBox_Rx_DCS.Enabled = false;
                    break;
                case 1:                                                                 //CTCSS
                    comboBox_Rx_CTCSS.Enabled = true;
                    comboBox_Rx_DCS.Enabled = false;
                    break;
                case 2:                                                                 //DCS
                case 3:                                                                 //DCS反转
                    comboBox_Rx_CTCSS.Enabled = false;
                    comboBox_Rx_DCS.Enabled = true;
                    break;
            }

            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxSubType"]) < comboBox_TxSubType.Items.Count)  //发射亚音类型
            {
                comboBox_TxSubType.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxSubType"]);
            }
            else
            {
                comboBox_TxSubType.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["TxSubType"] = comboBox_TxSubType.SelectedIndex;
            }

            if (Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Scramble_ch"]) < comboBox_ch_scramble.Items.Count)       //加扰频率
            {
                comboBox_ch_scramble.SelectedIndex = Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Scramble_ch"]);
            }
            else
            {
                comboBox_ch_scramble.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["Scramble_ch"] = comboBox_ch_scramble.SelectedIndex;
            }

            // The scramble frequency list is usable only while the scramble check box, loaded
            // above from Scrambler, is ticked.
            if (checkBox_scramble.Checked)              //加扰
                comboBox_ch_scramble.Enabled = true;
            else
                comboBox_ch_scramble.Enabled = false;

            comboBox_Tx_CTCSS.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["Tx_CTCSS"]);       //发射CTCSS频率

            comboBox_Tx_DCS.Text = Convert.ToString(listChannelInfo[zone].Rows[channel]["Tx_DCS"]);            //发射DCS亚音码

            // Same mapping as on the receive side, applied to the transmit tone boxes.
            switch (comboBox_TxSubType.SelectedIndex)
            {
                case 0:                                                                 //关
                    comboBox_Tx_CTCSS.Enabled = false;
                    comboBox_Tx_DCS.Enabled = false;
                    break;
                case 1:                                                                 //CTCSS
                    comboBox_Tx_CTCSS.Enabled = true;
                    comboBox_Tx_DCS.Enabled = false;
                    break;
                case 2:                                                                 //DCS
                case 3:                                                                 //DCS反转
                    comboBox_Tx_CTCSS.Enabled = false;
                    comboBox_Tx_DCS.Enabled = true;
                    break;
            }

            // Both encryption flags are applied first; None is then ticked only when both are
            // false, and cleared otherwise.
            radioButton_SubEncrypt1.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["SubEncrypt1"]);   //子音加密1
            radioButton_SubEncrypt2.Checked = Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["SubEncrypt2"]);   //子音加密2

            if (radioButton_SubEncrypt1.Checked || radioButton_SubEncrypt2.Checked)
            {
                radioButton_SubEncryptNone.Checked = false;
            }
            else
            {
                radioButton_SubEncryptNone.Checked = true;
            }
        }

        /// <summary>
        /// Returns true at the first row whose ChannelName equals str by exact, case-sensitive
        /// comparison, and false for an empty table. A DBNull name converts to an empty string, so
        /// it matches "".
        /// </summary>
        private bool stringCompare(DataTable dt, string str)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
                if (Convert.ToString(dt.Rows[i]["ChannelName"]) == str)
                    return true;

            return false;
        }

        /// <summary>
        /// Joins every cell of row index into one line with ";" between cells and none after the
        /// last, using each value's ToString under the current culture. For a row of "Ch 1", 0 and
        /// True the result is "Ch 1;0;True".
        /// </summary>
        private string fileDataFormat(DataTable dt, int index)
        {
            string str = "";

            for (int j = 0; j < dt.Columns.Count - 1; j++)
            {
                str += dt.Rows[index][j].ToString();
                str += ";";
            }

            // The last cell is appended by string concatenation, which turns it into text the same
            // way ToString does.
            str += dt.Rows[index][dt.Columns.Count - 1];

            return str;
        }

        /// <summary>
        /// Same as the overload above, but with the separator supplied by the caller; with split
        /// "," the same row gives "Ch 1,0,True".
        /// </summary>
        private string fileDataFormat(DataTable dt, int index,string split)
        {
            string str = "";

            for (int j = 0; j < dt.Columns.Count - 1; j++)
            {
                str += dt.Rows[index][j].ToString();
                str += split;
            }

            str += dt.Rows[index][dt.Columns.Count - 1];

            return str;
        }

        /// <summary>
        /// Joins the strings with ";" and no trailing separator, so ["a","b"] gives "a;b" and a
        /// single entry gives just that entry. An empty list yields the literal text "null" rather
        /// than an empty string.
        /// </summary>
        private string fileDataFormat(List<string> list)
        {
            string str = "";

            if (list.Count == 0)
                return "null";

            for (int j = 0; j < list.Count-1; j++)
            {
                str += list[j];
                str += ";";
            }

            str += list[list.Count-1];

            return str;
        }

        /// <summary>
        /// Integer version of the list join: [3, 10] becomes "3;10", and an empty list becomes
        /// "null".
        /// </summary>
        private string fileDataFormat(List<int> list)
        {
            string str = "";

            if (list.Count == 0)
                return "null";

            for (int j = 0; j < list.Count - 1; j++)
            {
                str += list[j].ToString();
                str += ";";
            }

            str += list[list.Count - 1];

            return str;
        }

        /// <summary>
        /// Resets the project to defaults. The device and base-configuration tables are
        /// reinitialised, then channel table 0 is emptied and given one default row named "Канал
        /// 1". Clear removes the rows but keeps the columns, so NewRow still gets the full schema.
        /// </summary>
        private void defalutInit()
        {
            dtDeviceInfoInit();
            dtBaseConfigInfoInit();

            currentChannel = 0;

            listChannelInfo[0].Clear();
            DataRow dr = listChannelInfo[0].NewRow();
            // The row must be added before listChannelInfoInit, which reaches it through
            // Rows[currentChannel].
            listChannelInfo[0].Rows.Add(dr);
            listChannelInfoInit(0, currentChannel);
            listChannelInfo[0].Rows[currentChannel]["ChannelName"] = "Канал 1";

            // channelNum follows the row count, which is 1 here; display uses it to size the
            // channel lists.
            channelNum = listChannelInfo[0].Rows.Count;
        }

        /// <summary>
        /// Pushes the current tables into the whole window. The tree root must have at least three
        /// children, since the third is rebuilt with one node per channel in row order. The
        /// channel-number lists are refilled before getBaseconfigInfo runs, so stored channel
        /// indices are checked against the new item counts. With channelNum 3, comboBox_PowerOnCH
        /// holds 1, 2, 3, and a stored PowerOnCH of 5 fails 5 &lt; 3 and is reset to 0.
        /// </summary>
        private void display()
        {
            deviceInfoChange(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]), Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"]));

            treeView1.Nodes[0].Text = DEVICE_TYPE1[0];
            getDeviceInfo();

            treeView1.Nodes[0].Nodes[2].Nodes.Clear();
            for (int i = 0; i < listChannelInfo[0].Rows.Count; i++)
            {
                TreeNode tn = new TreeNode(Convert.ToString(listChannelInfo[0].Rows[i]["ChannelName"]));
                treeView1.Nodes[0].Nodes[2].Nodes.Add(tn);
            }

            // The editor always returns to the first channel after a redraw, so row 0 must exist
            // for getListChannelInfo.
            currentChannel = 0;
            getListChannelInfo(0, currentChannel);
            label_ChannelName.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["ChannelName"]);
            label_CurrentChannel.Text = Convert.ToString(currentChannel + 1);
            label_ChannelNum.Text = Convert.ToString(channelNum);

            // With no channels, the three lists keep their previous items.
            if (channelNum > 0)
            {
                comboBox_PowerOnCH.Items.Clear();
                comboBox_FirstScanCH.Items.Clear();
                comboBox_ScanTxCH.Items.Clear();
                comboBox_FirstScanCH.Items.Add("Нет");
                comboBox_ScanTxCH.Items.Add("Последний активный канал");
                // The extra first entry in the first-scan and scan-transmit lists shifts their
                // indices by one relative to comboBox_PowerOnCH, where index 0 is already channel
                // 1.
                for (int i = 1; i <= channelNum; i++)
                {
                    comboBox_PowerOnCH.Items.Add(i);
                    comboBox_FirstScanCH.Items.Add(i);
                    comboBox_ScanTxCH.Items.Add(i);
                }
            }
               
            // Must follow the list rebuild, because clearing Items also drops the previous
            // selection, and the stored indices have to be checked against the refilled lists.
            getBaseconfigInfo();

            treeView1.ExpandAll();
        }


        string iniFileName = "config.ini";                         //软件基本配置文件
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent creates the designer controls; the Load handler below relies on them
        /// existing.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup order: the three table schemas are created, device row 0 gets the first device
        /// type and range index 1, the device change and default reset run, and display fills the
        /// controls. Only after that is the serial port chosen, the settings file read and the
        /// timers started, so the periodic save begins with a filled form.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            dataTableDeviceInfoAdd();               //设备信息（列）
            dataTableBaseConfigInfoAdd();           //基础配置信息（列）
            listChannelInfoDataTableAdd();          //信道列表信息（列）

            // Rows[0] is written directly, so dataTableDeviceInfoAdd must leave a row in the
            // table.
            dtDeviceInfo.Rows[0]["DeviceType"] = DEVICE_TYPE[0];                 //设备类型
            dtDeviceInfo.Rows[0]["FreqRangeIndex"] = 1;                          //频段选择

            // The first type's limit, CHANNEL_SIZE_1220, is set here, before the device change and
            // the default reset.
            CHANNEL_SIZE = CHANNEL_SIZE_1220;

            deviceInfoChange(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]), Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"]));   //设备信息改变

            defalutInit();                                                                                      //默认初始化
            display();

            treeView1.ExpandAll();

            // The first port name returned becomes the default; with no ports, comPort keeps
            // whatever value it had.
            string[] coms = SerialPort.GetPortNames();      //得到当前系统的注册串口名
            if (coms.Length > 0)
                comPort = coms[0];

            InitializeIniFile();                  // 读取配置项

            toolStripStatusLabel_Time.Text = DateTime.Now.ToString("  yyyy-MM-dd HH:mm:ss  ");        //系统时间
            // Set after InitializeIniFile, so the label shows comPort as it stands once that call
            // has run.
            toolStripStatusLabel_COM.Text = "  Com：" + comPort + "  ";                                //连接串口

            // timer1 only refreshes the clock label, once per second.
            timer1.Interval = 1000;                         //定时1秒
            timer1.Start();                                 //开始定时


            // timer2 calls SaveConfiguration ten times a second for as long as the form runs.
            timer2.Interval = 100;                          //定时100毫秒
            timer2.Start();                                 //开始定时              
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel_Time.Text = DateTime.Now.ToString("  yyyy-MM-dd HH:mm:ss  ");        //系统时间
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            SaveConfiguration();                // 保存当前配置项
        }
        /// <summary>
        /// Asks for confirmation on every close, including one requested by the Quit menu item.
        /// Only OK lets the form close; Cancel, or dismissing the box, keeps it open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Завершить работу программы?", "Тревога", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                e.Cancel = false;
            else
                e.Cancel = true;
        }
        private void QuitToolStripMenuItem_Click(object sender, EventArgs e)                //关闭软件
        {
            this.Close();
        }
        /// <summary>
        /// Shows the device dialog modally. Only on OK does it reapply the device type and
        /// frequency range read from dtDeviceInfo, reset to defaults and redraw; any other result
        /// leaves the project as it was. The dialog is disposed in both cases, because a form shown
        /// with ShowDialog is hidden, not disposed, when it closes.
        /// </summary>
        private void NewToolStripMenuItem_Click(object sender, EventArgs e)                 //新建工程
        {
            DeviceInfoForm device_info = new DeviceInfoForm();
            if (device_info.ShowDialog() == DialogResult.OK)
            {
                deviceInfoChange(Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]), Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"]));   //设备信息改变

                defalutInit();                                                                                      //默认初始化
                display();
            }

            device_info.Dispose();
        }
    }
}
