/*
 * Tests that walk the three-page auto tuning wizard by raising its button handlers and setting or
 * reading its controls by name, then check which forms are open or disposed after each step.
 * RunWizard chains the pages: the first page's continue, then the second page found among
 * Application.OpenForms with its two combo boxes set, then its continue, then Start Auto Tuning on
 * the last page. The tuning test checks that the three gains shown depend on the second page's
 * choices and that the drive keeps the same values. With no drive, the last page must show the
 * read error and leave the gains empty.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENSAREL.Tests
{
    public class AutoTuningTests : Ui
    {
        private static AT_p3_autotuning_DYN5 RunWizard(int inertia, int mechanism)
        {
            AT_p1_Start start = Show(new AT_p1_Start());
            Raise(start, "button1_Click");
            // Single() throws when the continue opened no second page or more than one, so a
            // broken step fails the test here.
            AT_p2_Settings2 settings = Application.OpenForms.OfType<AT_p2_Settings2>().Single();
            Get<ComboBox>(settings, "load_inertia_CB").SelectedIndex = inertia;
            Get<ComboBox>(settings, "load_mechanism_CB").SelectedIndex = mechanism;
            Raise(settings, "button1_Click");
            // The last page must be the only one of its type open; a page left open by an earlier
            // run would make this throw.
            AT_p3_autotuning_DYN5 tuning = Application.OpenForms.OfType<AT_p3_autotuning_DYN5>().Single();
            Raise(tuning, "button1_Click");
            return tuning;
        }

        private static string[] Gains(AT_p3_autotuning_DYN5 tuning)
        {
            return new[] { Text(tuning, "main_gain_tb"), Text(tuning, "speed_gain_tb"), Text(tuning, "integration_gain_tb") };
        }

        [Fact]
        public void First_page_continue_saves_the_motor_and_opens_the_second()
        {
            AT_p1_Start start = Show(new AT_p1_Start());
            Assert.Equal("AUTO TUNING", Text(start, "outlineBox1"));
            Get<RadioButton>(start, "radioButton2").Checked = true;
            // With the custom motor chosen and an empty inertia text, continue must give exactly
            // the one message and open no second page.
            Set(start, "custom_rotor_inertia_tb", "");
            Assert.Equal(new[] { "Custom Motor parameter not valid number" }, Answer(() => Raise(start, "button1_Click")));
            Assert.Empty(Application.OpenForms.OfType<AT_p2_Settings2>());
            Set(start, "custom_rotor_inertia_tb", "1.5");
            Get<ComboBox>(start, "control_mode_CB").SelectedIndex = 1;

            Raise(start, "button1_Click");

            Assert.False(Get<RadioButton>(start, "radioButton1").Checked);
            // Continue disposes the first page as it opens the second.
            Assert.True(start.IsDisposed);
            Assert.Single(Application.OpenForms.OfType<AT_p2_Settings2>());
        }

        [Fact]
        public void First_page_cancel_closes_the_wizard()
        {
            AT_p1_Start start = Show(new AT_p1_Start());
            Get<Button>(start, "button2").PerformClick();
            Assert.True(start.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<AT_p2_Settings2>());
        }

        [Fact]
        public void Second_page_shows_its_descriptions_and_continue_opens_the_last()
        {
            AT_p2_Settings2 settings = Show(new AT_p2_Settings2());
            Assert.StartsWith("Select", Text(settings, "label1"));
            Assert.StartsWith("Select", Text(settings, "label12"));
            Assert.StartsWith("Select", Text(settings, "label3"));
            Raise(settings, "button1_Click");
            Assert.True(settings.IsDisposed);
            Assert.Single(Application.OpenForms.OfType<AT_p3_autotuning_DYN5>());
        }

        [Fact]
        public void Tuning_sets_the_gains_from_the_choices_and_the_drive_keeps_them()
        {
            AT_p3_autotuning_DYN5 high = RunWizard(2, 1);
            // Inertia index 2 with mechanism index 1 gives main 22, speed 6 and integration 20.
            Assert.Equal(new[] { "22", "6", "20" }, Gains(high));
            // Closing is needed before the second run, whose Single() lookup would otherwise find
            // two last pages.
            high.Close();

            AT_p3_autotuning_DYN5 low = RunWizard(0, 0);
            // Index 0 for both choices gives 10, 4 and 12.
            Assert.Equal(new[] { "10", "4", "12" }, Gains(low));
            // The drive keeps the tuned values, so the shown gains match what it holds as sbyte
            // parameters 0 to 2.
            Assert.Equal(new sbyte[] { 10, 4, 12 }, new[] { DriveParam(0), DriveParam(1), DriveParam(2) });
        }

        [Fact]
        public void Tuning_with_no_drive_shows_the_read_error()
        {
            AT_p3_autotuning_DYN5 tuning = Show(new AT_p3_autotuning_DYN5());
            WithoutDrive(() => Assert.Equal(new[] { ReadError }, Answer(() => Raise(tuning, "button1_Click"))));
            // The error branch writes nothing to the boxes, so a page that never read a gain keeps
            // its empty text.
            Assert.Equal("", Text(tuning, "main_gain_tb"));
        }
    }
}
