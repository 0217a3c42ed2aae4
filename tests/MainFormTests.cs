/*
 * Checks that MainForm opens the DYN5 parameter form only while no other module is open. The
 * servosetting form blocks it, and so does each page of the auto-tuning sequence, from AT_p1_Start
 * through AT_p2_Settings2 to AT_p3_autotuning_DYN5, until the last page is closed.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENSAREL.Tests
{
    public class MainFormTests : Ui
    {
        [Fact]
        public void A_second_module_opens_only_once_the_first_has_closed()
        {
            MainForm main = Show(new MainForm());
            Raise(main, "servosetting_btn_Click");
            // Answer dismisses whatever message the refused open shows.
            Answer(() => Raise(main, "DYN5_SAVE_LOAD_PARAM_btn_Click"));
            Assert.Empty(Application.OpenForms.OfType<DYN5_SAVE_LOAD_PARAM>());

            Application.OpenForms.OfType<servosetting>().Single().Close();
            Answer(() => Raise(main, "DYN5_SAVE_LOAD_PARAM_btn_Click"));
            Assert.Single(Application.OpenForms.OfType<DYN5_SAVE_LOAD_PARAM>());

            Application.OpenForms.OfType<DYN5_SAVE_LOAD_PARAM>().Single().Close();
            Answer(() => Raise(main, "AT_p1_Start_btn_Click"));
            // button1 on each page opens the next page, which the test then finds in OpenForms.
            Raise(Application.OpenForms.OfType<AT_p1_Start>().Single(), "button1_Click");
            Answer(() => Raise(main, "DYN5_SAVE_LOAD_PARAM_btn_Click"));
            Assert.Empty(Application.OpenForms.OfType<DYN5_SAVE_LOAD_PARAM>());
            Raise(Application.OpenForms.OfType<AT_p2_Settings2>().Single(), "button1_Click");
            Answer(() => Raise(main, "DYN5_SAVE_LOAD_PARAM_btn_Click"));
            Assert.Empty(Application.OpenForms.OfType<DYN5_SAVE_LOAD_PARAM>());

            Application.OpenForms.OfType<AT_p3_autotuning_DYN5>().Single().Close();
            Answer(() => Raise(main, "DYN5_SAVE_LOAD_PARAM_btn_Click"));
            Assert.Single(Application.OpenForms.OfType<DYN5_SAVE_LOAD_PARAM>());
        }
    }
}
