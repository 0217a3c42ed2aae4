using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FENSAREL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FENSAREL.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: raises their private handlers, reads their
    /// controls, and answers the modal message boxes and file dialogs they open. Each test closes
    /// every form it opened.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        public const string ReadError = "Error Reading From Servo Drive\n1) Make Sure Servo Drive is Powered ON\n2) Make Sure Servo Drive is Connected to Tuning Cable";
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static Ui()
        {
            // stubs/drive.sh makes the COM link in the repository root, the program's working directory.
            Directory.SetCurrentDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            // Mono's file dialogs leave a polling file watcher behind each; the tests open many.
            Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
        }

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Module1.closeserial();
            Module1.OPEN_OR_CLOSE_MODULE(0);
            // Stops any motion and brings the position back to 0 for the next test.
            Module1.Drive_Reset_RS232();
        }

        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, Private);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static void Raise(object form, string handler, EventArgs e = null)
        {
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, e ?? EventArgs.Empty });
        }

        public static string Text(object form, string field)
        {
            return Get<Control>(form, field).Text;
        }

        public static void Set(object form, string field, string text)
        {
            Get<Control>(form, field).Text = text;
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Show<T>(T form) where T : Form
        {
            Answer(() => form.Show());
            return form;
        }

        /// <summary>
        /// Runs the action, then pumps messages for a moment, while every message box it opens is
        /// answered by the next answer's button ("OK" once they run out) and every file dialog gets
        /// the next answer as its file name. Returns the texts of the message boxes shown.
        /// </summary>
        public static List<string> Answer(Action action, params string[] answers)
        {
            List<string> shown = new List<string>();
            int next = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    string answer = next < answers.Length ? answers[next] : "OK";
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        next++;
                        shown.Add(Get<string>(form, "msgbox_text"));
                        Get<Button[]>(form, "buttons").First(b => b != null && b.Text == answer).PerformClick();
                        return;
                    }
                    if (form.GetType().Name == "DialogForm")
                    {
                        next++;
                        object dialog = Get<object>(form, "owner");
                        Get<ComboBox>(dialog, "fileNameComboBox").Text = answer;
                        Get<Button>(dialog, "openSaveButton").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Pump(300);
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// The drive's motor position, read through the program's own link.
        /// </summary>
        public static int DrivePosition()
        {
            Module1.serialinit();
            int position = Module1.MBC_ReadMotorPosition32();
            Module1.closeserial();
            return position;
        }

        public static sbyte DriveParam(int index)
        {
            Module1.ReadAll();
            return Module1.GetLoadedParam(index);
        }

        /// <summary>
        /// Runs the action with the serial link gone, as when no drive is connected.
        /// </summary>
        public static void WithoutDrive(Action action)
        {
            string port = "COM" + Module1.ReadComPortNumber();
            File.Move(port, port + ".away");
            try
            {
                action();
            }
            finally
            {
                File.Move(port + ".away", port);
            }
        }
    }
}
