/*
 * Tests the DYN5 parameter form against the drive. Each test stages known values into the drive,
 * opens the form, exports its grid to a temporary parameter file, edits value lines in that file
 * and loads it back. Export and Load press the form's buttons through Answer, which hands the file
 * path to the file dialog and collects the texts of the message boxes so they can be compared with
 * the expected wording. Values saved to the drive from a loaded file come back on the next open
 * and export.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENSAREL.Tests
{
    public class Dyn5Tests : Ui
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own random file name,
        /// which Dispose removes.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dyn5");

        public Dyn5Tests()
        {
            // Values inside the file check's ranges, whatever other tests saved before.
            Module1.clearParamArray();
            // With these values the form is expected to show 18 in row 0, 20 in row 7 and 8 in row
            // 11, as the first test asserts.
            Module1.LoadSaveParam(0, 18);
            Module1.LoadSaveParam(4, 8);
            Module1.LoadSaveParam(5, 20);
            Module1.LoadSaveParam(6, 10);
            // Packs 4096 in the low 16 bits and 1000 in the high 16 bits; the form shows them as
            // rows 19 and 20, and the load check refuses 4096 when it is placed in row 20.
            Module1.LoadSaveParam(7, 4096 + (1000 << 16));
            Module1.LoadSaveParam(8, 0);
            Module1.LoadSaveParam(10, 1);
            // SaveAll sends only what was staged since clearParamArray, so parameters not listed
            // keep whatever the drive already held.
            Module1.SaveAll();
        }

        public override void Dispose()
        {
            // The forms are closed and the drive is reset first, and the file is deleted
            // afterwards; File.Delete does nothing when the file was never written.
            base.Dispose();
            File.Delete(file);
        }

        private DYN5_SAVE_LOAD_PARAM Open()
        {
            // Show runs inside Answer, so the message box the form raises while reading the drive
            // is dismissed with OK.
            return Show(new DYN5_SAVE_LOAD_PARAM());
        }

        private static string Value(DYN5_SAVE_LOAD_PARAM form, int row)
        {
            // Column 2 holds the value, and after a failed load every row holds "--".
            return (string)Get<DataGridView>(form, "dataGridView1").Rows[row].Cells[2].Value;
        }

        private List<string> Export(DYN5_SAVE_LOAD_PARAM form)
        {
            // No overwrite question: the file dialog asks it inside its own modal loop.
            File.Delete(file);
            // The path is the only answer, so the save dialog receives it and any following
            // message box falls back to OK; the returned list holds the texts shown.
            return Answer(() => Raise(form, "button1_Click"), file);
        }

        private List<string> Load(DYN5_SAVE_LOAD_PARAM form)
        {
            return Answer(() => Raise(form, "button2_Click"), file);
        }

        /// <summary>
        /// Sets the value line of each given row in the exported file (row N is line 8 + 2N).
        /// </summary>
        private void Edit(params object[] rowsAndValues)
        {
            List<string> lines = File.ReadAllLines(file).ToList();
            for (int i = 0; i < rowsAndValues.Length; i += 2)
                lines[7 + 2 * (int)rowsAndValues[i]] = (string)rowsAndValues[i + 1];
            File.WriteAllLines(file, lines);
        }

        [Fact]
        public void Open_reads_the_drive_and_shows_its_parameters()
        {
            // The form is shown through Answer directly rather than through Open, so the load
            // message is captured; it is then found in OpenForms, which holds only it because
            // Dispose closed the previous test's forms.
            List<string> shown = Answer(() => new DYN5_SAVE_LOAD_PARAM().Show());
            DYN5_SAVE_LOAD_PARAM form = Application.OpenForms.OfType<DYN5_SAVE_LOAD_PARAM>().Single();

            Assert.Equal(new[] { "Servo Drive Parameter Read.\n\nDisplaying Parameters." }, shown);
            Assert.Equal(44, Get<DataGridView>(form, "dataGridView1").Rows.Count);
            Assert.Equal("18", Value(form, 0));
            Assert.Equal("20", Value(form, 7));
            Assert.Equal("8", Value(form, 11));
            Assert.Equal("4096", Value(form, 19));
            Assert.Equal("1000", Value(form, 20));
            Assert.True(form.Enabled);
            Export(form);
            // From index 69 (7 + 2 × 31) every other line is a value line, so the file's rows 31
            // to 33 must match the grid's rows 31 to 33.
            Assert.Equal(File.ReadAllLines(file).Skip(7 + 2 * 31).Where((line, i) => i % 2 == 0).Take(3), Enumerable.Range(31, 3).Select(r => Value(form, r)));
        }

        [Fact]
        public void Create_parameter_file_writes_the_drive_values_and_loads_back()
        {
            DYN5_SAVE_LOAD_PARAM form = Open();
            Assert.Equal(new[] { "DYN5 Parameter File Successfully Created." }, Export(form));

            string[] lines = File.ReadAllLines(file);
            // The header takes indexes 0 to 5, and each parameter takes a tag line followed by a
            // value line: row 0 sits at 6 and 7, row 19 at 44 and 45.
            Assert.Equal("<MAIN_GAIN>", lines[6]);
            Assert.Equal("18", lines[7]);
            Assert.Equal("<GEAR_NUM>", lines[44]);
            Assert.Equal("4096", lines[45]);
            Assert.Equal("END OF FILE", lines.Last());

            // "Prameter" is spelled as the form shows it, so the assertion keeps that spelling.
            Assert.Equal(new[] { "Prameter File Successfully Loaded.\n\nShowing Parameters On-Screen." }, Load(form));
            Assert.True(Get<bool>(form, "Parameter_File_Is_Loaded"));
        }

        /// <summary>
        /// Each case changes one value. A null error means the value is accepted; otherwise the
        /// named parameter's error comes first and the general range message last. Row 0 accepts
        /// 127 but refuses 128 and 0, row 19 accepts up to 16384, and "--" in row 3 fails the
        /// integer check.
        /// </summary>
        [Theory]
        [InlineData(0, "127", null)]
        [InlineData(0, "128", "Error at Pr.0")]
        [InlineData(0, "0", "Error at Pr.0")]
        [InlineData(19, "16384", null)]
        [InlineData(19, "16385", "Error at Pr.19")]
        [InlineData(20, "4096", "Error at Pr.20")]
        [InlineData(21, "128", "Error at Pr.21")]
        [InlineData(29, "70000", "Error at Pr.29")]
        [InlineData(3, "--", "Parameter not Integer or is Blank")]
        public void Load_checks_each_value_is_an_integer_in_its_range(int row, string value, string error)
        {
            DYN5_SAVE_LOAD_PARAM form = Open();
            Export(form);
            Edit(row, value);

            List<string> shown = Load(form);

            if (error == null)
            {
                Assert.Equal(value, Value(form, row));
                Assert.True(Get<bool>(form, "Parameter_File_Is_Loaded"));
            }
            else
            {
                Assert.Equal(error, shown[0]);
                Assert.Equal("One or more parameter values in File are out of range.\n\nPlease check parameter file data.", shown.Last());
                // A rejected file leaves none of its values on screen: all 44 rows go back to
                // "--".
                Assert.All(Enumerable.Range(0, 44), r => Assert.Equal("--", Value(form, r)));
                Assert.False(Get<bool>(form, "Parameter_File_Is_Loaded"));
            }
        }

        [Fact]
        public void Load_of_a_short_file_after_a_failed_one_finds_the_blank_rows()
        {
            DYN5_SAVE_LOAD_PARAM form = Open();
            Export(form);
            string[] whole = File.ReadAllLines(file);
            // The first load fails on row 0, so the form is in its failed state before the short
            // file is tried.
            Edit(0, "x");
            Load(form);
            // Twenty lines keep the header and the value lines up to index 19, which is row 6, so
            // row 7 onward is missing.
            File.WriteAllLines(file, whole.Take(20));

            List<string> shown = Load(form);

            Assert.Equal("Parameter not Integer or is Blank", shown[0]);
            Assert.False(Get<bool>(form, "Parameter_File_Is_Loaded"));
        }

        [Fact]
        public void Save_to_drive_is_refused_until_a_file_is_loaded()
        {
            DYN5_SAVE_LOAD_PARAM form = Open();
            Assert.Equal(new[] { "Parameter file not loaded." }, Answer(() => Raise(form, "SAVE_TO_DRIVE_Click")));
        }

        [Fact]
        public void Save_to_drive_of_an_edited_file_shows_in_the_next_export()
        {
            servosetting dyn2 = Show(new servosetting());
            // Saving from the servosetting form with "Yes" puts that form's shown values into the
            // drive first, so rows the test leaves unedited have fixed contents.
            Answer(() => Raise(dyn2, "SaveAllBtn_Click"), "Yes");
            dyn2.Close();
            DYN5_SAVE_LOAD_PARAM form = Open();
            Export(form);
            Load(form);
            Assert.True(Get<bool>(form, "Parameter_File_Is_Loaded"));
            // Arguments are pairs of row and value; rows 6, 10, 16 to 18, 24 and 26 to 28 keep
            // their exported values.
            Edit(0, "11", 1, "12", 2, "13", 3, "14", 4, "15", 5, "16", 7, "17", 8, "200", 9, "3", 11, "18", 15, "19",
                19, "5000", 20, "300", 21, "1", 22, "2", 23, "3", 25, "20", 29, "772", 30, "513");
            Load(form);

            // "Yes" confirms the save, and the two OK answers close the success notice and the
            // power-cycle notice.
            List<string> shown = Answer(() => Raise(form, "SAVE_TO_DRIVE_Click"), "Yes", "OK", "OK");
            Assert.Equal(new[] { "Confirm Save All Loaded Parameters into Servo Drive?", "Parameters successfully saved into drive.", "Power cycle servo drive for change to take effect." }, shown);
            form.Close();

            form = Open();
            // Rows 6 and 10 were not edited and read back as 1.
            string[] expected = { "11", "12", "13", "14", "15", "16", "1", "17", "200", "3", "1", "18" };
            Assert.Equal(expected, Enumerable.Range(0, 12).Select(r => Value(form, r)));
            Export(form);
            string[] values = File.ReadAllLines(file).Skip(7).Where((line, i) => i % 2 == 0).ToArray();
            // From row 15 onward, edited rows 19, 20, 29 and 30 return 5000, 300, 772 and 513, and
            // rows 31 to 33 return 1, 2 and 3, the values written to rows 21 to 23.
            Assert.Equal(new[] { "19", "1", "1", "1", "5000", "300", "1", "2", "3", "1", "20", "1", "1", "1", "772", "513", "1", "2", "3" },
                values.Skip(15).Take(19));
        }
    }
}
