/*
 * The program's start: the main window opens each module. Every button asks
 * Module1.OPEN_OR_CLOSE_MODULE(1) first, so while one module is open no other opens; each module
 * sets the state back to 0 when it closes.
 */
namespace FENSAREL
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class MainForm : Form
    {
        private Button servosetting_btn;
        private Button testmovementRL_btn;
        private Button DYN5_SAVE_LOAD_PARAM_btn;
        private Button AT_p1_Start_btn;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run returns once the main window closes, which ends the program.
            Application.Run(new MainForm());
        }

        public MainForm()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.servosetting_btn = new Button();
            this.testmovementRL_btn = new Button();
            this.DYN5_SAVE_LOAD_PARAM_btn = new Button();
            this.AT_p1_Start_btn = new Button();
            base.SuspendLayout();
            this.servosetting_btn.Location = new Point(24, 24);
            this.servosetting_btn.Name = "servosetting_btn";
            this.servosetting_btn.Size = new Size(320, 40);
            this.servosetting_btn.TabIndex = 0;
            this.servosetting_btn.Text = "DYN2 Setting Driver Parameters and Mode";
            this.servosetting_btn.UseVisualStyleBackColor = true;
            this.servosetting_btn.Click += new EventHandler(this.servosetting_btn_Click);
            this.testmovementRL_btn.Location = new Point(24, 76);
            this.testmovementRL_btn.Name = "testmovementRL_btn";
            this.testmovementRL_btn.Size = new Size(320, 40);
            this.testmovementRL_btn.TabIndex = 1;
            this.testmovementRL_btn.Text = "Test Movement";
            this.testmovementRL_btn.UseVisualStyleBackColor = true;
            this.testmovementRL_btn.Click += new EventHandler(this.testmovementRL_btn_Click);
            this.DYN5_SAVE_LOAD_PARAM_btn.Location = new Point(24, 128);
            this.DYN5_SAVE_LOAD_PARAM_btn.Name = "DYN5_SAVE_LOAD_PARAM_btn";
            this.DYN5_SAVE_LOAD_PARAM_btn.Size = new Size(320, 40);
            this.DYN5_SAVE_LOAD_PARAM_btn.TabIndex = 2;
            this.DYN5_SAVE_LOAD_PARAM_btn.Text = "Export/Import Parameter";
            this.DYN5_SAVE_LOAD_PARAM_btn.UseVisualStyleBackColor = true;
            this.DYN5_SAVE_LOAD_PARAM_btn.Click += new EventHandler(this.DYN5_SAVE_LOAD_PARAM_btn_Click);
            this.AT_p1_Start_btn.Location = new Point(24, 180);
            this.AT_p1_Start_btn.Name = "AT_p1_Start_btn";
            this.AT_p1_Start_btn.Size = new Size(320, 40);
            this.AT_p1_Start_btn.TabIndex = 3;
            this.AT_p1_Start_btn.Text = "Auto Tuning";
            this.AT_p1_Start_btn.UseVisualStyleBackColor = true;
            this.AT_p1_Start_btn.Click += new EventHandler(this.AT_p1_Start_btn_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(368, 244);
            base.Controls.Add(this.servosetting_btn);
            base.Controls.Add(this.testmovementRL_btn);
            base.Controls.Add(this.DYN5_SAVE_LOAD_PARAM_btn);
            base.Controls.Add(this.AT_p1_Start_btn);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "MainForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FENSAREL";
            base.ResumeLayout(false);
        }

        private void servosetting_btn_Click(object sender, EventArgs e)
        {
            // OPEN_OR_CLOSE_MODULE(1) returns false while another module is open, so the click
            // does nothing; if a module never calls it with 0, no button opens anything again.
            if (Module1.OPEN_OR_CLOSE_MODULE(1))
                new servosetting().Show();
        }

        private void testmovementRL_btn_Click(object sender, EventArgs e)
        {
            if (Module1.OPEN_OR_CLOSE_MODULE(1))
                new testmovementRL().Show();
        }

        private void DYN5_SAVE_LOAD_PARAM_btn_Click(object sender, EventArgs e)
        {
            if (Module1.OPEN_OR_CLOSE_MODULE(1))
                new DYN5_SAVE_LOAD_PARAM().Show();
        }

        private void AT_p1_Start_btn_Click(object sender, EventArgs e)
        {
            if (Module1.OPEN_OR_CLOSE_MODULE(1))
                new AT_p1_Start().Show();
        }
    }
}
