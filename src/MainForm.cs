/*
 * Drives a card-reader module over a serial port from a WinForms window. The user picks and opens
 * a port, then switches the module into a normal command mode or a raw test mode with a one-byte
 * handshake. After that, framed commands are sent and their replies are polled and logged as text.
 * Card commands are framed as 0x7F, a command code, a payload and 0xF7; replies end in 0xF7 on
 * success or 0x55 on a failure the module reports. Card state passes between handlers through
 * shared fields: anticollision stores the serial that select and authenticate send, and hex boxes
 * are copied into the key and data buffers just before use. CurrentState decides whether incoming
 * bytes are logged by the receive event (test mode) or left in the buffer for the polling
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace UartRc522
{
    public partial class MainForm : Form
    {
        /*状态机*/
        public enum ProState : byte
        {
            /// <summary>
            /// Starting state, and the state restored after leaving either mode; in it the receive
            /// event ignores input, so replies wait in the port buffer for the polling handlers.
            /// </summary>
            StateWait = 0,
            /// <summary>
            /// Entered after the module echoes 0x01; the command groups are enabled only in this
            /// state.
            /// </summary>
            StateNomal = 1,
            /// <summary>
            /// Entered after the module echoes 0x02; only in this state does
            /// serialPort1_DataReceived drain and log incoming text.
            /// </summary>
            StateTest = 2
        }
        /*私有类*/
        private System.ComponentModel.IContainer components = null;
        private Byte[] SerialSendBuff = new Byte[30];               //发送缓存
        /// <summary>
        /// Filled from bytes 1 and 2 of a four-byte request reply.
        /// </summary>
        private Byte[] CardType = new Byte[2];                      //卡类型
        /// <summary>
        /// Four serial bytes from the anticollision reply; CommandSelect and CommandAuthState both
        /// send these, so anticollision has to run before select or authenticate to address the
        /// card.
        /// </summary>
        private Byte[] SeriesNum = new Byte[4];                     //序列号
        /// <summary>
        /// Six key bytes for the authenticate frame; RefreshPassword overwrites them from the
        /// password boxes on every authenticate, so the initializer matters only until then.
        /// </summary>
        private Byte[] Password = { 0xff, 0xff, 0xff, 0xff,         //密码
		0xff, 0xff };
        /// <summary>
        /// Sixteen bytes of the last block read, copied from reply bytes 1 to 16 by both block read
        /// and value read.
        /// </summary>
        private Byte[] BlockData = { 0xff, 0xff, 0xff, 0xff,        //块数据
	    0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
		0xff, 0xff, 0xff, 0xff };
        /// <summary>
        /// Sixteen-byte block-write payload, reloaded from the data boxes by RefreshSendData or
        /// rebuilt as a value block by button1ValueWrite_Click, whose layout stays here until the
        /// next refresh.
        /// </summary>
        private Byte[] SendData = { 0xff, 0xff, 0xff, 0xff,         //待发送的数据
	    0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
		0xff, 0xff, 0xff, 0xff };
        /// <summary>
        /// Four value bytes, most significant first as Uint32ToArray fills them; CommandPcdValue
        /// sends them in reverse, so the least significant byte goes out first.
        /// </summary>
        private Byte[] PcdValue = new Byte[4];                      //待更改的数据值
        /// <summary>
        /// Written on the UI thread by the mode handshakes and read on the serial port's event
        /// thread by serialPort1_DataReceived.
        /// </summary>
        ProState CurrentState = ProState.StateWait;                 //初始化状态为等待
        /*主程序*/
        public MainForm()
        {
            InitializeComponent();                                  //通过自动产生的UI回调函数
        }
        /// <summary>
        /// Port names are listed once here and again only on Refresh; the handlers attached below
        /// filter keys while typing and fix range or length when focus leaves a box.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            comboBoxSerialPort.Items.AddRange(SerialPort.GetPortNames());
            textBoxSourceAddr.KeyPress += new KeyPressEventHandler(TextCheckZeroToNine);    //文字只允许输入数字0到9
            textBoxValue.KeyPress += new KeyPressEventHandler(TextCheckZeroToNine);
            textBoxGoalAddr.KeyPress += new KeyPressEventHandler(TextCheckZeroToNine);
            textBoxBlockAddr.KeyPress += new KeyPressEventHandler(TextCheckZeroToNine);
            textBoxSourceAddr.Leave += new EventHandler(TextRangeCheck0To63);               //文本超出范围提示
            textBoxValue.Leave += new EventHandler(TextRangeCheck0ToHalf32);
            textBoxGoalAddr.Leave += new EventHandler(TextRangeCheck0To63);
            textBoxBlockAddr.Leave += new EventHandler(TextRangeCheck0To63);

            TextBox textbox_buff;                                                           //承接控件名字
            for (byte i = 0; i < 16; i++)                                                   //所有16进制输入文本只允许输入0-9，A-F
            {
                // Controls.Find searches nested children and [0] takes the first hit, so each name
                // textBoxData1 to textBoxData16 must exist or this throws
                // IndexOutOfRangeException.
                textbox_buff = (TextBox)groupBoxDataTrans.Controls.Find("textBoxData" + (i + 1).ToString(), true)[0];
                textbox_buff.KeyPress += new KeyPressEventHandler(TextCheck);
                textbox_buff.Leave += new EventHandler(TextLenthCheck);
            }
            for (byte i = 0; i < 6; i++)
            {
                // Same lookup for textBoxPassword1 to textBoxPassword6, the boxes RefreshPassword
                // later reads in the same order.
                textbox_buff = (TextBox)groupBoxPassword.Controls.Find("textBoxPassword" + (i + 1).ToString(), true)[0];
                textbox_buff.KeyPress += new KeyPressEventHandler(TextCheck);
                textbox_buff.Leave += new EventHandler(TextLenthCheck);
            }
        }
        /// <summary>
        /// Any typed or selected text becomes the port name at once and enables Open; whether the
        /// name is a real port shows only when Open is tried.
        /// </summary>
        private void comboBoxSerialPort_TextChanged(object sender, EventArgs e)
        {
            serialPort1.PortName = comboBoxSerialPort.Text;
            buttonOpenClose.Enabled = true;
        }
        /// <summary>
        /// The button caption doubles as the open/closed flag, so the literal "&amp;Open" compared
        /// here must match the text this handler sets below.
        /// </summary>
        private void buttonOpenClose_Click(object sender, EventArgs e)
        {
            if (buttonOpenClose.Text == "&Open")
            {
                try
                {
                    // Any exception from Open, such as a busy or absent port, lands in the catch
                    // and leaves every control as it was.
                    serialPort1.Open();
                    buttonOpenClose.Text = "&Close";
                    // Only state select opens up here; the command groups stay disabled until the
                    // module confirms normal mode.
                    groupBoxStateSele.Enabled = true;
                    // Port choice is locked while the port is open, because SerialPort rejects a
                    // PortName change on an open port.
                    buttonRefresh.Enabled = false;
                    comboBoxSerialPort.Enabled = false;
                }
                catch
                {
                    MessageBox.Show("Serialport can not open!");
                }
            }
            else
            {
                buttonOpenClose.Text = "&Open";
                serialPort1.Close();
                buttonRefresh.Enabled = true;
                comboBoxSerialPort.Enabled = true;
                // Flag 0 also disables the state-select group, so after closing only the port
                // controls remain usable.
                GroupDisable(0);
            }
        }
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Clearing first keeps a port from being listed twice after repeated refreshes.
            comboBoxSerialPort.Items.Clear();
            comboBoxSerialPort.Items.AddRange(SerialPort.GetPortNames());  //获取当前串口号
        }
        private void comboBoxSerialPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means no item is selected and leaves the Open button unchanged.
            if ( comboBoxSerialPort.SelectedIndex >= 0 )
            {
                buttonOpenClose.Enabled = true;
            }
        }
        /// <summary>
        /// Log lines are added by reassigning Text, which does not keep the view at the end; these
        /// calls bring the newest line back into view after every change.
        /// </summary>
        private void richTextBoxDataReceived_TextChanged(object sender, EventArgs e)
        {
            richTextBoxDataReceived.Focus();                                             //获取焦点
            richTextBoxDataReceived.Select(richTextBoxDataReceived.TextLength, 0);       //光标定位到文本最后
            richTextBoxDataReceived.ScrollToCaret();                                     //滚动到控件光标处（光标上滚文本跟着动）
        }
        /// <summary>
        /// Toggles raw test mode by caption: "&amp;Test" sends the single byte 0x02 and expects
        /// 0x02 back, and the other caption sends the bare return byte 0x0C and expects 0xAA. Both
        /// paths poll after a blocking spin of about 100 ms on the UI thread.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            if (buttonTest.Text == "&Test")
            {
                /*点击“测试按钮，PC发送0x02进入测试模式*/
                Byte[] buffer = new Byte[1];
                buffer[0] = 0x02;
                // Sent while CurrentState is not yet StateTest, so the echo stays in the buffer
                // for the poll below instead of being taken by serialPort1_DataReceived.
                serialPort1.Write(buffer, 0, 1);
                // The TickCount difference stays correct across the counter's wraparound because
                // int subtraction wraps in the default unchecked context; the loop exits once more
                // than 100 ms have passed.
                int ts = Environment.TickCount;     //延时函数
                do
                {
                } while (Environment.TickCount - ts <= 100);
                // Only the first byte is read; any further bytes stay queued and appear in the log
                // once test mode is on.
                if (serialPort1.BytesToRead >= 1)
                {
                    byte[] recbuff = new byte[1];
                    serialPort1.Read(recbuff, 0, 1);
                    if (recbuff[0] == 0x02)                                             //收到测试应答
                    {
                        buttonTest.Text = "R&eture";                                    //更改按钮文本“返回”  
                        richTextBoxDataReceived.Text = "";                              //清空文本
                        groupBoxDataReceive.Enabled = true;                             //获取数据文本框
                        buttonPCState.Enabled = false;                                  //禁用组合框内的按钮baterfly模式
                        // Set only after the echo has been consumed, so the event handler logs
                        // only what arrives afterwards.
                        CurrentState = ProState.StateTest;                              //状态为测试状态
                    }
                    else
                    {
                        MessageBox.Show("Cannot find module！");
                    }
                }
                else
                {
                    MessageBox.Show("Cannot find module！");
                }
            }
            else 
            {
                /*测试过程中PC发送返回*/
                // Leaves the test state before sending, so serialPort1_DataReceived leaves the
                // confirmation byte to the poll below.
                CurrentState = ProState.StateWait;
                // Flag 0 sends the single unframed 0x0C byte that test mode takes as its return
                // command.
                CommandReture(0);
                int ts = Environment.TickCount;
                do
                {
                } while (Environment.TickCount - ts <= 100);
                // recbuff starts as zero, so when nothing has arrived the 0xAA check below fails
                // just as it would for a wrong byte.
                byte[] recbuff = new byte[1];
                if (serialPort1.BytesToRead >= 1)
                    serialPort1.Read(recbuff, 0, 1);
                if (recbuff[0] == 0xaa)                                             //收到返回命令
                {
                    buttonTest.Text = "&Test";                                      //更改按钮为“测试”
                    richTextBoxDataReceived.Text = "";                              //清空
                    groupBoxDataReceive.Enabled = false;                            //禁用数据框
                    buttonPCState.Enabled = true;                                   //使能baterfly模式按钮
                    CurrentState = ProState.StateWait;                              //等待状态
                }
                else
                {
                    // Restores the test state so the event handler resumes logging after a failed
                    // return.
                    CurrentState = ProState.StateTest;
                    MessageBox.Show("Cannot return!");
                }
            }
        }
        private void buttonTextClear_Click(object sender, EventArgs e)
        {
            richTextBoxDataReceived.Text = "";                                  //PC点击窗口清空按钮
        }
        /*串口中断*/
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (CurrentState == ProState.StateTest)                             //只在测试状态中采用串口中断实现数据的读取，其他状态采用在次延时查询的方式接受上位机应答数据
            {
                // This runs on the serial port thread, so the text is added to the log on the UI
                // thread.
                string text = serialPort1.ReadExisting();     //没有参数的函数重写函数，返回值string
                // Each queued append concatenates onto whatever Text holds when it runs, so chunks
                // show in arrival order, and the port is drained here even while the UI thread is
                // busy.
                richTextBoxDataReceived.BeginInvoke(new Action(() => richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + text));
            }
        }
        /// <summary>
        /// Toggles normal command mode by caption: "&amp;Normal" sends 0x01 and expects exactly one
        /// byte, 0x01, within about 5 ms; the return path sends the framed 7F 0C F7 and expects 7F
        /// F7 AA within about 50 ms.
        /// </summary>
        private void buttonPCState_Click(object sender, EventArgs e)
        {
            if (buttonPCState.Text == "&Normal")
            {
                Byte[] buffer = new Byte[1];
                buffer[0] = 0x01;
                serialPort1.Write(buffer, 0, 1);
                int ts = Environment.TickCount;     //延时函数
                do
                {
                } while (Environment.TickCount - ts <= 5);

                // Exactly one byte is required; no byte or an extra byte both count as a failed
                // start, and nothing is read from the buffer.
                if (serialPort1.BytesToRead == 1)
                {
                    if (serialPort1.ReadByte() == 0x01)
                    {
                        CurrentState = ProState.StateNomal;
                        // Flag 1 enables the work groups without touching state select, which
                        // stays enabled so this same button can later return.
                        GroupEnable(1);
                        richTextBoxDataReceived.Text = "";      //窗口导入之前消除文字内容
                        buttonPCState.Text = "R&eturn";         //将按钮文字转换为“返回”
                        buttonTest.Enabled = false;
                        
                    }
                    else
                    {
                        MessageBox.Show("Cannot start!");
                    }
                }
                else
                {
                    MessageBox.Show("Cannot start!");
                }
            }
            else
            {
                /*返回按钮触发，发送返回命令*/
                CommandReture(1);
                int ts = Environment.TickCount;     //延时函数
                do
                {
                } while (Environment.TickCount - ts <= 50);

                // At least three bytes are needed, but only the first three are read; any more
                // remain queued ahead of the next reply.
                if (serialPort1.BytesToRead >= 3)       //三个字节
                {
                    byte[] recbuff = new byte[3];
                    serialPort1.Read(recbuff, 0, 3);
                    // The closing 0xAA acknowledges the return, the same byte checked when leaving
                    // test mode.
                    if ((recbuff[0] == 0x7f) && (recbuff[1] == 0xf7) && (recbuff[2] == 0xaa))//收到正确回复退回wait状态
                    {
                        
                        CurrentState = ProState.StateWait;
                        // Flag 1 disables the work groups but leaves state select enabled, so
                        // Normal or Test can be chosen again.
                        GroupDisable(1);
                        richTextBoxDataReceived.Text = "";
                        buttonPCState.Text = "&Normal";
                        buttonTest.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("Cannot return!");
                    }

                }
                else
                {
                    MessageBox.Show("No answer!");
                }
            }
            

        }
        /*请求命令*/
        private void buttonRequest_Click(object sender, EventArgs e)
        {

            ButtonRequest_C();

        }
        /// <summary>
        /// Sends the request frame 7F 03 52 F7 and expects a four-byte reply: 7F, two card-type
        /// bytes, F7. It is shared with the composite ID, data read and data write buttons.
        /// </summary>
        private void ButtonRequest_C()
        {
            GroupDisable(0);                            //数据正在采集防止文字改变所以先禁用
            CommandRequest();

            int ts = Environment.TickCount;             //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[4];              //请求正常返回4个字节
            // Exactly four bytes must be waiting; any other count is logged as a failure and the
            // input buffer is flushed.
            if (serialPort1.BytesToRead == 4)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                // Card type is stored before the frame bytes are checked, so it is replaced even
                // when the reply is rejected below.
                CardType[0] = backbuff[1];              //卡类卡代码
                CardType[1] = backbuff[2];              //卡类小代码
                if ((backbuff[0] == 0x7f) && (backbuff[3] == 0xf7))
                {
                    // For a reply 7F 04 00 F7 this logs "Card Type:04 00"; X2 keeps each byte at
                    // two uppercase hex digits.
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Request success!\nCard Type:" + backbuff[1].ToString("X2") + " " + backbuff[2].ToString("X2") + "\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Request fallen!\n";
                }            
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Request fallen!\n";
                // Drops whatever arrived so stray bytes do not corrupt the next command's reply
                // count.
                serialPort1.DiscardInBuffer();
            }
            // Flag 0 re-enables all five work groups and state select, whatever the outcome was.
            GroupEnable(0);
        }
        private void buttonAntiCol_Click(object sender, EventArgs e)
        {

            ButtonAntiCol_C();
        }
        /// <summary>
        /// Sends 7F 04 F7 and expects six bytes: 7F, four serial bytes, F7.
        /// </summary>
        private void ButtonAntiCol_C()
        {
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用
            CommandAnticoll();
            int ts = Environment.TickCount;                 //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[6];                  //防冲突正常返回6个字节
            if (serialPort1.BytesToRead == 6)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                // The serial bytes are copied before the frame check, so a six-byte reply with bad
                // frame bytes still replaces SeriesNum.
                for (byte i = 0; i < 4; i++)
                {
                    SeriesNum[i] = backbuff[i + 1];         //防冲突返回的4字节就是有用的序列号数据，转存
                }
                if ((backbuff[0] == 0x7f) && (backbuff[5] == 0xf7))
                {
                    // A reply 7F 11 22 33 44 F7 logs "Series Number:11 22 33 44".
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Anticoll success!\nSeries Number:" + backbuff[1].ToString("X2") + " " + backbuff[2].ToString("X2") 
                        + " " + backbuff[3].ToString("X2") + " " + backbuff[4].ToString("X2") + "\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Anticoll fallen!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Anticoll fallen!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);
        }
        private void buttonSele_Click(object sender, EventArgs e)
        {

            ButtonSele_C();

        }
        /// <summary>
        /// Sends 7F 05, the four SeriesNum bytes and F7, then reads a two-byte status: 7F F7 means
        /// success, 7F 55 a failure the module reports, and anything else an unreadable reply.
        /// </summary>
        private void ButtonSele_C()
        {
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用
            // The bytes sent are the ones the last anticollision left in SeriesNum.
            CommandSelect(SeriesNum);
            int ts = Environment.TickCount;
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[2];                  //选择正常返回2个字节
            if (serialPort1.BytesToRead == 2)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                if ((backbuff[0] == 0x7f) && (backbuff[1] == 0xf7))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Select success!\n";
                }
                else if ((backbuff[0] == 0x7f) && (backbuff[1] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Select fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Return fallen!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot select!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);

        }
        private void buttonAuth_Click(object sender, EventArgs e)
        {

            ButtonAuth_C();

        }
        /// <summary>
        /// Builds the authenticate frame from the key radio button, block address box, six key
        /// boxes and stored serial, then reads the usual two-byte status.
        /// </summary>
        private void ButtonAuth_C()
        {
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用
            // 0x60 is sent when key A is chosen and 0x61 when key B is; the byte goes out
            // unchanged as the mode field.
            Byte AuthMode = 0x60;                           //密钥A
            if (radioButtonPassB.Checked)
            {
                AuthMode = 0x61;                            //密钥B
            }
            // Reads the six password boxes as hex into Password; TextLenthCheck keeps each box at
            // two hex digits once focus has left it.
            RefreshPassword();
            // Decimal conversion of the block address box, which TextRangeCheck0To63 resets to 1
            // when its text is out of range.
            Byte addr = Convert.ToByte(textBoxBlockAddr.Text, 10);          //要认证的数据块地址
            CommandAuthState(AuthMode, addr, Password, SeriesNum);

            int ts = Environment.TickCount;
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[2];                  //认证正常返回2个字节
            if (serialPort1.BytesToRead == 2)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                if ((backbuff[0] == 0x7f) && (backbuff[1] == 0xf7))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Authenticate success!\n";
                }
                else if ((backbuff[0] == 0x7f) && (backbuff[1] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Authenticate fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot read!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "No answer!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);
        }
        private void buttonPcdRead_Click(object sender, EventArgs e)
        {

            ButtonPcdRead_C();

        }
        /// <summary>
        /// Sends 7F 07 addr F7 and expects 18 bytes: 7F, sixteen data bytes, F7. A closing 55 in
        /// place of F7 means the module reported a failed read.
        /// </summary>
        private void ButtonPcdRead_C()
        {
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用
            Byte addr = Convert.ToByte(textBoxBlockAddr.Text, 10);              //要读取的数据块地址
            CommandPcdRead(addr);

            int ts = Environment.TickCount;                 //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[18];                  //块读取正常返回18个字节
            // Any other length goes to the No answer branch, and the unread bytes are discarded.
            if (serialPort1.BytesToRead == 18)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                if ((backbuff[0] == 0x7f) && (backbuff[17] == 0xf7))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Block read success!\nBlock data:";
                    // Each byte is stored in BlockData and logged as two hex digits and a space,
                    // so sixteen bytes add 48 characters.
                    for (byte i = 0; i < 16; i++)
                    {
                        BlockData[i] = backbuff[i + 1];
                        richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + BlockData[i].ToString("X2") + " ";
                    }
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "\n";
                }
                else if ((backbuff[0] == 0x7f) && (backbuff[17] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Block read fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot read!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "No answer!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);



        }
        private void buttonPcdWrite_Click(object sender, EventArgs e)
        {

            ButtonPcdWrite_C();

        }
        /// <summary>
        /// Copies the sixteen data boxes into SendData, then sends 7F 08, the address, those
        /// sixteen bytes and F7 (a 20-byte frame) and reads a two-byte status.
        /// </summary>
        private void ButtonPcdWrite_C()
        {
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用
            RefreshSendData();
            Byte addr = Convert.ToByte(textBoxBlockAddr.Text, 10);              //要写入的数据块地址
            CommandPcdWrite(addr, SendData);
            int ts = Environment.TickCount;                 //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[2];                  //块写入正常返回2个字节
            if (serialPort1.BytesToRead == 2)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                if ((backbuff[0] == 0x7f) && (backbuff[1] == 0xf7))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Block write success!\n";
                }
                else if ((backbuff[0] == 0x7f) && (backbuff[1] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Block write fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot read!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "No answer!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);
        }
        /// <summary>
        /// Sends 7F 0A, the source address, the goal address and F7, with both addresses read in
        /// decimal from their boxes, then reads a two-byte status. There is no _C variant, so the
        /// composite buttons never call it.
        /// </summary>
        private void buttonBackup_Click(object sender, EventArgs e)
        {
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用
            Byte sour_addr = Convert.ToByte(textBoxSourceAddr.Text, 10);    //源数据块
            Byte goal_addr = Convert.ToByte(textBoxGoalAddr.Text, 10);      //目标数据块
            CommandBackup(sour_addr, goal_addr);
            int ts = Environment.TickCount;                 //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[2];                  //备份正常返回2个字节
            if (serialPort1.BytesToRead == 2)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                if ((backbuff[0] == 0x7f) && (backbuff[1] == 0xf7))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Backup success!\n";
                }
                else if ((backbuff[0] == 0x7f) && (backbuff[1] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Backup fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot read!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "No answer!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);
        }
        /// <summary>
        /// Sends the value command with mode 0xC0 for the block in the address box, using the value
        /// box as an unsigned 32-bit amount.
        /// </summary>
        private void buttonDecrease_Click(object sender, EventArgs e)
        {
            // The Leave check caps the text at 2147483647, but the conversion accepts any UInt32.
            // An empty value box sends nothing and leaves the groups enabled.
            UInt32 value_dat;
            if (!UInt32.TryParse(textBoxValue.Text, out value_dat))
            {
                MessageBox.Show("Block range from 0 to 2147483647!");
                return;
            }
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用
            // Example: 300 (0x0000012C) is stored as 00 00 01 2C and goes out as 2C 01 00 00.
            Uint32ToArray(value_dat, ref PcdValue);


            Byte addr = Convert.ToByte(textBoxBlockAddr.Text, 10);      //要操作的数据块地址
            CommandPcdValue(0xc0, addr, PcdValue);
            int ts = Environment.TickCount;                             //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[2];                              //正常返回2个字节
            if (serialPort1.BytesToRead == 2)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                if ((backbuff[0] == 0x7f) && (backbuff[1] == 0xf7))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Value decrease success!\n";
                }
                else if ((backbuff[0] == 0x7f) && (backbuff[1] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Value decrease fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot read!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "No answer!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);

        }
        /// <summary>
        /// Same flow as decrease, but with mode byte 0xC1 in the value command.
        /// </summary>
        private void buttonIncrease_Click(object sender, EventArgs e)
        {
            // An empty value box sends nothing and leaves the groups enabled.
            UInt32 value_dat;
            if (!UInt32.TryParse(textBoxValue.Text, out value_dat))
            {
                MessageBox.Show("Block range from 0 to 2147483647!");
                return;
            }
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用
            Uint32ToArray(value_dat, ref PcdValue);


            Byte addr = Convert.ToByte(textBoxBlockAddr.Text, 10);      //要操作的数据块地址
            CommandPcdValue(0xc1, addr, PcdValue);
            int ts = Environment.TickCount;                             //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[2];                              //正常返回2个字节
            if (serialPort1.BytesToRead == 2)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                if ((backbuff[0] == 0x7f) && (backbuff[1] == 0xf7))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Value increase success!\n";
                }
                else if ((backbuff[0] == 0x7f) && (backbuff[1] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Value increase fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot read!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "No answer!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);
        }
        private void buttonHalt_Click(object sender, EventArgs e)
        {

            buttonHalt_C();

        }
        /// <summary>
        /// Sends 7F 0B F7 and reads a two-byte status; the composite buttons all end with this
        /// step.
        /// </summary>
        private void buttonHalt_C() 
        {
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用
            CommandHalt();
            int ts = Environment.TickCount;                 //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[2];                  //休眠正常返回2个字节
            if (serialPort1.BytesToRead == 2)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                if ((backbuff[0] == 0x7f) && (backbuff[1] == 0xf7))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Halt success!\n";
                }
                else if ((backbuff[0] == 0x7f) && (backbuff[1] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Halt fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot read!\n";
                }

            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "No answer!\n";
                serialPort1.DiscardInBuffer();
            }

            GroupEnable(0);
        }
        /// <summary>
        /// Turns the chosen block into a value block holding the entered amount. It first writes a
        /// block whose value is zero, then sends an increase by the amount, and checks both
        /// two-byte replies together.
        /// </summary>
        private void button1ValueWrite_Click(object sender, EventArgs e)
        {
            // An empty value box sends nothing and leaves the groups enabled.
            UInt32 value_dat;
            if (!UInt32.TryParse(textBoxValue.Text, out value_dat))
            {
                MessageBox.Show("Block range from 0 to 2147483647!");
                return;
            }
            GroupDisable(0);                                //数据正在采集防止文字改变所以先禁用

            // Bytes 0-3 hold the value 0, bytes 4-7 its bitwise inverse, and bytes 8-11 the value
            // again.
            for (byte i = 0; i < 4; i++) SendData[i] = 0x00;
            for (byte i = 0; i < 4; i++) SendData[i + 4] = 0xff;
            for (byte i = 0; i < 4; i++) SendData[i + 8] = 0x00;
            Byte addr = Convert.ToByte(textBoxBlockAddr.Text, 10);      //要操作的数据块地址
            // Bytes 12 to 15 hold the address, its inverse, the address and its inverse again; for
            // block 5 that is 05 FA 05 FA.
            SendData[12] = addr;
            SendData[14] = addr;
            SendData[13] = (byte)(~addr);
            SendData[15] = (byte)(~addr);
            // SendData[12] equals addr, so this writes the block being formatted.
            CommandPcdWrite(SendData[12], SendData);
            int ts = Environment.TickCount;                             //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            // The increase is sent only after the first wait; both replies build up in the buffer
            // and are read together below.
            Uint32ToArray(value_dat, ref PcdValue);
            CommandPcdValue(0xc1, addr, PcdValue);
            ts = Environment.TickCount;                             //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[4];                              //两条命令共返回4个字节
            if (serialPort1.BytesToRead == 4)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                // Success needs 7F F7 from the write followed by 7F F7 from the increase; a 55 in
                // either status position counts as a reported failure.
                if ((backbuff[0] == 0x7f) && (backbuff[1] == 0xf7) && (backbuff[2] == 0x7f) && (backbuff[3] == 0xf7))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Write value success!\n";
                }
                else if ((backbuff[1] == 0x55) || (backbuff[3] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Write value fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot read!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "No answer!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);
        }
        /// <summary>
        /// Reads the block as ButtonPcdRead_C does, accepts it only if it matches the value-block
        /// layout that button1ValueWrite_Click writes, and shows the value as a signed number.
        /// </summary>
        private void button1ValueRead_Click(object sender, EventArgs e)
        {
            GroupDisable(0);                                    //数据正在采集防止文字改变所以先禁用
            Byte addr = Convert.ToByte(textBoxBlockAddr.Text, 10);      //要操作的数据块地址
            CommandPcdRead(addr);
            int ts = Environment.TickCount;                             //延时函数
            do
            {
            } while (Environment.TickCount - ts <= 100);

            Byte[] backbuff = new Byte[18];                              //块读取正常返回18个字节
            if (serialPort1.BytesToRead == 18)
            {
                serialPort1.Read(backbuff, 0, serialPort1.BytesToRead);
                if ((backbuff[0] == 0x7f) && (backbuff[17] == 0xf7))
                {
                    bool check = true;
                    for (byte i = 0; i < 16; i++)
                    {
                        BlockData[i] = backbuff[i + 1];
                    }
                    for (byte i = 0; i < 4; i++)
                    {
                        // For each of the four value bytes, the copy in bytes 8-11 must be equal
                        // and the byte in 4-7 must be its inverse.
                        if ((BlockData[i] != BlockData[i + 8]) || (BlockData[i] != (byte)(~BlockData[i + 4]))) check = false;
                    }
                    // Bytes 12 to 15 must hold the requested address and its inverse, twice.
                    if ((BlockData[12] != addr) || (BlockData[13] != (byte)(~addr)) || (BlockData[14] != addr) || (BlockData[15] != (byte)(~addr))) check = false;
                    if (check)
                    {
                        UInt32 s_value = 0;
                        // PcdValue gets the bytes in card order, least significant first, which is
                        // the reverse of the order Uint32ToArray produces.
                        for (byte i = 0; i < 4; i++) PcdValue[i] = BlockData[i];
                        // ArrayToUint32 treats byte 0 as least significant, so bytes 2C 01 00 00
                        // give 300.
                        ArrayToUint32(BlockData, ref s_value);
                        richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Value read success!\nValue:";
                        // A set top bit marks a negative two's-complement value; the raw value
                        // 0xFFFFFFFE becomes 2 and is shown as -2.
                        if (s_value >= 0x80000000)
                        {
                            richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "-";
                            s_value = 0xffffffff - s_value + 1;
                        }
                        richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + s_value.ToString() + "\n";
                    }
                    else
                    {
                        richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Format error!\n";
                    }
                }
                else if ((backbuff[0] == 0x7f) && (backbuff[17] == 0x55))
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Value read fallen!\n";
                }
                else
                {
                    richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "Cannot read!\n";
                }
            }
            else
            {
                richTextBoxDataReceived.Text = richTextBoxDataReceived.Text + "No answer!\n";
                serialPort1.DiscardInBuffer();
            }
            GroupEnable(0);

        }
        /// <summary>
        /// Runs request, anticollision and halt in turn, each with its own wait and log line; each
        /// step runs even when the previous one logged a failure.
        /// </summary>
        private void buttonIDRead_Click(object sender, EventArgs e)
        {
            ButtonRequest_C();                                  //请求命令
            ButtonAntiCol_C();                                  //防冲突命令
            buttonHalt_C();                                     //休眠命令
        }
        /// <summary>
        /// Full sequence to read the block in the address box: request, anticollision, select,
        /// authenticate with the current key, read and halt, which blocks the UI for about 600 ms
        /// in all.
        /// </summary>
        private void buttonDataRead_Click(object sender, EventArgs e)
        {
            ButtonRequest_C();                                  //请求命令
            ButtonAntiCol_C();                                  //防冲突命令
            ButtonSele_C();                                     //选择命令
            ButtonAuth_C();                                     //校验命令
            ButtonPcdRead_C();                                  //读取命令
            buttonHalt_C();                                     //休眠（休眠之后无法发送请求，模仿工厂测试程序）
        }
        /// <summary>
        /// Same sequence with the block write in place of the read; the data boxes are read as hex
        /// at the write step.
        /// </summary>
        private void buttonDataWrite_Click(object sender, EventArgs e)
        {
            ButtonRequest_C();                                  //请求命令
            ButtonAntiCol_C();                                  //防冲突命令
            ButtonSele_C();                                     //选择命令
            ButtonAuth_C();                                     //校验命令
            ButtonPcdWrite_C();                                 //写入命令
            buttonHalt_C();                                     //休眠（休眠之后无法发送请求，模仿工厂测试程序）
        }
        private void TextCheck(object sender, KeyPressEventArgs e)//文件输入检查函数
        {
            // Allows 0-9, uppercase A-F and backspace (8); lowercase hex digits are rejected.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8 && e.KeyChar != 65 && e.KeyChar != 66 && e.KeyChar != 67 && e.KeyChar != 68 && e.KeyChar != 69 && e.KeyChar != 70))
            {
                // Marking the key as handled drops the character before it reaches the box.
                e.Handled = true;
                MessageBox.Show("Please press numbers from 0 to F!");
            }
        }
        private void TextCheckZeroToNine(object sender, KeyPressEventArgs e)//文件输入检查函数
        {
            // Allows digits and backspace.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8))
            {
                // Rejected keys include the minus sign, so no negative value or address can be
                // typed.
                e.Handled = true;
                MessageBox.Show("Please press numbers from 0 to 9!");
            }
        }
        /// <summary>
        /// Normalizes a hex box to two digits when focus leaves: empty becomes FF and a single
        /// digit gets a leading zero, so A becomes 0A. Two digits are left alone, since MaxLength
        /// is 2.
        /// </summary>
        private void TextLenthCheck(object sender, EventArgs e)    //文件补位函数
        {
            TextBox textbox_buff = (TextBox)sender;
            if (textbox_buff.Text == "")
            {
                textbox_buff.Text = "FF";
            }
            else if (textbox_buff.Text.Length == 1)
            {
                textbox_buff.Text = "0" + textbox_buff.Text;
            }

        }
        /// <summary>
        /// Attached to the source, goal and block address boxes, whose text is later converted with
        /// Convert.ToByte in base 10.
        /// </summary>
        private void TextRangeCheck0To63(object sender, EventArgs e)
        {
            TextBox textbox_buff = (TextBox)sender;
            // Empty text and values 64 to 99 are reset to 1.
            Byte addr;
            if (!Byte.TryParse(textbox_buff.Text, out addr) || addr > 63)
            {
                textbox_buff.Text = "1";
                MessageBox.Show("Block range from 0 to 63!");
            }
        }
        /// <summary>
        /// Attached only to the value box, whose MaxLength of 10 allows entries up to 9999999999.
        /// </summary>
        private void TextRangeCheck0ToHalf32(object sender, EventArgs e)
        {
            TextBox textbox_buff = (TextBox)sender;
            // UInt64 is used so a 10-digit entry above the Int32 limit can be compared without
            // overflow; empty text is capped too.
            UInt64 value;
            // For example, 3000000000 exceeds the limit and is replaced by 2147483647.
            if (!UInt64.TryParse(textbox_buff.Text, out value) || value > 2147483647)
            {
                textbox_buff.Text = "2147483647";
                MessageBox.Show("Block range from 0 to 2147483647!");
            }
        }
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor marks the picture as clickable; MouseLeave restores the default
            // cursor.
            this.Cursor = Cursors.Hand;
        }
        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void pictureBox1_Click(object sender, EventArgs e)//点击图片跳转至店铺网页
        {
            // Process.Start hands the string to the shell, which opens it with the default
            // handler.
            System.Diagnostics.Process.Start("http://www.galredor.com");
        }




        /// <summary>
        /// Disposes the component container, which owns serialPort1 because the port was created
        /// with this.components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /************************************************
        名称：FillHex
        功能：给传输的数据补位为十六进制显示
        输入：十六进制字符串
        返回：补位后的字符串
        ************************************************/
        private string FillHex(string hex)//传输数据补位函数
        {
            // Pads only a single character: "7" becomes "07", while longer strings come back
            // unchanged.
            if (hex.Length == 1)
            {
                hex = "0" + hex;
            }
            return hex;
        }
        /************************************************
        功能：控制命令
        ************************************************/
        private void CommandReture(Byte sele)
        {
            /*返回命令*/
            if (sele == 0)
            {
                // Test mode takes the return code 0x0C as one bare byte with no frame.
                Byte[] serialSendBuff = new Byte[1];
                serialSendBuff[0] = 0x0C;
                serialPort1.Write(serialSendBuff, 0, 1);
                return;
            }
            /*返回命令（终端模式）*/
            else
            {
                // Normal mode takes the return code framed as 7F 0C F7, written one byte per Write
                // call like the card commands.
                Byte[] Buff = new Byte[1];
                Buff[0] = 0x7f;
                serialPort1.Write(Buff, 0, 1);
                Buff[0] = 0x0C;
                serialPort1.Write(Buff, 0, 1);
                Buff[0] = 0xF7;
                serialPort1.Write(Buff, 0, 1);
                return;
            }
        }
        private void CommandRequest()
        {
            /*请求命令*/
            Byte[] serialSendBuff = new Byte[1];
            // Writes 7F 03 52 F7 one byte at a time; ButtonRequest_C parses the reply.
            serialSendBuff[0] = 0x7f;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x03;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x52;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0xF7;
            serialPort1.Write(serialSendBuff, 0, 1);
            return;
        }
        private void CommandAnticoll()
        {
            /*防冲突命令*/
            Byte[] serialSendBuff = new Byte[1];
            // Three bytes, 7F 04 F7, with no payload.
            serialSendBuff[0] = 0x7f;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x04;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0xF7;
            serialPort1.Write(serialSendBuff, 0, 1);
        }
        private void CommandSelect(Byte[] series_num)
        {
            /*选择命令*/
            Byte[] serialSendBuff = new Byte[1];
            // The frame is 7F 05, four serial bytes and F7; the four bytes written are read from
            // the SeriesNum field.
            serialSendBuff[0] = 0x7f;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x05;
            serialPort1.Write(serialSendBuff, 0, 1);
            for (byte i = 0; i < 4; i++)
            {
                serialSendBuff[0] = SeriesNum[i];
                serialPort1.Write(serialSendBuff, 0, 1);
            }
            serialSendBuff[0] = 0xF7;
            serialPort1.Write(serialSendBuff, 0, 1);
        }
        private void CommandAuthState(Byte pass_mode, Byte addr, Byte[] password, Byte[] series_num)
        {
            /*认证命令*/
            Byte[] serialSendBuff = new Byte[1];
            // Frame order is 7F 06, mode, block address, six key bytes, four serial bytes, F7:
            // fifteen bytes in all.
            serialSendBuff[0] = 0x7f;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x06;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = pass_mode;          //模式
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = addr;               //数据块地址，扇区+块
            serialPort1.Write(serialSendBuff, 0, 1);
            for (byte i = 0; i < 6; i++)
            {
                serialSendBuff[0] = password[i];
                serialPort1.Write(serialSendBuff, 0, 1);
            }
            for (byte i = 0; i < 4; i++)
            {
                serialSendBuff[0] = series_num[i];
                serialPort1.Write(serialSendBuff, 0, 1);
            }
            serialSendBuff[0] = 0xF7;
            serialPort1.Write(serialSendBuff, 0, 1);
        }
        private void CommandPcdRead(byte addr)
        {
            /*块读取命令*/
            Byte[] serialSendBuff = new Byte[1];
            // Four bytes, 7F 07 addr F7; the reply is parsed by ButtonPcdRead_C and
            // button1ValueRead_Click.
            serialSendBuff[0] = 0x7f;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x07;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = addr;               //数据块地址，扇区+块
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0xF7;
            serialPort1.Write(serialSendBuff, 0, 1);

        }
        private void CommandPcdWrite(byte addr, Byte[] dat)
        {
            /*块写入命令*/
            Byte[] serialSendBuff = new Byte[1];
            // Writes exactly sixteen payload bytes from dat, so dat must hold at least sixteen.
            serialSendBuff[0] = 0x7f;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x08;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = addr;               //数据块地址，扇区+块
            serialPort1.Write(serialSendBuff, 0, 1);
            for (byte i = 0; i < 16; i++)
            {
                serialSendBuff[0] = dat[i];         //数据
                serialPort1.Write(serialSendBuff, 0, 1);
            }
            serialSendBuff[0] = 0xF7;
            serialPort1.Write(serialSendBuff, 0, 1);
        }
        private void CommandPcdValue(Byte value_mode, byte addr, Byte[] pcd_value)
        {
            /*更改数据命令*/
            Byte[] serialSendBuff = new Byte[1];
            // Value bytes go out from index 3 down to 0, so with PcdValue filled by Uint32ToArray
            // the least significant byte is sent first.
            serialSendBuff[0] = 0x7f;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x09;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = value_mode;           //模式
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = addr;                 //数据块地址，扇区+块
            serialPort1.Write(serialSendBuff, 0, 1);
            for (byte i = 0; i < 4; i++)
            {
                serialSendBuff[0] = pcd_value[3 - i];         //数据
                serialPort1.Write(serialSendBuff, 0, 1);
            }
            serialSendBuff[0] = 0xF7;
            serialPort1.Write(serialSendBuff, 0, 1);
        }
        private void CommandBackup(Byte source_addr, Byte goal_addr)
        {
            /*备份扇区数据*/
            Byte[] serialSendBuff = new Byte[1];
            // The source address is written before the goal address.
            serialSendBuff[0] = 0x7f;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x0a;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = source_addr;         //数据块地址，扇区+块，发送其
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = goal_addr;           //数据块地址，扇区+块，接受者地址
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0xF7;
            serialPort1.Write(serialSendBuff, 0, 1);
        }
        private void CommandHalt()
        {

            /*休眠命令*/
            Byte[] serialSendBuff = new Byte[1];
            // Three bytes, 7F 0B F7.
            serialSendBuff[0] = 0x7f;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0x0b;
            serialPort1.Write(serialSendBuff, 0, 1);
            serialSendBuff[0] = 0xF7;
            serialPort1.Write(serialSendBuff, 0, 1);

        }
        /************************************************
        名称：RefreshPassword
        功能：刷新密钥到PC内存
        输入：无
        返回：无
        ************************************************/
        private void RefreshPassword()
        {
            TextBox textbox_buff;                                                           //承接控件类型
            for (byte i = 0; i < 6; i++)                                       //存储6个分块
            {
                textbox_buff = (TextBox)groupBoxPassword.Controls.Find("textBoxPassword" + (i + 1).ToString(), true)[0];
                // Base-16 parse of each two-digit box, so "A0" gives 0xA0; the boxes map in order
                // onto Password[0] to Password[5].
                Password[i] = Convert.ToByte(textbox_buff.Text, 16);
            }
        }
        /*转存函数*/
        private void Uint32ToArray(UInt32 dat, ref Byte[] data_array)
        {
            // Byte i of dat, counting from the least significant, goes to index 3 - i, so
            // 0x12345678 gives 12 34 56 78.
            for (byte i = 0; i < 4; i++)
            {
                data_array[3 - i] = (Byte)((dat >> (i * 8)) & 0xff);
            }
        }
        private void ArrayToUint32(Byte[] data_array, ref UInt32 dat)
        {
            // Each pass shifts left eight bits and ORs in the next byte from index 3 down to 0.
            // After four passes any earlier value of dat has been shifted out and data_array[0] is
            // the low byte, so 78 56 34 12 gives 0x12345678.
            for (byte i = 0; i < 4; i++)
            {
                dat = dat << 8;
                dat = dat | data_array[3 - i];
            }
        }
        /*数据刷新至PC内存*/
        private void RefreshSendData()
        {
            TextBox textbox_buff;                                                           //承接控件类型
            for (byte i = 0; i < 16; i++)                                       //存储16个分块
            {
                textbox_buff = (TextBox)groupBoxDataTrans.Controls.Find("textBoxData" + (i + 1).ToString(), true)[0];
                // Same hex parse as RefreshPassword, filling SendData[0] to SendData[15] from
                // textBoxData1 to textBoxData16.
                SendData[i] = Convert.ToByte(textbox_buff.Text, 16);
            }
        }
        /// <summary>
        /// Flag 0 also disables state select and is used while a command runs or when the port
        /// closes; flag 1 leaves state select as it is and is used when leaving normal mode.
        /// </summary>
        private void GroupDisable(Byte flag)//禁用发送接收区
        {
            groupBoxComCommand.Enabled = false;         //组合命令区
            groupBoxCommand.Enabled = false;            //命令区
            groupBoxDataReceive.Enabled = false;        //接收区
            groupBoxDataTrans.Enabled = false;          //发送区
            groupBoxPassword.Enabled = false;               //获取密钥
            if (flag == 0)
            {
                groupBoxStateSele.Enabled = false;          //模式选择
            }
        }
        /// <summary>
        /// Mirror of GroupDisable; flag 0 also enables state select.
        /// </summary>
        private void GroupEnable(Byte flag)//使能发送接收区
        {
            groupBoxComCommand.Enabled = true;      //组合命令区
            groupBoxCommand.Enabled = true;         //命令区
            groupBoxDataReceive.Enabled = true;     //接收区
            groupBoxDataTrans.Enabled = true;       //发送区
            groupBoxPassword.Enabled = true;        //获取密钥

            if (flag == 0)
            {
                groupBoxStateSele.Enabled = true;           //模式选择
            }
        }
        /// <summary>
        /// The + needs at least one character, so "0101" matches while "012" does not.
        /// </summary>
        private bool IsBinaryNum(string dat)//正则表达式判断是否只含0和1
        {
            string pattern = @"^[0-1]+$";

            Regex reg = new Regex(pattern);              //生成一个正则表达式
            return reg.IsMatch(dat);
        }
    }
}
