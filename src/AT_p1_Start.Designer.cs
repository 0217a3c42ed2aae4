using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAREL
{
	public partial class AT_p1_Start : Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		public AT_p1_Start() : base()
		{
			FormClosed += AT_p1_Start_FormClosed;
			Load += AT_p1_Start_Load;
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		private TextBox outlineBox2;
		private TextBox outlineBox3;
		private Label label3;
		private TextBox outlineBox1;
		private Label label2;
		private Label label1;
		private Button button1;
		private Button button2;
		private GroupBox groupBox2;
		private Label label4;
		private ComboBox standard_motor_CB;
		private Label label5;
		private GroupBox groupBox3;
		private Label label7;
		private TextBox custom_rotor_inertia_tb;
		private Label label6;
		private Label label8;
		private TextBox custom_torque_constant_tb;
		private Label label9;
		private Label label10;
		private Label label11;
		private GroupBox groupBox4;
		private ComboBox control_mode_CB;
		private Label label12;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Button previous_button;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AT_p1_Start));
			this.groupBox1 = new GroupBox();
			this.outlineBox2 = new TextBox();
			this.outlineBox3 = new TextBox();
			this.label3 = new Label();
			this.outlineBox1 = new TextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.button1 = new Button();
			this.button1.Click += new EventHandler(this.button1_Click);
			this.button2 = new Button();
			this.button2.Click += new EventHandler(this.button2_Click);
			this.groupBox2 = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
			this.label4 = new Label();
			this.standard_motor_CB = new ComboBox();
			this.label5 = new Label();
			this.groupBox3 = new GroupBox();
			this.radioButton2 = new RadioButton();
			this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
			this.label8 = new Label();
			this.custom_torque_constant_tb = new TextBox();
			this.label9 = new Label();
			this.label7 = new Label();
			this.custom_rotor_inertia_tb = new TextBox();
			this.label6 = new Label();
			this.label10 = new Label();
			this.label11 = new Label();
			this.groupBox4 = new GroupBox();
			this.label12 = new Label();
			this.control_mode_CB = new ComboBox();
			this.previous_button = new Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			//
			//groupBox1
			//
			this.groupBox1.BackColor = Color.FromArgb(224, 224, 224);
			this.groupBox1.Controls.Add(this.outlineBox2);
			this.groupBox1.Controls.Add(this.outlineBox3);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.outlineBox1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new Point(104, 15);
			this.groupBox1.Margin = new Padding(3, 4, 3, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new Padding(3, 4, 3, 4);
			this.groupBox1.Size = new Size(620, 94);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tuning Outline";
			//
			//outlineBox2
			//
			this.outlineBox2.Location = new Point(160, 54);
			this.outlineBox2.Margin = new Padding(3, 4, 3, 4);
			this.outlineBox2.Name = "outlineBox2";
			this.outlineBox2.ReadOnly = true;
			this.outlineBox2.Size = new Size(119, 22);
			this.outlineBox2.TabIndex = 5;
			this.outlineBox2.TextAlign = HorizontalAlignment.Right;
			//
			//outlineBox3
			//
			this.outlineBox3.Location = new Point(487, 27);
			this.outlineBox3.Margin = new Padding(3, 4, 3, 4);
			this.outlineBox3.Name = "outlineBox3";
			this.outlineBox3.ReadOnly = true;
			this.outlineBox3.Size = new Size(119, 22);
			this.outlineBox3.TabIndex = 4;
			this.outlineBox3.TextAlign = HorizontalAlignment.Right;
			//
			//label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new Point(335, 31);
			this.label3.Name = "label3";
			this.label3.Size = new Size(123, 17);
			this.label3.TabIndex = 3;
			this.label3.Text = "Tuning Command:";
			//
			//outlineBox1
			//
			this.outlineBox1.Location = new Point(160, 27);
			this.outlineBox1.Margin = new Padding(3, 4, 3, 4);
			this.outlineBox1.Name = "outlineBox1";
			this.outlineBox1.ReadOnly = true;
			this.outlineBox1.Size = new Size(119, 22);
			this.outlineBox1.TabIndex = 2;
			this.outlineBox1.TextAlign = HorizontalAlignment.Right;
			//
			//label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new Point(8, 58);
			this.label2.Name = "label2";
			this.label2.Size = new Size(125, 17);
			this.label2.TabIndex = 1;
			this.label2.Text = "Servo Drive Mode:";
			//
			//label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new Point(8, 31);
			this.label1.Name = "label1";
			this.label1.Size = new Size(95, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Tuning Mode:";
			//
			//button1
			//
			this.button1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
			this.button1.Location = new Point(572, 594);
			this.button1.Margin = new Padding(3, 4, 3, 4);
			this.button1.Name = "button1";
			this.button1.Size = new Size(164, 34);
			this.button1.TabIndex = 1;
			this.button1.Text = "Continue ->";
			this.button1.UseVisualStyleBackColor = true;
			//
			//button2
			//
			this.button2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
			this.button2.Location = new Point(400, 594);
			this.button2.Margin = new Padding(3, 4, 3, 4);
			this.button2.Name = "button2";
			this.button2.Size = new Size(164, 34);
			this.button2.TabIndex = 19;
			this.button2.Text = "Cancel";
			this.button2.UseVisualStyleBackColor = true;
			//
			//groupBox2
			//
			this.groupBox2.BackColor = Color.FromArgb(224, 224, 224);
			this.groupBox2.Controls.Add(this.radioButton1);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.standard_motor_CB);
			this.groupBox2.Location = new Point(104, 144);
			this.groupBox2.Margin = new Padding(3, 4, 3, 4);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new Padding(3, 4, 3, 4);
			this.groupBox2.Size = new Size(280, 203);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Standard Motor Selection";
			//
			//radioButton1
			//
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new Point(13, 37);
			this.radioButton1.Margin = new Padding(4, 4, 4, 4);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(127, 21);
			this.radioButton1.TabIndex = 3;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "Standard Motor";
			this.radioButton1.UseVisualStyleBackColor = true;
			//
			//label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new Point(9, 80);
			this.label4.Name = "label4";
			this.label4.Size = new Size(165, 17);
			this.label4.TabIndex = 2;
			this.label4.Text = "Select servo motor used:";
			//
			//standard_motor_CB
			//
			this.standard_motor_CB.BackColor = SystemColors.Info;
			this.standard_motor_CB.DropDownStyle = ComboBoxStyle.DropDownList;
			this.standard_motor_CB.FormattingEnabled = true;
			this.standard_motor_CB.Items.AddRange(new object[] {"57N-DHT  -   400W", "57N-DHT  -   400W   (With Brake)", "86M-DHT -   750W", "86M-DHT -   750W   (With Brake)", "405-DST    -   50W", "405-DST    -   50W     (With Brake)", "410-DST    -   100W", "410-DST    -   100W   (With Brake)", "620-DST    -   200W", "620-DST    -   200W   (With Brake)", "640-DST    -   400W", "640-DST    -   400W   (With Brake)", "880-DST    -   750W", "880-DST    -   750W   (With Brake)", "11A-DST    -   1.0kW", "11A-DST    -   1.0kW  (With Brake)", "115-DST    -   1.3kW", "115-DST    -   1.3kW  (With Brake)", "120-DST    -   1.8kW", "120-DST    -   1.8kW  (With Brake)"});
			this.standard_motor_CB.Location = new Point(12, 100);
			this.standard_motor_CB.Margin = new Padding(3, 4, 3, 4);
			this.standard_motor_CB.Name = "standard_motor_CB";
			this.standard_motor_CB.Size = new Size(244, 24);
			this.standard_motor_CB.TabIndex = 0;
			//
			//label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new Point(395, 245);
			this.label5.Name = "label5";
			this.label5.Size = new Size(29, 17);
			this.label5.TabIndex = 4;
			this.label5.Text = "OR";
			//
			//groupBox3
			//
			this.groupBox3.BackColor = Color.FromArgb(224, 224, 224);
			this.groupBox3.Controls.Add(this.radioButton2);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.custom_torque_constant_tb);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.custom_rotor_inertia_tb);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Location = new Point(431, 144);
			this.groupBox3.Margin = new Padding(3, 4, 3, 4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new Padding(3, 4, 3, 4);
			this.groupBox3.Size = new Size(293, 203);
			this.groupBox3.TabIndex = 5;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Custom Motor Selection";
			//
			//radioButton2
			//
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new Point(13, 37);
			this.radioButton2.Margin = new Padding(4, 4, 4, 4);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(116, 21);
			this.radioButton2.TabIndex = 9;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "Custom Motor";
			this.radioButton2.UseVisualStyleBackColor = true;
			//
			//label8
			//
			this.label8.AutoSize = true;
			this.label8.Location = new Point(235, 162);
			this.label8.Name = "label8";
			this.label8.Size = new Size(42, 17);
			this.label8.TabIndex = 7;
			this.label8.Text = "Nm/A";
			//
			//custom_torque_constant_tb
			//
			this.custom_torque_constant_tb.BackColor = SystemColors.Info;
			this.custom_torque_constant_tb.Location = new Point(12, 159);
			this.custom_torque_constant_tb.Margin = new Padding(3, 4, 3, 4);
			this.custom_torque_constant_tb.Name = "custom_torque_constant_tb";
			this.custom_torque_constant_tb.Size = new Size(155, 22);
			this.custom_torque_constant_tb.TabIndex = 6;
			//
			//label9
			//
			this.label9.AutoSize = true;
			this.label9.Location = new Point(9, 139);
			this.label9.Name = "label9";
			this.label9.Size = new Size(158, 17);
			this.label9.TabIndex = 5;
			this.label9.Text = "Motor Torque Constant:";
			//
			//label7
			//
			this.label7.AutoSize = true;
			this.label7.Location = new Point(217, 105);
			this.label7.Name = "label7";
			this.label7.Size = new Size(61, 17);
			this.label7.TabIndex = 4;
			this.label7.Text = "kg-cm^2";
			//
			//custom_rotor_inertia_tb
			//
			this.custom_rotor_inertia_tb.BackColor = SystemColors.Info;
			this.custom_rotor_inertia_tb.Location = new Point(12, 101);
			this.custom_rotor_inertia_tb.Margin = new Padding(3, 4, 3, 4);
			this.custom_rotor_inertia_tb.Name = "custom_rotor_inertia_tb";
			this.custom_rotor_inertia_tb.Size = new Size(155, 22);
			this.custom_rotor_inertia_tb.TabIndex = 3;
			//
			//label6
			//
			this.label6.AutoSize = true;
			this.label6.Location = new Point(9, 81);
			this.label6.Name = "label6";
			this.label6.Size = new Size(130, 17);
			this.label6.TabIndex = 2;
			this.label6.Text = "Motor Rotor Inertia:";
			//
			//label10
			//
			this.label10.AutoSize = true;
			this.label10.BackColor = SystemColors.Highlight;
			this.label10.BorderStyle = BorderStyle.FixedSingle;
			this.label10.Font = new Font("Arial Narrow", 20.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
			this.label10.ForeColor = Color.White;
			this.label10.Location = new Point(15, 208);
			this.label10.Name = "label10";
			this.label10.Size = new Size(35, 42);
			this.label10.TabIndex = 6;
			this.label10.Text = "1";
			//
			//label11
			//
			this.label11.AutoSize = true;
			this.label11.BackColor = SystemColors.Highlight;
			this.label11.BorderStyle = BorderStyle.FixedSingle;
			this.label11.Font = new Font("Arial Narrow", 20.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
			this.label11.ForeColor = Color.White;
			this.label11.Location = new Point(15, 438);
			this.label11.Name = "label11";
			this.label11.Size = new Size(35, 42);
			this.label11.TabIndex = 7;
			this.label11.Text = "2";
			//
			//groupBox4
			//
			this.groupBox4.BackColor = Color.FromArgb(224, 224, 224);
			this.groupBox4.Controls.Add(this.label12);
			this.groupBox4.Controls.Add(this.control_mode_CB);
			this.groupBox4.Location = new Point(104, 382);
			this.groupBox4.Margin = new Padding(3, 4, 3, 4);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new Padding(3, 4, 3, 4);
			this.groupBox4.Size = new Size(620, 153);
			this.groupBox4.TabIndex = 8;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Control Mode Selection";
			//
			//label12
			//
			this.label12.BorderStyle = BorderStyle.Fixed3D;
			this.label12.Location = new Point(13, 73);
			this.label12.Name = "label12";
			this.label12.Padding = new Padding(3, 4, 3, 4);
			this.label12.Size = new Size(593, 57);
			this.label12.TabIndex = 4;
			this.label12.Text = "Select the final control method for this drive.  If unknown, select \"Position Servo Mode\"";
			//
			//control_mode_CB
			//
			this.control_mode_CB.BackColor = SystemColors.Info;
			this.control_mode_CB.DropDownStyle = ComboBoxStyle.DropDownList;
			this.control_mode_CB.FormattingEnabled = true;
			this.control_mode_CB.Items.AddRange(new object[] {"Position Servo Mode", "Speed     Servo Mode", "Torque   Servo Mode"});
			this.control_mode_CB.Location = new Point(13, 32);
			this.control_mode_CB.Margin = new Padding(3, 4, 3, 4);
			this.control_mode_CB.Name = "control_mode_CB";
			this.control_mode_CB.Size = new Size(293, 24);
			this.control_mode_CB.TabIndex = 3;
			//
			//previous_button
			//
			this.previous_button.Enabled = false;
			this.previous_button.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
			this.previous_button.Location = new Point(15, 594);
			this.previous_button.Margin = new Padding(3, 4, 3, 4);
			this.previous_button.Name = "previous_button";
			this.previous_button.Size = new Size(164, 34);
			this.previous_button.TabIndex = 18;
			this.previous_button.Text = "<- Previous";
			this.previous_button.UseVisualStyleBackColor = true;
			this.previous_button.Visible = false;
			//
			//AT_p1_Start
			//
			this.AutoScaleDimensions = new SizeF(8.0f, 16.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.ClientSize = new Size(751, 644);
			this.Controls.Add(this.previous_button);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)(resources.GetObject("$this.Icon"));
			this.Margin = new Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "AT_p1_Start";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Auto Tuning - System Selection";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
