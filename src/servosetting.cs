/*
 * Drives the servo settings window: handlers read the drive's parameter block through Module1 and
 * unpack it into track bars, text boxes, radio buttons and combo boxes, then pack those controls
 * back into parameter indices for saving. A read goes Readbtn_Click, ReadDriveAll,
 * DisplayDriveParam, DisplaytoDataGrid. A save goes SaveAllBtn_Click, SaveDriveAll,
 * VerifyUserParam, SaveDriveAllLoadParameter, Module1.SaveAll. Three fields declared beside the
 * designer controls carry state between steps: ParamCheckFlag gates the save, m_ServoTxtStatus
 * hands the decoded status to the grid, and enable_low_warning_flag limits the enable-logic notice
 * to once per form. Test-motion controls call RunTM on every click or scroll tick, so the drive
 * moves as soon as a value changes.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace FENSAREL
{
    public partial class servosetting : Form
    {
        public servosetting()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Resets every control to fixed defaults. It runs on load and from the Refresh Cons
        /// button, so any unsaved edits and the last read values on the form are discarded.
        /// </summary>
        private void FormInitializeParameters()
        {
            textBox7.Text = (Module1.ReadComPortNumber()).ToString();

            maingaintb.Text = "18";
            spdgaintb.Text = "4";
            intgaintb.Text = "24";
            torquefiltertb.Text = "127";
            maxacltb.Text = "8";
            maxspdtb.Text = "20";
            driveidtb.Text = "0";
            onpostb.Text = "127";  
            gearnumtb.Text = "4096";
            
            rbPosServo.Checked = true;
            rbRS232.Checked = true;

            TMconstspdtb.Text = "0";
            TMStepFreqtb.Text = "1";
            TMStepAmptb.Text = "1";
            TMSineFreqtb.Text = "1";
            TMSineAmptb.Text = "1";
            TMTrimtb.Text = "1";

            statustb.Text = "--";

            ABSZcheckBox.Checked = false;
            RS485checkBox.Checked = false;
            ENABLE_LOGIC_checkBox.Checked = false;
            checkBox2.Checked = false;

            // Track bars are set from the text boxes just filled, so each default must parse as an
            // integer and lie within the bar's designer range of 1 to 127, or the Value setter
            // throws; torque filter 127 sits exactly at the maximum.
            maingaintrackBar.Value = Int32.Parse(maingaintb.Text);
            spdgaintrackBar.Value = Int32.Parse(spdgaintb.Text);
            intgaintrackBar.Value = Int32.Parse(intgaintb.Text);
            torquefiltertrackBar.Value = Int32.Parse(torquefiltertb.Text);
            maxacltrackBar.Value = Int32.Parse(maxacltb.Text);
            maxspdtrackBar.Value = Int32.Parse(maxspdtb.Text);
            
            // Index 0 of each combo box is its first item, so the defaults are 4800 baud, format 0
            // and 10 kHz CAN.
            modbus_format_combobox.SelectedIndex = 0;
            modbus_baud_combobox.SelectedIndex = 0;
            CAN_baud_combobox.SelectedIndex = 0;
            
            // Checked set in code raises no Click, so the input options are refreshed here.
            VerifyServoMode();
        }
        /// <summary>
        /// Only enables or disables command-input radio buttons; it never changes which one is
        /// checked, and rbCAN and rbModbus are left as they are. In speed and torque mode only
        /// Analog and RS232 stay selectable among the buttons it touches, in position mode
        /// Pulse/Dir and A/B Phase are added, and rbCwCcw is disabled in all three.
        /// </summary>
        private void VerifyServoMode()
       {
            //lock out command input mode options based on servo mode input
            if (rbSpeedServo.Checked == true)
            {
                rbPulseDir.Enabled = false;
                rbABPhase.Enabled = false;
                rbCwCcw.Enabled = false;

                rbAnalog.Enabled = true;
                rbRS232.Enabled = true;
            }
            if (rbTorqueServo.Checked == true)
            {
                rbPulseDir.Enabled = false;
                rbABPhase.Enabled = false;
                rbCwCcw.Enabled = false;

                rbAnalog.Enabled = true;
                rbRS232.Enabled = true;
            }
            if (rbPosServo.Checked == true)
            {
                rbPulseDir.Enabled = true;
                rbABPhase.Enabled = true;
                rbCwCcw.Enabled = false;

                rbAnalog.Enabled = true;
                rbRS232.Enabled = true;
            }


        }
        /// <summary>
        /// Shows a status message, reads the whole block, then fills the form. The order matters
        /// because DisplayDriveParam works only on what Module1 holds after ReadAll, and its
        /// error text must stand after the success text.
        /// </summary>
        private void ReadDriveAll()
        {
            lastoptb.Text = "Reading Parameters...";
            // Pumps pending messages so the "Reading Parameters..." text is painted before the
            // blocking read starts.
            Application.DoEvents();
            Module1.ReadAll();
            lastoptb.Text = "All Parameters Read";
            DisplayDriveParam();
        }
        /// <summary>
        /// Copies loaded values into the Drive Setting column by fixed row index, so rows 0 to 10
        /// must already exist from load_readdatagrid_data and keep the same order. Row 8 shows the
        /// line number, and row 9 shows the status text that DisplayDriveParam decodes just before
        /// calling here.
        /// </summary>
        private void DisplaytoDataGrid()
        {
            dataGridView1.Rows[0].Cells[1].Value = (Module1.GetLoadedParam(0)).ToString();
            dataGridView1.Rows[1].Cells[1].Value = (Module1.GetLoadedParam(1)).ToString();
            dataGridView1.Rows[2].Cells[1].Value = (Module1.GetLoadedParam(2)).ToString();
            dataGridView1.Rows[3].Cells[1].Value = (Module1.GetLoadedParam(3)).ToString();
            dataGridView1.Rows[4].Cells[1].Value = (Module1.GetLoadedParam(4)).ToString();
            dataGridView1.Rows[5].Cells[1].Value = (Module1.GetLoadedParam(5)).ToString();
            dataGridView1.Rows[6].Cells[1].Value = (Module1.GetLoadedParam(6)).ToString();
            dataGridView1.Rows[7].Cells[1].Value = (Module1.GetLoadedIntGearNum()).ToString();
            dataGridView1.Rows[8].Cells[1].Value = (Module1.GetLoadedIntLineNum()).ToString();
            dataGridView1.Rows[9].Cells[1].Value = m_ServoTxtStatus;
            dataGridView1.Rows[10].Cells[1].Value = (Module1.GetLoadedParam(10)).ToString();
        }

        /// <summary>
        /// Unpacks the loaded parameter block into the controls. A value of 0 at index 0 is taken
        /// as a failed read, which also matches the main gain bar's minimum of 1.
        /// </summary>
        private void DisplayDriveParam()
        {
            sbyte Setting, SettingMode, Status, OnPosReg, DisPosReg, Faults;

            if (Module1.GetLoadedParam(0) != 0)
            {
                // Each TrackBar.Value assignment throws if the loaded value is outside 1 to 127,
                // and the text box is filled from the bar so both show the same number.
                maingaintrackBar.Value = Module1.GetLoadedParam(0);
                maingaintb.Text = Convert.ToString(maingaintrackBar.Value);

                spdgaintrackBar.Value = Module1.GetLoadedParam(1);
                spdgaintb.Text = Convert.ToString(spdgaintrackBar.Value);

                intgaintrackBar.Value = Module1.GetLoadedParam(2);
                intgaintb.Text = Convert.ToString(intgaintrackBar.Value);

                torquefiltertrackBar.Value = Module1.GetLoadedParam(3);
                torquefiltertb.Text = Convert.ToString(torquefiltertrackBar.Value);

                maxacltrackBar.Value = Module1.GetLoadedParam(5);
                maxacltb.Text = Convert.ToString(maxacltrackBar.Value);
               
                maxspdtrackBar.Value = Module1.GetLoadedParam(4);
                maxspdtb.Text = Convert.ToString(maxspdtrackBar.Value);

                driveidtb.Text = (Convert.ToString(Module1.GetLoadedParam(10)));
                onpostb.Text = (Convert.ToString(Module1.GetLoadedParam(6)));
                gearnumtb.Text = (Convert.ToString(Module1.GetLoadedIntGearNum()));
              
              
                // Parameter 8 packs the servo mode in bits 3 and 4 and the command input in bits
                // 0, 1 and 6; for example 0x0B gives mode 0x08 (speed) and input 0x03 (analog).
                Setting = Module1.GetLoadedParam(8);

                SettingMode = (sbyte)(Setting & 0x18);
                // When the mode bits equal 0x18, none of these tests matches and the earlier radio
                // selection stays.
                if ((SettingMode) == 0x00)
                    rbPosServo.Checked = true;
                if ((SettingMode) == 0x08)
                    rbSpeedServo.Checked = true;
                if ((SettingMode) == 0x10)
                    rbTorqueServo.Checked = true;

                Byte ComMode;

                // Mask 0x43 keeps bits 0, 1 and 6; for example 0x45 gives 0x41, which selects
                // Modbus, while its bit 2 then sets the ABS zero box below.
                ComMode = (byte)(Setting & 0x43);

                if (ComMode == 0x00)
                    rbRS232.Checked = true;
                if (ComMode == 0x01)
                    rbABPhase.Checked = true;
                if (ComMode == 0x02)
                    rbPulseDir.Checked = true;
                if (ComMode == 0x04)
                    rbCwCcw.Checked = true;
                if (ComMode == 0x03)
                    rbAnalog.Checked = true;
                if (ComMode == 0x40)
                    rbCAN.Checked = true;
                if (ComMode == 0x41)
                    rbModbus.Checked = true;

                if ((Setting & 0x04) != 0x00)
                    ABSZcheckBox.Checked = true;
                else
                    ABSZcheckBox.Checked = false;

                // Setting Checked in code does not raise the radio buttons' Click handlers, so the
                // enable state of the input options is refreshed here explicitly.
                VerifyServoMode();

                // Parameter 11 packs the baud index in bits 0 to 2, the format in bits 3 and 4,
                // enable logic in bit 5 and disable reset in bit 6; for example 0x2B gives baud 3,
                // format 1 and enable logic on.
                Byte wcomProcessed = (byte)(Module1.GetLoadedParam(11) & 0x7F);
                sbyte wcomBaud = (sbyte)(wcomProcessed & 0x07);
                
                /////enable logic
                if ((wcomProcessed & 0x20) == 0x20)
                    ENABLE_LOGIC_checkBox.Checked = true;
                else
                    ENABLE_LOGIC_checkBox.Checked = false;
                /////disable reset
                if ((wcomProcessed & 0x40) == 0x40)
                    checkBox2.Checked = true;
                else
                    checkBox2.Checked = false;

                // The 3-bit baud index, 0 to 7, fits both lists, so one value selects 38400 in the
                // Modbus list and 125 in the CAN list when it is 3. Checking the enable-logic box
                // above can also raise its CheckedChanged notice.
                modbus_baud_combobox.SelectedIndex = wcomBaud;
                CAN_baud_combobox.SelectedIndex = wcomBaud;
                modbus_format_combobox.SelectedIndex = ((wcomProcessed>>3) & 0x03);

                Status = Module1.GetLoadedParam(9);

                // A fault code of 4, 6 or 7 matches no branch and leaves m_ServoTxtStatus as it
                // was, which is null before the first decode.
                Faults = (sbyte)(Status & 0x1C); //Gets bit 2,3,4 of Status
                Faults = (sbyte)(Faults >> 2);
                if (Faults == 0x01)
                    m_ServoTxtStatus = "Lost Phase";
                else if (Faults == 0x02)
                    m_ServoTxtStatus = "Over Current";
                else if (Faults == 0x03)
                    m_ServoTxtStatus = "Over Heat";
                else if (Faults == 0x05)
                    m_ServoTxtStatus = "Over Voltage";
                else if (Faults == 0x00)
                {
                    // With no fault, bit 0 clear means on position; bit 1 then overrides either
                    // text with "Motor Free". For example, status 0x02 gives "Servo OnPos" and
                    // then "Motor Free", while 0x0C gives fault 3, "Over Heat".
                    OnPosReg = (sbyte)(Status & 0x01);
                    if (OnPosReg == 0x00)
                        m_ServoTxtStatus = "Servo OnPos";
                    else
                        m_ServoTxtStatus = "Servo OffPos";

                    DisPosReg = (sbyte)(Status & 0x02);
                    if (DisPosReg != 0)
                        m_ServoTxtStatus = "Motor Free";
                }
                statustb.Text = m_ServoTxtStatus;

                DisplaytoDataGrid();
            }
            else
            {
                MessageBox.Show("Error Reading From Servo Drive\n1) Make Sure Servo Drive is Powered ON\n2) Make Sure Servo Drive is Connected to Tuning Cable", "Str. 2039", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                lastoptb.Text = "Error Reading From Drive";
            }
        }
        /// <summary>
        /// Validates first and writes nothing unless every check passed. The status text changes to
        /// "Saving Parameters..." before the outcome is known.
        /// </summary>
        private void SaveDriveAll()
        {
            VerifyUserParam();
            lastoptb.Text = "Saving Parameters...";
            Application.DoEvents();
            if (ParamCheckFlag == 0xFF)
            {
                SaveDriveAllLoadParameter();
                // Parameters are staged with LoadSaveParam before SaveAll is called, so this order
                // must be kept.
                Module1.SaveAll();
                Module1.Sleep(100);
                lastoptb.Text = "All Parameters Saved";
            }
            else
                lastoptb.Text = "Parameter Error";
        }

        /// <summary>
        /// Each field is checked on its own, so several message boxes can appear in one pass; any
        /// failure clears the flag. Gains and limits come from track bars and are not checked here.
        /// </summary>
        private void VerifyUserParam()
        {


            lastoptb.Text = "Verifying Parameters...";
            Application.DoEvents();
            // The flag is set to pass at the start of every run, so a failure from an earlier save
            // does not block a later one.
            ParamCheckFlag = 0xFF; // Sets check flag for verification checks
                                 
            int  val;

            if (int.TryParse(driveidtb.Text, out val) == false)
            {
                ParamCheckFlag = 0x00; // Sets check flag to 0 if an invalid user parameter is present
                MessageBox.Show("Drive ID not valid integer", "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // TryParse has already succeeded here, so Int32.Parse cannot throw; the allowed
                // range is 0 to 127 inclusive.
                if (Int32.Parse(driveidtb.Text) > 127 || Int32.Parse(driveidtb.Text) < 0)
                {
                    ParamCheckFlag = 0x00; // Sets check flag to 0 if an invalid user parameter is present
                    MessageBox.Show("Drive ID not valid range \nDrive ID Range: [0:127]", "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            if (int.TryParse(onpostb.Text, out val) == false)
            {
                ParamCheckFlag = 0x00; // Sets check flag to 0 if an invalid user parameter is present
                MessageBox.Show("On Position Range (OnPosRange) not valid integer", "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (Int32.Parse(onpostb.Text) > 127 || Int32.Parse(onpostb.Text) < 1)
                {
                    ParamCheckFlag = 0x00; // Sets check flag to 0 if an invalid user parameter is present
                    MessageBox.Show("On Position Range (OnPosRange) not valid range \nOnPosRange: [1:127]", "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            if (int.TryParse(gearnumtb.Text, out val) == false)
            {
                ParamCheckFlag = 0x00; // Sets check flag to 0 if an invalid user parameter is present
                MessageBox.Show("Gear_Number not valid integer", "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Gear number must lie in 500 to 16384; label13 gives the ratio as 4096 divided by
                // this value, so the default 4096 gives ratio 1.
                if (Int32.Parse(gearnumtb.Text) > 16384 || Int32.Parse(gearnumtb.Text) < 500)
                {
                    ParamCheckFlag = 0x00; // Sets check flag to 0 if an invalid user parameter is present
                    MessageBox.Show("Gear_Number not valid range \nGear_Number: [500:16,384]", "Parameter Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        //Called after checking that all drive parameters entered are valid input, this function sets proper protocol settings
        //and loads the parameters to be saved.
        private void SaveDriveAllLoadParameter()
        {
            // Index 9 is never staged; 8 and 11 are built from radio buttons and check boxes
            // further down.
            Module1.LoadSaveParam(0, Int32.Parse(maingaintb.Text)); //Main Gain
            Module1.LoadSaveParam(1, Int32.Parse(spdgaintb.Text));  //SpdGain
            Module1.LoadSaveParam(2, Int32.Parse(intgaintb.Text)); //IntGain
            Module1.LoadSaveParam(3, Int32.Parse(torquefiltertb.Text)); //Torque Filter Constant
            Module1.LoadSaveParam(4, Int32.Parse(maxacltb.Text)); //Max ACL 
            Module1.LoadSaveParam(5, Int32.Parse(maxspdtb.Text)); //Max_Speed
            Module1.LoadSaveParam(6, Int32.Parse(onpostb.Text)); //OnPosRange
            Int32 gearnum = Int32.Parse(gearnumtb.Text); //Gear 
            Module1.LoadSaveParam(7, gearnum);
            Module1.LoadSaveParam(10, Int32.Parse(driveidtb.Text)); //Device ID

            sbyte SerBit;
            SerBit = 0;
            // The command-input radio buttons share one group box, so at most one is checked and
            // the ORs below combine one input code with the ABS zero bit. For example, position
            // mode with Modbus and ABS zero gives 0x41 | 0x04 = 0x45, which DisplayDriveParam
            // decodes back to the same choices.
            if (rbPosServo.Checked)
            {
                SerBit = 0;
                if (rbRS232.Checked)
                    SerBit = 0;
                if (rbABPhase.Checked)
                    SerBit = 0x01;// "A/B Phase";
                if (rbPulseDir.Checked)
                    SerBit = (sbyte)(SerBit | 0x02);// "Pulse/Direction";
                if (rbCwCcw.Checked || rbAnalog.Checked)
                    SerBit = (sbyte)(SerBit | 0x03); //!  11 => Analog command in AB phase/ CW /CCW mode
                if(rbCAN.Checked)
                    SerBit = (sbyte)(SerBit | 0x40);
                if (rbModbus.Checked)
                    SerBit = (sbyte)(SerBit | 0x41);
                if (ABSZcheckBox.Checked)
                    SerBit = (sbyte)(SerBit | 0x04);  // On Start AutoSendABSZ
            }
            // In speed and torque mode the value is rebuilt from scratch, so ABS zero and any
            // input other than Analog give only the mode bits, 0x08 or 0x10.
            if (rbSpeedServo.Checked)
            {
                SerBit = 0x08;// "Speed Servo Command Mode";
                if (rbRS232.Checked)
                    SerBit = 0x08; //!  00 => RS232 command in speed mode
                if (rbAnalog.Checked)
                    SerBit = 0x0B;// 11 => Analog command in speed mode
            }

            if (rbTorqueServo.Checked)
            { 
                SerBit = 0x10; //"Torque Servo Command Mode";
                if (rbRS232.Checked)
                     SerBit = 0x10;//  00 => RS232 command in torque mode
                if (rbAnalog.Checked)
                     SerBit = 0x13; // 11 => Analog command in torque mode
            }

            Module1.LoadSaveParam(8, SerBit); //0x00 = PosServo - RS232   0x13 = TorqueServo - Analog 

            Byte wcom;
            // Format index goes into bits 3 and 4; baud bits are filled only for Modbus or CAN and
            // stay 0 for other inputs. For example, format 2 with Modbus baud 5 gives 0x10 | 5 =
            // 0x15, enable logic makes it 0x35, and disable reset makes it 0x75.
            wcom = (byte)((modbus_format_combobox.SelectedIndex << 3) & 0x18);
            if (rbModbus.Checked)
                wcom = (byte)((modbus_baud_combobox.SelectedIndex | wcom)&0x1F);
            if(rbCAN.Checked)
                wcom = (byte)((CAN_baud_combobox.SelectedIndex | wcom) & 0x1F);

            //////EN Logic
            if (ENABLE_LOGIC_checkBox.Checked)
                wcom = (byte)((wcom&0x1F)|(0x20));

            if (checkBox2.Checked)
                wcom = (byte)((wcom & 0x3F) | (0x40));

            
            Module1.LoadSaveParam(11, wcom); //array of communication setting
            
        }

        /// <summary>
        /// Sends one test-motion command chosen by the checked radio button: code 4 constant speed,
        /// 3 step, 2 sine, 1 trim. The test buttons share one group box, so at most one call is
        /// made; with none checked nothing is sent, yet the status still reads "Test Motion Run".
        /// </summary>
        private void RunTM()
        {
            if (TMrbConstSpd.Checked)
            {
                // Reverse Turn only negates the constant-speed value; for example 1200 RPM is sent
                // as -1200.
                if (checkBox1.Checked)
                    Module1.RunTestMotions(4, -Int32.Parse(TMconstspdtb.Text), 0);
                else
                    Module1.RunTestMotions(4, Int32.Parse(TMconstspdtb.Text), 0);
            }
            if (TMrbStep.Checked)
            {
                // Amplitude is divided by 8 with integer division, so 16384 pulses are sent as
                // 2048, and any value from 1 to 7 is sent as 0.
                Module1.RunTestMotions(3, Int32.Parse(TMStepAmptb.Text)/8, Int32.Parse(TMStepFreqtb.Text));
            }
            if (TMrbSine.Checked)
            {
                Module1.RunTestMotions(2, Int32.Parse(TMSineAmptb.Text)/8, Int32.Parse(TMSineFreqtb.Text));
            }
            if (TMrbTrim.Checked)
            {
                // The trim value is sent without scaling, from 0 to 8191 as the bar allows.
                Module1.RunTestMotions(1, Int32.Parse(TMTrimtb.Text), 0);
            }
            lastoptb.Text = "Test Motion Run";
        }
        private void maingaintrackBar_Scroll(object sender, EventArgs e)
        {
            this.maingaintb.Text = Convert.ToString(this.maingaintrackBar.Value);
        }

        private void spdgaintrackBar_Scroll(object sender, EventArgs e)
        {
            this.spdgaintb.Text = Convert.ToString(this.spdgaintrackBar.Value);
        }

        private void intgaintrackBar_Scroll(object sender, EventArgs e)
        {
            this.intgaintb.Text = Convert.ToString(this.intgaintrackBar.Value);
        }

        private void torquefiltertrackBar_Scroll(object sender, EventArgs e)
        {
            this.torquefiltertb.Text = Convert.ToString(this.torquefiltertrackBar.Value);
        }

        private void maxacltrackBar_Scroll(object sender, EventArgs e)
        {
            this.maxacltb.Text = Convert.ToString(this.maxacltrackBar.Value);
        }

        private void maxspdtrackBar_Scroll(object sender, EventArgs e)
        {
            this.maxspdtb.Text = Convert.ToString(this.maxspdtrackBar.Value);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        private void rbSpeedServo_Click(object sender, EventArgs e)
        {
            VerifyServoMode();
        }

        private void rbTorqueServo_Click(object sender, EventArgs e)
        {
            VerifyServoMode();
        }

        private void rbPosServo_Click(object sender, EventArgs e)
        {
            VerifyServoMode();
        }

        /// <summary>
        /// Calls clearParamArray and a short Sleep before reading, then plays a sound whether or
        /// not the read succeeded.
        /// </summary>
        private void Readbtn_Click(object sender, EventArgs e)
        {
            Module1.clearParamArray();
            Module1.Sleep(10);
            ReadDriveAll();
            SystemSounds.Asterisk.Play();
        }

        private void RefreshConsbtn_Click(object sender, EventArgs e)
        {
            FormInitializeParameters();
        }

        private void SaveAllBtn_Click(object sender, EventArgs e)
        {

            // Answering No leaves the drive and the form unchanged.
            if (MessageBox.Show("Confirm Save All Parameters into Servo Drive", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                == DialogResult.Yes)
            {
                Module1.clearParamArray();
                Module1.Sleep(10);
                SaveDriveAll();
                SystemSounds.Asterisk.Play();
            }
        }

        private void servosetting_Load(object sender, EventArgs e)
        {

            FormInitializeParameters();
            load_readdatagrid_data();
        }
        /// <summary>
        /// Builds the 11 grid rows whose indices DisplaytoDataGrid writes to. It runs once per form
        /// load, and each value starts at 0 until a read succeeds.
        /// </summary>
        private void load_readdatagrid_data()
        {
            dataGridView1.Rows.Add();
            dataGridView1.Rows[0].Cells[0].Value = "Main Gain";
            dataGridView1.Rows[0].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[1].Cells[0].Value = "Speed Gain";
            dataGridView1.Rows[1].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[2].Cells[0].Value = "Integration Gain";
            dataGridView1.Rows[2].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[3].Cells[0].Value = "Torque Filter Constant";
            dataGridView1.Rows[3].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[4].Cells[0].Value = "Max Speed";
            dataGridView1.Rows[4].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[5].Cells[0].Value = "Max Acceleration";
            dataGridView1.Rows[5].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[6].Cells[0].Value = "On Position Range";
            dataGridView1.Rows[6].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[7].Cells[0].Value = "GEAR_NUM";
            dataGridView1.Rows[7].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[8].Cells[0].Value = "LINE_NUM";
            dataGridView1.Rows[8].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[9].Cells[0].Value = "Driver Status";
            dataGridView1.Rows[9].Cells[1].Value = 0;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[10].Cells[0].Value = "Driver ID";
            dataGridView1.Rows[10].Cells[1].Value = 0;
        }
                
        /// <summary>
        /// Runs on every close of this form and calls OPEN_OR_CLOSE_MODULE with 0.
        /// </summary>
        void servosetting_FormClosing(System.Object sender, FormClosingEventArgs e)
        {
            Module1.OPEN_OR_CLOSE_MODULE(0);
        }

        /// <summary>
        /// Every scroll tick sends a new command to the drive. The text box is set first, because
        /// RunTM reads its value from the text box, not the bar.
        /// </summary>
        private void TMconstspdtrackBar_Scroll(object sender, EventArgs e)
        {
            TMconstspdtb.Text = Convert.ToString(TMconstspdtrackBar.Value);
            RunTM();
        }

        private void TMrbConstSpd_Click(object sender, EventArgs e)
        {
            RunTM();
        }

        private void TMrbStep_Click(object sender, EventArgs e)
        {
            RunTM();
        }

        private void TMStepFreqtrackBar_Scroll(object sender, EventArgs e)
        {
            TMStepFreqtb.Text = Convert.ToString(TMStepFreqtrackBar.Value);
            RunTM();
        }

        private void TMStepAmptrackBar_Scroll(object sender, EventArgs e)
        {
            TMStepAmptb.Text = Convert.ToString(TMStepAmptrackBar.Value);
            RunTM();
        }

        private void TMrbSine_Click(object sender, EventArgs e)
        {
            RunTM();
        }

        private void TMSineFreqtrackBar_Scroll(object sender, EventArgs e)
        {
            TMSineFreqtb.Text = Convert.ToString(TMSineFreqtrackBar.Value);
            RunTM();
        }

        private void TMSineAmptrackBar_Scroll(object sender, EventArgs e)
        {
            TMSineAmptb.Text = Convert.ToString(TMSineAmptrackBar.Value);
            RunTM();
        }

        /// <summary>
        /// Toggling Reverse Turn resends the current test motion, so a running constant-speed test
        /// changes direction at once.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            RunTM();
        }

        private void TMrbTrim_Click(object sender, EventArgs e)
        {
            RunTM();
        }

        private void TMTrimtrackBar_Scroll(object sender, EventArgs e)
        {
            TMTrimtb.Text = Convert.ToString(TMTrimtrackBar.Value);
            RunTM();
        }

        /// <summary>
        /// The notice appears only the first time the box becomes checked in this form instance,
        /// including when DisplayDriveParam checks it after a read, because the flag stays 0xFF
        /// afterwards.
        /// </summary>
        private void ENABLE_LOGIC_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ENABLE_LOGIC_checkBox.Checked == true &&
                enable_low_warning_flag == 0x00)
            {
                MessageBox.Show("NOTICE: Servo Enable Active Low" +
                    "\n\nChecking this box will require Enable ENA input to"+
                    " turn on servo motor.\n\nActive Low = Servo Enabled when ENA input Low"+
                    "\n\nServo drive needs power cycle for changes to take effect.", "Enable Logic Notice", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                enable_low_warning_flag = 0xFF;
            }
        }

        /// <summary>
        /// Sends constant-speed mode with speed 0 but leaves the test radio buttons, track bars and
        /// text boxes as they were, so the next scroll or click restarts motion.
        /// </summary>
        private void StopBtn_Click(object sender, EventArgs e)
        {
            Module1.RunTestMotions(4, 0, 0);
        }

    }

}
