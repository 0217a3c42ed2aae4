namespace FENSAREL
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Column 2 of dataGridView1 is the only state that load, check and save share: every value
    /// lives there as a string, and row N is parameter Pr.N. Each step that reads or writes a value
    /// passes its text through textBox1.
    /// </summary>
    public class DYN5_SAVE_LOAD_PARAM : Form
    {
        /// <summary>
        /// Holds exactly 44 rows, indexed 0 to 43, matching Pr.00 to Pr.43. Column 0 holds
        /// the code, column 1 the name and column 2 the value text, which may be "--" when nothing
        /// is known. The grid is read-only, so values change only through code.
        /// </summary>
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        /// <summary>
        /// Gates SAVE_TO_DRIVE_Click. It becomes true only after a file has loaded and passed every
        /// check. It is reset to false when the form is shown and when a loaded file fails the
        /// range check.
        /// </summary>
        private bool Parameter_File_Is_Loaded = false;
        private DataGridViewTextBoxColumn ParameterCode;
        private DataGridViewTextBoxColumn ParameterName;
        private DataGridViewTextBoxColumn ParameterSetting;
        private SaveFileDialog saveFileDialog1;
        private Button SAVE_TO_DRIVE;
        private OpenFileDialog openFileDialog1;
        private Button button1;
        /// <summary>
        /// Scratch field: each value is copied here as text before int.Parse, so after a check or a
        /// save it shows the last value handled.
        /// </summary>
        private TextBox textBox1;

        /// <summary>
        /// Receives a raw copy of every line of the last file opened, one line per text line.
        /// </summary>
        private TextBox textBox2;
        private Button button2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        /// <summary>
        /// Designer container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DYN5_SAVE_LOAD_PARAM()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Exports the drive's current values to a file. It does not read the grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.WRITE_PARAM_FILE();
        }

        /// <summary>
        /// Reads a .dyn5 file into column 2, checks it, and sets Parameter_File_Is_Loaded from the
        /// result.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Disables the form while dialogs and reading are in progress. Every path through this
            // method reaches the re-enable at the end.
            this.Enabled = false;
            this.textBox2.Clear();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = @"c:\Desktop";
            dialog.Filter = "DYN5 Parameter File (*.dyn5)|*.dyn5";
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            dialog.RestoreDirectory = true;
            bool readFailed = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                byte lineNumber;
                // This stream is only tested for null and closed at the end; the lines are read
                // through a second reader opened on the same file name.
                Stream stream = dialog.OpenFile();
                if (stream != null)
                {
                    try
                    {
                        using (StreamReader reader = new StreamReader(dialog.FileName))
                        {
                            lineNumber = 1;
                            while (true)
                            {
                                string line = reader.ReadLine();
                                if (line == null)
                                {
                                    break;
                                }
                                this.textBox2.Text = this.textBox2.Text + line;
                                this.textBox2.Text = this.textBox2.Text + "\r\n";
                                int offset = lineNumber - 8;
                                if ((offset >= 0) && ((offset % 2) == 0) && (offset <= 86))
                                {
                                    // Rows that the file never reaches keep their earlier text,
                                    // which may still be the values read from the drive on Load.
                                    this.dataGridView1.Rows[offset / 2].Cells[2].Value = line;
                                }
                                lineNumber++;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Rows filled before the exception keep their new text, so the grid can
                        // hold a mix of file values and earlier values.
                        readFailed = true;
                    }
                    stream.Close();
                }
                // Triggered only by an exception during reading; a null stream leaves readFailed
                // false.
                if ((stream == null) || readFailed)
                {
                    MessageBox.Show("Error Loading Parameter File", "Load Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (this.Verify_Loaded_Parameter_File_Numbers())
                    {
                        MessageBox.Show("Prameter File Successfully Loaded.\n\nShowing Parameters On-Screen.", "Load Parameter Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Parameter_File_Is_Loaded = true;
                    }
                    else
                    {
                        MessageBox.Show("One or more parameter values in File are out of range.\n\nPlease check parameter file data.", "Load Parameter File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // A file that fails the range check clears all 44 values to "--". The grid
                        // then no longer shows the drive's values either, and the save stays
                        // blocked.
                        byte row = 0;
                        do
                        {
                            this.dataGridView1.Rows[row].Cells[2].Value = "--";
                            row++;
                        }
                        while (row < 44);
                        this.Parameter_File_Is_Loaded = false;
                    }
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Passes 0 to Module1.OPEN_OR_CLOSE_MODULE when the form closes.
        /// </summary>
        private void DYN5_SAVE_LOAD_PARAM_FormClosed(object sender, FormClosedEventArgs e)
        {
            Module1.OPEN_OR_CLOSE_MODULE(0);
        }

        /// <summary>
        /// Runs before the form is first displayed. The form stays disabled until the Shown handler
        /// runs, so the buttons cannot be used while the rows are being built. Module1.ReadAll is
        /// called before the getters that display_readdatagrid_data uses, and
        /// load_readdatagrid_data must run first because it creates the rows that are then written.
        /// </summary>
        private void DYN5_SAVE_LOAD_PARAM_Load(object sender, EventArgs e)
        {
            this.Enabled = false;
            Module1.ReadAll();
            this.load_readdatagrid_data();
            this.display_readdatagrid_data();
        }

        private void DYN5_SAVE_LOAD_PARAM_Shown(object sender, EventArgs e)
        {
            // A fresh form never starts with a file counted as loaded, so a save always needs a
            // file import first.
            this.Parameter_File_Is_Loaded = false;
            MessageBox.Show("Servo Drive Parameter Read.\n\nDisplaying Parameters.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Enabled = true;
        }

        /// <summary>
        /// Fills column 2 from Module1. Rows with no drive source get the fixed text "1", and rows
        /// 35 to 39 get "100". These are the same texts that WRITE_PARAM_FILE writes for those
        /// tags.
        /// </summary>
        private void display_readdatagrid_data()
        {
            this.dataGridView1.Rows[0].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(0));
            this.dataGridView1.Rows[1].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(1));
            this.dataGridView1.Rows[2].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(2));
            this.dataGridView1.Rows[3].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(3));
            this.dataGridView1.Rows[4].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(16));
            this.dataGridView1.Rows[5].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(17));
            this.dataGridView1.Rows[6].Cells[2].Value = "1";
            this.dataGridView1.Rows[7].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(4));
            // One value supplies two rows, split into bytes. For example, 968 (0x03C8) gives 200
            // in row 8 and 3 in row 9. Save_All_Param joins them back as (3 << 8) + 200 = 968.
            ushort speedLimit = (ushort) Module1.GetLoadedIntSpeedLimit();
            this.dataGridView1.Rows[8].Cells[2].Value = Convert.ToString((byte) speedLimit);
            this.dataGridView1.Rows[9].Cells[2].Value = Convert.ToString(speedLimit >> 8);
            this.dataGridView1.Rows[10].Cells[2].Value = "1";
            this.dataGridView1.Rows[11].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(5));
            this.dataGridView1.Rows[12].Cells[2].Value = "1";
            this.dataGridView1.Rows[13].Cells[2].Value = "1";
            this.dataGridView1.Rows[14].Cells[2].Value = "1";
            this.dataGridView1.Rows[15].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(6));
            this.dataGridView1.Rows[16].Cells[2].Value = "1";
            this.dataGridView1.Rows[17].Cells[2].Value = "1";
            this.dataGridView1.Rows[18].Cells[2].Value = "1";
            this.dataGridView1.Rows[19].Cells[2].Value = Convert.ToString(Module1.GetLoadedIntGearNum());
            this.dataGridView1.Rows[20].Cells[2].Value = Convert.ToString(Module1.GetLoadedIntLineNum());
            this.dataGridView1.Rows[21].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(8));
            this.dataGridView1.Rows[22].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(11));
            this.dataGridView1.Rows[23].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(12));
            this.dataGridView1.Rows[24].Cells[2].Value = "1";
            this.dataGridView1.Rows[25].Cells[2].Value = Convert.ToString(Module1.GetLoadedParam(10));
            this.dataGridView1.Rows[26].Cells[2].Value = "1";
            this.dataGridView1.Rows[27].Cells[2].Value = "1";
            this.dataGridView1.Rows[28].Cells[2].Value = "1";
            // The low 16 bits go to row 29 and the high 16 bits to row 30.
            uint ip = Module1.Read_IP();
            this.dataGridView1.Rows[29].Cells[2].Value = Convert.ToString((ushort) ip);
            this.dataGridView1.Rows[30].Cells[2].Value = Convert.ToString(ip >> 16);
            // Rows 31 to 33 show bytes 0, 1 and 2, as WRITE_PARAM_FILE writes them.
            uint motorDef = Module1.read_motor_def();
            this.dataGridView1.Rows[31].Cells[2].Value = Convert.ToString((byte) motorDef);
            motorDef = motorDef >> 8;
            this.dataGridView1.Rows[32].Cells[2].Value = Convert.ToString((byte) motorDef);
            this.dataGridView1.Rows[33].Cells[2].Value = Convert.ToString((byte) (motorDef >> 8));
            this.dataGridView1.Rows[34].Cells[2].Value = "1";
            this.dataGridView1.Rows[35].Cells[2].Value = "100";
            this.dataGridView1.Rows[36].Cells[2].Value = "100";
            this.dataGridView1.Rows[37].Cells[2].Value = "100";
            this.dataGridView1.Rows[38].Cells[2].Value = "100";
            this.dataGridView1.Rows[39].Cells[2].Value = "100";
            uint alarmHistory = Module1.read_alarm_history_and_date();
            this.dataGridView1.Rows[41].Cells[2].Value = Convert.ToString(alarmHistory & 0x7fU);
            alarmHistory = alarmHistory >> 7;
            this.dataGridView1.Rows[41].Cells[2].Value += ".";
            this.dataGridView1.Rows[41].Cells[2].Value += Convert.ToString(alarmHistory & 0x1fU);
            alarmHistory = alarmHistory >> 5;
            this.dataGridView1.Rows[41].Cells[2].Value += ".";
            this.dataGridView1.Rows[41].Cells[2].Value += Convert.ToString(alarmHistory & 15U);
            alarmHistory = alarmHistory >> 4;
            this.dataGridView1.Rows[41].Cells[2].Value += ".";
            this.dataGridView1.Rows[41].Cells[2].Value += Convert.ToString(alarmHistory & 15U);
            alarmHistory = alarmHistory >> 4;
            this.dataGridView1.Rows[40].Cells[2].Value = Convert.ToString((byte) alarmHistory);
            this.dataGridView1.Rows[42].Cells[2].Value = "1";
            this.dataGridView1.Rows[43].Cells[2].Value = "1";
        }

        /// <summary>
        /// Releases the designer components when disposing is true, then lets the base Form release
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Designer layout. It hooks the Load, Shown and FormClosed events and the three button
        /// handlers, and makes every grid column read-only and not sortable. The client area is 832
        /// pixels wide before font scaling, so dataGridView2 at x 869 and textBox2 at x 1361 start
        /// to the right of it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DYN5_SAVE_LOAD_PARAM));
            this.textBox2 = new TextBox();
            this.button2 = new Button();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.dataGridView1 = new DataGridView();
            this.ParameterCode = new DataGridViewTextBoxColumn();
            this.ParameterName = new DataGridViewTextBoxColumn();
            this.ParameterSetting = new DataGridViewTextBoxColumn();
            this.dataGridView2 = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.SAVE_TO_DRIVE = new Button();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            ((ISupportInitialize) this.dataGridView2).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.textBox2.Location = new Point(0x551, 15);
            this.textBox2.Margin = new Padding(4);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new Size(0x59, 0x27d);
            this.textBox2.TabIndex = 8;
            this.textBox2.WordWrap = false;
            this.button2.BackColor = Color.White;
            this.button2.ForeColor = Color.Black;
            this.button2.Location = new Point(0x17, 0x22);
            this.button2.Margin = new Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(200, 0x3e);
            this.button2.TabIndex = 7;
            this.button2.Text = "LOAD PARAMETER FILE";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.textBox1.Location = new Point(0x10, 0x29f);
            this.textBox1.Margin = new Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0xdc, 0x16);
            this.textBox1.TabIndex = 6;
            this.button1.BackColor = Color.White;
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(0x19, 0x22);
            this.button1.Margin = new Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(200, 0x3e);
            this.button1.TabIndex = 5;
            this.button1.Text = "CREATE PARAMETER FILE";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.ParameterCode, this.ParameterName, this.ParameterSetting });
            this.dataGridView1.Location = new Point(0x134, 15);
            this.dataGridView1.Margin = new Padding(4);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.SelectionBackColor = Color.White;
            style.SelectionForeColor = Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = style;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dataGridView1.ScrollBars = ScrollBars.Vertical;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new Size(0x1f9, 0x1ce);
            this.dataGridView1.TabIndex = 9;
            this.ParameterCode.Frozen = true;
            this.ParameterCode.HeaderText = "Parameter Code";
            this.ParameterCode.Name = "ParameterCode";
            this.ParameterCode.ReadOnly = true;
            this.ParameterCode.Resizable = DataGridViewTriState.False;
            this.ParameterCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ParameterName.HeaderText = "Parameter Name";
            this.ParameterName.Name = "ParameterName";
            this.ParameterName.ReadOnly = true;
            this.ParameterName.Resizable = DataGridViewTriState.False;
            this.ParameterName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ParameterName.Width = 150;
            this.ParameterSetting.HeaderText = "Parameter Setting";
            this.ParameterSetting.Name = "ParameterSetting";
            this.ParameterSetting.ReadOnly = true;
            this.ParameterSetting.Resizable = DataGridViewTriState.False;
            this.ParameterSetting.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ParameterSetting.Width = 110;
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3 });
            this.dataGridView2.Location = new Point(0x365, 15);
            this.dataGridView2.Margin = new Padding(4);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            style2.SelectionBackColor = Color.White;
            style2.SelectionForeColor = Color.Black;
            this.dataGridView2.RowsDefaultCellStyle = style2;
            this.dataGridView2.RowTemplate.ReadOnly = true;
            this.dataGridView2.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dataGridView2.ScrollBars = ScrollBars.Vertical;
            this.dataGridView2.ShowEditingIcon = false;
            this.dataGridView2.Size = new Size(0x1d8, 0x2a9);
            this.dataGridView2.TabIndex = 10;
            this.dataGridViewTextBoxColumn1.HeaderText = "Parameter Code";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.HeaderText = "Parameter Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 150;
            this.dataGridViewTextBoxColumn3.HeaderText = "Parameter Setting";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SAVE_TO_DRIVE.BackColor = Color.White;
            this.SAVE_TO_DRIVE.ForeColor = Color.Black;
            this.SAVE_TO_DRIVE.Location = new Point(0x17, 0x74);
            this.SAVE_TO_DRIVE.Margin = new Padding(4);
            this.SAVE_TO_DRIVE.Name = "SAVE_TO_DRIVE";
            this.SAVE_TO_DRIVE.Size = new Size(200, 0x3e);
            this.SAVE_TO_DRIVE.TabIndex = 11;
            this.SAVE_TO_DRIVE.Text = "SAVE PARAMETER TO DRIVE";
            this.SAVE_TO_DRIVE.UseVisualStyleBackColor = false;
            this.SAVE_TO_DRIVE.Click += new EventHandler(this.SAVE_TO_DRIVE_Click);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(0x10, 15);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new Size(0x105, 0x7e);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EXPORT";
            this.groupBox2.Controls.Add(this.SAVE_TO_DRIVE);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(0x10, 0x10c);
            this.groupBox2.Margin = new Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(4);
            this.groupBox2.Size = new Size(0x105, 0xd0);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "IMPORT";
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = SystemColors.ControlDarkDark;
            base.ClientSize = new Size(0x340, 0x1ef);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.dataGridView2);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.textBox2);
            base.Controls.Add(this.textBox1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Margin = new Padding(4);
            base.Name = "DYN5_SAVE_LOAD_PARAM";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Export/Import Parameter";
            base.FormClosed += new FormClosedEventHandler(this.DYN5_SAVE_LOAD_PARAM_FormClosed);
            base.Load += new EventHandler(this.DYN5_SAVE_LOAD_PARAM_Load);
            base.Shown += new EventHandler(this.DYN5_SAVE_LOAD_PARAM_Shown);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            ((ISupportInitialize) this.dataGridView2).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            base.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Must run once, before any other method indexes rows, because nothing else adds rows. The
        /// loop adds 44 rows, each preset to "--", and the code and name of each row are then
        /// filled in order.
        /// </summary>
        private void load_readdatagrid_data()
        {
            byte row = 0;
            do
            {
                this.dataGridView1.Rows.Add();
                this.dataGridView1.Rows[row].Cells[2].Value = "--";
                row++;
            }
            while (row < 44);
            this.dataGridView1.Rows[0].Cells[0].Value = "Pr.00";
            this.dataGridView1.Rows[0].Cells[1].Value = "Main Gain";
            this.dataGridView1.Rows[1].Cells[0].Value = "Pr.01";
            this.dataGridView1.Rows[1].Cells[1].Value = "Speed Gain";
            this.dataGridView1.Rows[2].Cells[0].Value = "Pr.02";
            this.dataGridView1.Rows[2].Cells[1].Value = "Integration Gain";
            this.dataGridView1.Rows[3].Cells[0].Value = "Pr.03";
            this.dataGridView1.Rows[3].Cells[1].Value = "Torque Constant 0";
            this.dataGridView1.Rows[4].Cells[0].Value = "Pr.04";
            this.dataGridView1.Rows[4].Cells[1].Value = "Torque Constant 1";
            this.dataGridView1.Rows[5].Cells[0].Value = "Pr.05";
            this.dataGridView1.Rows[5].Cells[1].Value = "Torque Constant 2";
            this.dataGridView1.Rows[6].Cells[0].Value = "Pr.06";
            this.dataGridView1.Rows[6].Cells[1].Value = "Torque Constant 3";
            this.dataGridView1.Rows[7].Cells[0].Value = "Pr.07";
            this.dataGridView1.Rows[7].Cells[1].Value = "Max Speed 0";
            this.dataGridView1.Rows[8].Cells[0].Value = "Pr.08";
            this.dataGridView1.Rows[8].Cells[1].Value = "Max Speed 1";
            this.dataGridView1.Rows[9].Cells[0].Value = "Pr.09";
            this.dataGridView1.Rows[9].Cells[1].Value = "Max Speed 2";
            this.dataGridView1.Rows[10].Cells[0].Value = "Pr.10";
            this.dataGridView1.Rows[10].Cells[1].Value = "Max Speed 3";
            this.dataGridView1.Rows[11].Cells[0].Value = "Pr.11";
            this.dataGridView1.Rows[11].Cells[1].Value = "Max Acceleration 0";
            this.dataGridView1.Rows[12].Cells[0].Value = "Pr.12";
            this.dataGridView1.Rows[12].Cells[1].Value = "Max Acceleration 1";
            this.dataGridView1.Rows[13].Cells[0].Value = "Pr.13";
            this.dataGridView1.Rows[13].Cells[1].Value = "Max Acceleration 2";
            this.dataGridView1.Rows[14].Cells[0].Value = "Pr.14";
            this.dataGridView1.Rows[14].Cells[1].Value = "Max Acceleration 3";
            this.dataGridView1.Rows[15].Cells[0].Value = "Pr.15";
            this.dataGridView1.Rows[15].Cells[1].Value = "On Position Range 0";
            this.dataGridView1.Rows[16].Cells[0].Value = "Pr.16";
            this.dataGridView1.Rows[16].Cells[1].Value = "On Position Range 1";
            this.dataGridView1.Rows[17].Cells[0].Value = "Pr.17";
            this.dataGridView1.Rows[17].Cells[1].Value = "On Position Range 2";
            this.dataGridView1.Rows[18].Cells[0].Value = "Pr.18";
            this.dataGridView1.Rows[18].Cells[1].Value = "On Position Range 3";
            this.dataGridView1.Rows[19].Cells[0].Value = "Pr.19";
            this.dataGridView1.Rows[19].Cells[1].Value = "GEAR_NUM";
            this.dataGridView1.Rows[20].Cells[0].Value = "Pr.20";
            this.dataGridView1.Rows[20].Cells[1].Value = "LINE_NUM";
            this.dataGridView1.Rows[21].Cells[0].Value = "Pr.21";
            this.dataGridView1.Rows[21].Cells[1].Value = "Configuration 0";
            this.dataGridView1.Rows[22].Cells[0].Value = "Pr.22";
            this.dataGridView1.Rows[22].Cells[1].Value = "Configuration 1";
            this.dataGridView1.Rows[23].Cells[0].Value = "Pr.23";
            this.dataGridView1.Rows[23].Cells[1].Value = "Configuration 2";
            this.dataGridView1.Rows[24].Cells[0].Value = "Pr.24";
            this.dataGridView1.Rows[24].Cells[1].Value = "Configuration 3";
            this.dataGridView1.Rows[25].Cells[0].Value = "Pr.25";
            this.dataGridView1.Rows[25].Cells[1].Value = "Drive ID 0";
            this.dataGridView1.Rows[26].Cells[0].Value = "Pr.26";
            this.dataGridView1.Rows[26].Cells[1].Value = "Drive ID 1";
            this.dataGridView1.Rows[27].Cells[0].Value = "Pr.27";
            this.dataGridView1.Rows[27].Cells[1].Value = "Drive ID 2";
            this.dataGridView1.Rows[28].Cells[0].Value = "Pr.28";
            this.dataGridView1.Rows[28].Cells[1].Value = "Drive ID 3";
            this.dataGridView1.Rows[29].Cells[0].Value = "Pr.29";
            this.dataGridView1.Rows[29].Cells[1].Value = "Drive IP LOW2";
            this.dataGridView1.Rows[30].Cells[0].Value = "Pr.30";
            this.dataGridView1.Rows[30].Cells[1].Value = "Drive IP HIGH2";
            this.dataGridView1.Rows[31].Cells[0].Value = "Pr.31";
            this.dataGridView1.Rows[31].Cells[1].Value = "Motor Def 0";
            this.dataGridView1.Rows[32].Cells[0].Value = "Pr.32";
            this.dataGridView1.Rows[32].Cells[1].Value = "Motor Def 1";
            this.dataGridView1.Rows[33].Cells[0].Value = "Pr.33";
            this.dataGridView1.Rows[33].Cells[1].Value = "Motor Def 2";
            this.dataGridView1.Rows[34].Cells[0].Value = "Pr.34";
            this.dataGridView1.Rows[34].Cells[1].Value = "Motor Def 3";
            this.dataGridView1.Rows[35].Cells[0].Value = "Pr.35";
            this.dataGridView1.Rows[35].Cells[1].Value = "HW_LOGIC_VER";
            this.dataGridView1.Rows[36].Cells[0].Value = "Pr.36";
            this.dataGridView1.Rows[36].Cells[1].Value = "HW_CONTROL_VER";
            this.dataGridView1.Rows[37].Cells[0].Value = "Pr.37";
            this.dataGridView1.Rows[37].Cells[1].Value = "HW_SMC_VER";
            this.dataGridView1.Rows[38].Cells[0].Value = "Pr.38";
            this.dataGridView1.Rows[38].Cells[1].Value = "FW_LOGIC_VER";
            this.dataGridView1.Rows[39].Cells[0].Value = "Pr.39";
            this.dataGridView1.Rows[39].Cells[1].Value = "FW_SMC_VER";
            this.dataGridView1.Rows[40].Cells[0].Value = "Pr.40";
            this.dataGridView1.Rows[40].Cells[1].Value = "Drive Internal 0";
            this.dataGridView1.Rows[41].Cells[0].Value = "Pr.41";
            this.dataGridView1.Rows[41].Cells[1].Value = "Drive Internal 1";
            this.dataGridView1.Rows[42].Cells[0].Value = "Pr.42";
            this.dataGridView1.Rows[42].Cells[1].Value = "Drive Internal 2";
            this.dataGridView1.Rows[43].Cells[0].Value = "Pr.43";
            this.dataGridView1.Rows[43].Cells[1].Value = "Drive Internal 3";
        }

        /// <summary>
        /// Returns true only when rows 0 to 39 all parse as int and rows 0 to 34 are all within
        /// their limits. Each failure shows its own message, so a bad file can raise several boxes
        /// in a row.
        /// </summary>
        private bool Verify_Loaded_Parameter_File_Numbers()
        {
            bool failed = false;
            int row = 0;
            do
            {
                int parsed;
                // A null cell becomes an empty string here, so blank rows fail just like "--".
                // Rows 40 to 43 are not parsed, so the dotted value in row 41 does not fail this
                // check.
                if (!int.TryParse(Convert.ToString(this.dataGridView1.Rows[row].Cells[2].Value), out parsed))
                {
                    failed = true;
                    MessageBox.Show("Parameter not Integer or is Blank", "Load Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                row = row + 1;
            }
            while (row < 40);
            // Parse failures stop the method before the range pass, so the int.Parse calls below
            // never see text that is not a number.
            if (failed)
            {
                return false;
            }
            int rowNo = 0;
            do
            {
                this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[rowNo].Cells[2].Value);
                // A negative value becomes a uint above every limit, so "-1" fails like "70000".
                uint value = (uint) int.Parse(this.textBox1.Text);
                bool inRange;
                switch (rowNo)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 11:
                    case 14:
                    case 15:
                        // 1 to 127 inclusive: 0 and 128 both fail.
                        inRange = (0 < value) && (value < 128);
                        break;

                    case 8:
                    case 9:
                    case 10:
                    case 12:
                    case 13:
                    case 16:
                    case 17:
                    case 18:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                    case 30:
                        inRange = value < 65536;
                        break;

                    case 19:
                        // 1 to 16384 inclusive.
                        inRange = (0 < value) && (value < 16385);
                        break;

                    case 20:
                        // 1 to 4095 inclusive.
                        inRange = (0 < value) && (value < 4096);
                        break;

                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                        // 0 to 127 inclusive.
                        inRange = value < 128;
                        break;

                    // Rows 35 and above are never range checked, because the loop ends at 34.
                    default:
                        inRange = true;
                        break;
                }
                if (!inRange)
                {
                    failed = true;
                    // The row number is not zero-padded, so row 5 is reported as "Pr.5" while the
                    // grid shows "Pr.05".
                    MessageBox.Show("Error at Pr." + rowNo, "Load Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                rowNo = rowNo + 1;
            }
            while (rowNo < 35);
            return !failed;
        }

        /// <summary>
        /// Precondition: the calling path guarantees that rows 0 to 39 parse as int, so the
        /// int.Parse calls here do not throw. Values go to LoadSaveParam at the indexes shown, some
        /// packed from several rows. SaveAll runs after a 100 ms pause, and the config value is
        /// then sent again together with save_motor_def.
        /// </summary>
        private void Save_All_Param()
        {
            this.Enabled = false;
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[0].Cells[2].Value);
            Module1.LoadSaveParam(0, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[1].Cells[2].Value);
            Module1.LoadSaveParam(1, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[2].Cells[2].Value);
            Module1.LoadSaveParam(2, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[3].Cells[2].Value);
            Module1.LoadSaveParam(3, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[4].Cells[2].Value);
            Module1.LoadSaveParam(16, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[5].Cells[2].Value);
            Module1.LoadSaveParam(17, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[9].Cells[2].Value);
            // Packs row 9 as the high byte and row 8 as the low byte of one 16-bit value. For
            // example, row 8 = 200 and row 9 = 3 give (3 << 8) + 200 = 968.
            uint packed = (uint) ((int.Parse(this.textBox1.Text) & 0xff) << 8);
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[8].Cells[2].Value);
            ushort speedLimit = (ushort) (((byte) int.Parse(this.textBox1.Text)) + packed);
            Module1.LoadSaveParam(19, speedLimit);
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[7].Cells[2].Value);
            Module1.LoadSaveParam(5, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[11].Cells[2].Value);
            Module1.LoadSaveParam(4, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[15].Cells[2].Value);
            Module1.LoadSaveParam(6, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[20].Cells[2].Value);
            // Packs row 20 into the upper 16 bits and row 19 into the lower 16 bits. For example,
            // row 19 = 1000 and row 20 = 2000 give 2000 × 65536 + 1000 = 131073000.
            uint lineNumber = (uint) (int.Parse(this.textBox1.Text) << 16);
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[19].Cells[2].Value);
            uint gearNumber = (ushort) int.Parse(this.textBox1.Text);
            uint combined = gearNumber + lineNumber;
            Module1.LoadSaveParam(7, (int) combined);
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[23].Cells[2].Value);
            // Builds the 24-bit value (row 23 << 16) | (row 22 << 8) | row 21, with each row cut
            // to a byte. For example, rows 21, 22 and 23 holding 1, 2 and 3 give 0x030201 =
            // 197121.
            packed = (uint) ((int.Parse(this.textBox1.Text) & 0xff) << 8);
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[22].Cells[2].Value);
            packed = ((((byte) int.Parse(this.textBox1.Text)) + packed) * 0x100) & 0xffff00;
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[21].Cells[2].Value);
            uint lowByte = (byte) int.Parse(this.textBox1.Text);
            combined = (lowByte + packed) & 0xffffff;
            Module1.LoadSaveParam(8, (int) combined);
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[25].Cells[2].Value);
            Module1.LoadSaveParam(10, int.Parse(this.textBox1.Text));
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[29].Cells[2].Value);
            // Splits rows 29 and 30 into bytes and sends them high byte first: row 30's high and
            // low bytes go to indexes 12 and 13, and row 29's high and low bytes go to 14 and 15.
            // For example, row 30 = 513 sends 2 then 1, and row 29 = 772 sends 3 then 4.
            uint ipLow = (ushort) int.Parse(this.textBox1.Text);
            byte ipByte0 = (byte) ipLow;
            byte ipByte1 = (byte) (ipLow >> 8);
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[30].Cells[2].Value);
            uint ipHigh = (ushort) int.Parse(this.textBox1.Text);
            Module1.LoadSaveParam(12, (byte) (ipHigh >> 8));
            Module1.LoadSaveParam(13, (byte) ipHigh);
            Module1.LoadSaveParam(14, ipByte1);
            Module1.LoadSaveParam(15, ipByte0);
            // SaveAll runs only after every LoadSaveParam call, with a 100 ms pause on each side.
            Module1.Sleep(100);
            Module1.SaveAll();
            Module1.Sleep(100);
            // Rebuilds the same 24-bit value from rows 21 to 23 as above. It is written to index 8
            // again and also passed to save_motor_def.
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[23].Cells[2].Value);
            packed = (uint) ((int.Parse(this.textBox1.Text) & 0xff) << 8);
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[22].Cells[2].Value);
            packed = ((((byte) int.Parse(this.textBox1.Text)) + packed) * 0x100) & 0xffff00;
            this.textBox1.Text = Convert.ToString(this.dataGridView1.Rows[21].Cells[2].Value);
            packed = ((byte) int.Parse(this.textBox1.Text)) + packed;
            packed = packed & 0xffffff;
            Module1.LoadSaveParam(8, (int) packed);
            Module1.save_motor_def(packed);
            MessageBox.Show("Parameters successfully saved into drive.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            MessageBox.Show("Power cycle servo drive for change to take effect.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The form is re-enabled only when every call above returns normally.
            this.Enabled = true;
        }

        /// <summary>
        /// Saving is refused unless a file has loaded and passed verification since the form was
        /// shown. Otherwise the grid may hold drive values or "--", which must not be parsed and
        /// sent.
        /// </summary>
        private void SAVE_TO_DRIVE_Click(object sender, EventArgs e)
        {
            if (this.Parameter_File_Is_Loaded)
            {
                if (MessageBox.Show("Confirm Save All Loaded Parameters into Servo Drive?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.Save_All_Param();
                }
            }
            else
            {
                MessageBox.Show("Parameter file not loaded.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the parameter file in the fixed layout that button2_Click reads. There is a
        /// six-line header, then one tag line and one value line for each of the 44 rows, in row
        /// order. If any line is added or removed before the last value, the loader's line-to-row
        /// mapping shifts.
        /// </summary>
        private void WRITE_PARAM_FILE()
        {
            this.Enabled = false;
            SaveFileDialog dialog = new SaveFileDialog();
            StreamWriter writer = null;
            dialog.Filter = "DYN5 Parameter File (*.dyn5)|*.dyn5";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // StreamWriter with a path replaces any existing file of that name.
                writer = new StreamWriter(dialog.FileName);
                writer.WriteLine("************** WARNING *****************");
                writer.WriteLine("*   DYN5 SERVO DRIVE PARAMETER FILE    *");
                writer.WriteLine("*   DO NOT MODIFY THIS FILE MANUALLY   *");
                writer.WriteLine("*                                      *");
                writer.WriteLine("****************************************");
                writer.WriteLine("");
                writer.WriteLine("<MAIN_GAIN>");
                // The cast to byte keeps only the low 8 bits, so the number written is always 0 to
                // 255.
                writer.WriteLine((byte) Module1.GetLoadedParam(0));
                writer.WriteLine("<SPEED_GAIN>");
                writer.WriteLine((byte) Module1.GetLoadedParam(1));
                writer.WriteLine("<INTEGRATION_GAIN>");
                writer.WriteLine((byte) Module1.GetLoadedParam(2));
                writer.WriteLine("<TORQUE_CONSTANT_0>");
                writer.WriteLine((byte) Module1.GetLoadedParam(3));
                writer.WriteLine("<TORQUE_CONSTANT_1>");
                writer.WriteLine((byte) Module1.GetLoadedParam(16));
                writer.WriteLine("<TORQUE_CONSTANT_2>");
                writer.WriteLine((byte) Module1.GetLoadedParam(17));
                writer.WriteLine("<TORQUE_CONSTANT_3>");
                writer.WriteLine("1");
                writer.WriteLine("<MAX_SPD_0>");
                writer.WriteLine((byte) Module1.GetLoadedParam(4));
                // The same 16-bit value as display rows 8 and 9: low byte first, then high byte.
                ushort speedLimit = (ushort) Module1.GetLoadedIntSpeedLimit();
                writer.WriteLine("<MAX_SPD_1>");
                writer.WriteLine((byte) speedLimit);
                writer.WriteLine("<MAX_SPD_2>");
                writer.WriteLine((byte) (speedLimit >> 8));
                writer.WriteLine("<MAX_SPD_3>");
                writer.WriteLine("1");
                writer.WriteLine("<MAX_ACL_0>");
                writer.WriteLine((byte) Module1.GetLoadedParam(5));
                writer.WriteLine("<MAX_ACL_1>");
                writer.WriteLine("1");
                writer.WriteLine("<MAX_ACL_2>");
                writer.WriteLine("1");
                writer.WriteLine("<MAX_ACL_3>");
                writer.WriteLine("1");
                writer.WriteLine("<ONPOS_RANGE_0>");
                writer.WriteLine((byte) Module1.GetLoadedParam(6));
                writer.WriteLine("<ONPOS_RANGE_1>");
                writer.WriteLine("1");
                writer.WriteLine("<ONPOS_RANGE_2>");
                writer.WriteLine("1");
                writer.WriteLine("<ONPOS_RANGE_3>");
                writer.WriteLine("1");
                writer.WriteLine("<GEAR_NUM>");
                writer.WriteLine((uint) Module1.GetLoadedIntGearNum());
                writer.WriteLine("<LINE_NUM>");
                writer.WriteLine((uint) Module1.GetLoadedIntLineNum());
                writer.WriteLine("<CONFIG_0>");
                writer.WriteLine((byte) Module1.GetLoadedParam(8));
                writer.WriteLine("<CONFIG_1>");
                writer.WriteLine((byte) Module1.GetLoadedParam(11));
                writer.WriteLine("<CONFIG_2>");
                writer.WriteLine((byte) Module1.GetLoadedParam(12));
                writer.WriteLine("<CONFIG_3>");
                writer.WriteLine("1");
                writer.WriteLine("<DRIVE_ID_0>");
                writer.WriteLine((byte) Module1.GetLoadedParam(10));
                writer.WriteLine("<DRIVE_ID_1>");
                writer.WriteLine("1");
                writer.WriteLine("<DRIVE_ID_2>");
                writer.WriteLine("1");
                writer.WriteLine("<DRIVE_ID_3>");
                writer.WriteLine("1");
                uint ip = Module1.Read_IP();
                writer.WriteLine("<DRIVE_IP_0>");
                writer.WriteLine((ushort) ip);
                writer.WriteLine("<DRIVE_IP_1>");
                writer.WriteLine((ushort) (ip >> 16));
                uint motorDef = Module1.read_motor_def();
                writer.WriteLine("<MOTOR_DEF_0>");
                writer.WriteLine((byte) motorDef);
                motorDef = motorDef >> 8;
                writer.WriteLine("<MOTOR_DEF_1>");
                writer.WriteLine((byte) motorDef);
                writer.WriteLine("<MOTOR_DEF_2>");
                writer.WriteLine((byte) (motorDef >> 8));
                writer.WriteLine("<MOTOR_DEF_3>");
                writer.WriteLine("1");
                writer.WriteLine("<HW_LOGIC_VER>");
                writer.WriteLine("100");
                writer.WriteLine("<HW_CONTROL_VER>");
                writer.WriteLine("100");
                writer.WriteLine("<HW_SMC_VER>");
                writer.WriteLine("100");
                writer.WriteLine("<FW_LOGIC_VER>");
                writer.WriteLine("100");
                writer.WriteLine("<FW_SMC_VER>");
                writer.WriteLine("100");
                // DRIVE_INTERNAL_0 gets bits 20-27. DRIVE_INTERNAL_1 is built from several Write
                // calls into one dotted line, ended by the last WriteLine.
                uint alarmHistory = Module1.read_alarm_history_and_date();
                writer.WriteLine("<DRIVE_INTERNAL_0>");
                writer.WriteLine((byte) (alarmHistory >> 20));
                writer.WriteLine("<DRIVE_INTERNAL_1>");
                writer.Write(Convert.ToString(alarmHistory & 0x7fU));
                alarmHistory = alarmHistory >> 7;
                writer.Write(".");
                writer.Write(Convert.ToString(alarmHistory & 0x1fU));
                alarmHistory = alarmHistory >> 5;
                writer.Write(".");
                writer.Write(Convert.ToString(alarmHistory & 15U));
                writer.Write(".");
                writer.WriteLine((alarmHistory >> 4) & 15U);
                writer.WriteLine("<DRIVE_INTERNAL_2>");
                writer.WriteLine("1");
                writer.WriteLine("<DRIVE_INTERNAL_3>");
                writer.WriteLine("1");
                writer.WriteLine("");
                DateTime now = DateTime.Now;
                writer.Write("FILE CREATED: ");
                writer.WriteLine(now.ToString());
                writer.WriteLine("");
                writer.Write("END OF FILE");
                // Close flushes the text to disk.
                writer.Close();
                MessageBox.Show("DYN5 Parameter File Successfully Created.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Enabled = true;
        }
    }
}
