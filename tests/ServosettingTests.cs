/*
 * Tests the servosetting form in both directions. Values staged through Module1 and saved to the
 * drive must appear in its bars, boxes and grid after Read, and values typed into its controls
 * must reach the drive after SaveAll and come back in a second form's Read. Saves go through
 * Answer, which collects the confirmation text first, and a parameter outside its limits stops the
 * save and leaves the drive unchanged. The test motion handlers are checked by reading the motor
 * position through the program's own link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENSAREL.Tests
{
    public class ServosettingTests : Ui
    {
        /// <summary>
        /// The field initializer runs for each test's new instance, so every test starts with a
        /// freshly shown form.
        /// </summary>
        private readonly servosetting form = Show(new servosetting());

        /// <summary>
        /// The first answer goes to the save confirmation; later boxes take the remaining answers,
        /// or OK when they run out.
        /// </summary>
        private List<string> Save(params string[] answers)
        {
            return Answer(() => Raise(form, "SaveAllBtn_Click"), answers);
        }

        /// <summary>
        /// Read is raised with no answers, so any box it shows is dismissed with OK and its text is
        /// returned.
        /// </summary>
        private List<string> Read(servosetting reader)
        {
            return Answer(() => Raise(reader, "Readbtn_Click"));
        }

        [Fact]
        public void Read_fills_bars_boxes_status_and_grid_from_the_drive()
        {
            Module1.clearParamArray();
            Module1.LoadSaveParam(0, 21);
            Module1.LoadSaveParam(4, 9);
            Module1.LoadSaveParam(5, 33);
            Module1.LoadSaveParam(7, 8192);
            Module1.LoadSaveParam(10, 7);
            Module1.SaveAll();

            // Expected mapping: staged parameter 0 shows in the main gain bar, 5 in the max speed
            // box and grid row 4, 4 in the acceleration bar and grid row 5, 7 in the gear box and
            // grid row 7, and 10 in the drive ID box.
            Read(form);

            Assert.Equal(21, Get<TrackBar>(form, "maingaintrackBar").Value);
            Assert.Equal("33", Text(form, "maxspdtb"));
            Assert.Equal(9, Get<TrackBar>(form, "maxacltrackBar").Value);
            Assert.Equal("8192", Text(form, "gearnumtb"));
            Assert.Equal("7", Text(form, "driveidtb"));
            Assert.Equal("Servo OnPos", Text(form, "statustb"));
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal("33", grid.Rows[4].Cells[1].Value);
            Assert.Equal("9", grid.Rows[5].Cells[1].Value);
            Assert.Equal("8192", grid.Rows[7].Cells[1].Value);
            Assert.Equal("All Parameters Read", Text(form, "lastoptb"));
        }

        [Fact]
        public void Read_with_no_drive_shows_the_error_and_keeps_the_form()
        {
            List<string> shown = null;
            // WithoutDrive moves the COM link file away for the call, so the read fails and the
            // error box text is captured.
            WithoutDrive(() => shown = Read(form));

            Assert.Equal(new[] { ReadError }, shown);
            // The cell still holds the integer 0 it started with, not a string, which shows the
            // grid was left untouched.
            Assert.Equal(0, Get<DataGridView>(form, "dataGridView1").Rows[0].Cells[1].Value);
            Assert.Equal("--", Text(form, "statustb"));
            Assert.Equal("Error Reading From Drive", Text(form, "lastoptb"));
        }

        [Fact]
        public void Save_all_then_read_shows_what_was_saved()
        {
            Module1.clearParamArray();
            // Parameter 7 carries 1000 in its high 16 bits; the reader later shows it in grid row
            // 8 beside the saved values.
            Module1.LoadSaveParam(7, 4096 + (1000 << 16));
            Module1.SaveAll();
            Set(form, "maxspdtb", "30");
            Set(form, "maxacltb", "11");
            Set(form, "driveidtb", "5");
            Save("Yes");
            Assert.Equal("All Parameters Saved", Text(form, "lastoptb"));
            // After a save, textBox7 shows the COM port number that Module1 reads.
            Assert.Equal(Module1.ReadComPortNumber().ToString(), Text(form, "textBox7"));

            // A second form reads the drive afresh, so its values can only come from what the save
            // wrote.
            servosetting reader = Show(new servosetting());
            Read(reader);
            Assert.Equal(30, Get<TrackBar>(reader, "maxspdtrackBar").Value);
            Assert.Equal(11, Get<TrackBar>(reader, "maxacltrackBar").Value);
            Assert.Equal("30", Get<DataGridView>(reader, "dataGridView1").Rows[4].Cells[1].Value);
            Assert.Equal("1000", Get<DataGridView>(reader, "dataGridView1").Rows[8].Cells[1].Value);
            Assert.Equal("5", Text(reader, "driveidtb"));
        }

        [Fact]
        public void Save_all_answered_no_changes_nothing()
        {
            sbyte before = DriveParam(4);
            // The entry is 41 when drive parameter 4 reads 40 and 40 otherwise; answering No must
            // leave that parameter as it was read.
            Set(form, "maxspdtb", before == 40 ? "41" : "40");
            Save("No");
            Assert.Equal(before, DriveParam(4));
        }

        /// <summary>
        /// Each case puts one field outside its limits, or makes it a non-integer, while the others
        /// stay valid: drive ID [0:127], on-position range [1:127], gear number [500:16384]. The
        /// confirmation box comes first, then the error.
        /// </summary>
        [Theory]
        [InlineData("128", "10", "4096", "Drive ID not valid range \nDrive ID Range: [0:127]")]
        [InlineData("-1", "10", "4096", "Drive ID not valid range \nDrive ID Range: [0:127]")]
        [InlineData("x", "10", "4096", "Drive ID not valid integer")]
        [InlineData("0", "0", "4096", "On Position Range (OnPosRange) not valid range \nOnPosRange: [1:127]")]
        [InlineData("0", "", "4096", "On Position Range (OnPosRange) not valid integer")]
        [InlineData("0", "10", "499", "Gear_Number not valid range \nGear_Number: [500:16,384]")]
        [InlineData("0", "10", "16385", "Gear_Number not valid range \nGear_Number: [500:16,384]")]
        public void Save_all_refuses_a_parameter_out_of_its_limits(string driveId, string onPos, string gear, string message)
        {
            sbyte before = DriveParam(4);
            Set(form, "maxspdtb", before == 40 ? "41" : "40");
            Set(form, "driveidtb", driveId);
            Set(form, "onpostb", onPos);
            Set(form, "gearnumtb", gear);

            List<string> shown = Save("Yes");

            Assert.Equal(new[] { "Confirm Save All Parameters into Servo Drive", message }, shown);
            Assert.Equal("Parameter Error", Text(form, "lastoptb"));
            Assert.Equal(before, DriveParam(4));
        }

        [Fact]
        public void Save_all_takes_the_limits_themselves()
        {
            // The limit values themselves are accepted: drive ID 127, on-position range 1 and gear
            // number 16384 all reach the drive.
            Set(form, "driveidtb", "127");
            Set(form, "onpostb", "1");
            Set(form, "gearnumtb", "16384");
            Save("Yes");
            Assert.Equal("All Parameters Saved", Text(form, "lastoptb"));
            Assert.Equal(127, DriveParam(10));
            Assert.Equal(1, DriveParam(6));
            Assert.Equal(16384, Module1.GetLoadedIntGearNum());
        }

        [Fact]
        public void Configuration_and_communication_bits_come_back_from_the_drive()
        {
            Get<RadioButton>(form, "rbPosServo").Checked = true;
            Get<RadioButton>(form, "rbModbus").Checked = true;
            Get<CheckBox>(form, "ABSZcheckBox").Checked = true;
            Get<ComboBox>(form, "modbus_format_combobox").SelectedIndex = 2;
            Get<ComboBox>(form, "modbus_baud_combobox").SelectedIndex = 5;
            // Checking this box shows a notice, so it is set inside Answer.
            Answer(() => Get<CheckBox>(form, "ENABLE_LOGIC_checkBox").Checked = true);
            Get<CheckBox>(form, "checkBox2").Checked = true;
            Save("Yes");
            // These are the configuration bytes expected in the drive; the reader below must
            // restore each control from them.
            Assert.Equal(0x45, DriveParam(8));
            Assert.Equal(0x75, DriveParam(11));

            servosetting reader = Show(new servosetting());
            Read(reader);
            Assert.True(Get<RadioButton>(reader, "rbModbus").Checked);
            Assert.True(Get<CheckBox>(reader, "ABSZcheckBox").Checked);
            Assert.Equal(2, Get<ComboBox>(reader, "modbus_format_combobox").SelectedIndex);
            Assert.Equal(5, Get<ComboBox>(reader, "modbus_baud_combobox").SelectedIndex);
            Assert.True(Get<CheckBox>(reader, "ENABLE_LOGIC_checkBox").Checked);
            Assert.True(Get<CheckBox>(reader, "checkBox2").Checked);
        }

        /// <summary>
        /// Each pair of servo mode and command input saves its own configuration byte and is
        /// restored by a second form's read.
        /// </summary>
        [Theory]
        [InlineData("rbSpeedServo", "rbAnalog", 0x0B)]
        [InlineData("rbTorqueServo", "rbRS232", 0x10)]
        [InlineData("rbPosServo", "rbCAN", 0x40)]
        [InlineData("rbPosServo", "rbAnalog", 0x03)]
        public void Servo_mode_and_command_input_come_back_from_the_drive(string mode, string input, int configuration)
        {
            Get<RadioButton>(form, mode).Checked = true;
            Get<RadioButton>(form, input).Checked = true;
            Save("Yes");
            Assert.Equal(configuration, DriveParam(8));

            servosetting reader = Show(new servosetting());
            Read(reader);
            Assert.True(Get<RadioButton>(reader, mode).Checked);
            Assert.True(Get<RadioButton>(reader, input).Checked);
        }

        [Fact]
        public void Refresh_cons_brings_back_the_defaults()
        {
            Set(form, "maingaintb", "99");
            Get<RadioButton>(form, "rbSpeedServo").Checked = true;
            // Setting Checked from code does not raise Click, so the handler that enables and
            // disables the command inputs is raised by hand.
            Raise(form, "rbSpeedServo_Click");
            Raise(form, "RefreshConsbtn_Click");
            Assert.Equal("18", Text(form, "maingaintb"));
            Assert.Equal(18, Get<TrackBar>(form, "maingaintrackBar").Value);
            Assert.True(Get<RadioButton>(form, "rbPosServo").Checked);
            Assert.True(Get<RadioButton>(form, "rbPulseDir").Enabled);
            Assert.False(Get<RadioButton>(form, "rbCwCcw").Enabled);
        }

        [Fact]
        public void Servo_mode_locks_the_command_inputs()
        {
            Get<RadioButton>(form, "rbSpeedServo").Checked = true;
            Raise(form, "rbSpeedServo_Click");
            Assert.False(Get<RadioButton>(form, "rbPulseDir").Enabled);
            Assert.True(Get<RadioButton>(form, "rbAnalog").Enabled);

            Get<RadioButton>(form, "rbPosServo").Checked = true;
            Raise(form, "rbPosServo_Click");
            Assert.True(Get<RadioButton>(form, "rbPulseDir").Enabled);
            Assert.False(Get<RadioButton>(form, "rbCwCcw").Enabled);
        }

        [Fact]
        public void Constant_speed_turns_reverses_and_stops()
        {
            Get<RadioButton>(form, "TMrbConstSpd").Checked = true;
            Set(form, "TMconstspdtb", "600");
            Raise(form, "TMrbConstSpd_Click");
            // Pumping lets the motion run for 200 ms, so the position has moved forward.
            Pump(200);
            int forward = DrivePosition();
            Assert.True(forward > 0);
            Assert.Equal("Test Motion Run", Text(form, "lastoptb"));

            // Checking checkBox1 during the run is expected to reverse the direction, so the
            // position drops below its forward value.
            Get<CheckBox>(form, "checkBox1").Checked = true;
            Pump(400);
            Assert.True(DrivePosition() < forward);

            // After the stop, the position is read once and must stay the same through another 200
            // ms.
            Raise(form, "StopBtn_Click");
            int stopped = DrivePosition();
            Pump(200);
            Assert.Equal(stopped, DrivePosition());
        }

        [Fact]
        public void Step_sine_and_trim_move_by_their_amplitude_and_offset()
        {
            Get<RadioButton>(form, "TMrbStep").Checked = true;
            Set(form, "TMStepAmptb", "800");
            Raise(form, "TMrbStep_Click");
            // The step moves the position straight to its amplitude, 800.
            Assert.Equal(800, DrivePosition());

            Get<RadioButton>(form, "TMrbSine").Checked = true;
            Set(form, "TMSineAmptb", "1600");
            Set(form, "TMSineFreqtb", "1");
            Raise(form, "TMrbSine_Click");
            List<int> period = new List<int>();
            // Samples for 1.1 s, just over one period at 1 Hz, so both peaks are seen.
            for (DateTime end = DateTime.Now.AddSeconds(1.1); DateTime.Now < end; )
                period.Add(DrivePosition());
            // The sine swings around 800, where the step left the motor; each peak must lie 1400
            // to 1600 from it, which allows for samples that miss the exact top.
            Assert.InRange(period.Max(), 800 + 1400, 800 + 1600);
            Assert.InRange(period.Min(), 800 - 1600, 800 - 1400);

            Get<RadioButton>(form, "TMrbTrim").Checked = true;
            Set(form, "TMTrimtb", "500");
            Raise(form, "TMrbTrim_Click");
            Pump(300);
            Assert.Equal(500, DrivePosition());
        }

        [Fact]
        public void Enable_logic_notice_shows_once()
        {
            CheckBox box = Get<CheckBox>(form, "ENABLE_LOGIC_checkBox");
            // Turning the box off and on again shows no second notice within the same form.
            List<string> first = Answer(() => box.Checked = true);
            box.Checked = false;
            List<string> second = Answer(() => box.Checked = true);

            Assert.Single(first);
            Assert.StartsWith("NOTICE: Servo Enable Active Low", first[0]);
            Assert.Empty(second);
        }
    }
}
