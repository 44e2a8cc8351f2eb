/*
 * Saves examinees from the results page and reopens them after restarts of Form1, reading the
 * saved store straight from Settings. Each record is a JSON string kept under its number, with n
 * and r rtf files of that number in the user data folder. In the list grid, column 9 opens a
 * record and column 10 deletes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dalmetra;
using Dalmetra.Properties;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Scoring.Tests
{
    public class RecordTests
    {
        static JObject Store()
        {
            // The setting holds an object whose examined member maps record numbers to JSON
            // strings, so each record needs a second parse.
            return (JObject)JObject.Parse(Settings.Default["examined"].ToString())["examined"];
        }

        /// <summary>Scores and saves one examinee with a note, in a program started anew.</summary>
        static void Examinee(bool first, string name, int[] dates, int age, string note)
        {
            // first empties the store. Later calls keep earlier records, so the next one is saved
            // under the following number.
            using (Form1 form = App.Start(emptyStore: first))
            {
                form.Begin(name, dates);
                form.Scores(age, 10, 11, 9, 10, 12, 10, 9, 8, 10, 11);
                form.Raw("textBox133", 6, "textBox133_Leave");
                form.Call("getresults", form.Get<Button>("button2"), EventArgs.Empty);
                // The note is written into the editor, which RicherTextBox holds as Controls[0].
                form.Get<Control>("richerTextBox1").Controls[0].Text = note;
                Assert.Single(App.Boxes(() => form.Call("save_examined", form.Get<Button>("savebtn"), EventArgs.Empty)));
            }
        }

        static void Click(Form1 form, int column, int row)
        {
            var grid = form.Get<DataGridView>("dataGridView1");
            // CurrentCell is set before the handler runs, as a real click would set it.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            form.Call("dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(column, row));
        }

        static string Plain(string text)
        {
            // Runs of whitespace in label texts collapse into single spaces before comparing.
            return Regex.Replace(text, @"\s+", " ").Trim();
        }

        [Fact]
        public void Saving_stores_the_record_and_its_notes_once_and_the_list_keeps_it_after_a_restart()
        {
            Examinee(true, "سارة", null, 25, "notes on Sara");

            Assert.Equal("سارة", (string)JObject.Parse((string)Store()["0"])["examined_name"]);
            Assert.True(File.Exists(Path.Combine(Application.UserAppDataPath, "n0.rtf")));
            Assert.True(File.Exists(Path.Combine(Application.UserAppDataPath, "r0.rtf")));
            using (Form1 form = App.Start(emptyStore: false))
            {
                var grid = form.Get<DataGridView>("dataGridView1");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("سارة", grid.Rows[0].Cells[0].Value);

                form.Begin("ليلى");
                form.Scores(25, 10, 11, 9, 10, 12, 10, 9, 8, 10, 11);
                form.Call("getresults", form.Get<Button>("button2"), EventArgs.Empty);
                // The boxes of the first save are not counted. A second save shows one box and the
                // store still holds two records, so repeating a save adds nothing.
                App.Boxes(() => form.Call("save_examined", form.Get<Button>("savebtn"), EventArgs.Empty));
                Assert.Single(App.Boxes(() => form.Call("save_examined", form.Get<Button>("savebtn"), EventArgs.Empty)));
                Assert.Equal(2, Store().Count);
            }
        }

        [Fact]
        public void After_a_deletion_the_remaining_examinee_opens_with_its_own_dates_age_scores_and_notes()
        {
            Examinee(true, "سارة", null, 25, "notes on Sara");
            Examinee(false, "ليلى", new[] { 3, 2, 1990, 10, 5, 2024 }, 34, "notes on Layla");

            using (Form1 form = App.Start(emptyStore: false))
            {
                var grid = form.Get<DataGridView>("dataGridView1");
                Assert.Equal(2, grid.Rows.Count);
                // Column 10 deletes after a Yes answer. Numbers are not reused, so the remaining
                // record keeps key 1.
                App.Boxes(() => Click(form, 10, 0), DialogResult.Yes);
                Assert.Equal(new[] { "1" }, Store().Properties().Select(p => p.Name));
                Assert.Equal(1, grid.Rows.Count);

                // Column 9 opens the record on the results tab with its own dates, age 34, scores,
                // span and notes, and hides the save button.
                Click(form, 9, 0);

                Assert.Equal(2, form.Get<TabControl>("tabControl1").SelectedIndex);
                Assert.Equal("ليلى", form.Text("label391"));
                Assert.Equal("3 / 2 / 1990", Plain(form.Text("label748")));
                Assert.Equal("10 / 5 / 2024", Plain(form.Text("label750")));
                Assert.Equal("34 سنة / 3 شهر / 7 يوم", Plain(form.Text("label393")));
                Assert.Equal(App.RawFor("A1", 34, "r1", 10).ToString(), form.Text("textBox20"));
                Assert.Equal("10", form.Text("textBox12"));
                Assert.Equal(App.Norm("C4").First(r => (int)r["longest"] == 6 && (int)r["agefrom"] <= 34 && 34 <= (int)r["ageto"])["LDSF"].ToString(), form.Text("label605"));
                Assert.Contains("notes on Layla", form.Get<Control>("richerTextBox1").Text);
                Assert.False(form.Get<Button>("savebtn").Visible);
            }
        }

        [Fact]
        public void A_store_that_cannot_be_read_is_reset_to_an_empty_one()
        {
            // The store is unparsable, so it must be replaced by an empty one at start; otherwise
            // Store() would throw.
            Settings.Default["examined"] = "not a store";
            Settings.Default.Save();
            using (Form1 form = App.Start(emptyStore: false))
            {
                Assert.Empty(Store());
                Assert.Equal(0, form.Get<DataGridView>("dataGridView1").Rows.Count);
            }
        }
    }
}
