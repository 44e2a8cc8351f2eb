/*
 * Scores a 25-year-old through getresults and checks the results page against the composite,
 * comparison and GAI tables. Sums come from the scaled scores in the order BD SI DS MR VC AR SS VP
 * IN CD. In Scored the verbal sum is 16 + 15 + 16 = 47, the perceptual sum is 6 + 7 + 6 = 19, all
 * ten give 104, and GAI takes 47 + 19 = 66. Expected values are read from the tables by these
 * sums, so the tests check row choice rather than table contents.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Dalmetra;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Scoring.Tests
{
    public class ResultsTests
    {
        static JToken Row(string table, string key, double value)
        {
            // Returns the first row whose key equals the value; a missing row throws.
            return App.Norm(table).First(r => (double)r[key] == value);
        }

        static void Results(Form1 form)
        {
            form.Call("getresults", form.Get<Button>("button2"), EventArgs.Empty);
        }

        /// <summary>A 25-year-old with a high verbal and a low perceptual index, scored through to the results.</summary>
        static Form1 Scored()
        {
            Form1 form = App.Start();
            form.Begin();
            form.Scores(25, 6, 16, 10, 7, 15, 9, 8, 6, 16, 11);
            Results(form);
            return form;
        }

        [Fact]
        public void Results_give_composites_comparisons_strengths_gai_scatter_and_profile()
        {
            using (Form1 form = Scored())
            {

                // flag2 turns true once results are produced, and the results tab (index 2) opens.
                Assert.True(form.Get<bool>("flag2"));
                Assert.Equal(2, form.Get<TabControl>("tabControl1").SelectedIndex);
                JToken vci = Row("A3", "totals", 47), pri = Row("A4", "totals", 19), fsiq = Row("A7", "totals", 104);
                Assert.Equal("47", form.Text("label42"));
                Assert.Equal(vci["vci"].ToString(), form.Text("label43"));
                Assert.Equal(vci["rank"].ToString(), form.Text("label44"));
                // The interval is stored with a comma and shown as low - high.
                Assert.Equal(((string)vci["trust95"]).Replace(",", " - "), form.Text("label45"));
                Assert.Equal(fsiq["fsiq"].ToString(), form.Text("label59"));

                // The composite difference is compared with B1's 0.05 critical value for age 25.
                // The expected yes in label490 goes with a visible canvas, and B2 gives the base
                // rate for that difference.
                int diff = (int)vci["vci"] - (int)pri["pri"];
                JToken critical = App.Norm("B1").First(r => r["age"].ToString().Contains("25") && (double)r["therange"] == 0.05);
                Assert.Equal(diff.ToString(), form.Text("label472"));
                Assert.Equal(critical["VCI-PRI"].ToString(), form.Text("label481"));
                Assert.Equal("نعم", form.Text("label490"));
                Assert.True(form.Get<Control>("canvas").Visible);
                Assert.Equal("%" + Row("B2", "diff", diff)["VCI>PRI"], form.Text("label499"));

                // The lowest scaled score is 6, the perceptual mean is 19 / 3 rounded to 6.3, and
                // the highest is 16. The chart's first point is labelled with the VCI.
                Assert.Equal("6", form.Text("label528"));
                Assert.Equal(Math.Round(19 / 3f, 1).ToString(), form.Text("label538"));
                Assert.Equal("16", form.Text("label417"));
                Assert.Equal(vci["vci"].ToString(), form.Get<Chart>("mychart").Series[0].Points[0].AxisLabel);

                JToken gai = Row("D1", "totals", 66);
                Assert.Equal("66", form.Text("label701"));
                Assert.Equal(gai["gai"].ToString(), form.Text("label702"));
                Assert.Equal(((int)fsiq["fsiq"] - (int)gai["gai"]).ToString(), form.Text("label717"));

                // The spread 16 − 6 = 10 is looked up in B6's third10 column.
                Assert.Equal("1", form.Text("label726"));
                Assert.Equal("10", form.Text("label741"));
                Assert.Equal(Row("B6", "diff", 10)["third10"].ToString(), form.Text("label742"));
            }
        }

        [Fact]
        public void Results_are_refused_while_an_index_has_too_few_subtests()
        {
            using (Form1 form = App.Start())
            {
                form.Begin();
                // VC and IN are left out, leaving one verbal subtest. Results are refused with one
                // box, flag2 stays false and tab 1 stays selected.
                form.Scores(25, 6, 16, 10, 7, 0, 9, 8, 6, 0, 11);

                Assert.Single(App.Boxes(() => Results(form)));
                Assert.False(form.Get<bool>("flag2"));
                Assert.Equal(1, form.Get<TabControl>("tabControl1").SelectedIndex);
            }
        }

        [Fact]
        public void A_missing_verbal_subtest_is_estimated_from_the_other_two()
        {
            using (Form1 form = App.Start())
            {
                form.Begin();
                // Only IN is missing. SI 12 + VC 8 = 20, and A8 turns this sum of two into the
                // verbal sum shown. The difference from 20 fills textBox64 and textBox68, and IN's
                // raw box is filled.
                form.Scores(25, 10, 12, 10, 10, 8, 10, 10, 10, 0, 10);
                Results(form);

                int estimated = (int)Row("A8", "sumof2", 20)["result"];
                Assert.Equal(estimated.ToString(), form.Text("label42"));
                Assert.Equal((estimated - 20).ToString(), form.Text("textBox64"));
                Assert.Equal((estimated - 20).ToString(), form.Text("textBox68"));
                Assert.NotEqual("", form.Text("textBox76"));
            }
        }

        [Fact]
        public void Comparisons_still_fill_when_the_age_is_changed_after_the_test_began()
        {
            using (Form1 form = Scored())
            {
                // Birth year 2012 changes the age after scoring, yet the base rate must still be
                // the one for the original difference.
                form.Pick("comboBox8", 2012);
                form.Call("combobox2_selectionchanaged", form.Get<ComboBox>("comboBox2"), EventArgs.Empty);

                int diff = (int)Row("A3", "totals", 47)["vci"] - (int)Row("A4", "totals", 19)["pri"];
                Assert.Equal("%" + Row("B2", "diff", diff)["VCI>PRI"], form.Text("label499"));
            }
        }

        [Fact]
        public void Missing_verbal_and_perceptual_subtests_each_count_once_in_their_index()
        {
            using (Form1 form = App.Start())
            {
                form.Begin();
                // VP and IN are both missing. Each index mean divides its sum by 3, so each
                // estimated subtest counts once.
                form.Scores(25, 10, 12, 10, 10, 8, 10, 10, 0, 0, 10);
                Results(form);

                Assert.NotEqual("", form.Text("textBox76"));
                Assert.NotEqual("", form.Text("textBox69"));
                Assert.Equal(Math.Round(float.Parse(form.Text("label42")) / 3, 1).ToString(), form.Text("label591"));
                Assert.Equal(Math.Round(float.Parse(form.Text("label46")) / 3, 1).ToString(), form.Text("label592"));
            }
        }

        [Fact]
        public void Result_options_switch_the_interval_and_the_critical_values()
        {
            using (Form1 form = Scored())
            {

                // No handler is called here, so the interval must switch to trust90 from the
                // SelectedIndex change alone.
                form.Get<ComboBox>("comboBox6").SelectedIndex = 0;
                Assert.Equal(((string)Row("A3", "totals", 47)["trust90"]).Replace(",", " - "), form.Text("label45"));

                // Index 0 of comboBox2 selects the 0.15 critical values; index 0 of comboBox3
                // selects B5total's d0.15 column.
                form.Get<ComboBox>("comboBox2").SelectedIndex = 0;
                form.Call("combobox2_selectionchanaged", form.Get<ComboBox>("comboBox2"), EventArgs.Empty);
                Assert.Equal(App.Norm("B1").First(r => r["age"].ToString().Contains("25") && (double)r["therange"] == 0.15)["VCI-PRI"].ToString(), form.Text("label481"));

                form.Get<ComboBox>("comboBox3").SelectedIndex = 0;
                form.Call("combobox3_selectionchanged", form.Get<ComboBox>("comboBox3"), EventArgs.Empty);
                Assert.Equal(App.Norm("B5total").First(r => (string)r["field"] == "BD")["d0.15"].ToString(), form.Text("label558"));
            }
        }
    }
}
