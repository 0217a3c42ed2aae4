/*
 * MOTION CALCULATOR window opened from testmovementRL. It only describes how that window's three
 * profile figures come from the drive parameters, as testmovementRL_Load computes them.
 */
namespace FENSAREL
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Static text only; nothing here reads from the drive, so the window opens even without a
    /// connected port.
    /// </summary>
    public class testmovement_Profile_Description : Form
    {
        private Label label1;

        public testmovement_Profile_Description()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Longer formula text must fit the fixed 600 by 200 label, since this tool window cannot
        /// be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            base.SuspendLayout();
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(16, 16);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(600, 200);
            this.label1.TabIndex = 0;
            this.label1.Text = "Motion Equivalent, from the Drive Parameter values:\n\n" +
                "Position Command Per Revolution [ pts ] = Gear_Num x 4\n\n" +
                "Profile Speed [ rpm ] = (Max Speed + 3)^2 x 0.0625 x 12.21 x 4096 / Gear_Num\n\n" +
                "Profile Acceleration [ rpm/s ] = Max Acceleration x 635.78 x 4096 / Gear_Num\n\n" +
                "Each figure is cut to 16 bits.\n" +
                "* 1 motor rev = full encoder resolution";
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            base.ClientSize = new Size(632, 232);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.Name = "testmovement_Profile_Description";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Motion Calculator";
            base.ResumeLayout(false);
        }
    }
}
