/*
 * Runs one read or write session with a radio over the serial port, as a request-and-reply
 * exchange of frames that start with P, R, X, a command type and two part indexes.
 * button_Program_Click opens the port and sends the first query. serialPort1_DataReceived gathers
 * incoming bytes into RxDataBuff, and timer1_Tick, every 10 ms, treats four quiet ticks as the end
 * of a frame and passes it to recieveDataHandle. recieveDataHandle checks the reply, moves the
 * state held in cmdType, cmdPart1 and cmdPart2 on to the next request, and sendDataHandle builds
 * and writes that request. The same tick counts down a resend wait, so an unanswered request is
 * sent again, and the session is abandoned once the repeat count runs out. A finished read fills
 * MainForm's shared tables through updateDataInit, and a write takes its data from those same
 * tables.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Text;

namespace ClientProgrammingSoftwave
{
    public partial class ProgramForm : Form
    {
        #region Define send and recieve size

        /// <summary>
        /// Number of 10 ms timer ticks with no new bytes after which the bytes collected so far
        /// count as one whole frame; with 4 that is about 40 ms of silence.
        /// </summary>
        private const int RX_DATA_DELAY_TIME_CNT_SIZE = 4;
        /// <summary>
        /// Ticks to wait for a reply before the request counts as unanswered, about one second at
        /// the 10 ms interval. The same value is also passed to Thread.Sleep as milliseconds when a
        /// session ends.
        /// </summary>
        private const int TX_DATA_DELAY_TIME_CNT_SIZE = 100;
        /// <summary>
        /// Expiries of the reply wait allowed per request. The counter drops at each expiry, and
        /// the session is abandoned when it reaches zero. A request therefore gets three resends: 4
        /// to 3, 3 to 2 and 2 to 1 each resend, and 1 to 0 gives up.
        /// </summary>
        private const int TX_DATA_REPEAT_CNT_SIZE = 4;
        /// <summary>
        /// Capacity of RxDataBuff; a chunk that would push the current frame past 400 bytes is
        /// dropped.
        /// </summary>
        private const int RX_DATA_BUFF_SIZE = 400;
        /// <summary>
        /// Size of each outgoing frame array; at most 23 bytes of it are written to the port.
        /// </summary>
        private const int TX_DATA_BUFF_SIZE = 400;
 
        #endregion

        #region Variable statement
        /// <summary>
        /// Model byte that frame byte 8 of the model reply must equal in a write session; the
        /// constructor sets it to 0x31.
        /// </summary>
        private byte programType;
        /// <summary>
        /// True for a write session (MainForm tables to radio), false for a read session (radio to
        /// MainForm tables); fixed by the constructor.
        /// </summary>
        private bool programState;
        /// <summary>
        /// True while a session runs. timer1_Tick does nothing unless it is set, and
        /// ProgramForm_FormClosing refuses to close the form while it is set. The paths that end a
        /// session clear it before closing the port.
        /// </summary>
        private bool programFlag;
        /// <summary>
        /// Countdown in timer ticks until the current request counts as unanswered; zero means no
        /// countdown is running.
        /// </summary>
        private int txDataDelayTimeCnt = 0;
        /// <summary>
        /// Remaining expiries of txDataDelayTimeCnt before the session is abandoned; reloaded after
        /// each reply that reaches the end of recieveDataHandle.
        /// </summary>
        private int txDataRepeatCnt = 0;
        /// <summary>
        /// Quiet-time countdown for the frame being received. serialPort1_DataReceived reloads it
        /// with every chunk, and timer1_Tick hands the frame on when it reaches zero.
        /// </summary>
        private int rxDataDelayTimeCnt = 0;
        /// <summary>
        /// Bytes of the current frame held in RxDataBuff. serialPort1_DataReceived writes it on the
        /// port's event thread, and timer1_Tick reads it on the UI thread.
        /// </summary>
        private int rxDataCnt = 0;
        /// <summary>
        /// Collects the bytes of one reply frame across several DataReceived events.
        /// </summary>
        private byte[] RxDataBuff = new byte[RX_DATA_BUFF_SIZE];
 

        /// <summary>
        /// Command type of the next request. sendDataHandle writes it at frame byte 3 and chooses
        /// the payload from it, and recieveDataHandle sets it from the reply it has just handled.
        /// </summary>
        private byte cmdType;
        /// <summary>
        /// First part index, sent at frame byte 4; in both the read and write sequences 0 selects
        /// the configuration blocks and 1 selects the channel blocks.
        /// </summary>
        private byte cmdPart1;
        /// <summary>
        /// Second part index, sent at frame byte 5: the block number within the part chosen by
        /// cmdPart1.
        /// </summary>
        private byte cmdPart2;
        /// <summary>
        /// Count of bad replies (checksum mismatch or non-zero status) since the last success; a
        /// count above 3 ends the session with an error. A successful 0x40 or 0x60 reply resets it
        /// to zero.
        /// </summary>
        private byte CK_SUM_COUNT = 0;

        /// <summary>
        /// Number of channels in this session: copied from MainForm.channelNum when writing, taken
        /// from the radio's model reply when reading. It bounds the write loop, is sent in the
        /// first write block and sets the progress step.
        /// </summary>
        public int channelNum_WR = 0;

        #endregion

        #region
        /// <summary>
        /// Copies len bytes from ser, starting at ser_from, into res, starting at res_from. Both
        /// ranges must fit their arrays or the indexing throws. The returned 1 carries no
        /// information.
        /// </summary>
        private byte CopyData(byte[] ser, int ser_from, byte[] res, int res_from, int len)
        {
            for (int i = 0; i < len; i++)
            {
                res[i + res_from] = ser[i + ser_from];
            }
            return 1;
        }
        #endregion

        // streaming list in the form of byte ,debugging use
        System.Collections.Generic.List<byte[]> listByte = new System.Collections.Generic.List<byte[]>();

        // vector quantity store basic information
        byte[] deviceInfo = new byte[5];

        #region 程序入口
        /// <summary>
        /// Sets up the form for one session. With value true it is a write session and with false a
        /// read session. Here that only changes the captions, but recieveDataHandle uses it later
        /// to pick its checks and requests.
        /// </summary>
        public ProgramForm(bool value)
        {
            InitializeComponent();
            programState = value;
            programType = 0x31;

            if (programState)
            {
                this.Text = "Запись";
                button_Program.Text = "Запись";
            }
            else
            {
                this.Text = "Чтение";
                button_Program.Text = "Чтение";
            }

            button_Cancel.Text = "Отмена";
        }
        #endregion

        #region  窗口加载
        /// <summary>
        /// Starts the 10 ms polling timer as soon as the form loads. The timer ticks for the life
        /// of the form but does nothing until programFlag is set. The maximum of 110 replaces the
        /// designer value and is the base of the progress step in recieveDataHandle.
        /// </summary>
        private void ProgramForm_Load(object sender, EventArgs e)
        {
            timer1.Interval = 10;
            timer1.Start();
            progressBar1.Maximum = 110;
        }
        #endregion

        #region  计时器计时
        /// <summary>
        /// Drives receive and resend timing on the UI thread. First it ends a frame after the quiet
        /// time, then it counts down the reply wait. At expiry it either resends the current
        /// request or abandons the session.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (programFlag == true)
            {
                // Mono never raises DataReceived, so there the timer hands waiting bytes on.
                if (Type.GetType("Mono.Runtime") != null && serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                {
                    // The event arguments are passed as null; the handler reads only the port.
                    serialPort1_DataReceived(serialPort1, null);
                }

                // A frame ends when four ticks pass with no new chunk. Every chunk reloads the
                // countdown, so a reply split over several events is handled once, whole.
                if (rxDataDelayTimeCnt > 0)
                {
                    rxDataDelayTimeCnt--;
                    if (rxDataDelayTimeCnt == 0)
                    {
                        // The collected bytes go to recieveDataHandle, which may send the next
                        // request and restart the reply wait counted below.
                        this.Invoke(new Action(() => { recieveDataHandle(RxDataBuff, rxDataCnt); }));
                    }
                }

                if (txDataDelayTimeCnt > 0)
                {
                    txDataDelayTimeCnt--;
                    if (txDataDelayTimeCnt == 0)
                    {
                        if (txDataRepeatCnt > 0)
                        {
                            txDataRepeatCnt--;
                            // The last retry has run out, so the session ends and the port closes.
                            // OK re-enables both buttons so the user can start again, and Cancel
                            // closes the form.
                            if (txDataRepeatCnt == 0)
                            {
                                programFlag = false;
                                listByte.Clear();
                                SerialPortCloseHandle();
                                if (MessageBox.Show("Проверьте правильность подключения или включено ли питание рации !",
                                                     "тревога", MessageBoxButtons.OKCancel,
                                                      MessageBoxIcon.Asterisk) == DialogResult.OK)
                                {
                                    button_Program.Enabled = true;
                                    button_Cancel.Enabled = true;
                                }
                                else
                                {
                                    // programFlag is already false here, so
                                    // ProgramForm_FormClosing lets the form close.
                                    this.Close();
                                }
                                
                            }
                            else
                            {
                                // cmdType and the part indexes have not changed since the request
                                // was first sent, so this sends the same request again and
                                // restarts the wait.
                                sendDataHandle();
                                txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Starts a session. It reopens the port under the name chosen on MainForm and disables
        /// both buttons for the session. It then arms the reply wait and retry counters and sends
        /// the first request, command 0x30, a six-byte frame with no payload.
        /// </summary>
        private void button_Program_Click(object sender, EventArgs e)
        {
            // When MainForm.comPort equals this string, the user only gets a message and no port
            // is opened.
            if (MainForm.comPort == "Нет")
            {
                MessageBox.Show("Порта не существует ！", 
                                 "Тревога", MessageBoxButtons.OK, 
                                  MessageBoxIcon.Asterisk);
            }
            else
            {
                // SerialPort does not allow PortName to change while the port is open, so the port
                // is closed first.
                serialPort1.Close();
                serialPort1.PortName = MainForm.comPort;

                try
                {
                    // If Open throws, the catch below shows the message before any session state
                    // is set, so the buttons stay enabled and the timer stays idle.
                    serialPort1.Open();
                    button_Program.Enabled = false;
                    button_Cancel.Enabled = false;

                    // These counters start the wait for the reply to the query sent below, and
                    // both part indexes begin at zero for it.
                    programFlag = true;
                    listByte.Clear();
                    txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
                    txDataRepeatCnt = TX_DATA_REPEAT_CNT_SIZE;
                    cmdType = 0x30;
                    cmdPart1 = 0x00;
                    cmdPart2 = 0x00;
                    sendDataHandle();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message,
                                  "Тревога", MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);
                }
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Closing passes through ProgramForm_FormClosing, which blocks it during a session.
            this.Close();
        }

        private void ProgramForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While programFlag is set, the close is cancelled and the session continues; once it
            // is clear, the port is closed along with the form.
            if (programFlag)
            {
                e.Cancel = true;
            }

            else
                SerialPortCloseHandle();
        }

        // 无线电接收数据处理程序
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the thread SerialPort uses for its events, and is also called from
            // timer1_Tick. It reads everything waiting and appends it to the frame being
            // assembled.
            int length = serialPort1.BytesToRead;
            if (length <= 0)
            {
                return;
            }
           
            // No countdown running means the previous frame has been handed on, or none has begun,
            // so this chunk starts a new frame at offset 0.
            if (rxDataDelayTimeCnt == 0)
            {
                rxDataCnt = 0;
            }

            byte[] buff = new byte[length];

            // Reading before the size check takes the bytes out of the port even when the check
            // below then drops them.
            serialPort1.Read(buff, 0, length);

            // A chunk that would overflow the 400-byte buffer is dropped whole. The countdown is
            // not reloaded, so the frame already collected is still handed on when the countdown
            // expires.
            if (rxDataCnt + length > RX_DATA_BUFF_SIZE)
            {
                return;
            }

            for (int i = 0; i < length; i++)
            {
                RxDataBuff[rxDataCnt++] = buff[i];
            }
            // Each chunk restarts the four-tick quiet time.
            rxDataDelayTimeCnt = RX_DATA_DELAY_TIME_CNT_SIZE;
        }

        /// <summary>
        /// Interprets one reply frame. Bytes 0 to 2 must be P, R, X and byte 3 is the reply type;
        /// data replies carry a 16-byte payload at bytes 6 to 21 with its checksum at byte 22. Each
        /// case checks the reply, stores its data and sets cmdType, cmdPart1 and cmdPart2 for the
        /// next request, and the code after the switch sends it. Cases that end the session return
        /// before that point. A break from a length or checksum check, or a reply type with no
        /// case, resends the unchanged request.
        /// </summary>
        void recieveDataHandle(Byte[] buf, int len)
        {
            // A frame too short for the header is ignored and the reply wait keeps running, so the
            // request is resent when it expires.
            if (len < 3)
            {
                return;
            }

            //ptr[0] ~ ptr[2] 协议头
            if (!(buf[0] == 'P' && buf[1] == 'R' && buf[2] == 'X'))
            {
                return;
            }
            switch (buf[3])
            {
                    // ptr[3]类型,len判断机型

                    #region  接收机型信息，通过机型信息判断下一步跳转（49，50）
                case 0x31:
                    // The model reply must reach byte 22, its checksum, so it needs at least 23
                    // bytes.
                    if (len <= 22)
                    {
                        break;
                    }

                    // ptr[6] ~ ptr[21] check
                    if (Checksum(buf, 6, 16) != buf[22])
                    {
                        // A checksum mismatch on the model reply resends the query without adding
                        // to CK_SUM_COUNT.
                        break;
                    }

                    //Model judgment
                    if ((programState == true && programType != buf[8])
                          || !(buf[6] == 'P' && buf[7] == 'R' && buf[8] == 0x31 && buf[9] == 0x32))
                    {
                        // Only a payload starting P, R, 0x31, 0x32 passes, and in a write session
                        // payload byte 2 must also equal programType. Any other model ends the
                        // session: the retry counter is zeroed and the port and form are closed.
                        listByte.Clear();
                        programFlag = false;
                        SerialPortCloseHandle();
                        txDataRepeatCnt = 0;
                        MessageBox.Show("Модели не совпадают друг с другом !",
                                             "тревога", MessageBoxButtons.OK,
                                               MessageBoxIcon.Asterisk);
                        this.Close();
                        return;
                    }

                    // A write takes its channel count from MainForm's data, while a read takes it
                    // from payload byte 7 of this reply (frame byte 13), the radio's own count.
                    if (programState == true)
                    {
                        channelNum_WR = MainForm.channelNum;
                    }
                    else
                    {
                        channelNum_WR = buf[13];
                    }

                    // Keeps the model payload in Type_info[0..15]. updateDataInit later reads the
                    // model byte at [2], the band index at [4], the password length at [5] and the
                    // channel count at [7]. Write block 0 in sendDataHandle uses the same byte
                    // positions.
                    CopyData(buf, 6, MainForm.Type_info, 0, 16);

                    // 有密码
                    if (buf[11] > 0)
                    {
                        // A non-zero payload byte 5 (frame byte 11) makes the next request 0x32,
                        // which sends the stored password.
                        cmdType = 0x32;
                        cmdPart1 = 0x00;
                        cmdPart2 = 0x00;

                        // Type_info[5] holds the radio's password length, which updateDataInit
                        // uses to read the password text after a read.
                        MainForm.Type_info[5] = buf[11];

                        // 发送密码
                        if (Convert.ToByte(MainForm.dtDeviceInfo.Rows[0]["ProgramPassword_len"]) == 0)
                        {
                            // Stopping both counters keeps the reply wait from expiring and ending
                            // the session while the modal password dialog is open; the code after
                            // the switch restarts them.
                            txDataDelayTimeCnt = 0;
                            txDataRepeatCnt = 0;

                            InputPasswordForm passwordForm = new InputPasswordForm();
                            // On OK the session goes on to the band check and the 0x32 request;
                            // any other result ends the session and closes the form.
                            if (passwordForm.ShowDialog() == DialogResult.OK)
                            {
                                passwordForm.Dispose();
                            }
                            else
                            {
                                passwordForm.Dispose();
                                programFlag = false;
                                listByte.Clear();
                                SerialPortCloseHandle();
                                this.Close();
                                return;
                            }
                        }

                        // When writing, the editor's band index must equal the radio's. When
                        // reading, only band indexes 0 and 1 are accepted. A password already
                        // stored is sent as it is, after the same check.
                        if (programState == true ? Convert.ToByte(MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"]) != buf[10] : buf[10] >= 2)
                        {
                            // A band mismatch ends the session before any password is sent.
                            programFlag = false;
                            listByte.Clear();
                            SerialPortCloseHandle();

                            MessageBox.Show("Рассогласование частотного диапазона !",
                                                 "тревога", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk);
                            this.Close();
                            return;
                        }
                    }

                    // 无密码（跳过密码）
                    else
                    {
                        // Without a password, a write goes straight to the data blocks (0x60) and
                        // a read straight to the channel table (0x40), each only after the same
                        // band check as above.
                        if (programState == true)
                        {
                            if (Convert.ToByte(MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"]) == buf[10])
                            {
                                cmdType = 0x60;
                                cmdPart1 = 0x00;
                                cmdPart2 = 0x00;
                            }
                            else
                            {
                                programFlag = false;
                                listByte.Clear();
                                SerialPortCloseHandle();

                                MessageBox.Show("Рассогласование частотного диапазона !",
                                                     "тревога", MessageBoxButtons.OK,
                                                       MessageBoxIcon.Asterisk);
                                this.Close();
                                return;
                            }

                        }
                        else
                        {
                            if (buf[10] < 2)
                            {
                                cmdType = 0x40;
                                cmdPart1 = 0x00;
                                cmdPart2 = 0x00;

                            }
                            else
                            {
                                programFlag = false;
                                listByte.Clear();
                                SerialPortCloseHandle();

                                MessageBox.Show("Рассогласование частотного диапазона !",
                                                     "тревога", MessageBoxButtons.OK,
                                                       MessageBoxIcon.Asterisk);
                                this.Close();
                                return;
                            }
                        }

                        // Marks the first progress step. The password branch leaves the bar at
                        // zero until the password is accepted.
                        progressBar1.Value = 1;
                    }
                    break;
                    #endregion

                // Reply to the 0x32 password request: payload byte 0 (frame byte 6) is zero when
                // the password is accepted.
                case 0x33:
                    if (len <= 6)
                    {
                        break;
                    }

                    //认证码正确
                    if (buf[6] == 0x00)
                    {
                        // 写入
                        if (programState == true)
                        {
                            cmdType = 0x60;
                            cmdPart1 = 0x00;
                            cmdPart2 = 0x00;
                        }
                        // 读取
                        else
                        {
                            // A read continues with request 0x34; a 0x35 reply is then handled by
                            // the case below.
                            cmdType = 0x34;
                            cmdPart1 = 0x00;
                            cmdPart2 = 0x00;
                        }
                    }
                    // 认证码错误
                    else
                    {
                        // The reply wait is stopped while the message box and the dialog are open,
                        // as for the first password prompt.
                        txDataDelayTimeCnt = 0;
                        txDataRepeatCnt = 0;

                        if (MessageBox.Show("Неправильный пароль !",
                                             "тревога", MessageBoxButtons.OK,
                                               MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            InputPasswordForm passwordForm = new InputPasswordForm();
                            if (passwordForm.ShowDialog() == DialogResult.OK)
                            {
                                passwordForm.Dispose();
                                // After a new entry, the password is sent again with 0x32.
                                cmdType = 0x32;
                                cmdPart1 = 0x00;
                                cmdPart2 = 0x00;
                            }
                            else
                            {
                                passwordForm.Dispose();
                                programFlag = false;
                                listByte.Clear();
                                SerialPortCloseHandle();
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            programFlag = false;
                            listByte.Clear();
                            SerialPortCloseHandle();
                            this.Close();
                            return;
                        }
                    }

                    break;

                    #region  接收基础配置信息

                // Second model block, stored in Type_info[16..31]; updateDataInit reads the
                // password text from index 17 of it.
                case 0x35:
                    if (len <= 22)
                    {
                        break;
                    }

                    // check
                    if (Checksum(buf, 6, 16) != buf[22])
                    {
                        // A bad checksum adds to CK_SUM_COUNT and resends 0x34; once the count
                        // passes 3 the session ends with an error.
                        CK_SUM_COUNT++;
                        if (CK_SUM_COUNT > 3)
                        {
                            Thread.Sleep(TX_DATA_DELAY_TIME_CNT_SIZE);
                            programFlag = false;
                            SerialPortCloseHandle();
                            listByte.Clear();

                            MessageBox.Show("Ошибки связи !",
                                                 "тревога", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk);
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                            return;
                        }
                        break;
                    }
                    CopyData(buf, 6, MainForm.Type_info, 16, 16);
                    cmdType = 0x40;
                    cmdPart1 = 0x00;
                    cmdPart2 = 0x00;

                    break;
                    #endregion

                    #region  接收基础配置信息并跳转
                // Reads configuration and channel blocks, one 16-byte block per request. With
                // cmdPart1 0, blocks 0 and 1 fill Machine_Base[0..31]; then cmdPart1 becomes 1 and
                // block n goes to Channel_info[n * 16]. The last block read has an index equal to
                // Type_info[7]. With Type_info[7] = 16, for example, blocks 0 to 16 are requested,
                // seventeen in all.
                case 0x40:
                    if (len <= 22)
                    {
                        break;
                    }

                    // check
                    if (Checksum(buf, 6, 16) != buf[22])
                    {
                        CK_SUM_COUNT++;
                        if (CK_SUM_COUNT > 3)
                        {
                            Thread.Sleep(TX_DATA_DELAY_TIME_CNT_SIZE);
                            programFlag = false;
                            SerialPortCloseHandle();
                            listByte.Clear();

                            MessageBox.Show("Ошибки связи !",
                                                 "тревога", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk);
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                            return;
                        }
                        break;
                    }

                    // A good block clears the failure count, so only unbroken runs of checksum
                    // errors end the session.
                    CK_SUM_COUNT = 0;
                    cmdType = 0x40;
                    if (cmdPart1 == 0x00)
                    {
                        CopyData(buf, 6, MainForm.Machine_Base, cmdPart2 * 16, 16);

                        if (cmdPart2 < 1)
                        {
                            cmdPart2++;
                        }
                        else
                        {
                            cmdPart1 = 0x01;
                            cmdPart2 = 0;
                        }
                    }
                    else
                    {
                        CopyData(buf, 6, MainForm.Channel_info, cmdPart2 * 16, 16);

                        if (cmdPart2 < MainForm.Type_info[7])
                        {
                            cmdPart2++;
                        }
                        else
                        {
                            // After the last block, the 0x50 frame is sent here directly rather
                            // than by the code after the switch. Then 100 ms pass and the port
                            // closes before updateDataInit copies the collected bytes into
                            // MainForm's tables.
                            cmdType = 0x50;
                            cmdPart1 = 0x00;
                            cmdPart2 = 0x00;
                            sendDataHandle();
                            progressBar1.Value = progressBar1.Maximum;
                            Thread.Sleep(TX_DATA_DELAY_TIME_CNT_SIZE);
                            programFlag = false;
                            SerialPortCloseHandle();
                            listByte.Clear();
                            // 更新数据
                            updateDataInit();

                            MessageBox.Show("Успешно!",
                                                 "Чтение", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk);
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                            return;
                         
                        }
                    }
                    break;
                    #endregion

                // Acknowledgement of a write block; status zero moves on to the next block. With
                // cmdPart1 0, blocks 0 to 3 are sent. Then cmdPart1 1 sends channel blocks from 0
                // up to channelNum_WR minus 1, capped at 99, followed by 0x70. For example, with
                // channelNum_WR = 16, channels 0 to 15 are sent; at 15 the test 15 < 15 fails and
                // 0x70 follows.
                case 0x60:
                    if (len <= 6)
                    {
                        break;
                    }

                    if (buf[6] == 0x00)
                    {
                        CK_SUM_COUNT = 0;
                        cmdType = 0x60;
                        if (cmdPart1 == 0x00)
                        {
                            if (cmdPart2 < 3)
                            {
                                cmdPart2++;
                            }
                            else
                            {
                                cmdPart2 = 0x00;
                                cmdPart1 = 0x01;
                            }
                        }
                        else
                        {
                            if (cmdPart1 == 0x01)
                            {
                                if (cmdPart2 < channelNum_WR - 1 && cmdPart2 < 99)
                                {
                                    cmdPart2++;
                                }
                                else
                                {
                                    cmdType = 0x70;
                                    cmdPart1 = 0x00;
                                    cmdPart2 = 0x00;
                                }
                                    
                            }
                        }
                    }
                    else
                    {
                        // A non-zero status resends the same block; once the count passes 3 the
                        // session ends.
                        CK_SUM_COUNT++;
                        if (CK_SUM_COUNT > 3)
                        {
                            programFlag = false;
                            SerialPortCloseHandle();

                            MessageBox.Show("Ошибки связи !",
                                                 "тревога", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk);
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                            return;
                        }
                    }
                    break;

                // A reply to the closing 0x70 request ends a write session; only its length is
                // checked.
                case 0x70:
                    if (len <= 5)
                    {
                        break;
                    }
                    programFlag = false;
                    progressBar1.Value = progressBar1.Maximum;
                    SerialPortCloseHandle();

                    // Delay(1) keeps window messages flowing for about a second with the port
                    // already closed, and the 100 ms sleep follows before the success message.
                    Delay(1);

                    Thread.Sleep(TX_DATA_DELAY_TIME_CNT_SIZE);

                    MessageBox.Show("Успешно!",
                                         "Запись", MessageBoxButtons.OK,
                                           MessageBoxIcon.Asterisk);

                    this.Close();
                    return;
            }

            // 每次收到数据刷新重发次数
            txDataDelayTimeCnt = TX_DATA_DELAY_TIME_CNT_SIZE;
            txDataRepeatCnt = TX_DATA_REPEAT_CNT_SIZE;

            // Sends the request chosen above. After a short frame, a bad checksum, a failed status
            // or an unknown reply type, the unchanged request goes out again.
            sendDataHandle();

            // Each handled reply advances the bar by Maximum / (6 + channelNum_WR), except while a
            // password is being sent. This step never reaches the maximum; only the final replies
            // set it. With Maximum 110 and 16 channels the step is 110 / 22 = 5.
            if (progressBar1.Value < progressBar1.Maximum)
            {
                if (cmdType != 0x32)
                {
                    int temp = progressBar1.Value + progressBar1.Maximum / (6 + channelNum_WR);
                    if (temp < progressBar1.Maximum)
                        progressBar1.Value = temp;
                }
            }
        }

        #region  ASCLL转16进制
        /*十六进制字符串转换为无符号字符串*/
        void AscllToHex_Right(byte[] src, byte[] dest, int len)
        {
            // Turns hex digit characters into nibble values right-aligned in dest. src is scanned
            // from its last byte, characters other than 0-9, a-f and A-F are skipped, and each
            // digit goes to the next free slot from the right. Slots left of the digits keep their
            // old contents. Example: '1','2','A','B',0,0 gives 0,0,1,2,0x0A,0x0B.
            byte i;
            byte tmp_cnt = 0;

            for (i = 0; i < len; i++)
            {
                if (src[len - 1 - i] >= 0x30 && src[len - 1 - i] <= 0x39)
                {
                    dest[len - tmp_cnt - 1] = Convert.ToByte(src[len - 1 - i] - 0x30);
                    tmp_cnt++;
                }
                else if (src[len - 1 - i] >= 'a' && src[len - 1 - i] <= 'f')
                {
                    dest[len - tmp_cnt - 1] = Convert.ToByte(src[len - 1 - i] - 'a' + 0x0A);
                    tmp_cnt++;
                }
                else if (src[len - 1 - i] >= 'A' && src[len - 1 - i] <= 'F')
                {
                    dest[len - tmp_cnt - 1] = Convert.ToByte(src[len - 1 - i] - 'A' + 0x0A);
                    tmp_cnt++;
                }
            }
        }
        #endregion

        #region  16进制转ASCLL
        /*无符号字符串转换为十六进制字符串*/
        void HexToAscll(byte[] src, byte[] dest, int len)
        {
            // Turns nibble values into upper-case hex characters, with any value above 0x0F
            // becoming '0'. It then removes leading '0' characters by shifting the rest left and
            // filling the end with zero bytes. The trimming always works on the first six bytes.
            // Example: 0,0,1,2,0x0A,0x0B gives "0012AB" and then '1','2','A','B',0,0; all zeros
            // give six zero bytes, which read back as an empty string.
            byte i = 0;

            for (i = 0; i < len; i++)
            {
                if (src[i] >= 0x00 && src[i] <= 0x09)
                {
                    dest[i] = Convert.ToByte(src[i] + 0x30);
                }
                else if (src[i] >= 0x09 && src[i] <= 0x0F)
                {
                    dest[i] = Convert.ToByte(src[i] + 0x37);
                }
                else
                {
                    dest[i] = 0x30;
                }
            }
            // i ends at the number of leading '0' characters, at most 6, and each one is cleared
            // to 0 as it is counted.
            for (i = 0; i < 6; i++)
            {
                if (dest[i] == 0x30)
                    dest[i] = 0;
                else
                    break;
            }
            byte j;
            // Shifts the remaining characters left by i; a position whose source would lie past
            // index 5 becomes 0.
            for (j = 0; j < 6; j++)
            {
                if ((i + j) <= 5)
                {
                    dest[j] = dest[i + j];
                }
                else
                {
                    dest[j] = 0;
                }
            }
        }
        #endregion

        // 向串口发送数据
        private void sendDataHandle()
        {
            // Builds a fresh 400-byte frame for the current cmdType, cmdPart1 and cmdPart2 and
            // writes it to the port. Requests without data are just the six header bytes. Data
            // requests add a 16-byte payload at bytes 6 to 21 and the one-byte sum of that payload
            // at byte 22, 23 bytes in all. The array is new, so payload bytes not set below are
            // zero.
            byte[] buf = new byte[TX_DATA_BUFF_SIZE];
            int sendBufLen = 0;

            //  协议头 PRX
            buf[0] = 0x50;
            buf[1] = 0x52;
            buf[2] = 0x58;
            buf[3] = cmdType;
            //  发送包数， 参照缓存区说明
            buf[4] = cmdPart1;
            //  发送的字节数量
            buf[5] = cmdPart2;

            switch (cmdType)
            {
                    // 查询当前机型
                case 0x30:
                    sendBufLen = 6;
                    break;
                    //发送密码
                case 0x32:
                    // Payload byte 0 is the stored password length, and bytes 1 to 15 hold the
                    // password in GBK, zero-padded to 15 bytes.
                    buf[6] = Convert.ToByte(MainForm.dtDeviceInfo.Rows[0]["ProgramPassword_len"]);
                    stringToByteArray(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["ProgramPassword"]), buf, 7, 15);
                    buf[22] = Checksum(buf, 6, 16);
                    sendBufLen = 23;
                    break;
                    // “获取基础配置信息
                case 0x34:
                    sendBufLen = 6;
                    break;
                    // 获取信道表
                case 0x40:
                    sendBufLen = 6;
                    break;

                    // 写入发送缓存区
                case 0x60:
                    // Write blocks with cmdPart1 0 use the byte positions the read path stores.
                    // Block 0 mirrors Type_info[0..15], and blocks 1 and 2 mirror
                    // Machine_Base[0..15] and [16..31] as decoded by updateDataInit. Block 3
                    // mirrors Type_info[16..31], with the password text starting at its second
                    // byte.
                    if (cmdPart1 == 0x00)
                    {
                        switch (cmdPart2)
                        {
                            case 0x00:
                                // Only the first four encoded bytes of DeviceType are sent, so the
                                // stored text must encode to at least four bytes.
                                byte[] bytes = Encoding.Default.GetBytes
                                                  (Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["DeviceType"]));
                                buf[6] = bytes[0];
                                buf[7] = bytes[1];
                                buf[8] = bytes[2];
                                buf[9] = bytes[3];

                                buf[10] = (byte)Convert.ToInt32(MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"]);

                                // 发送方式
                                if (Convert.ToByte(MainForm.dtDeviceInfo.Rows[0]["ChangePassword_len"]) > 0)
                                {
                                    // Payload byte 5 is non-zero when a new password is set, the
                                    // same position whose non-zero value in the model reply starts
                                    // the password request.
                                    buf[11] = 0x06;
                                }
                                else
                                {
                                    buf[11] = 0x00;
                                }
                                buf[12] = 0;

                                // Convert.ToByte throws for a channel count above 255.
                                buf[13] = Convert.ToByte(channelNum_WR);

                                buf[14] = 0;
                                buf[15] = 0;
                                buf[16] = 0;
                                buf[17] = 0;

                                buf[18] = 0;
                                buf[19] = 0;
                                buf[20] = 0;
                                buf[21] = 0;
                                break;
                            case 0x01:
                                buf[6] = 0x00;
                                buf[7] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["NoiseLevel"]);
                                buf[8] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["SavePowerMode"]);
                                buf[9] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["LanguageSet"]);
                                buf[10] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["TailMuteEn"]);
                                buf[11] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PowerOnCH"]);
                                buf[12] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["FirstScanCH"]);
                                buf[13] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["ScanTxCH"]);
                                buf[14] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["OpenAlertTone"]);
                                buf[15] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["KeyAlertTone"]);
                                buf[16] = 0;
                                buf[17] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF_LongPress"]);
                                buf[18] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["PF_ShortPress"]);
                                buf[19] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P1_LongPress"]);
                                buf[20] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P1_ShortPress"]);
                                buf[21] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P2_LongPress"]);
                                break;
                            case 0x02:
                                buf[6] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["P2_ShortPress"]);
                                buf[7] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["VoxLevel"]);
                                buf[8] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["VoxDelayTime"]);
                                buf[9] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["TOT"]);
                                buf[10] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["TOT_AgainPress"]);
                                buf[11] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["TOT_Reset"]);
                                buf[12] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["Scramble_freq"]);
                                buf[13] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["B_LIGHT_time"]);
                                buf[14] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["NoiseReduction"]);
                                buf[15] = 0;
                                buf[16] = 0;
                                buf[17] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["TalkTone"]);
                                buf[18] = 0;
                                buf[19] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["ManDownAngle"]);
                                buf[20] = Convert.ToByte(MainForm.dtBaseConfigInfo.Rows[0]["ManDowntime"]);
                                buf[21] = 0;
                                break;
                            case 0x03:
                                //认证码
                                if (Convert.ToByte(MainForm.dtDeviceInfo.Rows[0]["ChangePassword_len"]) > 0)
                                {
                                    // Block 3 carries the new password as its length followed by
                                    // the GBK text padded to 15 bytes; without a password the
                                    // whole payload is zero.
                                    buf[6] = Convert.ToByte(MainForm.dtDeviceInfo.Rows[0]["ChangePassword_len"]);
                                    stringToByteArray(Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["ChangePassword"]), buf, 7, 15);
                                }
                                else
                                {
                                    buf[6] = 0x00;
                                    buf[7] = 0x00;
                                    buf[8] = 0x00;
                                    buf[9] = 0x00;
                                    buf[10] = 0x00;
                                    buf[11] = 0x00;
                                    buf[12] = 0x00;
                                    buf[13] = 0x00;
                                    buf[14] = 0x00;
                                    buf[15] = 0x00;
                                    buf[16] = 0x00;
                                    buf[17] = 0x00;
                                    buf[18] = 0x00;
                                    buf[19] = 0x00;
                                    buf[20] = 0x00;
                                    buf[21] = 0x00;
                                }
                                break;
                            default:
                                // A cmdPart2 above 3 sends nothing, leaving the reply wait to
                                // expire.
                                return;
                        }
                    }
                    else
                    {
                        if (cmdPart1 == 0x01)
                        {
                            // Channel block cmdPart2 is built from that row of the first channel
                            // table. When the index is not below MainForm.channelNum, the payload
                            // stays zero but the frame is still sent.
                            int i = cmdPart2;
                            int intTemp = 0;

                            if (i < MainForm.channelNum)
                            {
                                // 接收频率
                                double dTemp = Convert.ToDouble(MainForm.listChannelInfo[0].Rows[i]["RxFreq"]);
                                // Frequencies are stored in MHz and sent as whole hertz, high byte
                                // first: 446.00625 becomes 446006250.
                                intTemp = (int)Math.Round(dTemp * 1000000);
                                buf[6] = (byte)(intTemp >> 24);
                                buf[7] = (byte)(intTemp >> 16);
                                buf[8] = (byte)(intTemp >> 8);
                                buf[9] = (byte)(intTemp >> 0);

                                //发射频率
                                double dTemp2 = Convert.ToDouble(MainForm.listChannelInfo[0].Rows[i]["TxFreq"]);
                                intTemp = (int)Math.Round(dTemp2 * 1000000);
                                buf[10] = (byte)(intTemp >> 24);
                                buf[11] = (byte)(intTemp >> 16);
                                buf[12] = (byte)(intTemp >> 8);
                                buf[13] = (byte)(intTemp >> 0);

                                // Packs the channel flags into one byte: PowerLevel at bit 7,
                                // TxLimit at bits 6-5, BandWidth at bit 4, Scrambler at bit 2,
                                // Compandor at bit 1 and ScanAdd at bit 0, the layout
                                // updateDataInit unpacks. PowerLevel 1, TxLimit 2, BandWidth 1 and
                                // the rest 0 give 0x80 | 0x40 | 0x10 = 0xD0. A value wider than
                                // its field spills into the neighbouring bits.
                                intTemp = 0;
                                intTemp |= (Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["PowerLevel"]) << 7);
                                intTemp |= (Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["TxLimit"]) << 5);
                                intTemp |= (Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["BandWidth"]) << 4);
                                intTemp |= (Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["Scrambler"]) << 2);
                                intTemp |= (Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["Compandor"]) << 1);
                                intTemp |= (Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["ScanAdd"]));
                                buf[14] = (byte)intTemp;

                                // Byte 15 collects the receive mode in bits 7-6, the transmit mode
                                // in bits 5-4 and the code flag in bit 0; bytes 16 to 19 hold the
                                // receive and transmit values.
                                buf[15] = 0x00;
                                buf[16] = 0x00;
                                buf[17] = 0x00;
                                buf[18] = 0x00;
                                buf[19] = 0x00;

                                String cTemp = Convert.ToString(MainForm.listChannelInfo[0].Rows[i]["Copy_data"]);

                                // 遥控开启
                                if (Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["Copy_en"]) > 0 && cTemp.Length > 0)
                                {
                                    // With Copy_en set and a code present, bit 0 is set and up to
                                    // six hex digits are packed two per byte into bytes 16 to 18,
                                    // with no tone modes sent. "12AB" becomes nibbles
                                    // 0,0,1,2,0x0A,0x0B and then bytes 0x00, 0x12, 0xAB. The code
                                    // must encode to at most six bytes to fit temp.
                                    buf[15] |= 0x01;

                                    byte[] temp = new byte[6];
                                    byte[] temp1 = new byte[6];

                                    stringToByteArray(cTemp, temp, 0, 6);
                                    AscllToHex_Right(temp, temp1, 6);
                                    buf[16] = (byte)((temp1[0] << 4) | temp1[1]);
                                    buf[17] = (byte)((temp1[2] << 4) | temp1[3]);
                                    buf[18] = (byte)((temp1[4] << 4) | temp1[5]);
                                }
                                else
                                {
                                    // 接收机下属性方式转化成硬件接受
                                    intTemp = Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["RxSubType"]);
                                    // Mode 0 sends 0xFFFF as the value. Mode 1 sends the CTCSS
                                    // tone times ten, so 88.5 becomes 885 (0x0375). Modes 2 and 3
                                    // send the DCS code read as octal, so "023" becomes 19
                                    // (0x0013). Each value goes high byte first.
                                    switch (intTemp)
                                    {
                                        case 0:
                                            unchecked { buf[15] &= (byte)~0xC0; }
                                            buf[16] = 0xFF;
                                            buf[17] = 0xFF;
                                            break;
                                        case 1:
                                            buf[15] |= 0x40;
                                            buf[16] = 0;
                                            double dtemp = Convert.ToDouble(MainForm.listChannelInfo[0].Rows[i]["Rx_CTCSS"]);
                                            intTemp = (int)(dtemp * 10);
                                            buf[16] = (byte)(intTemp >> 8);
                                            buf[17] = (byte)(intTemp >> 0);
                                            break;
                                        case 2:
                                            buf[15] |= 0x80;
                                            intTemp = Convert.ToInt32(Convert.ToString(MainForm.listChannelInfo[0].Rows[i]["Rx_DCS"]), 8);
                                            buf[16] = (byte)(intTemp >> 8);
                                            buf[17] = (byte)(intTemp >> 0);
                                            break;
                                        case 3:
                                            buf[15] |= 0xC0;
                                            intTemp = Convert.ToInt32(Convert.ToString(MainForm.listChannelInfo[0].Rows[i]["Rx_DCS"]), 8);
                                            buf[16] = (byte)(intTemp >> 8);
                                            buf[17] = (byte)(intTemp >> 0);
                                            break;
                                    }
                                    // 发射机下属性方式转化成硬件接受
                                    intTemp = Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["TxSubType"]);
                                    // The transmit value uses the same encodings as the receive
                                    // value, placed in bytes 18-19 with its mode in bits 5-4.
                                    switch (intTemp)
                                    {
                                        case 0:
                                            unchecked { buf[15] &= (byte)~0x30; }
                                            buf[18] = 0xFF;
                                            buf[19] = 0xFF;
                                            break;
                                        case 1:
                                            buf[15] |= 0x10;
                                            double dtemp = Convert.ToDouble(MainForm.listChannelInfo[0].Rows[i]["Tx_CTCSS"]);
                                            intTemp = (int)(dtemp * 10);
                                            buf[18] = (byte)(intTemp >> 8);
                                            buf[19] = (byte)(intTemp >> 0);
                                            break;
                                        case 2:
                                            buf[15] |= 0x20;
                                            intTemp = Convert.ToInt32(Convert.ToString(MainForm.listChannelInfo[0].Rows[i]["Tx_DCS"]), 8);
                                            buf[18] = (byte)(intTemp >> 8);
                                            buf[19] = (byte)(intTemp >> 0);
                                            break;
                                        case 3:
                                            buf[15] |= 0x30;
                                            intTemp = Convert.ToInt32(Convert.ToString(MainForm.listChannelInfo[0].Rows[i]["Tx_DCS"]), 8);
                                            buf[18] = (byte)(intTemp >> 8);
                                            buf[19] = (byte)(intTemp >> 0);
                                            break;
                                    }
                                }
                                // Byte 20 is the scramble setting, which updateDataInit reads back
                                // from payload offset 14; payload offset 15 is sent as zero.
                                buf[20] = Convert.ToByte(MainForm.listChannelInfo[0].Rows[i]["Scramble_ch"]);
                                buf[21] = 0x00;
                            }
                        }
                        else
                        {
                            // A cmdPart1 other than 0 or 1 sends nothing.
                            return;
                        }
                    }
                    buf[22] = Checksum(buf, 6, 16);
                    sendBufLen = 23;
                    break;
                case 0x50:
                    sendBufLen = 6;
                    break;
                case 0x70:
                    sendBufLen = 6;
                    break;
            }

            // Only the first sendBufLen bytes of the 400-byte array are written.
            if (serialPort1.IsOpen == true)
            {
                serialPort1.Write(buf, 0, sendBufLen);
            }
            else
            {
                MessageBox.Show("The serial port is not opened !",
                                 "Alert", MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
            }
        }

        #region  初始化读取的数据
        /// <summary>
        /// Copies the bytes gathered by a read session into MainForm's tables. Model data comes
        /// from Type_info and settings from Machine_Base, and each channel gets one row built from
        /// Channel_info. The decoding follows the same byte and bit positions that sendDataHandle
        /// encodes for a write. It returns true.
        /// </summary>
        private bool updateDataInit()
        {
            string str;

            // 初始化当前机型信息
           
            if (MainForm.Type_info[2] == 0x31)
            {
                // Model byte 0x31 or 0x32 selects the device name and the channel size; any other
                // value leaves both as they were.
                MainForm.dtDeviceInfo.Rows[0]["DeviceType"] = MainForm.DEVICE_TYPE[0];
                MainForm.CHANNEL_SIZE = MainForm.CHANNEL_SIZE_1220;
            }
            else if (MainForm.Type_info[2] == 0x32)
            {
                MainForm.dtDeviceInfo.Rows[0]["DeviceType"] = MainForm.DEVICE_TYPE[1];
                MainForm.CHANNEL_SIZE = MainForm.CHANNEL_SIZE_2220;
            }

            // The band index and channel count come from payload bytes 4 and 7 of the model reply.
            MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = MainForm.Type_info[4];
            MainForm.channelNum = MainForm.Type_info[7];
           
            // 修改密码
            if (MainForm.Type_info[5] > 0)
            {
                // The password is read from Type_info[17] for up to Type_info[5] bytes, stopping
                // at the first zero. With no password, the stored password fields keep their
                // previous values.
                str = byteArrayToString(MainForm.Type_info, 17, MainForm.Type_info[5]);
                MainForm.dtDeviceInfo.Rows[0]["ChangePassword"] = str;
                MainForm.dtDeviceInfo.Rows[0]["ChangePasswordEn"] = true;
                MainForm.dtDeviceInfo.Rows[0]["ChangePassword_len"] = str.Length;
            }

            #region  基础设置
            // 静噪等级
            MainForm.dtBaseConfigInfo.Rows[0]["NoiseLevel"] = MainForm.Machine_Base[1];
            // 省点模式
            MainForm.dtBaseConfigInfo.Rows[0]["SavePowerMode"] = MainForm.Machine_Base[2];
            // 语言设置
            MainForm.dtBaseConfigInfo.Rows[0]["LanguageSet"] = MainForm.Machine_Base[3];
            // 尾消除屏蔽
            MainForm.dtBaseConfigInfo.Rows[0]["TailMuteEn"] = MainForm.Machine_Base[4];
            // 电源开启信道
            MainForm.dtBaseConfigInfo.Rows[0]["PowerOnCH"] = MainForm.Machine_Base[5];
            // 初始扫描信道
            MainForm.dtBaseConfigInfo.Rows[0]["FirstScanCH"] = MainForm.Machine_Base[6];
            // 扫描发射信道
            MainForm.dtBaseConfigInfo.Rows[0]["ScanTxCH"] = MainForm.Machine_Base[7];
            // 开关机提示音
            MainForm.dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = MainForm.Machine_Base[8];
            // 按键提示音
            MainForm.dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = MainForm.Machine_Base[9];
            // Pf长按键功能
            MainForm.dtBaseConfigInfo.Rows[0]["PF_LongPress"] = MainForm.Machine_Base[11];
            // Pf短按键功能
            MainForm.dtBaseConfigInfo.Rows[0]["PF_ShortPress"] = MainForm.Machine_Base[12];
            // P1长按键功能
            MainForm.dtBaseConfigInfo.Rows[0]["P1_LongPress"] = MainForm.Machine_Base[13];
            // P1短按键功能
            MainForm.dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = MainForm.Machine_Base[14];
            // P2长按键功能
            MainForm.dtBaseConfigInfo.Rows[0]["P2_LongPress"] = MainForm.Machine_Base[15];
            // P2短按键功能
            MainForm.dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = MainForm.Machine_Base[16];
            // VOX电平
            MainForm.dtBaseConfigInfo.Rows[0]["VoxLevel"] = MainForm.Machine_Base[17];
            // VOX延时时间
            MainForm.dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = MainForm.Machine_Base[18];
            // TOT
            MainForm.dtBaseConfigInfo.Rows[0]["TOT"] = MainForm.Machine_Base[19];
            // TOT再次自锁发射时间
            MainForm.dtBaseConfigInfo.Rows[0]["TOT_AgainPress"] = MainForm.Machine_Base[20];
            // TO重置时间
            MainForm.dtBaseConfigInfo.Rows[0]["TOT_Reset"] = MainForm.Machine_Base[21];
            // 扰码频率
            MainForm.dtBaseConfigInfo.Rows[0]["Scramble_freq"] = MainForm.Machine_Base[22];
            // B_LIGHT时间
            MainForm.dtBaseConfigInfo.Rows[0]["B_LIGHT_time"] = MainForm.Machine_Base[23];
            // 降噪等级
            MainForm.dtBaseConfigInfo.Rows[0]["NoiseReduction"] = MainForm.Machine_Base[24];
            // 呼叫音调
            MainForm.dtBaseConfigInfo.Rows[0]["TalkTone"] = MainForm.Machine_Base[27];
            // 人员摔倒报警角度
            MainForm.dtBaseConfigInfo.Rows[0]["ManDownAngle"] = MainForm.Machine_Base[29];
            // 人员摔倒报警时间
            MainForm.dtBaseConfigInfo.Rows[0]["ManDowntime"] = MainForm.Machine_Base[30];

            #endregion

            #region  信道表
            // The channel table is rebuilt from scratch with one row per channel up to
            // MainForm.channelNum, each decoded from its 16 bytes at Channel_info[i * 16].
            MainForm.listChannelInfo[0].Clear();

            for (byte i = 0; i < MainForm.channelNum; i++)
            {
                //初始化默认信道名字
                DataRow dr = MainForm.listChannelInfo[0].NewRow();
                MainForm.listChannelInfo[0].Rows.Add(dr);
                // Names are generated from the index, starting at 1.
                MainForm.listChannelInfo[0].Rows[i]["ChannelName"] = "Канал " + (i + 1);

                // 接收频率
                int intTemp = (MainForm.Channel_info[i * 16 + 0x00] << 24) | (MainForm.Channel_info[i * 16 + 0x01] << 16) |
                (MainForm.Channel_info[i * 16 + 0x02] << 8) | (MainForm.Channel_info[i * 16 + 0x03] << 0);

                // Frequencies come back as four big-endian bytes of hertz and are shown in MHz
                // with five decimals in the current culture's format: 446006250 becomes 446.00625,
                // or 446,00625 where the culture uses a comma.
                double fTemp = intTemp / 1000000.0;
                MainForm.listChannelInfo[0].Rows[i]["RxFreq"] = String.Format("{0:F5}", fTemp);

                // 发射频率
                intTemp = (MainForm.Channel_info[i * 16 + 0x04] << 24)
                | (MainForm.Channel_info[i * 16 + 0x05] << 16)
                | (MainForm.Channel_info[i * 16 + 0x06] << 8)
                | (MainForm.Channel_info[i * 16 + 0x07] << 0);

                double fTemp2 = intTemp / 1000000.0;
                MainForm.listChannelInfo[0].Rows[i]["TxFreq"] = String.Format("{0:F5}", fTemp2);

                // Unpacks the flag byte at offset 8 with the bit layout sendDataHandle packs;
                // ScanAdd is stored as a boolean and the others as numbers.
                MainForm.listChannelInfo[0].Rows[i]["PowerLevel"] = (MainForm.Channel_info[i * 16 + 0x08] & 0x80) >> 7;
                MainForm.listChannelInfo[0].Rows[i]["TxLimit"] = (MainForm.Channel_info[i * 16 + 0x08] & 0x60) >> 5;
                MainForm.listChannelInfo[0].Rows[i]["BandWidth"] = (MainForm.Channel_info[i * 16 + 0x08] & 0x10) >> 4;
                MainForm.listChannelInfo[0].Rows[i]["Scrambler"] = (MainForm.Channel_info[i * 16 + 0x08] & 0x04) >> 2;
                MainForm.listChannelInfo[0].Rows[i]["Compandor"] = (MainForm.Channel_info[i * 16 + 0x08] & 0x02) >> 1;
                MainForm.listChannelInfo[0].Rows[i]["ScanAdd"] = Convert.ToBoolean(MainForm.Channel_info[i * 16 + 0x08] & 0x01);

                // Offset 9 holds the receive mode in bits 7-6, the transmit mode in bits 5-4 and
                // the code flag in bit 0.
                MainForm.listChannelInfo[0].Rows[i]["RxSubType"] = (MainForm.Channel_info[i * 16 + 0x09] & 0xC0) >> 6;
                MainForm.listChannelInfo[0].Rows[i]["TxSubType"] = (MainForm.Channel_info[i * 16 + 0x09] & 0x30) >> 4;

                // 遥控开启五位遥控编码
                if ((MainForm.Channel_info[i * 16 + 0x09] & 0x01) > 0)
                {
                    // With the code flag set, the tone fields get the defaults "63,0" and "017",
                    // and offsets 10 to 12 are read as six hex digits with leading zeros removed:
                    // 0x00 0x12 0xAB gives "12AB".
                    MainForm.listChannelInfo[0].Rows[i]["Rx_CTCSS"] = "63,0";
                    MainForm.listChannelInfo[0].Rows[i]["Rx_DCS"] = "017";
                    MainForm.listChannelInfo[0].Rows[i]["Tx_CTCSS"] = "63,0";
                    MainForm.listChannelInfo[0].Rows[i]["Tx_DCS"] = "017";

                    MainForm.listChannelInfo[0].Rows[i]["Copy_en"] = Convert.ToBoolean(MainForm.Channel_info[i * 16 + 0x09] & 0x01);

                    byte[] temp = new byte[6];
                    byte[] temp1 = new byte[6];

                    for (byte j = 0; j < 3; j++)
                    {
                        temp[j * 2] = 0;
                        temp[j * 2 + 1] = 0;

                        temp[j * 2] = (byte)((MainForm.Channel_info[i * 16 + 0x0A + j] & 0xf0) >> 4);
                        temp[j * 2 + 1] = (byte)(MainForm.Channel_info[i * 16 + 0x0A + j] & 0x0f);
                    }

                    HexToAscll(temp, temp1, 6);
                    String cTemp = byteArrayToString(temp1, 0, 6);

                    MainForm.listChannelInfo[0].Rows[i]["Copy_data"] = cTemp;
                }
                else
                {
                    // 开启的遥控设置信息
                    MainForm.listChannelInfo[0].Rows[i]["Copy_en"] = Convert.ToBoolean(MainForm.Channel_info[i * 16 + 0x09] & 0x01);
                    // Offsets 10-11 hold the receive value and offsets 12-13 the transmit value,
                    // each high byte first.
                    intTemp = (MainForm.Channel_info[i * 16 + 0x0A] << 8) | (MainForm.Channel_info[i * 16 + 0x0B]);

                    switch (Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["RxSubType"]))
                    {
                        case 0:
                            MainForm.listChannelInfo[0].Rows[i]["Rx_CTCSS"] = "63,0";
                            MainForm.listChannelInfo[0].Rows[i]["Rx_DCS"] = "017";
                            break;
                        case 1:
                            {
                                // Mode 1 is a tone times ten, so 885 gives 88.5, shown with one
                                // decimal.
                                double temp = intTemp / 10.0;
                                MainForm.listChannelInfo[0].Rows[i]["Rx_CTCSS"] = String.Format("{0:F1}", temp);
                                MainForm.listChannelInfo[0].Rows[i]["Rx_DCS"] = "017";
                            }
                            break;
                        case 2:
                            {
                                MainForm.listChannelInfo[0].Rows[i]["Rx_CTCSS"] = "63,0";
                                // Modes 2 and 3 show the value as a three-digit octal code: 19
                                // becomes "23" in octal, then the number 23, then "023".
                                string strtemp = (Convert.ToString(intTemp, 8));
                                intTemp = Convert.ToInt32(strtemp);
                                MainForm.listChannelInfo[0].Rows[i]["Rx_DCS"] = String.Format("{0:D3}", intTemp);
                            }
                            break;
                        case 3:
                            {
                                MainForm.listChannelInfo[0].Rows[i]["Rx_CTCSS"] = "63,0";
                                string strtemp1 = (Convert.ToString(intTemp, 8));
                                intTemp = Convert.ToInt32(strtemp1);
                                MainForm.listChannelInfo[0].Rows[i]["Rx_DCS"] = String.Format("{0:D3}", intTemp);
                            }
                            break;
                    }
                    // The transmit value is decoded the same way into Tx_CTCSS and Tx_DCS.
                    intTemp = (MainForm.Channel_info[i * 16 + 0x0C] << 8) | (MainForm.Channel_info[i * 16 + 0x0D]);

                    switch (Convert.ToInt32(MainForm.listChannelInfo[0].Rows[i]["TxSubType"]))
                    {
                        case 0:
                            MainForm.listChannelInfo[0].Rows[i]["Tx_CTCSS"] = "63,0";
                            MainForm.listChannelInfo[0].Rows[i]["Tx_DCS"] = "017";
                            break;
                        case 1:
                            {
                                double temp = intTemp / 10.0;
                                MainForm.listChannelInfo[0].Rows[i]["Tx_CTCSS"] = String.Format("{0:F1}", temp);
                                MainForm.listChannelInfo[0].Rows[i]["Tx_DCS"] = "017";
                            }
                            break;
                        case 2:
                            {
                                MainForm.listChannelInfo[0].Rows[i]["Tx_CTCSS"] = "63,0";
                                string strtemp = (Convert.ToString(intTemp, 8));
                                intTemp = Convert.ToInt32(strtemp);
                                MainForm.listChannelInfo[0].Rows[i]["Tx_DCS"] = String.Format("{0:D3}", intTemp);
                            }
                            break;
                        case 3:
                            {
                                MainForm.listChannelInfo[0].Rows[i]["Tx_CTCSS"] = "63,0";
                                string strtemp1 = (Convert.ToString(intTemp, 8));
                                intTemp = Convert.ToInt32(strtemp1);
                                MainForm.listChannelInfo[0].Rows[i]["Tx_DCS"] = String.Format("{0:D3}", intTemp);
                            }
                            break;
                    }
                }

                // FRS_CTDCS is set to 0 for every channel read.
                MainForm.listChannelInfo[0].Rows[i]["FRS_CTDCS"] = 0;

                // Offset 14 is the scramble setting that sendDataHandle sends at frame byte 20.
                MainForm.listChannelInfo[0].Rows[i]["Scramble_ch"] = MainForm.Channel_info[i * 16 + 0x0E];

                // L方式加密
                if ((MainForm.Channel_info[i * 16 + 0x0F] & 0x80) > 0)
                {
                    // Bits 7 and 6 of offset 15 become the two encryption flags; sendDataHandle
                    // sends this byte as zero.
                    MainForm.listChannelInfo[0].Rows[i]["SubEncrypt1"] = true;
                }
                else
                {
                    MainForm.listChannelInfo[0].Rows[i]["SubEncrypt1"] = false;
                }

                // V方式加密
                if ((MainForm.Channel_info[i * 16 + 0x0F] & 0x40) > 0)
                {
                    MainForm.listChannelInfo[0].Rows[i]["SubEncrypt2"] = true;
                }
                else
                {
                    MainForm.listChannelInfo[0].Rows[i]["SubEncrypt2"] = false;
                }
            }
            #endregion
            return true;
        }
        #endregion

        // 校验码单字节累加
        private byte Checksum(byte[] ptr, int start, int len)
        {
            // Adds the bytes from start to start + len - 1 and keeps the low eight bits: 0x80 +
            // 0x90 = 0x110 gives 0x10. It is computed over payload bytes 6 to 21 for requests and
            // compared with byte 22 of replies.
            uint i = 0;
            for (int j = start; j < (len + start); j++)
            {
                i += ptr[j];
            }

            return (byte)i;
        }

        // src:目标字符串， dest：结果数组  destIndex：结果数组  len: 返回长度
        private void stringToByteArray(string src, byte[] dest, int destIndex, int len)
        {

            // Encodes src as GBK into dest at destIndex and zero-fills up to len bytes. A string
            // longer than len bytes is copied in full, and Array.Copy throws if it does not fit in
            // dest at all.
            byte[] bytes = Encoding.GetEncoding("gbk").GetBytes(src);
            Array.Copy(bytes, 0, dest, destIndex, bytes.Length);

            if (len - bytes.Length <= 0)
            {
                return;
            }
            for (int j = 0; j < len - bytes.Length; j++)
            {
                dest[j + destIndex + bytes.Length] = 0x00;
            }
        }

        // 从执行下表开始转化成对应字符串
        private string byteArrayToString(byte[] src, int srcIndex, int len)
        {
            // Decodes up to len GBK bytes starting at srcIndex, stopping at the first zero byte; a
            // zero at srcIndex gives an empty string.
            int j = 0;
            for (; j < len; j++)
            {
                if (src[j + srcIndex] == 0x00)
                {
                    break;
                }
            }
            string str = Encoding.GetEncoding("gbk").GetString(src.Skip(srcIndex).Take(j).ToArray());

            return str;
        }

     
        #region  关闭串口判断
        private void SerialPortCloseHandle()
        {
            // Closes the port and shows any IOException to the user instead of letting it escape;
            // other exception types are not caught here.
            try
            {
                serialPort1.Close();
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show(ex.ToString(),
                             "Тревога", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        // 延时,单位：s)
        public static bool Delay(int delayTime)
        {
            // Waits about delayTime seconds while Application.DoEvents keeps processing window
            // messages, so timer ticks and painting go on. The test uses TimeSpan.Seconds, the
            // 0-59 seconds component, so only values below 60 end the loop. Delay(1) returns after
            // one second or slightly more.
            DateTime now = DateTime.Now;
            int sec;
            do
            {
                TimeSpan spand = DateTime.Now - now;
                sec = spand.Seconds;
                Application.DoEvents();
            } while (sec < delayTime);
            return true;
        }
    }
}
