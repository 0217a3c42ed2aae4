/*
 * Tests the testmovementRL form with its timer stopped: the tests raise timer1_Tick themselves,
 * and each tick refreshes the position and speed boxes and adds one point to each chart series.
 * Jog presses and releases a button around a pumped wait. The relative, absolute, enable, disable
 * and reset handlers are checked by the position the refreshed display shows afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace FENSAREL.Tests
{
    public class TestMovementTests : Ui
    {
        /// <summary>
        /// Set by Open; Position and Jog use it, so Open must run first.
        /// </summary>
        private testmovementRL form;

        private testmovementRL Open()
        {
            form = Show(new testmovementRL());
            // The tests raise the ticks themselves.
            Get<Timer>(form, "timer1").Enabled = false;
            return form;
        }

        private int Position()
        {
            // The tick refreshes TB_DISPLAY_POS before it is parsed.
            Raise(form, "timer1_Tick");
            return int.Parse(Text(form, "TB_DISPLAY_POS"));
        }

        private List<string> Jog(string button, string speed)
        {
            Set(form, "TB_SPEED_JOG", speed);
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // Answer pumps 300 ms between press and release, so the motor jogs for that long, and
            // a refused speed shows its box during MouseDown.
            List<string> shown = Answer(() => Raise(form, button + "_MouseDown", press));
            Raise(form, button + "_MouseUp", press);
            return shown;
        }

        [Fact]
        public void Open_shows_the_drive_parameters_and_profile_figures()
        {
            Module1.clearParamArray();
            Module1.LoadSaveParam(4, 10);
            Module1.LoadSaveParam(5, 5);
            Module1.LoadSaveParam(7, 8192);
            Module1.SaveAll();

            Open();

            Assert.Equal("8192", Text(form, "textBox4"));
            Assert.Equal("10", Text(form, "textBox5"));
            Assert.Equal("5", Text(form, "textBox6"));
            // These profile figures are expected for gear 8192, parameter 4 set to 10 and
            // parameter 5 set to 5.
            Assert.Equal("32768", Text(form, "textBox_PP1"));
            Assert.Equal("24", Text(form, "textBox_PP2"));
            Assert.Equal("3178", Text(form, "textBox_PP3"));
        }

        [Fact]
        public void Each_tick_plots_position_and_speed_and_every_200_ticks_starts_again()
        {
            Open();
            Chart chart = Get<Chart>(form, "chart1");
            Jog("BTN_JOG_CW", "100");
            // The form's own timer ticked while it was being shown.
            int ticks = chart.Series["Series_POS"].Points.Count + 2;
            Raise(form, "timer1_Tick");
            Raise(form, "timer1_Tick");
            Assert.Equal(ticks, chart.Series["Series_POS"].Points.Count);
            Assert.Equal(ticks, chart.Series["Series_SPD"].Points.Count);
            Assert.Equal(int.Parse(Text(form, "TB_DISPLAY_POS")), chart.Series["Series_POS"].Points.Last().Y);

            // If 7 points were plotted after the two ticks, 193 more ticks bring the count to 200,
            // where the series is cleared.
            for (; ticks < 200; ticks++)
                Raise(form, "timer1_Tick");
            Assert.Empty(chart.Series["Series_POS"].Points);
            Raise(form, "timer1_Tick");
            // The next tick starts the series again at X 0.
            Assert.Equal(0, chart.Series["Series_SPD"].Points.Single().X);
        }

        [Fact]
        public void Jog_moves_while_held_and_refuses_a_speed_out_of_range()
        {
            Open();
            Module1.MBC_const_speed_jog(0);
            Set(form, "TB_SPEED_JOG", "300");
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            Raise(form, "BTN_JOG_CW_MouseDown", press);
            // Holding the button for 200 ms before the tick lets the speed display reach 300.
            Pump(200);
            Raise(form, "timer1_Tick");
            Assert.Equal("300", Text(form, "TB_DISPLAY_SPD"));
            Raise(form, "BTN_JOG_CW_MouseUp", press);
            int cw = Position();
            Assert.True(cw > 0);
            Pump(100);
            // Once released, the position holds over 100 ms.
            Assert.Equal(cw, Position());

            Jog("BTN_JOG_CCW", "3000");
            Assert.True(Position() < cw);

            int before = Position();
            // Speeds must lie in [1:3000]: 3001 and 0 are refused and the position does not move.
            Assert.Equal(new[] { "Speed input not Valid [ 1 : 3000 ] rpm" }, Jog("BTN_JOG_CW", "3001"));
            Assert.Equal(new[] { "Speed input not Valid [ 1 : 3000 ] rpm" }, Jog("BTN_JOG_CCW", "0"));
            Assert.Equal(before, Position());
        }

        [Fact]
        public void Relative_and_absolute_moves_reach_their_position_and_refuse_bad_input()
        {
            Open();
            Set(form, "textBox1", "1000");
            Raise(form, "button1_Click");
            Pump(300);
            Raise(form, "button1_Click");
            Pump(300);
            // Two relative moves of 1000 add up to 2000.
            Assert.Equal(2000, Position());

            Set(form, "textBox10", "-500");
            Raise(form, "button6_Click");
            Pump(300);
            // The absolute move goes to -500 whatever the previous position of 2000.
            Assert.Equal(-500, Position());

            Set(form, "textBox10", "134000001");
            Assert.Equal(new[] { "Please enter a valid displacement" }, Answer(() => Raise(form, "button6_Click")));
            Set(form, "textBox1", "12.5");
            // 134000001 and the non-integer 12.5 are both refused, and the position stays at -500.
            Assert.Equal(new[] { "Please enter a valid displacement" }, Answer(() => Raise(form, "button1_Click")));
            Assert.Equal(-500, Position());
        }

        [Fact]
        public void Disable_frees_the_motor_enable_drives_it_and_reset_brings_it_to_zero()
        {
            Open();
            Raise(form, "Drive_Disable_btn_Click");
            Jog("BTN_JOG_CW", "500");
            // With the drive disabled, a jog leaves the position at 0.
            Assert.Equal(0, Position());

            Raise(form, "Drive_Enable_btn_Click");
            Jog("BTN_JOG_CW", "500");
            Assert.True(Position() > 0);

            // "Yes" confirms the reset and OK closes the result; the position returns to 0 and the
            // form is enabled again.
            List<string> shown = Answer(() => Raise(form, "Drive_Reset_Button_Click"), "Yes", "OK");
            Assert.Equal("Servo Drive Reset Successful.", shown.Last());
            Assert.Equal(0, Position());
            Assert.True(form.Enabled);
        }

        [Fact]
        public void Motion_calculator_opens_another_description_each_click()
        {
            Open();
            Raise(form, "button2_Click");
            Raise(form, "button2_Click");
            // Each click opens a new description form rather than reusing the open one.
            Assert.Equal(2, Application.OpenForms.OfType<testmovement_Profile_Description>().Count());
        }
    }
}
