namespace FENSAREL
{
    partial class servosetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.maingaintb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.maingaintrackBar = new System.Windows.Forms.TrackBar();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Readbtn = new System.Windows.Forms.Button();
            this.SaveAllBtn = new System.Windows.Forms.Button();
            this.RefreshConsbtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbModbus = new System.Windows.Forms.RadioButton();
            this.rbCAN = new System.Windows.Forms.RadioButton();
            this.rbAnalog = new System.Windows.Forms.RadioButton();
            this.rbCwCcw = new System.Windows.Forms.RadioButton();
            this.rbPulseDir = new System.Windows.Forms.RadioButton();
            this.rbABPhase = new System.Windows.Forms.RadioButton();
            this.rbRS232 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbTorqueServo = new System.Windows.Forms.RadioButton();
            this.rbSpeedServo = new System.Windows.Forms.RadioButton();
            this.rbPosServo = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.spdgaintb = new System.Windows.Forms.TextBox();
            this.spdgaintrackBar = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.driveidtb = new System.Windows.Forms.TextBox();
            this.onpostb = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gearnumtb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.statustb = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.intgaintrackBar = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.intgaintb = new System.Windows.Forms.TextBox();
            this.torquefiltertrackBar = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.torquefiltertb = new System.Windows.Forms.TextBox();
            this.maxacltrackBar = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.maxacltb = new System.Windows.Forms.TextBox();
            this.maxspdtrackBar = new System.Windows.Forms.TrackBar();
            this.label12 = new System.Windows.Forms.Label();
            this.maxspdtb = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lastoptb = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.StopBtn = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.TMrbTrim = new System.Windows.Forms.RadioButton();
            this.TMTrimtrackBar = new System.Windows.Forms.TrackBar();
            this.TMTrimtb = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TMSineAmptrackBar = new System.Windows.Forms.TrackBar();
            this.TMSineAmptb = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TMrbSine = new System.Windows.Forms.RadioButton();
            this.TMSineFreqtrackBar = new System.Windows.Forms.TrackBar();
            this.TMSineFreqtb = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.TMStepAmptrackBar = new System.Windows.Forms.TrackBar();
            this.TMStepAmptb = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TMrbStep = new System.Windows.Forms.RadioButton();
            this.TMStepFreqtrackBar = new System.Windows.Forms.TrackBar();
            this.TMStepFreqtb = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TMrbConstSpd = new System.Windows.Forms.RadioButton();
            this.TMconstspdtrackBar = new System.Windows.Forms.TrackBar();
            this.TMconstspdtb = new System.Windows.Forms.TextBox();
            this.ABSZcheckBox = new System.Windows.Forms.CheckBox();
            this.RS485checkBox = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Parameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DriveSetting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.modbus_format_combobox = new System.Windows.Forms.ComboBox();
            this.modbus_baud_combobox = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CAN_baud_combobox = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.ENABLE_LOGIC_checkBox = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.maingaintrackBar)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdgaintrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intgaintrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torquefiltertrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxacltrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxspdtrackBar)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TMTrimtrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMSineAmptrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMSineFreqtrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMStepAmptrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMStepFreqtrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMconstspdtrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // maingaintb
            // 
            this.maingaintb.Location = new System.Drawing.Point(15, 62);
            this.maingaintb.Name = "maingaintb";
            this.maingaintb.ReadOnly = true;
            this.maingaintb.Size = new System.Drawing.Size(100, 20);
            this.maingaintb.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Main Gain";
            // 
            // maingaintrackBar
            // 
            this.maingaintrackBar.Location = new System.Drawing.Point(15, 88);
            this.maingaintrackBar.Maximum = 127;
            this.maingaintrackBar.Minimum = 1;
            this.maingaintrackBar.Name = "maingaintrackBar";
            this.maingaintrackBar.Size = new System.Drawing.Size(100, 45);
            this.maingaintrackBar.TabIndex = 3;
            this.maingaintrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.maingaintrackBar.Value = 1;
            this.maingaintrackBar.Scroll += new System.EventHandler(this.maingaintrackBar_Scroll);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(658, 6);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(46, 20);
            this.textBox7.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(602, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "COM Port:";
            // 
            // Readbtn
            // 
            this.Readbtn.Location = new System.Drawing.Point(15, 330);
            this.Readbtn.Name = "Readbtn";
            this.Readbtn.Size = new System.Drawing.Size(92, 36);
            this.Readbtn.TabIndex = 9;
            this.Readbtn.Text = "Read";
            this.Readbtn.UseVisualStyleBackColor = true;
            this.Readbtn.Click += new System.EventHandler(this.Readbtn_Click);
            // 
            // SaveAllBtn
            // 
            this.SaveAllBtn.Location = new System.Drawing.Point(113, 330);
            this.SaveAllBtn.Name = "SaveAllBtn";
            this.SaveAllBtn.Size = new System.Drawing.Size(92, 36);
            this.SaveAllBtn.TabIndex = 10;
            this.SaveAllBtn.Text = "Save All";
            this.SaveAllBtn.UseVisualStyleBackColor = true;
            this.SaveAllBtn.Click += new System.EventHandler(this.SaveAllBtn_Click);
            // 
            // RefreshConsbtn
            // 
            this.RefreshConsbtn.Location = new System.Drawing.Point(445, 330);
            this.RefreshConsbtn.Name = "RefreshConsbtn";
            this.RefreshConsbtn.Size = new System.Drawing.Size(92, 36);
            this.RefreshConsbtn.TabIndex = 11;
            this.RefreshConsbtn.Text = "Refresh Cons";
            this.RefreshConsbtn.UseVisualStyleBackColor = true;
            this.RefreshConsbtn.Click += new System.EventHandler(this.RefreshConsbtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbModbus);
            this.groupBox1.Controls.Add(this.rbCAN);
            this.groupBox1.Controls.Add(this.rbAnalog);
            this.groupBox1.Controls.Add(this.rbCwCcw);
            this.groupBox1.Controls.Add(this.rbPulseDir);
            this.groupBox1.Controls.Add(this.rbABPhase);
            this.groupBox1.Controls.Add(this.rbRS232);
            this.groupBox1.Location = new System.Drawing.Point(568, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(131, 196);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Command Input Mode";
            // 
            // rbModbus
            // 
            this.rbModbus.AutoSize = true;
            this.rbModbus.Location = new System.Drawing.Point(12, 161);
            this.rbModbus.Name = "rbModbus";
            this.rbModbus.Size = new System.Drawing.Size(63, 17);
            this.rbModbus.TabIndex = 22;
            this.rbModbus.TabStop = true;
            this.rbModbus.Text = "Modbus";
            this.rbModbus.UseVisualStyleBackColor = true;
            // 
            // rbCAN
            // 
            this.rbCAN.AutoSize = true;
            this.rbCAN.Location = new System.Drawing.Point(12, 138);
            this.rbCAN.Name = "rbCAN";
            this.rbCAN.Size = new System.Drawing.Size(47, 17);
            this.rbCAN.TabIndex = 21;
            this.rbCAN.TabStop = true;
            this.rbCAN.Text = "CAN";
            this.rbCAN.UseVisualStyleBackColor = true;
            // 
            // rbAnalog
            // 
            this.rbAnalog.AutoSize = true;
            this.rbAnalog.Location = new System.Drawing.Point(12, 115);
            this.rbAnalog.Name = "rbAnalog";
            this.rbAnalog.Size = new System.Drawing.Size(58, 17);
            this.rbAnalog.TabIndex = 18;
            this.rbAnalog.TabStop = true;
            this.rbAnalog.Text = "Analog";
            this.rbAnalog.UseVisualStyleBackColor = true;
            // 
            // rbCwCcw
            // 
            this.rbCwCcw.AutoSize = true;
            this.rbCwCcw.Location = new System.Drawing.Point(12, 92);
            this.rbCwCcw.Name = "rbCwCcw";
            this.rbCwCcw.Size = new System.Drawing.Size(79, 17);
            this.rbCwCcw.TabIndex = 17;
            this.rbCwCcw.TabStop = true;
            this.rbCwCcw.Text = "CW / CCW";
            this.rbCwCcw.UseVisualStyleBackColor = true;
            // 
            // rbPulseDir
            // 
            this.rbPulseDir.AutoSize = true;
            this.rbPulseDir.Location = new System.Drawing.Point(12, 46);
            this.rbPulseDir.Name = "rbPulseDir";
            this.rbPulseDir.Size = new System.Drawing.Size(90, 17);
            this.rbPulseDir.TabIndex = 16;
            this.rbPulseDir.TabStop = true;
            this.rbPulseDir.Text = "PULSE / DIR";
            this.rbPulseDir.UseVisualStyleBackColor = true;
            // 
            // rbABPhase
            // 
            this.rbABPhase.AutoSize = true;
            this.rbABPhase.Location = new System.Drawing.Point(12, 69);
            this.rbABPhase.Name = "rbABPhase";
            this.rbABPhase.Size = new System.Drawing.Size(83, 17);
            this.rbABPhase.TabIndex = 15;
            this.rbABPhase.TabStop = true;
            this.rbABPhase.Text = "A / B Phase";
            this.rbABPhase.UseVisualStyleBackColor = true;
            // 
            // rbRS232
            // 
            this.rbRS232.AutoSize = true;
            this.rbRS232.Checked = true;
            this.rbRS232.Location = new System.Drawing.Point(12, 23);
            this.rbRS232.Name = "rbRS232";
            this.rbRS232.Size = new System.Drawing.Size(58, 17);
            this.rbRS232.TabIndex = 14;
            this.rbRS232.TabStop = true;
            this.rbRS232.Text = "RS232";
            this.rbRS232.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbTorqueServo);
            this.groupBox2.Controls.Add(this.rbSpeedServo);
            this.groupBox2.Controls.Add(this.rbPosServo);
            this.groupBox2.Location = new System.Drawing.Point(568, 248);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(131, 101);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Servo Mode";
            // 
            // rbTorqueServo
            // 
            this.rbTorqueServo.AutoSize = true;
            this.rbTorqueServo.Location = new System.Drawing.Point(12, 69);
            this.rbTorqueServo.Name = "rbTorqueServo";
            this.rbTorqueServo.Size = new System.Drawing.Size(90, 17);
            this.rbTorqueServo.TabIndex = 16;
            this.rbTorqueServo.TabStop = true;
            this.rbTorqueServo.Text = "Torque Servo";
            this.rbTorqueServo.UseVisualStyleBackColor = true;
            this.rbTorqueServo.Click += new System.EventHandler(this.rbTorqueServo_Click);
            // 
            // rbSpeedServo
            // 
            this.rbSpeedServo.AutoSize = true;
            this.rbSpeedServo.Location = new System.Drawing.Point(12, 46);
            this.rbSpeedServo.Name = "rbSpeedServo";
            this.rbSpeedServo.Size = new System.Drawing.Size(87, 17);
            this.rbSpeedServo.TabIndex = 15;
            this.rbSpeedServo.TabStop = true;
            this.rbSpeedServo.Text = "Speed Servo";
            this.rbSpeedServo.UseVisualStyleBackColor = true;
            this.rbSpeedServo.Click += new System.EventHandler(this.rbSpeedServo_Click);
            // 
            // rbPosServo
            // 
            this.rbPosServo.AutoSize = true;
            this.rbPosServo.Checked = true;
            this.rbPosServo.Location = new System.Drawing.Point(12, 23);
            this.rbPosServo.Name = "rbPosServo";
            this.rbPosServo.Size = new System.Drawing.Size(93, 17);
            this.rbPosServo.TabIndex = 14;
            this.rbPosServo.TabStop = true;
            this.rbPosServo.Text = "Position Servo";
            this.rbPosServo.UseVisualStyleBackColor = true;
            this.rbPosServo.Click += new System.EventHandler(this.rbPosServo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(138, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Speed Gain";
            // 
            // spdgaintb
            // 
            this.spdgaintb.Location = new System.Drawing.Point(141, 62);
            this.spdgaintb.Name = "spdgaintb";
            this.spdgaintb.ReadOnly = true;
            this.spdgaintb.Size = new System.Drawing.Size(100, 20);
            this.spdgaintb.TabIndex = 15;
            // 
            // spdgaintrackBar
            // 
            this.spdgaintrackBar.Location = new System.Drawing.Point(141, 88);
            this.spdgaintrackBar.Maximum = 127;
            this.spdgaintrackBar.Minimum = 1;
            this.spdgaintrackBar.Name = "spdgaintrackBar";
            this.spdgaintrackBar.Size = new System.Drawing.Size(100, 45);
            this.spdgaintrackBar.TabIndex = 17;
            this.spdgaintrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.spdgaintrackBar.Value = 1;
            this.spdgaintrackBar.Scroll += new System.EventHandler(this.spdgaintrackBar_Scroll);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 221);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Driver ID  [0:127]";
            // 
            // driveidtb
            // 
            this.driveidtb.Location = new System.Drawing.Point(15, 237);
            this.driveidtb.Name = "driveidtb";
            this.driveidtb.Size = new System.Drawing.Size(100, 20);
            this.driveidtb.TabIndex = 18;
            // 
            // onpostb
            // 
            this.onpostb.Location = new System.Drawing.Point(141, 237);
            this.onpostb.Name = "onpostb";
            this.onpostb.Size = new System.Drawing.Size(100, 20);
            this.onpostb.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(138, 221);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "OnPosRange  [1:127]";
            // 
            // gearnumtb
            // 
            this.gearnumtb.Location = new System.Drawing.Point(271, 237);
            this.gearnumtb.Name = "gearnumtb";
            this.gearnumtb.Size = new System.Drawing.Size(100, 20);
            this.gearnumtb.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(268, 221);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Gear Number  [500:16,384]";
            // 
            // statustb
            // 
            this.statustb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statustb.Location = new System.Drawing.Point(141, 296);
            this.statustb.Name = "statustb";
            this.statustb.ReadOnly = true;
            this.statustb.Size = new System.Drawing.Size(100, 20);
            this.statustb.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(138, 279);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 27;
            this.label9.Text = "Driver Status";
            // 
            // intgaintrackBar
            // 
            this.intgaintrackBar.Location = new System.Drawing.Point(271, 88);
            this.intgaintrackBar.Maximum = 127;
            this.intgaintrackBar.Minimum = 1;
            this.intgaintrackBar.Name = "intgaintrackBar";
            this.intgaintrackBar.Size = new System.Drawing.Size(100, 45);
            this.intgaintrackBar.TabIndex = 30;
            this.intgaintrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.intgaintrackBar.Value = 1;
            this.intgaintrackBar.Scroll += new System.EventHandler(this.intgaintrackBar_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Integration Gain";
            // 
            // intgaintb
            // 
            this.intgaintb.Location = new System.Drawing.Point(271, 62);
            this.intgaintb.Name = "intgaintb";
            this.intgaintb.ReadOnly = true;
            this.intgaintb.Size = new System.Drawing.Size(100, 20);
            this.intgaintb.TabIndex = 28;
            // 
            // torquefiltertrackBar
            // 
            this.torquefiltertrackBar.Location = new System.Drawing.Point(15, 175);
            this.torquefiltertrackBar.Maximum = 127;
            this.torquefiltertrackBar.Minimum = 1;
            this.torquefiltertrackBar.Name = "torquefiltertrackBar";
            this.torquefiltertrackBar.Size = new System.Drawing.Size(100, 45);
            this.torquefiltertrackBar.TabIndex = 33;
            this.torquefiltertrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.torquefiltertrackBar.Value = 1;
            this.torquefiltertrackBar.Scroll += new System.EventHandler(this.torquefiltertrackBar_Scroll);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 133);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Torque Filter Constant";
            // 
            // torquefiltertb
            // 
            this.torquefiltertb.Location = new System.Drawing.Point(15, 149);
            this.torquefiltertb.Name = "torquefiltertb";
            this.torquefiltertb.ReadOnly = true;
            this.torquefiltertb.Size = new System.Drawing.Size(100, 20);
            this.torquefiltertb.TabIndex = 31;
            // 
            // maxacltrackBar
            // 
            this.maxacltrackBar.Location = new System.Drawing.Point(141, 175);
            this.maxacltrackBar.Maximum = 127;
            this.maxacltrackBar.Minimum = 1;
            this.maxacltrackBar.Name = "maxacltrackBar";
            this.maxacltrackBar.Size = new System.Drawing.Size(100, 45);
            this.maxacltrackBar.TabIndex = 36;
            this.maxacltrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.maxacltrackBar.Value = 1;
            this.maxacltrackBar.Scroll += new System.EventHandler(this.maxacltrackBar_Scroll);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(138, 133);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "Max Acceleration";
            // 
            // maxacltb
            // 
            this.maxacltb.Location = new System.Drawing.Point(141, 149);
            this.maxacltb.Name = "maxacltb";
            this.maxacltb.ReadOnly = true;
            this.maxacltb.Size = new System.Drawing.Size(100, 20);
            this.maxacltb.TabIndex = 34;
            // 
            // maxspdtrackBar
            // 
            this.maxspdtrackBar.Location = new System.Drawing.Point(271, 175);
            this.maxspdtrackBar.Maximum = 127;
            this.maxspdtrackBar.Minimum = 1;
            this.maxspdtrackBar.Name = "maxspdtrackBar";
            this.maxspdtrackBar.Size = new System.Drawing.Size(100, 45);
            this.maxspdtrackBar.TabIndex = 39;
            this.maxspdtrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.maxspdtrackBar.Value = 1;
            this.maxspdtrackBar.Scroll += new System.EventHandler(this.maxspdtrackBar_Scroll);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(268, 133);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 38;
            this.label12.Text = "Max Speed";
            // 
            // maxspdtb
            // 
            this.maxspdtb.Location = new System.Drawing.Point(271, 149);
            this.maxspdtb.Name = "maxspdtb";
            this.maxspdtb.ReadOnly = true;
            this.maxspdtb.Size = new System.Drawing.Size(100, 20);
            this.maxspdtb.TabIndex = 37;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(268, 260);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(153, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "Gear_Ratio = 4096/Gear_Num";
            // 
            // lastoptb
            // 
            this.lastoptb.Location = new System.Drawing.Point(573, 587);
            this.lastoptb.Name = "lastoptb";
            this.lastoptb.ReadOnly = true;
            this.lastoptb.Size = new System.Drawing.Size(131, 20);
            this.lastoptb.TabIndex = 41;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(570, 571);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 42;
            this.label14.Text = "Last Operation:";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox3.Controls.Add(this.StopBtn);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.TMrbTrim);
            this.groupBox3.Controls.Add(this.TMTrimtrackBar);
            this.groupBox3.Controls.Add(this.TMTrimtb);
            this.groupBox3.Controls.Add(this.checkBox1);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.TMSineAmptrackBar);
            this.groupBox3.Controls.Add(this.TMSineAmptb);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.TMrbSine);
            this.groupBox3.Controls.Add(this.TMSineFreqtrackBar);
            this.groupBox3.Controls.Add(this.TMSineFreqtb);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.TMStepAmptrackBar);
            this.groupBox3.Controls.Add(this.TMStepAmptb);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.TMrbStep);
            this.groupBox3.Controls.Add(this.TMStepFreqtrackBar);
            this.groupBox3.Controls.Add(this.TMStepFreqtb);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.TMrbConstSpd);
            this.groupBox3.Controls.Add(this.TMconstspdtrackBar);
            this.groupBox3.Controls.Add(this.TMconstspdtb);
            this.groupBox3.Location = new System.Drawing.Point(15, 385);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(522, 222);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Test Motions";
            // 
            // StopBtn
            // 
            this.StopBtn.BackColor = System.Drawing.Color.Red;
            this.StopBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StopBtn.ForeColor = System.Drawing.Color.White;
            this.StopBtn.Location = new System.Drawing.Point(404, 163);
            this.StopBtn.Name = "StopBtn";
            this.StopBtn.Size = new System.Drawing.Size(101, 36);
            this.StopBtn.TabIndex = 76;
            this.StopBtn.Text = "STOP";
            this.StopBtn.UseVisualStyleBackColor = false;
            this.StopBtn.Click += new System.EventHandler(this.StopBtn_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 130);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 13);
            this.label21.TabIndex = 64;
            this.label21.Text = "Trims from Abs Zero";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 53);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 13);
            this.label20.TabIndex = 63;
            this.label20.Text = "Position Offset";
            // 
            // TMrbTrim
            // 
            this.TMrbTrim.AutoSize = true;
            this.TMrbTrim.Location = new System.Drawing.Point(14, 21);
            this.TMrbTrim.Name = "TMrbTrim";
            this.TMrbTrim.Size = new System.Drawing.Size(67, 17);
            this.TMrbTrim.TabIndex = 62;
            this.TMrbTrim.TabStop = true;
            this.TMrbTrim.Text = "Trimming";
            this.TMrbTrim.UseVisualStyleBackColor = true;
            this.TMrbTrim.Click += new System.EventHandler(this.TMrbTrim_Click);
            // 
            // TMTrimtrackBar
            // 
            this.TMTrimtrackBar.Location = new System.Drawing.Point(15, 95);
            this.TMTrimtrackBar.Maximum = 8191;
            this.TMTrimtrackBar.Name = "TMTrimtrackBar";
            this.TMTrimtrackBar.Size = new System.Drawing.Size(100, 45);
            this.TMTrimtrackBar.SmallChange = 5;
            this.TMTrimtrackBar.TabIndex = 61;
            this.TMTrimtrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TMTrimtrackBar.Value = 1;
            this.TMTrimtrackBar.Scroll += new System.EventHandler(this.TMTrimtrackBar_Scroll);
            // 
            // TMTrimtb
            // 
            this.TMTrimtb.Location = new System.Drawing.Point(15, 69);
            this.TMTrimtb.Name = "TMTrimtb";
            this.TMTrimtb.ReadOnly = true;
            this.TMTrimtb.Size = new System.Drawing.Size(100, 20);
            this.TMTrimtb.TabIndex = 60;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(414, 129);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(91, 17);
            this.checkBox1.TabIndex = 59;
            this.checkBox1.Text = "Reverse Turn";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(144, 130);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 13);
            this.label18.TabIndex = 58;
            this.label18.Text = "Amplitude [Pulse]";
            // 
            // TMSineAmptrackBar
            // 
            this.TMSineAmptrackBar.LargeChange = 128;
            this.TMSineAmptrackBar.Location = new System.Drawing.Point(147, 172);
            this.TMSineAmptrackBar.Maximum = 16384;
            this.TMSineAmptrackBar.Minimum = 1;
            this.TMSineAmptrackBar.Name = "TMSineAmptrackBar";
            this.TMSineAmptrackBar.Size = new System.Drawing.Size(100, 45);
            this.TMSineAmptrackBar.TabIndex = 57;
            this.TMSineAmptrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TMSineAmptrackBar.Value = 1;
            this.TMSineAmptrackBar.Scroll += new System.EventHandler(this.TMSineAmptrackBar_Scroll);
            // 
            // TMSineAmptb
            // 
            this.TMSineAmptb.Location = new System.Drawing.Point(147, 146);
            this.TMSineAmptb.Name = "TMSineAmptb";
            this.TMSineAmptb.ReadOnly = true;
            this.TMSineAmptb.Size = new System.Drawing.Size(100, 20);
            this.TMSineAmptb.TabIndex = 56;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(144, 53);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 13);
            this.label19.TabIndex = 55;
            this.label19.Text = "Frequency [Hz]";
            // 
            // TMrbSine
            // 
            this.TMrbSine.AutoSize = true;
            this.TMrbSine.Location = new System.Drawing.Point(146, 21);
            this.TMrbSine.Name = "TMrbSine";
            this.TMrbSine.Size = new System.Drawing.Size(73, 17);
            this.TMrbSine.TabIndex = 54;
            this.TMrbSine.TabStop = true;
            this.TMrbSine.Text = "Sinusoidal";
            this.TMrbSine.UseVisualStyleBackColor = true;
            this.TMrbSine.Click += new System.EventHandler(this.TMrbSine_Click);
            // 
            // TMSineFreqtrackBar
            // 
            this.TMSineFreqtrackBar.LargeChange = 1;
            this.TMSineFreqtrackBar.Location = new System.Drawing.Point(147, 95);
            this.TMSineFreqtrackBar.Maximum = 30;
            this.TMSineFreqtrackBar.Minimum = 1;
            this.TMSineFreqtrackBar.Name = "TMSineFreqtrackBar";
            this.TMSineFreqtrackBar.Size = new System.Drawing.Size(100, 45);
            this.TMSineFreqtrackBar.TabIndex = 53;
            this.TMSineFreqtrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TMSineFreqtrackBar.Value = 1;
            this.TMSineFreqtrackBar.Scroll += new System.EventHandler(this.TMSineFreqtrackBar_Scroll);
            // 
            // TMSineFreqtb
            // 
            this.TMSineFreqtb.Location = new System.Drawing.Point(147, 69);
            this.TMSineFreqtb.Name = "TMSineFreqtb";
            this.TMSineFreqtb.ReadOnly = true;
            this.TMSineFreqtb.Size = new System.Drawing.Size(100, 20);
            this.TMSineFreqtb.TabIndex = 52;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(277, 130);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 13);
            this.label17.TabIndex = 51;
            this.label17.Text = "Amplitude [Pulse]";
            // 
            // TMStepAmptrackBar
            // 
            this.TMStepAmptrackBar.LargeChange = 128;
            this.TMStepAmptrackBar.Location = new System.Drawing.Point(280, 172);
            this.TMStepAmptrackBar.Maximum = 16384;
            this.TMStepAmptrackBar.Minimum = 1;
            this.TMStepAmptrackBar.Name = "TMStepAmptrackBar";
            this.TMStepAmptrackBar.Size = new System.Drawing.Size(100, 45);
            this.TMStepAmptrackBar.TabIndex = 50;
            this.TMStepAmptrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TMStepAmptrackBar.Value = 1;
            this.TMStepAmptrackBar.Scroll += new System.EventHandler(this.TMStepAmptrackBar_Scroll);
            // 
            // TMStepAmptb
            // 
            this.TMStepAmptb.Location = new System.Drawing.Point(280, 146);
            this.TMStepAmptb.Name = "TMStepAmptb";
            this.TMStepAmptb.ReadOnly = true;
            this.TMStepAmptb.Size = new System.Drawing.Size(100, 20);
            this.TMStepAmptb.TabIndex = 49;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(277, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 13);
            this.label16.TabIndex = 48;
            this.label16.Text = "Frequency [Hz]";
            // 
            // TMrbStep
            // 
            this.TMrbStep.AutoSize = true;
            this.TMrbStep.Location = new System.Drawing.Point(279, 21);
            this.TMrbStep.Name = "TMrbStep";
            this.TMrbStep.Size = new System.Drawing.Size(47, 17);
            this.TMrbStep.TabIndex = 47;
            this.TMrbStep.TabStop = true;
            this.TMrbStep.Text = "Step";
            this.TMrbStep.UseVisualStyleBackColor = true;
            this.TMrbStep.Click += new System.EventHandler(this.TMrbStep_Click);
            // 
            // TMStepFreqtrackBar
            // 
            this.TMStepFreqtrackBar.LargeChange = 1;
            this.TMStepFreqtrackBar.Location = new System.Drawing.Point(280, 95);
            this.TMStepFreqtrackBar.Maximum = 30;
            this.TMStepFreqtrackBar.Minimum = 1;
            this.TMStepFreqtrackBar.Name = "TMStepFreqtrackBar";
            this.TMStepFreqtrackBar.Size = new System.Drawing.Size(100, 45);
            this.TMStepFreqtrackBar.TabIndex = 46;
            this.TMStepFreqtrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TMStepFreqtrackBar.Value = 1;
            this.TMStepFreqtrackBar.Scroll += new System.EventHandler(this.TMStepFreqtrackBar_Scroll);
            // 
            // TMStepFreqtb
            // 
            this.TMStepFreqtb.Location = new System.Drawing.Point(280, 69);
            this.TMStepFreqtb.Name = "TMStepFreqtb";
            this.TMStepFreqtb.ReadOnly = true;
            this.TMStepFreqtb.Size = new System.Drawing.Size(100, 20);
            this.TMStepFreqtb.TabIndex = 45;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(402, 53);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 44;
            this.label15.Text = "Speed (RPM)";
            // 
            // TMrbConstSpd
            // 
            this.TMrbConstSpd.AutoSize = true;
            this.TMrbConstSpd.Location = new System.Drawing.Point(404, 21);
            this.TMrbConstSpd.Name = "TMrbConstSpd";
            this.TMrbConstSpd.Size = new System.Drawing.Size(101, 17);
            this.TMrbConstSpd.TabIndex = 43;
            this.TMrbConstSpd.TabStop = true;
            this.TMrbConstSpd.Text = "Constant Speed";
            this.TMrbConstSpd.UseVisualStyleBackColor = true;
            this.TMrbConstSpd.Click += new System.EventHandler(this.TMrbConstSpd_Click);
            // 
            // TMconstspdtrackBar
            // 
            this.TMconstspdtrackBar.LargeChange = 50;
            this.TMconstspdtrackBar.Location = new System.Drawing.Point(405, 95);
            this.TMconstspdtrackBar.Maximum = 5500;
            this.TMconstspdtrackBar.Name = "TMconstspdtrackBar";
            this.TMconstspdtrackBar.Size = new System.Drawing.Size(100, 45);
            this.TMconstspdtrackBar.TabIndex = 42;
            this.TMconstspdtrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TMconstspdtrackBar.Value = 1;
            this.TMconstspdtrackBar.Scroll += new System.EventHandler(this.TMconstspdtrackBar_Scroll);
            // 
            // TMconstspdtb
            // 
            this.TMconstspdtb.Location = new System.Drawing.Point(405, 69);
            this.TMconstspdtb.Name = "TMconstspdtb";
            this.TMconstspdtb.ReadOnly = true;
            this.TMconstspdtb.Size = new System.Drawing.Size(100, 20);
            this.TMconstspdtb.TabIndex = 40;
            // 
            // ABSZcheckBox
            // 
            this.ABSZcheckBox.AutoSize = true;
            this.ABSZcheckBox.Location = new System.Drawing.Point(391, 64);
            this.ABSZcheckBox.Name = "ABSZcheckBox";
            this.ABSZcheckBox.Size = new System.Drawing.Size(120, 17);
            this.ABSZcheckBox.TabIndex = 45;
            this.ABSZcheckBox.Text = "Start from ABS Zero";
            this.ABSZcheckBox.UseVisualStyleBackColor = true;
            // 
            // RS485checkBox
            // 
            this.RS485checkBox.AutoSize = true;
            this.RS485checkBox.Location = new System.Drawing.Point(391, 89);
            this.RS485checkBox.Name = "RS485checkBox";
            this.RS485checkBox.Size = new System.Drawing.Size(125, 17);
            this.RS485checkBox.TabIndex = 46;
            this.RS485checkBox.Text = "RS485/232 Network";
            this.RS485checkBox.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(12, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(139, 16);
            this.label22.TabIndex = 48;
            this.label22.Text = "DYN2 AC Servo Drive";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(726, 30);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 13);
            this.label25.TabIndex = 69;
            this.label25.Text = "Last Readout Parameters:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Parameter,
            this.DriveSetting});
            this.dataGridView1.Location = new System.Drawing.Point(729, 46);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(213, 430);
            this.dataGridView1.TabIndex = 66;
            // 
            // Parameter
            // 
            this.Parameter.HeaderText = "Parameter";
            this.Parameter.Name = "Parameter";
            this.Parameter.ReadOnly = true;
            this.Parameter.Width = 125;
            // 
            // DriveSetting
            // 
            this.DriveSetting.HeaderText = "Drive Setting";
            this.DriveSetting.Name = "DriveSetting";
            this.DriveSetting.ReadOnly = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.modbus_format_combobox);
            this.groupBox4.Controls.Add(this.modbus_baud_combobox);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Location = new System.Drawing.Point(568, 355);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(131, 121);
            this.groupBox4.TabIndex = 70;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Modbus Setting";
            // 
            // modbus_format_combobox
            // 
            this.modbus_format_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modbus_format_combobox.DropDownWidth = 350;
            this.modbus_format_combobox.FormattingEnabled = true;
            this.modbus_format_combobox.Items.AddRange(new object[] {
            "0: 8-bit data, 1 start bit, no pairty, two stop bits",
            "1: 8-bit data, 1 start bit, odd pairty, one stop bit",
            "2: 8-bit data, 1 start bit, even pairty, one stop bit",
            "3: TBD"});
            this.modbus_format_combobox.Location = new System.Drawing.Point(12, 85);
            this.modbus_format_combobox.Name = "modbus_format_combobox";
            this.modbus_format_combobox.Size = new System.Drawing.Size(93, 21);
            this.modbus_format_combobox.TabIndex = 54;
            // 
            // modbus_baud_combobox
            // 
            this.modbus_baud_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modbus_baud_combobox.FormattingEnabled = true;
            this.modbus_baud_combobox.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "Custom1",
            "Custom2"});
            this.modbus_baud_combobox.Location = new System.Drawing.Point(12, 39);
            this.modbus_baud_combobox.Name = "modbus_baud_combobox";
            this.modbus_baud_combobox.Size = new System.Drawing.Size(93, 21);
            this.modbus_baud_combobox.TabIndex = 53;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 69);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 13);
            this.label24.TabIndex = 52;
            this.label24.Text = "Format";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(58, 13);
            this.label23.TabIndex = 51;
            this.label23.Text = "Baud Rate";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.CAN_baud_combobox);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Location = new System.Drawing.Point(568, 482);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(131, 72);
            this.groupBox5.TabIndex = 71;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "CAN Setting";
            // 
            // CAN_baud_combobox
            // 
            this.CAN_baud_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CAN_baud_combobox.FormattingEnabled = true;
            this.CAN_baud_combobox.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "125",
            "250",
            "500",
            "800",
            "1000",
            "Custom"});
            this.CAN_baud_combobox.Location = new System.Drawing.Point(12, 39);
            this.CAN_baud_combobox.Name = "CAN_baud_combobox";
            this.CAN_baud_combobox.Size = new System.Drawing.Size(93, 21);
            this.CAN_baud_combobox.TabIndex = 53;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(9, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 13);
            this.label26.TabIndex = 51;
            this.label26.Text = "Baud Rate [kHz]";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 100;
            this.toolTip1.AutoPopDelay = 0;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 20;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label27.Location = new System.Drawing.Point(530, 133);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(13, 13);
            this.label27.TabIndex = 75;
            this.label27.Text = "?";
            this.toolTip1.SetToolTip(this.label27, "Enable Input Active Low function\r\nonly applicable in RS232, Modbus RTU and CAN\r\n" +
        "command modes.");
            // 
            // ENABLE_LOGIC_checkBox
            // 
            this.ENABLE_LOGIC_checkBox.AutoSize = true;
            this.ENABLE_LOGIC_checkBox.Location = new System.Drawing.Point(391, 132);
            this.ENABLE_LOGIC_checkBox.Name = "ENABLE_LOGIC_checkBox";
            this.ENABLE_LOGIC_checkBox.Size = new System.Drawing.Size(146, 17);
            this.ENABLE_LOGIC_checkBox.TabIndex = 74;
            this.ENABLE_LOGIC_checkBox.Text = "Servo Enable Active Low";
            this.ENABLE_LOGIC_checkBox.UseVisualStyleBackColor = true;
            this.ENABLE_LOGIC_checkBox.CheckedChanged += new System.EventHandler(this.ENABLE_LOGIC_checkBox_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ForeColor = System.Drawing.Color.Red;
            this.checkBox2.Location = new System.Drawing.Point(391, 155);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(105, 17);
            this.checkBox2.TabIndex = 77;
            this.checkBox2.Text = "Disable Reset";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // servosetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(959, 624);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.ENABLE_LOGIC_checkBox);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.RS485checkBox);
            this.Controls.Add(this.ABSZcheckBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lastoptb);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.maxspdtrackBar);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.maxspdtb);
            this.Controls.Add(this.maxacltrackBar);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.maxacltb);
            this.Controls.Add(this.torquefiltertrackBar);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.torquefiltertb);
            this.Controls.Add(this.intgaintrackBar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.intgaintb);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.statustb);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.gearnumtb);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.onpostb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.driveidtb);
            this.Controls.Add(this.spdgaintrackBar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.spdgaintb);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.RefreshConsbtn);
            this.Controls.Add(this.SaveAllBtn);
            this.Controls.Add(this.Readbtn);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.maingaintrackBar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.maingaintb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "servosetting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DYN2 Setting Driver Parameters and Mode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.servosetting_FormClosing);
            this.Load += new System.EventHandler(this.servosetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.maingaintrackBar)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdgaintrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intgaintrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torquefiltertrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxacltrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxspdtrackBar)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TMTrimtrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMSineAmptrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMSineFreqtrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMStepAmptrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMStepFreqtrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMconstspdtrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox maingaintb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar maingaintrackBar;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Readbtn;
        private System.Windows.Forms.Button SaveAllBtn;
        private System.Windows.Forms.Button RefreshConsbtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbRS232;
        private System.Windows.Forms.RadioButton rbAnalog;
        private System.Windows.Forms.RadioButton rbCwCcw;
        private System.Windows.Forms.RadioButton rbPulseDir;
        private System.Windows.Forms.RadioButton rbABPhase;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbTorqueServo;
        private System.Windows.Forms.RadioButton rbSpeedServo;
        private System.Windows.Forms.RadioButton rbPosServo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox spdgaintb;
        private System.Windows.Forms.TrackBar spdgaintrackBar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox driveidtb;
        private System.Windows.Forms.TextBox onpostb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox gearnumtb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox statustb;
        private System.Windows.Forms.Label label9;
        private string m_ServoTxtStatus;
        private System.Windows.Forms.TrackBar intgaintrackBar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox intgaintb;
        private System.Windows.Forms.TrackBar torquefiltertrackBar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox torquefiltertb;
        private System.Windows.Forms.TrackBar maxacltrackBar;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox maxacltb;
        private System.Windows.Forms.TrackBar maxspdtrackBar;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox maxspdtb;
        private System.Windows.Forms.Label label13;
        private byte ParamCheckFlag;
        private byte enable_low_warning_flag;
        private System.Windows.Forms.TextBox lastoptb;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TrackBar TMconstspdtrackBar;
        private System.Windows.Forms.TextBox TMconstspdtb;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton TMrbConstSpd;
        private System.Windows.Forms.CheckBox ABSZcheckBox;
        private System.Windows.Forms.CheckBox RS485checkBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TrackBar TMStepAmptrackBar;
        private System.Windows.Forms.TextBox TMStepAmptb;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton TMrbStep;
        private System.Windows.Forms.TrackBar TMStepFreqtrackBar;
        private System.Windows.Forms.TextBox TMStepFreqtb;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TrackBar TMSineAmptrackBar;
        private System.Windows.Forms.TextBox TMSineAmptb;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton TMrbSine;
        private System.Windows.Forms.TrackBar TMSineFreqtrackBar;
        private System.Windows.Forms.TextBox TMSineFreqtb;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.RadioButton TMrbTrim;
        private System.Windows.Forms.TrackBar TMTrimtrackBar;
        private System.Windows.Forms.TextBox TMTrimtb;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Parameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn DriveSetting;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox modbus_format_combobox;
        private System.Windows.Forms.ComboBox modbus_baud_combobox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton rbModbus;
        private System.Windows.Forms.RadioButton rbCAN;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox CAN_baud_combobox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox ENABLE_LOGIC_checkBox;
        private System.Windows.Forms.Button StopBtn;
        private System.Windows.Forms.CheckBox checkBox2;
    }
}
