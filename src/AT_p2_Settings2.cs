/*
 * A wizard form collects three auto-tuning choices from drop-down lists that are preset when the
 * form loads. On Continue, each list's selected index is turned into a byte code and passed to
 * Module1.Save_AutoTuning_Parameters2. It then shows AT_p3_autotuning_DYN5 and closes itself.
 * Every close, including the one after Continue, calls Module1.OPEN_OR_CLOSE_MODULE(0).
 */
namespace FENSAREL
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.ExceptionServices;
	using System.Windows.Forms;

	public class AT_p2_Settings2 : Form
	{
		private GroupBox groupBox4;
		private Label label12;
		private ComboBox load_mechanism_CB;
		private Label label11;
		private Button button1;
		private Label label2;
		private GroupBox groupBox2;
		private Label label3;
		private ComboBox torque_filter_CB;
		private Label label4;
		private GroupBox groupBox1;
		private Label label1;
		private ComboBox load_inertia_CB;
		private Button previous_button;
		private Container components;

		public AT_p2_Settings2()
		{
			// The flag stays true if InitializeComponent throws, so the half-built form is
			// disposed before the exception propagates.
			bool throw_ = true;
			try
			{
				InitializeComponent();
				throw_ = false;
			}
			finally
			{
				if (throw_) base.Dispose(true);
			}
		}

		private void dispose_components()
		{
			components?.Dispose();
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AT_p2_Settings2));
			groupBox4 = new GroupBox();
			label12 = new Label();
			load_mechanism_CB = new ComboBox();
			label11 = new Label();
			button1 = new Button();
			label2 = new Label();
			groupBox2 = new GroupBox();
			label3 = new Label();
			torque_filter_CB = new ComboBox();
			label4 = new Label();
			groupBox1 = new GroupBox();
			label1 = new Label();
			load_inertia_CB = new ComboBox();
			previous_button = new Button();
			groupBox4.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox1.SuspendLayout();
			SuspendLayout();
			groupBox4.BackColor = Color.FromArgb(224, 224, 224);
			groupBox4.Controls.Add(label12);
			groupBox4.Controls.Add(load_mechanism_CB);
			groupBox4.Location = new Point(92, 207);
			groupBox4.Margin = new Padding(3, 4, 3, 4);
			groupBox4.Name = "groupBox4";
			groupBox4.Padding = new Padding(3, 4, 3, 4);
			groupBox4.Size = new Size(620, 182);
			groupBox4.TabIndex = 11;
			groupBox4.TabStop = false;
			groupBox4.Text = "Load Mechanism Selection";
			label12.BorderStyle = BorderStyle.Fixed3D;
			label12.Location = new Point(23, 68);
			label12.Name = "label12";
			label12.Padding = new Padding(3, 4, 3, 4);
			label12.Size = new Size(568, 97);
			label12.TabIndex = 4;
			label12.Text = componentResourceManager.GetString("label12.Text");
			load_mechanism_CB.BackColor = SystemColors.Info;
			load_mechanism_CB.DropDownStyle = ComboBoxStyle.DropDownList;
			load_mechanism_CB.FormattingEnabled = true;
			load_mechanism_CB.Items.AddRange(new object[] { "Rigid Mechanism", "Belt Mechanism" });
			load_mechanism_CB.Location = new Point(27, 32);
			load_mechanism_CB.Margin = new Padding(3, 4, 3, 4);
			load_mechanism_CB.Name = "load_mechanism_CB";
			load_mechanism_CB.Size = new Size(229, 24);
			load_mechanism_CB.TabIndex = 3;
			label11.AutoSize = true;
			label11.BackColor = SystemColors.Highlight;
			label11.BorderStyle = BorderStyle.FixedSingle;
			label11.Font = new Font("Arial Narrow", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label11.ForeColor = Color.White;
			label11.Location = new Point(15, 66);
			label11.Name = "label11";
			label11.Size = new Size(35, 42);
			label11.TabIndex = 10;
			label11.Text = "3";
			button1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			button1.Location = new Point(560, 668);
			button1.Margin = new Padding(3, 4, 3, 4);
			button1.Name = "button1";
			button1.Size = new Size(164, 34);
			button1.TabIndex = 9;
			button1.Text = "Continue ->";
			button1.UseVisualStyleBackColor = true;
			button1.Click += button1_Click;
			label2.AutoSize = true;
			label2.BackColor = SystemColors.Highlight;
			label2.BorderStyle = BorderStyle.FixedSingle;
			label2.Font = new Font("Arial Narrow", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.ForeColor = Color.White;
			label2.Location = new Point(15, 274);
			label2.Name = "label2";
			label2.Size = new Size(35, 42);
			label2.TabIndex = 12;
			label2.Text = "4";
			groupBox2.BackColor = Color.FromArgb(224, 224, 224);
			groupBox2.Controls.Add(label3);
			groupBox2.Controls.Add(torque_filter_CB);
			groupBox2.Location = new Point(92, 431);
			groupBox2.Margin = new Padding(3, 4, 3, 4);
			groupBox2.Name = "groupBox2";
			groupBox2.Padding = new Padding(3, 4, 3, 4);
			groupBox2.Size = new Size(620, 180);
			groupBox2.TabIndex = 15;
			groupBox2.TabStop = false;
			groupBox2.Text = "Torque Filter Application";
			label3.BorderStyle = BorderStyle.Fixed3D;
			label3.Location = new Point(23, 68);
			label3.Name = "label3";
			label3.Padding = new Padding(3, 4, 3, 4);
			label3.Size = new Size(568, 94);
			label3.TabIndex = 4;
			label3.Text = componentResourceManager.GetString("label3.Text");
			torque_filter_CB.BackColor = SystemColors.Info;
			torque_filter_CB.DropDownStyle = ComboBoxStyle.DropDownList;
			torque_filter_CB.FormattingEnabled = true;
			torque_filter_CB.Items.AddRange(new object[] { "None", "Standard (Default)", "High" });
			torque_filter_CB.Location = new Point(27, 32);
			torque_filter_CB.Margin = new Padding(3, 4, 3, 4);
			torque_filter_CB.Name = "torque_filter_CB";
			torque_filter_CB.Size = new Size(229, 24);
			torque_filter_CB.TabIndex = 3;
			label4.AutoSize = true;
			label4.BackColor = SystemColors.Highlight;
			label4.BorderStyle = BorderStyle.FixedSingle;
			label4.Font = new Font("Arial Narrow", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.ForeColor = Color.White;
			label4.Location = new Point(15, 490);
			label4.Name = "label4";
			label4.Size = new Size(35, 42);
			label4.TabIndex = 14;
			label4.Text = "5";
			groupBox1.BackColor = Color.FromArgb(224, 224, 224);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(load_inertia_CB);
			groupBox1.Location = new Point(92, 15);
			groupBox1.Margin = new Padding(3, 4, 3, 4);
			groupBox1.Name = "groupBox1";
			groupBox1.Padding = new Padding(3, 4, 3, 4);
			groupBox1.Size = new Size(620, 154);
			groupBox1.TabIndex = 16;
			groupBox1.TabStop = false;
			groupBox1.Text = "Load Inertia Mismatch";
			label1.BorderStyle = BorderStyle.Fixed3D;
			label1.Location = new Point(13, 73);
			label1.Name = "label1";
			label1.Padding = new Padding(3, 4, 3, 4);
			label1.Size = new Size(593, 63);
			label1.TabIndex = 4;
			label1.Text = componentResourceManager.GetString("label1.Text");
			load_inertia_CB.BackColor = SystemColors.Info;
			load_inertia_CB.DropDownStyle = ComboBoxStyle.DropDownList;
			load_inertia_CB.FormattingEnabled = true;
			load_inertia_CB.Items.AddRange(new object[] { "Low Load Inertia", "Standard (Default)", "High Load Inertia" });
			load_inertia_CB.Location = new Point(13, 32);
			load_inertia_CB.Margin = new Padding(3, 4, 3, 4);
			load_inertia_CB.Name = "load_inertia_CB";
			load_inertia_CB.Size = new Size(293, 24);
			load_inertia_CB.TabIndex = 3;
			previous_button.Enabled = false;
			previous_button.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			previous_button.Location = new Point(15, 668);
			previous_button.Margin = new Padding(3, 4, 3, 4);
			previous_button.Name = "previous_button";
			previous_button.Size = new Size(164, 34);
			previous_button.TabIndex = 17;
			previous_button.Text = "<- Previous";
			previous_button.UseVisualStyleBackColor = true;
			previous_button.Visible = false;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(739, 718);
			base.Controls.Add(previous_button);
			base.Controls.Add(groupBox1);
			base.Controls.Add(groupBox2);
			base.Controls.Add(label4);
			base.Controls.Add(label2);
			base.Controls.Add(groupBox4);
			base.Controls.Add(label11);
			base.Controls.Add(button1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(4, 4, 4, 4);
			base.MaximizeBox = false;
			base.Name = "AT_p2_Settings2";
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "Auto Tuning - System Selection 2";
			base.FormClosed += AT_p2_Settings2_FormClosed;
			base.Load += AT_p2_Settings2_Load;
			groupBox4.ResumeLayout(false);
			groupBox2.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		private void Form_Load()
		{
			// The defaults are the middle inertia item, "Rigid Mechanism" and "None" for the
			// torque filter.
			load_inertia_CB.SelectedIndex = 1;
			load_mechanism_CB.SelectedIndex = 0;
			torque_filter_CB.SelectedIndex = 0;
		}

		/// <summary>
		/// Each code is the list index plus one, so "High Load Inertia" at index 2 gives 3. An
		/// index of -1, meaning nothing is selected, gives 0.
		/// </summary>
		private void save_p2_parameters()
		{
			byte load_inertia_mismatch;
			switch (load_inertia_CB.SelectedIndex)
			{
			case 0:
				load_inertia_mismatch = 1;
				break;
			case 1:
				load_inertia_mismatch = 2;
				break;
			case 2:
				load_inertia_mismatch = 3;
				break;
			default:
				load_inertia_mismatch = 0;
				break;
			}
			byte mechanism_rigidity;
			switch (load_mechanism_CB.SelectedIndex)
			{
			case 0:
				mechanism_rigidity = 1;
				break;
			case 1:
				mechanism_rigidity = 2;
				break;
			default:
				mechanism_rigidity = 0;
				break;
			}
			byte torque_filter;
			switch (torque_filter_CB.SelectedIndex)
			{
			case 0:
				torque_filter = 1;
				break;
			case 1:
				torque_filter = 2;
				break;
			case 2:
				torque_filter = 3;
				break;
			default:
				torque_filter = 0;
				break;
			}
			Module1.Save_AutoTuning_Parameters2(load_inertia_mismatch, mechanism_rigidity, torque_filter);
		}

		private void AT_p2_Settings2_Load(object sender, EventArgs e)
		{
			Form_Load();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// The save reads the combo boxes, so it must run before Close disposes the form.
			save_p2_parameters();
			AT_p3_autotuning_DYN5 AutoTuneStep3 = new AT_p3_autotuning_DYN5();
			AutoTuneStep3.Show();
			// Close raises FormClosed, whose OPEN_OR_CLOSE_MODULE(0) would let another module open
			// beside the next step, so the wizard is marked open again.
			Close();
			Module1.OPEN_OR_CLOSE_MODULE(1);
		}

		private void AT_p2_Settings2_FormClosed(object sender, FormClosedEventArgs e)
		{
			Module1.OPEN_OR_CLOSE_MODULE(0);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					dispose_components();
				}
				finally
				{
					// This sits in finally so the base disposal still runs if freeing components
					// throws.
					base.Dispose(disposing: true);
				}
			}
			else
			{
				base.Dispose(disposing: false);
			}
		}
	}
}
