/*
 * Handles the first auto-tuning step. The Load handler fills the read-only outline boxes and sets
 * defaults. The Continue click turns the radio buttons and combo boxes into small codes, parses
 * the custom motor fields and passes all five values to Module1.Save_AutoTuning_Parameters1, then
 * opens AT_p2_Settings2 and closes this form; a custom motor field that is no number keeps this
 * form open with a warning. Closing the form by any route calls
 * Module1.OPEN_OR_CLOSE_MODULE(0).
 */
using System;
using System.Windows.Forms;

namespace FENSAREL
{
	public partial class AT_p1_Start
	{
		private void Form_Load()
		{
			outlineBox1.Text = "AUTO TUNING";
			outlineBox2.Text = "RS232";
			outlineBox3.Text = "POSITION";

			// Both lists start at index 0, so save_p1_parameters stores code 1 for each unless the
			// user changes them.
			standard_motor_CB.SelectedIndex = 0;
			control_mode_CB.SelectedIndex = 0;

			radioButton1.Checked = true;

			custom_rotor_inertia_tb.Text = "0";
			custom_torque_constant_tb.Text = "0";
		}

		private void save_p1_parameters()
		{
			byte motor_select;
			byte motor_size;
			double custom_motor_rotor_inertia;
			double custom_motor_torque_constant;
			byte control_mode;

			if (radioButton1.Checked == true)
			{
				motor_select = 1;
			}
			else if (radioButton2.Checked == true)
			{
				motor_select = 2;
			}
			else
			{
				motor_select = 0;
			}

			// The code is the list index plus one, e.g. the third entry (index 2) gives 3; no
			// selection (-1) gives 0.
			switch (standard_motor_CB.SelectedIndex)
			{
				case 0:
					motor_size = 1;
					break;
				case 1:
					motor_size = 2;
					break;
				case 2:
					motor_size = 3;
					break;
				case 3:
					motor_size = 4;
					break;
				case 4:
					motor_size = 5;
					break;
				case 5:
					motor_size = 6;
					break;
				case 6:
					motor_size = 7;
					break;
				case 7:
					motor_size = 8;
					break;
				case 8:
					motor_size = 9;
					break;
				case 9:
					motor_size = 10;
					break;
				case 10:
					motor_size = 11;
					break;
				case 11:
					motor_size = 12;
					break;
				case 12:
					motor_size = 13;
					break;
				case 13:
					motor_size = 14;
					break;
				case 14:
					motor_size = 15;
					break;
				case 15:
					motor_size = 16;
					break;
				case 16:
					motor_size = 17;
					break;
				case 17:
					motor_size = 18;
					break;
				case 18:
					motor_size = 19;
					break;
				case 19:
					motor_size = 20;
					break;
				default:
					motor_size = 0;
					break;
			}

			custom_motor_rotor_inertia = Convert.ToDouble(custom_rotor_inertia_tb.Text);
			custom_motor_torque_constant = Convert.ToDouble(custom_torque_constant_tb.Text);

			// Same index-plus-one mapping as the motor list; 0 when nothing is selected.
			switch (control_mode_CB.SelectedIndex)
			{
				case 0:
					control_mode = 1;
					break;
				case 1:
					control_mode = 2;
					break;
				case 2:
					control_mode = 3;
					break;
				default:
					control_mode = 0;
					break;
			}

			Module1.Save_AutoTuning_Parameters1(motor_select, motor_size, custom_motor_rotor_inertia, custom_motor_torque_constant, control_mode);
		}

		private void AT_p1_Start_Load(object sender, EventArgs e)
		{
			Form_Load();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				save_p1_parameters();
			}
			catch (FormatException)
			{
				MessageBox.Show("Custom Motor parameter not valid number", "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			AT_p2_Settings2 AutoTuneStep2 = new AT_p2_Settings2();
			AutoTuneStep2.Show();
			// Close raises FormClosed, whose OPEN_OR_CLOSE_MODULE(0) would let another module open
			// beside step 2, so the wizard is marked open again.
			this.Close();
			Module1.OPEN_OR_CLOSE_MODULE(1);
		}

		private void button2_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The two radio buttons sit in different group boxes, so Windows Forms does not make them
		/// exclusive; each handler clears the other.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton1.Checked == true)
			{
				radioButton2.Checked = false;
			}
		}

		private void radioButton2_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton2.Checked == true)
			{
				radioButton1.Checked = false;
			}
		}

		private void AT_p1_Start_FormClosed(object sender, FormClosedEventArgs e)
		{
			Module1.OPEN_OR_CLOSE_MODULE(0);
		}
	}
}
