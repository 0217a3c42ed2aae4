/*
 * The drive link that every form calls. The drive sits on the serial port "COM" +
 * ReadComPortNumber(), 9600 baud 8N1. Each request is one line of plain ASCII ended by "\n", and the
 * drive answers it with one line:
 *   RD                     the read block: parameters 0 to 17 as GetLoadedParam indexes them, then
 *                          gear number, line number and speed limit, separated by spaces
 *   WR <index> <value>     writes one parameter, indexed as LoadSaveParam stages it; answer OK
 *   IP, MD, AH             drive IP, motor definition, alarm history and date, each one number
 *   MDW <value>            writes the motor definition; answer OK
 *   TM <code> <a> <b>      test motion, as RunTestMotions; answer OK
 *   EN, DIS, RST           drive enable, disable, reset; answer OK
 *   JOG <rpm>, MA <pts>, MR <pts>   constant speed jog, absolute and relative move; answer OK
 *   POS, SPD               motor position [pts] and motor speed [rpm]
 *   AT <choices>           auto tuning with the eight wizard choices; answer OK
 * ReadAll, SaveAll and the other drive calls open the port, make their exchange and close it;
 * serialinit holds the port open for the MBC_ calls until closeserial. When the port can't open or
 * the drive does not answer in time, nothing throws: the values read stay 0.
 */
namespace FENSAREL
{
    using System;
    using System.Configuration;
    using System.Globalization;
    using System.IO.Ports;
    using System.Threading;

    public static class Module1
    {
        private static SerialPort MBC_port;
        private static byte MODULE_OPEN = 0;
        private static sbyte[] LoadedParam = new sbyte[18];
        private static int LoadedIntGearNum;
        private static int LoadedIntLineNum;
        private static int LoadedIntSpeedLimit;
        /// <summary>
        /// Values staged by LoadSaveParam; SaveAll sends only those staged since clearParamArray
        /// or the last SaveAll, and clears them once sent.
        /// </summary>
        private static int[] SaveParam = new int[20];
        private static bool[] SaveParamStaged = new bool[20];
        private static string AutoTuning_Parameters1 = "0 0 0 0 0";
        private static string AutoTuning_Parameters2 = "0 0 0";

        public static int ReadComPortNumber()
        {
            return Convert.ToInt32(ConfigurationManager.AppSettings["COM_PORT"]);
        }

        /// <summary>
        /// The main window calls it with 1 before it shows a module, and each module with 0 as it
        /// closes. It returns false, and changes nothing, when 1 comes while a module is open.
        /// </summary>
        public static bool OPEN_OR_CLOSE_MODULE(int state)
        {
            if (state == 1 && MODULE_OPEN == 1)
                return false;
            MODULE_OPEN = (byte)state;
            return true;
        }

        public static void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        private static SerialPort OpenPort()
        {
            SerialPort port = new SerialPort("COM" + ReadComPortNumber(), 9600, Parity.None, 8, StopBits.One);
            port.NewLine = "\n";
            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
            try
            {
                port.Open();
                return port;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// One request and its answer; "" when there is no port or no answer in time.
        /// </summary>
        private static string Exchange(SerialPort port, string request)
        {
            if (port == null)
                return "";
            try
            {
                port.DiscardInBuffer();
                port.WriteLine(request);
                return port.ReadLine();
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static string Send_RS232(string request)
        {
            SerialPort port = OpenPort();
            string answer = Exchange(port, request);
            if (port != null)
                port.Close();
            return answer;
        }

        /// <summary>
        /// The number in an answer, 0 when there is none.
        /// </summary>
        private static long Number(string text)
        {
            long value;
            long.TryParse(text, out value);
            return value;
        }

        public static void ReadAll()
        {
            string[] block = Send_RS232("RD").Split(' ');
            Array.Resize(ref block, LoadedParam.Length + 3);
            for (int i = 0; i < LoadedParam.Length; i++)
                LoadedParam[i] = (sbyte)Number(block[i]);
            LoadedIntGearNum = (int)Number(block[18]);
            LoadedIntLineNum = (int)Number(block[19]);
            LoadedIntSpeedLimit = (int)Number(block[20]);
        }

        public static sbyte GetLoadedParam(int index)
        {
            return LoadedParam[index];
        }

        public static int GetLoadedIntGearNum()
        {
            return LoadedIntGearNum;
        }

        public static int GetLoadedIntLineNum()
        {
            return LoadedIntLineNum;
        }

        public static int GetLoadedIntSpeedLimit()
        {
            return LoadedIntSpeedLimit;
        }

        public static void clearParamArray()
        {
            Array.Clear(SaveParam, 0, SaveParam.Length);
            Array.Clear(SaveParamStaged, 0, SaveParamStaged.Length);
        }

        public static void LoadSaveParam(int index, int value)
        {
            SaveParam[index] = value;
            SaveParamStaged[index] = true;
        }

        public static void SaveAll()
        {
            SerialPort port = OpenPort();
            for (int i = 0; i < SaveParam.Length; i++)
            {
                if (SaveParamStaged[i])
                    Exchange(port, "WR " + i + " " + SaveParam[i]);
            }
            if (port != null)
                port.Close();
            clearParamArray();
        }

        private static uint Read_RS232(string request)
        {
            return (uint)Number(Send_RS232(request));
        }

        public static uint Read_IP()
        {
            return Read_RS232("IP");
        }

        public static uint read_motor_def()
        {
            return Read_RS232("MD");
        }

        public static uint read_alarm_history_and_date()
        {
            return Read_RS232("AH");
        }

        public static void save_motor_def(uint motor_def)
        {
            Send_RS232("MDW " + motor_def);
        }

        /// <summary>
        /// Code 4 constant speed (a in rpm), 3 step and 2 sine (a amplitude / 8, b in Hz), 1 trim
        /// (a in pulses).
        /// </summary>
        public static void RunTestMotions(int code, int a, int b)
        {
            Send_RS232("TM " + code + " " + a + " " + b);
        }

        public static void Drive_Enable_RS232()
        {
            Send_RS232("EN");
        }

        public static void Drive_Disable_RS232()
        {
            Send_RS232("DIS");
        }

        public static void Drive_Reset_RS232()
        {
            Send_RS232("RST");
        }

        public static void Save_AutoTuning_Parameters1(byte motor_select, byte motor_size, double custom_motor_rotor_inertia, double custom_motor_torque_constant, byte control_mode)
        {
            AutoTuning_Parameters1 = string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4}", motor_select, motor_size, custom_motor_rotor_inertia, custom_motor_torque_constant, control_mode);
        }

        public static void Save_AutoTuning_Parameters2(byte load_inertia_mismatch, byte mechanism_rigidity, byte torque_filter)
        {
            AutoTuning_Parameters2 = load_inertia_mismatch + " " + mechanism_rigidity + " " + torque_filter;
        }

        /// <summary>
        /// Sends the choices saved by the wizard's first two pages with the tuning request.
        /// </summary>
        public static void Drive_AutoTuning_RS232()
        {
            Send_RS232("AT " + AutoTuning_Parameters1 + " " + AutoTuning_Parameters2);
        }

        public static void serialinit()
        {
            closeserial();
            MBC_port = OpenPort();
        }

        public static void closeserial()
        {
            if (MBC_port != null)
                MBC_port.Close();
            MBC_port = null;
        }

        public static void MBC_const_speed_jog(int rpm)
        {
            Exchange(MBC_port, "JOG " + rpm);
        }

        public static void MBC_MoveAbsPos(int position)
        {
            Exchange(MBC_port, "MA " + position);
        }

        public static void MBC_MoveRelPos(int displacement)
        {
            Exchange(MBC_port, "MR " + displacement);
        }

        public static int MBC_ReadMotorPosition32()
        {
            return (int)Number(Exchange(MBC_port, "POS"));
        }

        public static short MBC_ReadMotorSpeed()
        {
            return (short)Number(Exchange(MBC_port, "SPD"));
        }
    }
}
