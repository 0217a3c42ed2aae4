/*
 * The wizard's last page. Start Auto Tuning has Module1 send the choices saved by the first two
 * pages to the drive with a tuning request, then reads the drive and shows the three gains that it
 * reports. Every close calls Module1.OPEN_OR_CLOSE_MODULE(0).
 */
namespace FENSAREL
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class AT_p3_autotuning_DYN5 : Form
	{
		private GroupBox groupBox1;
		private Label label1;
		private Label label2;
		private Label label3;
		private TextBox main_gain_tb;
		private TextBox speed_gain_tb;
		private TextBox integration_gain_tb;
		private Label label11;
		private Button button1;

		public AT_p3_autotuning_DYN5()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			groupBox1 = new GroupBox();
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			main_gain_tb = new TextBox();
			speed_gain_tb = new TextBox();
			integration_gain_tb = new TextBox();
			label11 = new Label();
			button1 = new Button();
			groupBox1.SuspendLayout();
			SuspendLayout();
			groupBox1.BackColor = Color.FromArgb(224, 224, 224);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(main_gain_tb);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(speed_gain_tb);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(integration_gain_tb);
			groupBox1.Location = new Point(92, 15);
			groupBox1.Margin = new Padding(3, 4, 3, 4);
			groupBox1.Name = "groupBox1";
			groupBox1.Padding = new Padding(3, 4, 3, 4);
			groupBox1.Size = new Size(620, 154);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "Auto Tuning Result";
			label1.AutoSize = true;
			label1.Location = new Point(13, 35);
			label1.Name = "label1";
			label1.Size = new Size(75, 17);
			label1.TabIndex = 0;
			label1.Text = "Main Gain:";
			main_gain_tb.Location = new Point(160, 32);
			main_gain_tb.Name = "main_gain_tb";
			main_gain_tb.ReadOnly = true;
			main_gain_tb.Size = new Size(119, 22);
			main_gain_tb.TabIndex = 1;
			main_gain_tb.TextAlign = HorizontalAlignment.Right;
			label2.AutoSize = true;
			label2.Location = new Point(13, 72);
			label2.Name = "label2";
			label2.Size = new Size(84, 17);
			label2.TabIndex = 2;
			label2.Text = "Speed Gain:";
			speed_gain_tb.Location = new Point(160, 69);
			speed_gain_tb.Name = "speed_gain_tb";
			speed_gain_tb.ReadOnly = true;
			speed_gain_tb.Size = new Size(119, 22);
			speed_gain_tb.TabIndex = 3;
			speed_gain_tb.TextAlign = HorizontalAlignment.Right;
			label3.AutoSize = true;
			label3.Location = new Point(13, 109);
			label3.Name = "label3";
			label3.Size = new Size(115, 17);
			label3.TabIndex = 4;
			label3.Text = "Integration Gain:";
			integration_gain_tb.Location = new Point(160, 106);
			integration_gain_tb.Name = "integration_gain_tb";
			integration_gain_tb.ReadOnly = true;
			integration_gain_tb.Size = new Size(119, 22);
			integration_gain_tb.TabIndex = 5;
			integration_gain_tb.TextAlign = HorizontalAlignment.Right;
			label11.AutoSize = true;
			label11.BackColor = SystemColors.Highlight;
			label11.BorderStyle = BorderStyle.FixedSingle;
			label11.Font = new Font("Arial Narrow", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label11.ForeColor = Color.White;
			label11.Location = new Point(15, 66);
			label11.Name = "label11";
			label11.Size = new Size(35, 42);
			label11.TabIndex = 1;
			label11.Text = "6";
			button1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			button1.Location = new Point(530, 190);
			button1.Margin = new Padding(3, 4, 3, 4);
			button1.Name = "button1";
			button1.Size = new Size(194, 34);
			button1.TabIndex = 2;
			button1.Text = "Start Auto Tuning";
			button1.UseVisualStyleBackColor = true;
			button1.Click += button1_Click;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(739, 240);
			base.Controls.Add(groupBox1);
			base.Controls.Add(label11);
			base.Controls.Add(button1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Margin = new Padding(4, 4, 4, 4);
			base.MaximizeBox = false;
			base.Name = "AT_p3_autotuning_DYN5";
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "Auto Tuning - Start";
			base.FormClosed += AT_p3_autotuning_DYN5_FormClosed;
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// A main gain of 0 after the read is taken as a failed read, as servosetting does.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// The tuning request goes first, so the read that follows returns the gains the drive
			// reports after tuning; each call opens and closes the port itself.
			Module1.Drive_AutoTuning_RS232();
			Module1.ReadAll();
			if (Module1.GetLoadedParam(0) != 0)
			{
				// Indexes 0, 1 and 2 of the read block hold the main, speed and integration gains;
				// the boxes are read-only, so only this handler fills them.
				main_gain_tb.Text = Convert.ToString(Module1.GetLoadedParam(0));
				speed_gain_tb.Text = Convert.ToString(Module1.GetLoadedParam(1));
				integration_gain_tb.Text = Convert.ToString(Module1.GetLoadedParam(2));
			}
			else
			{
				// On failure the boxes keep whatever an earlier successful run wrote.
				MessageBox.Show("Error Reading From Servo Drive\n1) Make Sure Servo Drive is Powered ON\n2) Make Sure Servo Drive is Connected to Tuning Cable", "Str. 2039", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void AT_p3_autotuning_DYN5_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Releases the one-module lock that MainForm takes, however the form is closed.
			Module1.OPEN_OR_CLOSE_MODULE(0);
		}
	}
}
