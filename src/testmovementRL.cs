/*
 * Builds a test window that drives a servo through Module1 and plots its live position and speed.
 * On load, it has Module1 read the drive values, derives three profile figures from them and shows
 * them. Only then does it open the serial link and start the timer. The buttons send enable,
 * disable, reset, jog and move commands, and several of them close the serial link around the call
 * and reopen it afterwards. Each timer tick reads position and speed, appends them to two chart
 * series and clears both series every 200 ticks.
 */
namespace FENSAREL
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public class testmovementRL : Form
    {
        private Label label8;
        private Button button6;
        private TextBox textBox10;
        private Label label1;
        private Button button1;
        private TextBox textBox1;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private TextBox textBox4;
        private Label label4;
        private TextBox textBox6;
        private Label label10;
        private TextBox textBox5;
        private Label label9;
        private Label label6;
        private Button Drive_Disable_btn;
        private Button Drive_Enable_btn;
        private Button Drive_Reset_Button;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private Label label2;
        private TextBox TB_SPEED_JOG;
        private Button BTN_JOG_CW;
        private Button BTN_JOG_CCW;
        private Button button2;
        private Chart chart1;
        private System.Windows.Forms.Timer timer1;
        private IContainer components;
        /// <summary>
        /// Counts timer ticks from 0 to 199 and becomes the chart's x value at 0.1 s per tick.
        /// </summary>
        private ushort CHART_X_INDEX;
        private int MOTOR_POS;
        private Label label3;
        private Label label5;
        private TextBox TB_DISPLAY_POS;
        private TextBox TB_DISPLAY_SPD;
        private Label label7;
        private Label label11;
        private Label label14;
        private Label label13;
        private TextBox textBox_PP3;
        private TextBox textBox_PP2;
        private Label label12;
        private TextBox textBox_PP1;
        private Label label15;
        private short MOTOR_SPD;

        /// <summary>
        /// The Load and FormClosed handlers are attached before InitializeComponent, and neither
        /// runs until the form is shown or closed.
        /// </summary>
        public testmovementRL()
        {
            base.FormClosed += new FormClosedEventHandler(this.testmovementRL_FormClosed);
            base.Load += new EventHandler(this.testmovementRL_Load);
            this.InitializeComponent();
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Position is drawn on the primary y axis and speed on the secondary one, so each keeps
        /// its own scale. The x axis is fixed at 0 to 20. timer1 is created inside components, so
        /// disposing the form disposes it too. No Interval is set, so it keeps the Timer default of
        /// 100 ms, which matches the 0.1 s x step.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ChartArea chartArea = new ChartArea();
            Title title = new Title();
            Title title2 = new Title();
            Series series = new Series();
            Series series2 = new Series();
            Legend legend = new Legend();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(testmovementRL));
            this.label8 = new Label();
            this.button6 = new Button();
            this.textBox10 = new TextBox();
            this.label1 = new Label();
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.groupBox1 = new GroupBox();
            this.button2 = new Button();
            this.label6 = new Label();
            this.Drive_Disable_btn = new Button();
            this.Drive_Enable_btn = new Button();
            this.Drive_Reset_Button = new Button();
            this.groupBox3 = new GroupBox();
            this.label14 = new Label();
            this.label13 = new Label();
            this.textBox_PP3 = new TextBox();
            this.textBox_PP2 = new TextBox();
            this.label12 = new Label();
            this.textBox_PP1 = new TextBox();
            this.label11 = new Label();
            this.label7 = new Label();
            this.textBox6 = new TextBox();
            this.label10 = new Label();
            this.textBox5 = new TextBox();
            this.label9 = new Label();
            this.textBox4 = new TextBox();
            this.label4 = new Label();
            this.groupBox2 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.BTN_JOG_CW = new Button();
            this.BTN_JOG_CCW = new Button();
            this.label2 = new Label();
            this.TB_SPEED_JOG = new TextBox();
            this.chart1 = new Chart();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label3 = new Label();
            this.label5 = new Label();
            this.TB_DISPLAY_POS = new TextBox();
            this.TB_DISPLAY_SPD = new TextBox();
            this.label15 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.chart1).BeginInit();
            base.SuspendLayout();
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x11, 0x55);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x9f, 0x11);
            this.label8.TabIndex = 0x24;
            this.label8.Text = "Move Absolute Position:";
            this.button6.ForeColor = Color.Black;
            this.button6.Location = new Point(0xc3, 0x66);
            this.button6.Margin = new Padding(4);
            this.button6.Name = "button6";
            this.button6.Size = new Size(0xa8, 0x1c);
            this.button6.TabIndex = 0x23;
            this.button6.Text = "ABSOLUTE RUN";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            this.textBox10.Location = new Point(0x15, 0x69);
            this.textBox10.Margin = new Padding(4);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Size(0x99, 0x16);
            this.textBox10.TabIndex = 0x22;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x11, 30);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x9b, 0x11);
            this.label1.TabIndex = 30;
            this.label1.Text = "Move Relative Position:";
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(0xc3, 0x2e);
            this.button1.Margin = new Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0xa8, 0x1c);
            this.button1.TabIndex = 0x1d;
            this.button1.Text = "RELATIVE RUN";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.textBox1.Location = new Point(0x15, 0x31);
            this.textBox1.Margin = new Padding(4);
            this.textBox1.MaxLength = 0x7f;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0x99, 0x16);
            this.textBox1.TabIndex = 0x1c;
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox10);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(0x1f1, 0x21);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new Size(0x181, 150);
            this.groupBox1.TabIndex = 0x2e;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Motion Command";
            this.button2.ForeColor = Color.Black;
            this.button2.Location = new Point(0x288, 0xda);
            this.button2.Margin = new Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0xeb, 0x20);
            this.button2.TabIndex = 0x33;
            this.button2.Text = "MOTION CALCULATOR";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x201, 0xda);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(120, 0x22);
            this.label6.TabIndex = 40;
            this.label6.Text = "* Positive = CW\r\n* Negative = CCW";
            this.Drive_Disable_btn.ForeColor = Color.Black;
            this.Drive_Disable_btn.Location = new Point(0x9c, 0x22);
            this.Drive_Disable_btn.Margin = new Padding(4);
            this.Drive_Disable_btn.Name = "Drive_Disable_btn";
            this.Drive_Disable_btn.Size = new Size(120, 0x25);
            this.Drive_Disable_btn.TabIndex = 0x2b;
            this.Drive_Disable_btn.Text = "Drive Disable";
            this.Drive_Disable_btn.UseVisualStyleBackColor = true;
            this.Drive_Disable_btn.Click += new EventHandler(this.Drive_Disable_btn_Click);
            this.Drive_Enable_btn.ForeColor = Color.Black;
            this.Drive_Enable_btn.Location = new Point(0x15, 0x22);
            this.Drive_Enable_btn.Margin = new Padding(4);
            this.Drive_Enable_btn.Name = "Drive_Enable_btn";
            this.Drive_Enable_btn.Size = new Size(120, 0x25);
            this.Drive_Enable_btn.TabIndex = 0x2a;
            this.Drive_Enable_btn.Text = "Drive Enable";
            this.Drive_Enable_btn.UseVisualStyleBackColor = true;
            this.Drive_Enable_btn.Click += new EventHandler(this.Drive_Enable_btn_Click);
            this.Drive_Reset_Button.ForeColor = Color.Black;
            this.Drive_Reset_Button.Location = new Point(0x123, 0x22);
            this.Drive_Reset_Button.Margin = new Padding(4);
            this.Drive_Reset_Button.Name = "Drive_Reset_Button";
            this.Drive_Reset_Button.Size = new Size(120, 0x25);
            this.Drive_Reset_Button.TabIndex = 0x29;
            this.Drive_Reset_Button.Text = "Drive Reset";
            this.Drive_Reset_Button.UseVisualStyleBackColor = true;
            this.Drive_Reset_Button.Click += new EventHandler(this.Drive_Reset_Button_Click);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.textBox_PP3);
            this.groupBox3.Controls.Add(this.textBox_PP2);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBox_PP1);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textBox6);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBox4);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.ForeColor = Color.White;
            this.groupBox3.Location = new Point(20, 0x8e);
            this.groupBox3.Margin = new Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(4);
            this.groupBox3.Size = new Size(0x389, 0x10f);
            this.groupBox3.TabIndex = 0x30;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Profile Position";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(0x11, 0xe5);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0xb9, 0x11);
            this.label14.TabIndex = 0x39;
            this.label14.Text = "Profile Acceleration [ rpm/s ]";
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0x11, 0xc5);
            this.label13.Margin = new Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x89, 0x11);
            this.label13.TabIndex = 0x38;
            this.label13.Text = "Profile Speed [ rpm ]";
            this.textBox_PP3.BackColor = SystemColors.ControlDark;
            this.textBox_PP3.Location = new Point(0x130, 0xe1);
            this.textBox_PP3.Margin = new Padding(4);
            this.textBox_PP3.Name = "textBox_PP3";
            this.textBox_PP3.ReadOnly = true;
            this.textBox_PP3.Size = new Size(0x69, 0x16);
            this.textBox_PP3.TabIndex = 0x37;
            this.textBox_PP2.BackColor = SystemColors.ControlDark;
            this.textBox_PP2.Location = new Point(0x130, 0xc1);
            this.textBox_PP2.Margin = new Padding(4);
            this.textBox_PP2.Name = "textBox_PP2";
            this.textBox_PP2.ReadOnly = true;
            this.textBox_PP2.Size = new Size(0x69, 0x16);
            this.textBox_PP2.TabIndex = 0x36;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(0x11, 0x21);
            this.label12.Margin = new Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x73, 0x11);
            this.label12.TabIndex = 0x35;
            this.label12.Text = "Drive Parameter:";
            this.textBox_PP1.BackColor = SystemColors.ControlDark;
            this.textBox_PP1.Location = new Point(0x130, 0xa1);
            this.textBox_PP1.Margin = new Padding(4);
            this.textBox_PP1.Name = "textBox_PP1";
            this.textBox_PP1.ReadOnly = true;
            this.textBox_PP1.Size = new Size(0x69, 0x16);
            this.textBox_PP1.TabIndex = 0x34;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0x11, 0xa5);
            this.label11.Margin = new Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x105, 0x11);
            this.label11.TabIndex = 0x29;
            this.label11.Text = "Position Command Per Revolution [ pts ]";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x11, 0x87);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x7c, 0x11);
            this.label7.TabIndex = 40;
            this.label7.Text = "Motion Equivalent:";
            this.textBox6.BackColor = SystemColors.ControlDark;
            this.textBox6.Location = new Point(0x130, 0x4f);
            this.textBox6.Margin = new Padding(4);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new Size(0x69, 0x16);
            this.textBox6.TabIndex = 0x26;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(300, 0x3b);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x4e, 0x11);
            this.label10.TabIndex = 0x27;
            this.label10.Text = "Max Speed";
            this.textBox5.BackColor = SystemColors.ControlDark;
            this.textBox5.Location = new Point(0xa3, 0x4f);
            this.textBox5.Margin = new Padding(4);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new Size(0x69, 0x16);
            this.textBox5.TabIndex = 0x24;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0x9f, 0x3b);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x73, 0x11);
            this.label9.TabIndex = 0x25;
            this.label9.Text = "Max Acceleration";
            this.textBox4.BackColor = SystemColors.ControlDark;
            this.textBox4.Location = new Point(0x15, 0x4f);
            this.textBox4.Margin = new Padding(4);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new Size(0x69, 0x16);
            this.textBox4.TabIndex = 0x22;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x11, 0x3b);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4d, 0x11);
            this.label4.TabIndex = 0x23;
            this.label4.Text = "Gear_Num";
            this.groupBox2.Controls.Add(this.Drive_Enable_btn);
            this.groupBox2.Controls.Add(this.Drive_Disable_btn);
            this.groupBox2.Controls.Add(this.Drive_Reset_Button);
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(20, 15);
            this.groupBox2.Margin = new Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(4);
            this.groupBox2.Size = new Size(0x1b1, 0x5f);
            this.groupBox2.TabIndex = 0x31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Drive Control";
            this.groupBox4.Controls.Add(this.BTN_JOG_CW);
            this.groupBox4.Controls.Add(this.BTN_JOG_CCW);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.TB_SPEED_JOG);
            this.groupBox4.ForeColor = Color.White;
            this.groupBox4.Location = new Point(0x1ec, 15);
            this.groupBox4.Margin = new Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(4);
            this.groupBox4.Size = new Size(0x1b1, 100);
            this.groupBox4.TabIndex = 50;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Speed Jog";
            this.BTN_JOG_CW.ForeColor = Color.Black;
            this.BTN_JOG_CW.Location = new Point(0x137, 0x2f);
            this.BTN_JOG_CW.Margin = new Padding(4);
            this.BTN_JOG_CW.Name = "BTN_JOG_CW";
            this.BTN_JOG_CW.Size = new Size(100, 0x1c);
            this.BTN_JOG_CW.TabIndex = 0x21;
            this.BTN_JOG_CW.Text = "JOG CW";
            this.BTN_JOG_CW.UseVisualStyleBackColor = true;
            this.BTN_JOG_CW.MouseDown += new MouseEventHandler(this.BTN_JOG_CW_MouseDown);
            this.BTN_JOG_CW.MouseUp += new MouseEventHandler(this.BTN_JOG_CW_MouseUp);
            this.BTN_JOG_CCW.ForeColor = Color.Black;
            this.BTN_JOG_CCW.Location = new Point(0xb0, 0x2f);
            this.BTN_JOG_CCW.Margin = new Padding(4);
            this.BTN_JOG_CCW.Name = "BTN_JOG_CCW";
            this.BTN_JOG_CCW.Size = new Size(100, 0x1c);
            this.BTN_JOG_CCW.TabIndex = 0x20;
            this.BTN_JOG_CCW.Text = "JOG CCW";
            this.BTN_JOG_CCW.UseVisualStyleBackColor = true;
            this.BTN_JOG_CCW.MouseDown += new MouseEventHandler(this.BTN_JOG_CCW_MouseDown);
            this.BTN_JOG_CCW.MouseUp += new MouseEventHandler(this.BTN_JOG_CCW_MouseUp);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x11, 0x1f);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x95, 0x11);
            this.label2.TabIndex = 0x1f;
            this.label2.Text = "Speed [ 0 : 3000 rpm ]";
            this.TB_SPEED_JOG.Location = new Point(0x15, 50);
            this.TB_SPEED_JOG.Margin = new Padding(4);
            this.TB_SPEED_JOG.MaxLength = 0x7f;
            this.TB_SPEED_JOG.Name = "TB_SPEED_JOG";
            this.TB_SPEED_JOG.Size = new Size(0x77, 0x16);
            this.TB_SPEED_JOG.TabIndex = 0x1d;
            this.chart1.BackColor = Color.FromArgb(50, 50, 50);
            chartArea.AxisX.LabelStyle.ForeColor = Color.White;
            chartArea.AxisX.LineColor = Color.White;
            chartArea.AxisX.MajorGrid.LineColor = Color.Silver;
            chartArea.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chartArea.AxisX.MajorTickMark.LineColor = Color.White;
            chartArea.AxisX.Maximum = 20.0;
            chartArea.AxisX.Minimum = 0.0;
            chartArea.AxisX.TextOrientation = TextOrientation.Horizontal;
            chartArea.AxisX.Title = "Time [s]";
            chartArea.AxisX.TitleFont = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chartArea.AxisX.TitleForeColor = Color.White;
            chartArea.AxisY.IsLabelAutoFit = false;
            chartArea.AxisY.IsStartedFromZero = false;
            chartArea.AxisY.LabelStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea.AxisY.LabelStyle.ForeColor = Color.Yellow;
            chartArea.AxisY.LineColor = Color.Yellow;
            chartArea.AxisY.MajorGrid.LineColor = Color.Silver;
            chartArea.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chartArea.AxisY.MajorTickMark.LineColor = Color.Yellow;
            chartArea.AxisY2.IsStartedFromZero = false;
            chartArea.AxisY2.LabelStyle.ForeColor = Color.Lime;
            chartArea.AxisY2.LineColor = Color.Lime;
            chartArea.AxisY2.MajorGrid.LineColor = Color.Silver;
            chartArea.AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chartArea.AxisY2.MajorTickMark.LineColor = Color.Lime;
            chartArea.BackColor = Color.FromArgb(50, 50, 50);
            chartArea.InnerPlotPosition.Auto = false;
            chartArea.InnerPlotPosition.Height = 81f;
            chartArea.InnerPlotPosition.Width = 85f;
            chartArea.InnerPlotPosition.X = 7f;
            chartArea.InnerPlotPosition.Y = 3f;
            chartArea.Name = "ChartArea1";
            chartArea.Position.Auto = false;
            chartArea.Position.Height = 94f;
            chartArea.Position.Width = 92f;
            chartArea.Position.X = 4f;
            chartArea.Position.Y = 3f;
            this.chart1.ChartAreas.Add(chartArea);
            legend.BorderWidth = 0;
            legend.DockedToChartArea = "ChartArea1";
            legend.Enabled = false;
            legend.Name = "Legend1";
            this.chart1.Legends.Add(legend);
            this.chart1.Location = new Point(0x10, 0x1b5);
            this.chart1.Margin = new Padding(4);
            this.chart1.Name = "chart1";
            series.BorderWidth = 2;
            series.ChartArea = "ChartArea1";
            series.ChartType = SeriesChartType.Line;
            series.Color = Color.Yellow;
            series.Legend = "Legend1";
            series.Name = "Series_POS";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Color = Color.Lime;
            series2.Legend = "Legend1";
            series2.Name = "Series_SPD";
            series2.YAxisType = AxisType.Secondary;
            this.chart1.Series.Add(series);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new Size(0x38d, 0x124);
            this.chart1.TabIndex = 0x33;
            this.chart1.Text = "chart1";
            title.BackColor = Color.Transparent;
            title.BorderWidth = 0;
            title.DockedToChartArea = "ChartArea1";
            title.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            title.ForeColor = Color.Yellow;
            title.Name = "Title1";
            title.Position.Auto = false;
            title.Position.X = 2f;
            title.Position.Y = 45f;
            title.Text = "Position [ pts ]";
            title.TextOrientation = TextOrientation.Rotated270;
            title2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            title2.ForeColor = Color.Lime;
            title2.Name = "Speed";
            title2.Position.Auto = false;
            title2.Position.Height = 50f;
            title2.Position.X = 97f;
            title2.Position.Y = 20f;
            title2.Text = "Speed [ RPM ]";
            title2.TextOrientation = TextOrientation.Rotated90;
            this.chart1.Titles.Add(title);
            this.chart1.Titles.Add(title2);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0x10, 0x2ea);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x69, 0x11);
            this.label3.TabIndex = 0x34;
            this.label3.Text = "Position [ pts ]: ";
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(0x2ab, 0x2ea);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x65, 0x11);
            this.label5.TabIndex = 0x35;
            this.label5.Text = "Speed [ rpm ]: ";
            this.TB_DISPLAY_POS.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.TB_DISPLAY_POS.ForeColor = Color.Yellow;
            this.TB_DISPLAY_POS.Location = new Point(0x81, 0x2ee);
            this.TB_DISPLAY_POS.Margin = new Padding(4);
            this.TB_DISPLAY_POS.Name = "TB_DISPLAY_POS";
            this.TB_DISPLAY_POS.Size = new Size(0x84, 0x16);
            this.TB_DISPLAY_POS.TabIndex = 0x36;
            this.TB_DISPLAY_SPD.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.TB_DISPLAY_SPD.ForeColor = Color.Lime;
            this.TB_DISPLAY_SPD.Location = new Point(0x318, 0x2ee);
            this.TB_DISPLAY_SPD.Margin = new Padding(4);
            this.TB_DISPLAY_SPD.Name = "TB_DISPLAY_SPD";
            this.TB_DISPLAY_SPD.Size = new Size(0x84, 0x16);
            this.TB_DISPLAY_SPD.TabIndex = 0x37;
            this.label15.AutoSize = true;
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(0x10f, 0x2ea);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0xf5, 0x11);
            this.label15.TabIndex = 0x38;
            this.label15.Text = "* 1 motor rev = full encoder resolution";
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            base.ClientSize = new Size(0x3b7, 0x307);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.TB_DISPLAY_SPD);
            base.Controls.Add(this.TB_DISPLAY_POS);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.chart1);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox3);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Margin = new Padding(4);
            base.MaximizeBox = false;
            base.Name = "testmovementRL";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Test Movement";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)this.chart1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void testmovementRL_Load(object sender, EventArgs e)
        {
            this.textBox1.Text = "0";
            this.textBox10.Text = "0";
            this.TB_SPEED_JOG.Text = "100";
            // ReadAll must run before the getters below, because they return the values it loaded.
            Module1.ReadAll();
            this.textBox4.Text = Convert.ToString(Module1.GetLoadedIntGearNum());
            this.textBox5.Text = Convert.ToString(Module1.GetLoadedParam(5));
            this.textBox6.Text = Convert.ToString(Module1.GetLoadedParam(4));
            // Shifting left by 2 multiplies by 4, and the result is cut to 16 bits. A gear number
            // of 10000 gives 40000. A gear number of 20000 gives 80000, which masks down to 14464.
            double d = int.Parse(this.textBox4.Text) << 2;
            this.textBox_PP1.Text = Convert.ToString((ushort)((uint)d & 0xFFFFu));
            // The value shown under Max Speed has 3 added, is squared, then scaled and divided by
            // the gear number. For example, 5 becomes 64, then 4, then 48.84, then 200048.64, and
            // dividing by 10000 gives 20.
            d = int.Parse(this.textBox6.Text) + 3.0;
            d = d * d * 0.0625 * 12.21 * 4096.0 / int.Parse(this.textBox4.Text);
            this.textBox_PP2.Text = Convert.ToString((ushort)((uint)d & 0xFFFFu));
            // The value shown under Max Acceleration is scaled the same way, divided by the gear
            // number and cut to 16 bits.
            d = int.Parse(this.textBox5.Text) * 635.78 * 4096.0;
            d /= int.Parse(this.textBox4.Text);
            this.textBox_PP3.Text = Convert.ToString((ushort)((uint)d & 0xFFFFu));
            // The serial link opens only after the profile values are shown, and the timer starts
            // last, so the first tick comes after the port is open.
            Module1.serialinit();
            this.CHART_X_INDEX = 0;
            this.timer1.Enabled = true;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            int value;
            // Text that is not an integer, or lies outside ±134000000, gets the warning box and no
            // command is sent.
            if (int.TryParse(this.textBox10.Text, out value) && -134000000 <= int.Parse(this.textBox10.Text) && int.Parse(this.textBox10.Text) <= 134000000)
            {
                Module1.MBC_MoveAbsPos(int.Parse(this.textBox10.Text));
            }
            else
            {
                MessageBox.Show("Please enter a valid displacement", "STR. 154", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int value;
            if (int.TryParse(this.textBox1.Text, out value) && -134000000 <= int.Parse(this.textBox1.Text) && int.Parse(this.textBox1.Text) <= 134000000)
            {
                Module1.MBC_MoveRelPos(int.Parse(this.textBox1.Text));
            }
            else
            {
                MessageBox.Show("Please enter a valid displacement", "STR. 154", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Drive_Reset_Button_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirm Servo drive Reset?\n\nParameters will not be affected.\n\nSame effect as power cycle.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The form is disabled while the port is closed, the reset is sent and the port is
                // reopened, so no button can send a command during that time.
                base.Enabled = false;
                Module1.closeserial();
                Module1.Sleep(100);
                Module1.Drive_Reset_RS232();
                Module1.Sleep(100);
                Module1.serialinit();
                base.Enabled = true;
                MessageBox.Show("Servo Drive Reset Successful.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Drive_Enable_btn_Click(object sender, EventArgs e)
        {
            // The serial link is closed before the enable call and reopened after it. Disable
            // below uses the same pattern.
            Module1.closeserial();
            Module1.Drive_Enable_RS232();
            Module1.serialinit();
        }

        private void Drive_Disable_btn_Click(object sender, EventArgs e)
        {
            Module1.closeserial();
            Module1.Drive_Disable_RS232();
            Module1.serialinit();
        }

        private void testmovementRL_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The port is closed first, and then OPEN_OR_CLOSE_MODULE is called with 0.
            Module1.closeserial();
            Module1.OPEN_OR_CLOSE_MODULE(0);
        }

        private void BTN_JOG_CCW_MouseDown(object sender, MouseEventArgs e)
        {
            int value;
            // The jog speed must be an integer from 1 to 3000. The sign is flipped here, so CCW
            // runs at a negative speed.
            if (int.TryParse(this.TB_SPEED_JOG.Text, out value) && 1 <= int.Parse(this.TB_SPEED_JOG.Text) && int.Parse(this.TB_SPEED_JOG.Text) <= 3000)
            {
                Module1.MBC_const_speed_jog(-int.Parse(this.TB_SPEED_JOG.Text));
            }
            else
            {
                MessageBox.Show("Speed input not Valid [ 1 : 3000 ] rpm", "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void BTN_JOG_CCW_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button always sends speed 0, even if the press was rejected, so the
            // jog lasts only while the button is held.
            Module1.MBC_const_speed_jog(0);
        }

        private void BTN_JOG_CW_MouseDown(object sender, MouseEventArgs e)
        {
            int value;
            if (int.TryParse(this.TB_SPEED_JOG.Text, out value) && 1 <= int.Parse(this.TB_SPEED_JOG.Text) && int.Parse(this.TB_SPEED_JOG.Text) <= 3000)
            {
                Module1.MBC_const_speed_jog(int.Parse(this.TB_SPEED_JOG.Text));
            }
            else
            {
                MessageBox.Show("Speed input not Valid [ 1 : 3000 ] rpm", "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void BTN_JOG_CW_MouseUp(object sender, MouseEventArgs e)
        {
            Module1.MBC_const_speed_jog(0);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Each click opens another modeless window, and earlier ones stay open.
            new testmovement_Profile_Description().Show();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.MOTOR_POS = Module1.MBC_ReadMotorPosition32();
            this.MOTOR_SPD = Module1.MBC_ReadMotorSpeed();
            // The x value is tick count × 0.1, so at tick 199 x is 19.9, just inside the axis
            // maximum of 20.
            this.chart1.Series["Series_POS"].Points.AddXY(this.CHART_X_INDEX * 0.1, this.MOTOR_POS);
            this.chart1.Series["Series_SPD"].Points.AddXY(this.CHART_X_INDEX * 0.1, this.MOTOR_SPD);
            this.TB_DISPLAY_POS.Text = Convert.ToString(this.MOTOR_POS);
            this.TB_DISPLAY_SPD.Text = Convert.ToString(this.MOTOR_SPD);
            this.CHART_X_INDEX += 1;
            // At 200 the counter resets and both series are cleared, so the plot restarts at x = 0
            // and never holds more than 200 points per series.
            if (this.CHART_X_INDEX == 200)
            {
                this.CHART_X_INDEX = 0;
                this.chart1.Series["Series_POS"].Points.Clear();
                this.chart1.Series["Series_SPD"].Points.Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisposeComponents();
            }
            base.Dispose(disposing);
        }
    }
}
