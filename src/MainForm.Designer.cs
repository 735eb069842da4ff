namespace UartRc522
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxSerialPort = new System.Windows.Forms.GroupBox();
            this.buttonOpenClose = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.groupBoxPassword = new System.Windows.Forms.GroupBox();
            this.radioButtonPassB = new System.Windows.Forms.RadioButton();
            this.radioButtonPassA = new System.Windows.Forms.RadioButton();
            this.textBoxPassword6 = new System.Windows.Forms.TextBox();
            this.textBoxPassword5 = new System.Windows.Forms.TextBox();
            this.textBoxPassword4 = new System.Windows.Forms.TextBox();
            this.textBoxPassword3 = new System.Windows.Forms.TextBox();
            this.textBoxPassword2 = new System.Windows.Forms.TextBox();
            this.textBoxPassword1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxStateSele = new System.Windows.Forms.GroupBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.buttonPCState = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxDataReceive = new System.Windows.Forms.GroupBox();
            this.richTextBoxDataReceived = new System.Windows.Forms.RichTextBox();
            this.buttonTextClear = new System.Windows.Forms.Button();
            this.groupBoxDataTrans = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxData16 = new System.Windows.Forms.TextBox();
            this.textBoxData15 = new System.Windows.Forms.TextBox();
            this.textBoxData14 = new System.Windows.Forms.TextBox();
            this.textBoxData13 = new System.Windows.Forms.TextBox();
            this.textBoxData12 = new System.Windows.Forms.TextBox();
            this.textBoxData11 = new System.Windows.Forms.TextBox();
            this.textBoxData10 = new System.Windows.Forms.TextBox();
            this.textBoxData9 = new System.Windows.Forms.TextBox();
            this.textBoxData8 = new System.Windows.Forms.TextBox();
            this.textBoxData7 = new System.Windows.Forms.TextBox();
            this.textBoxData6 = new System.Windows.Forms.TextBox();
            this.textBoxData5 = new System.Windows.Forms.TextBox();
            this.textBoxData4 = new System.Windows.Forms.TextBox();
            this.textBoxData3 = new System.Windows.Forms.TextBox();
            this.textBoxData2 = new System.Windows.Forms.TextBox();
            this.textBoxData1 = new System.Windows.Forms.TextBox();
            this.groupBoxCommand = new System.Windows.Forms.GroupBox();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxGoalAddr = new System.Windows.Forms.TextBox();
            this.textBoxSourceAddr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonHalt = new System.Windows.Forms.Button();
            this.buttonBackup = new System.Windows.Forms.Button();
            this.buttonIncrease = new System.Windows.Forms.Button();
            this.buttonDecrease = new System.Windows.Forms.Button();
            this.button1ValueWrite = new System.Windows.Forms.Button();
            this.button1ValueRead = new System.Windows.Forms.Button();
            this.buttonPcdWrite = new System.Windows.Forms.Button();
            this.buttonPcdRead = new System.Windows.Forms.Button();
            this.buttonAuth = new System.Windows.Forms.Button();
            this.buttonSele = new System.Windows.Forms.Button();
            this.buttonAntiCol = new System.Windows.Forms.Button();
            this.buttonRequest = new System.Windows.Forms.Button();
            this.groupBoxComCommand = new System.Windows.Forms.GroupBox();
            this.buttonDataWrite = new System.Windows.Forms.Button();
            this.textBoxBlockAddr = new System.Windows.Forms.TextBox();
            this.buttonDataRead = new System.Windows.Forms.Button();
            this.buttonIDRead = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxSerialPort.SuspendLayout();
            this.groupBoxPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxStateSele.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBoxDataReceive.SuspendLayout();
            this.groupBoxDataTrans.SuspendLayout();
            this.groupBoxCommand.SuspendLayout();
            this.groupBoxComCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.53595F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.46405F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 529F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(765, 508);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBoxSerialPort, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxPassword, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxStateSele, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.70916F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.13546F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.67331F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29.28287F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(197, 502);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBoxSerialPort
            // 
            this.groupBoxSerialPort.Controls.Add(this.buttonOpenClose);
            this.groupBoxSerialPort.Controls.Add(this.buttonRefresh);
            this.groupBoxSerialPort.Controls.Add(this.comboBoxSerialPort);
            this.groupBoxSerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSerialPort.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSerialPort.Name = "groupBoxSerialPort";
            this.groupBoxSerialPort.Size = new System.Drawing.Size(191, 108);
            this.groupBoxSerialPort.TabIndex = 0;
            this.groupBoxSerialPort.TabStop = false;
            this.groupBoxSerialPort.Text = "Serial Port";
            // 
            // buttonOpenClose
            // 
            this.buttonOpenClose.Enabled = false;
            this.buttonOpenClose.Location = new System.Drawing.Point(100, 66);
            this.buttonOpenClose.Name = "buttonOpenClose";
            this.buttonOpenClose.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenClose.TabIndex = 2;
            this.buttonOpenClose.Text = "&Open";
            this.buttonOpenClose.UseVisualStyleBackColor = true;
            this.buttonOpenClose.Click += new System.EventHandler(this.buttonOpenClose_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(19, 66);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "&Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.FormattingEnabled = true;
            this.comboBoxSerialPort.Location = new System.Drawing.Point(35, 29);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.Size = new System.Drawing.Size(121, 20);
            this.comboBoxSerialPort.TabIndex = 0;
            this.comboBoxSerialPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialPort_SelectedIndexChanged);
            this.comboBoxSerialPort.TextChanged += new System.EventHandler(this.comboBoxSerialPort_TextChanged);
            // 
            // groupBoxPassword
            // 
            this.groupBoxPassword.Controls.Add(this.radioButtonPassB);
            this.groupBoxPassword.Controls.Add(this.radioButtonPassA);
            this.groupBoxPassword.Controls.Add(this.textBoxPassword6);
            this.groupBoxPassword.Controls.Add(this.textBoxPassword5);
            this.groupBoxPassword.Controls.Add(this.textBoxPassword4);
            this.groupBoxPassword.Controls.Add(this.textBoxPassword3);
            this.groupBoxPassword.Controls.Add(this.textBoxPassword2);
            this.groupBoxPassword.Controls.Add(this.textBoxPassword1);
            this.groupBoxPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPassword.Enabled = false;
            this.groupBoxPassword.Location = new System.Drawing.Point(3, 198);
            this.groupBoxPassword.Name = "groupBoxPassword";
            this.groupBoxPassword.Size = new System.Drawing.Size(191, 153);
            this.groupBoxPassword.TabIndex = 1;
            this.groupBoxPassword.TabStop = false;
            this.groupBoxPassword.Text = "Password";
            // 
            // radioButtonPassB
            // 
            this.radioButtonPassB.AutoSize = true;
            this.radioButtonPassB.Location = new System.Drawing.Point(44, 99);
            this.radioButtonPassB.Name = "radioButtonPassB";
            this.radioButtonPassB.Size = new System.Drawing.Size(83, 16);
            this.radioButtonPassB.TabIndex = 7;
            this.radioButtonPassB.Text = "Password B";
            this.radioButtonPassB.UseVisualStyleBackColor = true;
            // 
            // radioButtonPassA
            // 
            this.radioButtonPassA.AutoSize = true;
            this.radioButtonPassA.Checked = true;
            this.radioButtonPassA.Location = new System.Drawing.Point(44, 77);
            this.radioButtonPassA.Name = "radioButtonPassA";
            this.radioButtonPassA.Size = new System.Drawing.Size(83, 16);
            this.radioButtonPassA.TabIndex = 6;
            this.radioButtonPassA.TabStop = true;
            this.radioButtonPassA.Text = "Password A";
            this.radioButtonPassA.UseVisualStyleBackColor = true;
            // 
            // textBoxPassword6
            // 
            this.textBoxPassword6.Location = new System.Drawing.Point(144, 39);
            this.textBoxPassword6.MaxLength = 2;
            this.textBoxPassword6.Name = "textBoxPassword6";
            this.textBoxPassword6.Size = new System.Drawing.Size(19, 21);
            this.textBoxPassword6.TabIndex = 5;
            this.textBoxPassword6.Text = "FF";
            // 
            // textBoxPassword5
            // 
            this.textBoxPassword5.Location = new System.Drawing.Point(119, 39);
            this.textBoxPassword5.MaxLength = 2;
            this.textBoxPassword5.Name = "textBoxPassword5";
            this.textBoxPassword5.Size = new System.Drawing.Size(19, 21);
            this.textBoxPassword5.TabIndex = 4;
            this.textBoxPassword5.Text = "FF";
            // 
            // textBoxPassword4
            // 
            this.textBoxPassword4.Location = new System.Drawing.Point(94, 39);
            this.textBoxPassword4.MaxLength = 2;
            this.textBoxPassword4.Name = "textBoxPassword4";
            this.textBoxPassword4.Size = new System.Drawing.Size(19, 21);
            this.textBoxPassword4.TabIndex = 3;
            this.textBoxPassword4.Text = "FF";
            // 
            // textBoxPassword3
            // 
            this.textBoxPassword3.Location = new System.Drawing.Point(69, 39);
            this.textBoxPassword3.MaxLength = 2;
            this.textBoxPassword3.Name = "textBoxPassword3";
            this.textBoxPassword3.Size = new System.Drawing.Size(19, 21);
            this.textBoxPassword3.TabIndex = 2;
            this.textBoxPassword3.Text = "FF";
            // 
            // textBoxPassword2
            // 
            this.textBoxPassword2.Location = new System.Drawing.Point(44, 39);
            this.textBoxPassword2.MaxLength = 2;
            this.textBoxPassword2.Name = "textBoxPassword2";
            this.textBoxPassword2.Size = new System.Drawing.Size(19, 21);
            this.textBoxPassword2.TabIndex = 1;
            this.textBoxPassword2.Text = "FF";
            // 
            // textBoxPassword1
            // 
            this.textBoxPassword1.Location = new System.Drawing.Point(19, 39);
            this.textBoxPassword1.MaxLength = 2;
            this.textBoxPassword1.Name = "textBoxPassword1";
            this.textBoxPassword1.Size = new System.Drawing.Size(19, 21);
            this.textBoxPassword1.TabIndex = 0;
            this.textBoxPassword1.Text = "FF";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 357);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(191, 142);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // groupBoxStateSele
            // 
            this.groupBoxStateSele.Controls.Add(this.buttonTest);
            this.groupBoxStateSele.Controls.Add(this.buttonPCState);
            this.groupBoxStateSele.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxStateSele.Enabled = false;
            this.groupBoxStateSele.Location = new System.Drawing.Point(3, 117);
            this.groupBoxStateSele.Name = "groupBoxStateSele";
            this.groupBoxStateSele.Size = new System.Drawing.Size(191, 75);
            this.groupBoxStateSele.TabIndex = 3;
            this.groupBoxStateSele.TabStop = false;
            this.groupBoxStateSele.Text = "State Select";
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(100, 30);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 23);
            this.buttonTest.TabIndex = 1;
            this.buttonTest.Text = "&Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // buttonPCState
            // 
            this.buttonPCState.Location = new System.Drawing.Point(19, 30);
            this.buttonPCState.Name = "buttonPCState";
            this.buttonPCState.Size = new System.Drawing.Size(75, 23);
            this.buttonPCState.TabIndex = 0;
            this.buttonPCState.Text = "&Normal";
            this.buttonPCState.UseVisualStyleBackColor = true;
            this.buttonPCState.Click += new System.EventHandler(this.buttonPCState_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.groupBoxDataReceive, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBoxDataTrans, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupBoxCommand, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupBoxComCommand, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(206, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.92144F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.73885F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.30279F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.53386F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(556, 502);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // groupBoxDataReceive
            // 
            this.groupBoxDataReceive.Controls.Add(this.richTextBoxDataReceived);
            this.groupBoxDataReceive.Controls.Add(this.buttonTextClear);
            this.groupBoxDataReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDataReceive.Enabled = false;
            this.groupBoxDataReceive.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDataReceive.Name = "groupBoxDataReceive";
            this.groupBoxDataReceive.Size = new System.Drawing.Size(550, 228);
            this.groupBoxDataReceive.TabIndex = 0;
            this.groupBoxDataReceive.TabStop = false;
            this.groupBoxDataReceive.Text = "Data Received";
            // 
            // richTextBoxDataReceived
            // 
            this.richTextBoxDataReceived.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxDataReceived.Location = new System.Drawing.Point(16, 20);
            this.richTextBoxDataReceived.Name = "richTextBoxDataReceived";
            this.richTextBoxDataReceived.ReadOnly = true;
            this.richTextBoxDataReceived.Size = new System.Drawing.Size(517, 169);
            this.richTextBoxDataReceived.TabIndex = 2;
            this.richTextBoxDataReceived.Text = "";
            this.richTextBoxDataReceived.TextChanged += new System.EventHandler(this.richTextBoxDataReceived_TextChanged);
            // 
            // buttonTextClear
            // 
            this.buttonTextClear.Location = new System.Drawing.Point(27, 195);
            this.buttonTextClear.Name = "buttonTextClear";
            this.buttonTextClear.Size = new System.Drawing.Size(75, 23);
            this.buttonTextClear.TabIndex = 1;
            this.buttonTextClear.Text = "Clear";
            this.buttonTextClear.UseVisualStyleBackColor = true;
            this.buttonTextClear.Click += new System.EventHandler(this.buttonTextClear_Click);
            // 
            // groupBoxDataTrans
            // 
            this.groupBoxDataTrans.Controls.Add(this.label5);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData16);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData15);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData14);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData13);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData12);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData11);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData10);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData9);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData8);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData7);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData6);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData5);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData4);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData3);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData2);
            this.groupBoxDataTrans.Controls.Add(this.textBoxData1);
            this.groupBoxDataTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDataTrans.Enabled = false;
            this.groupBoxDataTrans.Location = new System.Drawing.Point(3, 237);
            this.groupBoxDataTrans.Name = "groupBoxDataTrans";
            this.groupBoxDataTrans.Size = new System.Drawing.Size(550, 57);
            this.groupBoxDataTrans.TabIndex = 1;
            this.groupBoxDataTrans.TabStop = false;
            this.groupBoxDataTrans.Text = "Data Transmit(Hex)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(460, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "(Hex)";
            // 
            // textBoxData16
            // 
            this.textBoxData16.Location = new System.Drawing.Point(433, 20);
            this.textBoxData16.MaxLength = 2;
            this.textBoxData16.Name = "textBoxData16";
            this.textBoxData16.Size = new System.Drawing.Size(19, 21);
            this.textBoxData16.TabIndex = 21;
            this.textBoxData16.Text = "FF";
            // 
            // textBoxData15
            // 
            this.textBoxData15.Location = new System.Drawing.Point(408, 20);
            this.textBoxData15.MaxLength = 2;
            this.textBoxData15.Name = "textBoxData15";
            this.textBoxData15.Size = new System.Drawing.Size(19, 21);
            this.textBoxData15.TabIndex = 20;
            this.textBoxData15.Text = "EE";
            // 
            // textBoxData14
            // 
            this.textBoxData14.Location = new System.Drawing.Point(383, 20);
            this.textBoxData14.MaxLength = 2;
            this.textBoxData14.Name = "textBoxData14";
            this.textBoxData14.Size = new System.Drawing.Size(19, 21);
            this.textBoxData14.TabIndex = 19;
            this.textBoxData14.Text = "DD";
            // 
            // textBoxData13
            // 
            this.textBoxData13.Location = new System.Drawing.Point(358, 20);
            this.textBoxData13.MaxLength = 2;
            this.textBoxData13.Name = "textBoxData13";
            this.textBoxData13.Size = new System.Drawing.Size(19, 21);
            this.textBoxData13.TabIndex = 18;
            this.textBoxData13.Text = "CC";
            // 
            // textBoxData12
            // 
            this.textBoxData12.Location = new System.Drawing.Point(333, 20);
            this.textBoxData12.MaxLength = 2;
            this.textBoxData12.Name = "textBoxData12";
            this.textBoxData12.Size = new System.Drawing.Size(19, 21);
            this.textBoxData12.TabIndex = 17;
            this.textBoxData12.Text = "BB";
            // 
            // textBoxData11
            // 
            this.textBoxData11.Location = new System.Drawing.Point(308, 20);
            this.textBoxData11.MaxLength = 2;
            this.textBoxData11.Name = "textBoxData11";
            this.textBoxData11.Size = new System.Drawing.Size(19, 21);
            this.textBoxData11.TabIndex = 16;
            this.textBoxData11.Text = "AA";
            // 
            // textBoxData10
            // 
            this.textBoxData10.Location = new System.Drawing.Point(283, 20);
            this.textBoxData10.MaxLength = 2;
            this.textBoxData10.Name = "textBoxData10";
            this.textBoxData10.Size = new System.Drawing.Size(19, 21);
            this.textBoxData10.TabIndex = 15;
            this.textBoxData10.Text = "99";
            // 
            // textBoxData9
            // 
            this.textBoxData9.Location = new System.Drawing.Point(258, 20);
            this.textBoxData9.MaxLength = 2;
            this.textBoxData9.Name = "textBoxData9";
            this.textBoxData9.Size = new System.Drawing.Size(19, 21);
            this.textBoxData9.TabIndex = 14;
            this.textBoxData9.Text = "88";
            // 
            // textBoxData8
            // 
            this.textBoxData8.Location = new System.Drawing.Point(233, 20);
            this.textBoxData8.MaxLength = 2;
            this.textBoxData8.Name = "textBoxData8";
            this.textBoxData8.Size = new System.Drawing.Size(19, 21);
            this.textBoxData8.TabIndex = 13;
            this.textBoxData8.Text = "77";
            // 
            // textBoxData7
            // 
            this.textBoxData7.Location = new System.Drawing.Point(208, 20);
            this.textBoxData7.MaxLength = 2;
            this.textBoxData7.Name = "textBoxData7";
            this.textBoxData7.Size = new System.Drawing.Size(19, 21);
            this.textBoxData7.TabIndex = 12;
            this.textBoxData7.Text = "66";
            // 
            // textBoxData6
            // 
            this.textBoxData6.Location = new System.Drawing.Point(183, 20);
            this.textBoxData6.MaxLength = 2;
            this.textBoxData6.Name = "textBoxData6";
            this.textBoxData6.Size = new System.Drawing.Size(19, 21);
            this.textBoxData6.TabIndex = 11;
            this.textBoxData6.Text = "55";
            // 
            // textBoxData5
            // 
            this.textBoxData5.Location = new System.Drawing.Point(158, 20);
            this.textBoxData5.MaxLength = 2;
            this.textBoxData5.Name = "textBoxData5";
            this.textBoxData5.Size = new System.Drawing.Size(19, 21);
            this.textBoxData5.TabIndex = 10;
            this.textBoxData5.Text = "44";
            // 
            // textBoxData4
            // 
            this.textBoxData4.Location = new System.Drawing.Point(133, 20);
            this.textBoxData4.MaxLength = 2;
            this.textBoxData4.Name = "textBoxData4";
            this.textBoxData4.Size = new System.Drawing.Size(19, 21);
            this.textBoxData4.TabIndex = 9;
            this.textBoxData4.Text = "33";
            // 
            // textBoxData3
            // 
            this.textBoxData3.Location = new System.Drawing.Point(108, 20);
            this.textBoxData3.MaxLength = 2;
            this.textBoxData3.Name = "textBoxData3";
            this.textBoxData3.Size = new System.Drawing.Size(19, 21);
            this.textBoxData3.TabIndex = 8;
            this.textBoxData3.Text = "22";
            // 
            // textBoxData2
            // 
            this.textBoxData2.Location = new System.Drawing.Point(83, 20);
            this.textBoxData2.MaxLength = 2;
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.Size = new System.Drawing.Size(19, 21);
            this.textBoxData2.TabIndex = 7;
            this.textBoxData2.Text = "11";
            // 
            // textBoxData1
            // 
            this.textBoxData1.Location = new System.Drawing.Point(58, 20);
            this.textBoxData1.MaxLength = 2;
            this.textBoxData1.Name = "textBoxData1";
            this.textBoxData1.Size = new System.Drawing.Size(19, 21);
            this.textBoxData1.TabIndex = 6;
            this.textBoxData1.Text = "00";
            // 
            // groupBoxCommand
            // 
            this.groupBoxCommand.Controls.Add(this.textBoxValue);
            this.groupBoxCommand.Controls.Add(this.label1);
            this.groupBoxCommand.Controls.Add(this.textBoxGoalAddr);
            this.groupBoxCommand.Controls.Add(this.textBoxSourceAddr);
            this.groupBoxCommand.Controls.Add(this.label3);
            this.groupBoxCommand.Controls.Add(this.label2);
            this.groupBoxCommand.Controls.Add(this.buttonHalt);
            this.groupBoxCommand.Controls.Add(this.buttonBackup);
            this.groupBoxCommand.Controls.Add(this.buttonIncrease);
            this.groupBoxCommand.Controls.Add(this.buttonDecrease);
            this.groupBoxCommand.Controls.Add(this.button1ValueWrite);
            this.groupBoxCommand.Controls.Add(this.button1ValueRead);
            this.groupBoxCommand.Controls.Add(this.buttonPcdWrite);
            this.groupBoxCommand.Controls.Add(this.buttonPcdRead);
            this.groupBoxCommand.Controls.Add(this.buttonAuth);
            this.groupBoxCommand.Controls.Add(this.buttonSele);
            this.groupBoxCommand.Controls.Add(this.buttonAntiCol);
            this.groupBoxCommand.Controls.Add(this.buttonRequest);
            this.groupBoxCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCommand.Enabled = false;
            this.groupBoxCommand.Location = new System.Drawing.Point(3, 300);
            this.groupBoxCommand.Name = "groupBoxCommand";
            this.groupBoxCommand.Size = new System.Drawing.Size(550, 115);
            this.groupBoxCommand.TabIndex = 2;
            this.groupBoxCommand.TabStop = false;
            this.groupBoxCommand.Text = "Command";
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(355, 84);
            this.textBoxValue.MaxLength = 10;
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(72, 21);
            this.textBoxValue.TabIndex = 4;
            this.textBoxValue.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(303, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Value:";
            // 
            // textBoxGoalAddr
            // 
            this.textBoxGoalAddr.Location = new System.Drawing.Point(217, 84);
            this.textBoxGoalAddr.MaxLength = 2;
            this.textBoxGoalAddr.Name = "textBoxGoalAddr";
            this.textBoxGoalAddr.Size = new System.Drawing.Size(35, 21);
            this.textBoxGoalAddr.TabIndex = 16;
            this.textBoxGoalAddr.Text = "2";
            // 
            // textBoxSourceAddr
            // 
            this.textBoxSourceAddr.Location = new System.Drawing.Point(92, 84);
            this.textBoxSourceAddr.MaxLength = 2;
            this.textBoxSourceAddr.Name = "textBoxSourceAddr";
            this.textBoxSourceAddr.Size = new System.Drawing.Size(35, 21);
            this.textBoxSourceAddr.TabIndex = 15;
            this.textBoxSourceAddr.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(147, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "Goal Addr:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "Source Addr:";
            // 
            // buttonHalt
            // 
            this.buttonHalt.Location = new System.Drawing.Point(444, 49);
            this.buttonHalt.Name = "buttonHalt";
            this.buttonHalt.Size = new System.Drawing.Size(75, 23);
            this.buttonHalt.TabIndex = 11;
            this.buttonHalt.Text = "Halt";
            this.buttonHalt.UseVisualStyleBackColor = true;
            this.buttonHalt.Click += new System.EventHandler(this.buttonHalt_Click);
            // 
            // buttonBackup
            // 
            this.buttonBackup.Location = new System.Drawing.Point(358, 49);
            this.buttonBackup.Name = "buttonBackup";
            this.buttonBackup.Size = new System.Drawing.Size(75, 23);
            this.buttonBackup.TabIndex = 10;
            this.buttonBackup.Text = "Backup";
            this.buttonBackup.UseVisualStyleBackColor = true;
            this.buttonBackup.Click += new System.EventHandler(this.buttonBackup_Click);
            // 
            // buttonIncrease
            // 
            this.buttonIncrease.Location = new System.Drawing.Point(272, 49);
            this.buttonIncrease.Name = "buttonIncrease";
            this.buttonIncrease.Size = new System.Drawing.Size(75, 23);
            this.buttonIncrease.TabIndex = 9;
            this.buttonIncrease.Text = "Increase";
            this.buttonIncrease.UseVisualStyleBackColor = true;
            this.buttonIncrease.Click += new System.EventHandler(this.buttonIncrease_Click);
            // 
            // buttonDecrease
            // 
            this.buttonDecrease.Location = new System.Drawing.Point(188, 49);
            this.buttonDecrease.Name = "buttonDecrease";
            this.buttonDecrease.Size = new System.Drawing.Size(75, 23);
            this.buttonDecrease.TabIndex = 8;
            this.buttonDecrease.Text = "Decrease";
            this.buttonDecrease.UseVisualStyleBackColor = true;
            this.buttonDecrease.Click += new System.EventHandler(this.buttonDecrease_Click);
            // 
            // button1ValueWrite
            // 
            this.button1ValueWrite.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1ValueWrite.Location = new System.Drawing.Point(102, 49);
            this.button1ValueWrite.Name = "button1ValueWrite";
            this.button1ValueWrite.Size = new System.Drawing.Size(75, 23);
            this.button1ValueWrite.TabIndex = 7;
            this.button1ValueWrite.Text = "Val write";
            this.button1ValueWrite.UseVisualStyleBackColor = true;
            this.button1ValueWrite.Click += new System.EventHandler(this.button1ValueWrite_Click);
            // 
            // button1ValueRead
            // 
            this.button1ValueRead.Location = new System.Drawing.Point(17, 49);
            this.button1ValueRead.Name = "button1ValueRead";
            this.button1ValueRead.Size = new System.Drawing.Size(75, 23);
            this.button1ValueRead.TabIndex = 6;
            this.button1ValueRead.Text = "Value Read";
            this.button1ValueRead.UseVisualStyleBackColor = true;
            this.button1ValueRead.Click += new System.EventHandler(this.button1ValueRead_Click);
            // 
            // buttonPcdWrite
            // 
            this.buttonPcdWrite.Location = new System.Drawing.Point(444, 20);
            this.buttonPcdWrite.Name = "buttonPcdWrite";
            this.buttonPcdWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonPcdWrite.TabIndex = 5;
            this.buttonPcdWrite.Text = "Pcd Write";
            this.buttonPcdWrite.UseVisualStyleBackColor = true;
            this.buttonPcdWrite.Click += new System.EventHandler(this.buttonPcdWrite_Click);
            // 
            // buttonPcdRead
            // 
            this.buttonPcdRead.Location = new System.Drawing.Point(358, 20);
            this.buttonPcdRead.Name = "buttonPcdRead";
            this.buttonPcdRead.Size = new System.Drawing.Size(75, 23);
            this.buttonPcdRead.TabIndex = 4;
            this.buttonPcdRead.Text = "Pcd Read";
            this.buttonPcdRead.UseVisualStyleBackColor = true;
            this.buttonPcdRead.Click += new System.EventHandler(this.buttonPcdRead_Click);
            // 
            // buttonAuth
            // 
            this.buttonAuth.Location = new System.Drawing.Point(272, 20);
            this.buttonAuth.Name = "buttonAuth";
            this.buttonAuth.Size = new System.Drawing.Size(75, 23);
            this.buttonAuth.TabIndex = 3;
            this.buttonAuth.Text = "Auth";
            this.buttonAuth.UseVisualStyleBackColor = true;
            this.buttonAuth.Click += new System.EventHandler(this.buttonAuth_Click);
            // 
            // buttonSele
            // 
            this.buttonSele.Location = new System.Drawing.Point(188, 20);
            this.buttonSele.Name = "buttonSele";
            this.buttonSele.Size = new System.Drawing.Size(75, 23);
            this.buttonSele.TabIndex = 2;
            this.buttonSele.Text = "Select";
            this.buttonSele.UseVisualStyleBackColor = true;
            this.buttonSele.Click += new System.EventHandler(this.buttonSele_Click);
            // 
            // buttonAntiCol
            // 
            this.buttonAntiCol.Location = new System.Drawing.Point(102, 20);
            this.buttonAntiCol.Name = "buttonAntiCol";
            this.buttonAntiCol.Size = new System.Drawing.Size(75, 23);
            this.buttonAntiCol.TabIndex = 1;
            this.buttonAntiCol.Text = "Anti Coll";
            this.buttonAntiCol.UseVisualStyleBackColor = true;
            this.buttonAntiCol.Click += new System.EventHandler(this.buttonAntiCol_Click);
            // 
            // buttonRequest
            // 
            this.buttonRequest.Location = new System.Drawing.Point(17, 20);
            this.buttonRequest.Name = "buttonRequest";
            this.buttonRequest.Size = new System.Drawing.Size(75, 23);
            this.buttonRequest.TabIndex = 0;
            this.buttonRequest.Text = "Request";
            this.buttonRequest.UseVisualStyleBackColor = true;
            this.buttonRequest.Click += new System.EventHandler(this.buttonRequest_Click);
            // 
            // groupBoxComCommand
            // 
            this.groupBoxComCommand.Controls.Add(this.buttonDataWrite);
            this.groupBoxComCommand.Controls.Add(this.textBoxBlockAddr);
            this.groupBoxComCommand.Controls.Add(this.buttonDataRead);
            this.groupBoxComCommand.Controls.Add(this.buttonIDRead);
            this.groupBoxComCommand.Controls.Add(this.label4);
            this.groupBoxComCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxComCommand.Enabled = false;
            this.groupBoxComCommand.Location = new System.Drawing.Point(3, 421);
            this.groupBoxComCommand.Name = "groupBoxComCommand";
            this.groupBoxComCommand.Size = new System.Drawing.Size(550, 78);
            this.groupBoxComCommand.TabIndex = 3;
            this.groupBoxComCommand.TabStop = false;
            this.groupBoxComCommand.Text = "Com Command";
            // 
            // buttonDataWrite
            // 
            this.buttonDataWrite.Location = new System.Drawing.Point(419, 29);
            this.buttonDataWrite.Name = "buttonDataWrite";
            this.buttonDataWrite.Size = new System.Drawing.Size(76, 31);
            this.buttonDataWrite.TabIndex = 2;
            this.buttonDataWrite.Text = "Data Write";
            this.buttonDataWrite.UseVisualStyleBackColor = true;
            this.buttonDataWrite.Click += new System.EventHandler(this.buttonDataWrite_Click);
            // 
            // textBoxBlockAddr
            // 
            this.textBoxBlockAddr.Location = new System.Drawing.Point(205, 35);
            this.textBoxBlockAddr.MaxLength = 2;
            this.textBoxBlockAddr.Name = "textBoxBlockAddr";
            this.textBoxBlockAddr.Size = new System.Drawing.Size(35, 21);
            this.textBoxBlockAddr.TabIndex = 17;
            this.textBoxBlockAddr.Text = "1";
            // 
            // buttonDataRead
            // 
            this.buttonDataRead.Location = new System.Drawing.Point(301, 29);
            this.buttonDataRead.Name = "buttonDataRead";
            this.buttonDataRead.Size = new System.Drawing.Size(76, 31);
            this.buttonDataRead.TabIndex = 1;
            this.buttonDataRead.Text = "Data Read";
            this.buttonDataRead.UseVisualStyleBackColor = true;
            this.buttonDataRead.Click += new System.EventHandler(this.buttonDataRead_Click);
            // 
            // buttonIDRead
            // 
            this.buttonIDRead.Location = new System.Drawing.Point(16, 29);
            this.buttonIDRead.Name = "buttonIDRead";
            this.buttonIDRead.Size = new System.Drawing.Size(86, 31);
            this.buttonIDRead.TabIndex = 0;
            this.buttonIDRead.Text = "ID Read";
            this.buttonIDRead.UseVisualStyleBackColor = true;
            this.buttonIDRead.Click += new System.EventHandler(this.buttonIDRead_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(128, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "Block Addr:";
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(765, 508);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(773, 542);
            this.MinimumSize = new System.Drawing.Size(773, 542);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RC522PC——GalreDor";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBoxSerialPort.ResumeLayout(false);
            this.groupBoxPassword.ResumeLayout(false);
            this.groupBoxPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxStateSele.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBoxDataReceive.ResumeLayout(false);
            this.groupBoxDataTrans.ResumeLayout(false);
            this.groupBoxDataTrans.PerformLayout();
            this.groupBoxCommand.ResumeLayout(false);
            this.groupBoxCommand.PerformLayout();
            this.groupBoxComCommand.ResumeLayout(false);
            this.groupBoxComCommand.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBoxDataReceive;
        private System.Windows.Forms.GroupBox groupBoxDataTrans;
        private System.Windows.Forms.GroupBox groupBoxCommand;
        private System.Windows.Forms.GroupBox groupBoxComCommand;
        private System.Windows.Forms.TextBox textBoxData16;
        private System.Windows.Forms.TextBox textBoxData15;
        private System.Windows.Forms.TextBox textBoxData14;
        private System.Windows.Forms.TextBox textBoxData13;
        private System.Windows.Forms.TextBox textBoxData12;
        private System.Windows.Forms.TextBox textBoxData11;
        private System.Windows.Forms.TextBox textBoxData10;
        private System.Windows.Forms.TextBox textBoxData9;
        private System.Windows.Forms.TextBox textBoxData8;
        private System.Windows.Forms.TextBox textBoxData7;
        private System.Windows.Forms.TextBox textBoxData6;
        private System.Windows.Forms.TextBox textBoxData5;
        private System.Windows.Forms.TextBox textBoxData4;
        private System.Windows.Forms.TextBox textBoxData3;
        private System.Windows.Forms.TextBox textBoxData2;
        private System.Windows.Forms.TextBox textBoxData1;
        private System.Windows.Forms.Button buttonHalt;
        private System.Windows.Forms.Button buttonBackup;
        private System.Windows.Forms.Button buttonIncrease;
        private System.Windows.Forms.Button buttonDecrease;
        private System.Windows.Forms.Button button1ValueWrite;
        private System.Windows.Forms.Button button1ValueRead;
        private System.Windows.Forms.Button buttonPcdWrite;
        private System.Windows.Forms.Button buttonPcdRead;
        private System.Windows.Forms.Button buttonAuth;
        private System.Windows.Forms.Button buttonSele;
        private System.Windows.Forms.Button buttonAntiCol;
        private System.Windows.Forms.Button buttonRequest;
        private System.Windows.Forms.TextBox textBoxBlockAddr;
        private System.Windows.Forms.TextBox textBoxGoalAddr;
        private System.Windows.Forms.TextBox textBoxSourceAddr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonDataWrite;
        private System.Windows.Forms.Button buttonDataRead;
        private System.Windows.Forms.Button buttonIDRead;
        private System.Windows.Forms.GroupBox groupBoxPassword;
        private System.Windows.Forms.RadioButton radioButtonPassB;
        private System.Windows.Forms.RadioButton radioButtonPassA;
        private System.Windows.Forms.TextBox textBoxPassword6;
        private System.Windows.Forms.TextBox textBoxPassword5;
        private System.Windows.Forms.TextBox textBoxPassword4;
        private System.Windows.Forms.TextBox textBoxPassword3;
        private System.Windows.Forms.TextBox textBoxPassword2;
        private System.Windows.Forms.TextBox textBoxPassword1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBoxSerialPort;
        private System.Windows.Forms.Button buttonOpenClose;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.ComboBox comboBoxSerialPort;
        private System.Windows.Forms.GroupBox groupBoxStateSele;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.Button buttonPCState;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button buttonTextClear;
        private System.Windows.Forms.RichTextBox richTextBoxDataReceived;
        private System.Windows.Forms.Label label5;
    }
}
