/*
 * Drives the examinee page of Form1 through App's helpers. Each test starts the form from an empty
 * store, fills the names and date boxes, calls begintest or a raw-score leave handler directly,
 * and reads labels and boxes back. Expected scaled scores and norm values are not written out.
 * They are looked up in the same embedded tables (A1, A2, C1 to C8) that the form reads, so the
 * tests check which row and column the form picks rather than what the tables hold. One message
 * box counted by App.Boxes stands for one refusal.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dalmetra;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Scoring.Tests
{
    public class EntryTests
    {
        /// <summary>
        /// The last row expects 15 days rather than the 16 calendar days from 25 March to 10 April,
        /// which matches borrowing a fixed 30 days: 10 - 25 + 30 = 15. The first row follows the
        /// same pattern: 10 - 20 + 30 = 20.
        /// </summary>
        [Theory]
        [InlineData(20, 5, 1990, 10, 5, 2024, 33, 11, 20)]
        [InlineData(3, 2, 1990, 10, 5, 2024, 34, 3, 7)]
        [InlineData(25, 10, 1990, 10, 4, 2024, 33, 5, 15)]
        public void Age_is_counted_from_the_two_dates(int bd, int bm, int by, int td, int tm, int ty, int years, int months, int days)
        {
            using (Form1 form = App.Start())
            {
                // Dates fires the selection-committed handler after each pick, so the age fields
                // are recomputed without calling begintest.
                form.Dates(bd, bm, by, td, tm, ty);

                Assert.Equal(years, form.Get<NumericUpDown>("yeartxt").Value);
                Assert.Equal(months, form.Get<NumericUpDown>("monthtxt").Value);
                Assert.Equal(days, form.Get<NumericUpDown>("daytxt").Value);
            }
        }

        [Fact]
        public void Begin_refuses_an_age_outside_16_to_90_a_missing_name_and_an_unchosen_date()
        {
            using (Form1 form = App.Start())
            {
                var tabs = form.Get<TabControl>("tabControl1");
                Action begin = () => form.Call("begintest", form.Get<Button>("button1"), EventArgs.Empty);
                form.Get<TextBox>("examined_nametxt").Text = "سارة";
                form.Get<TextBox>("examiner_nametxt").Text = "الفاحص";
                // Born 2010 and tested 2024 gives 14 years, under 16, so exactly one message box
                // must appear.
                form.Dates(10, 1, 2010, 20, 6, 2024);
                Assert.Single(App.Boxes(begin));

                form.Dates(10, 1, 1999, 20, 6, 2024);
                // The dates are valid again, so an empty examinee name is the only cause of this
                // refusal.
                form.Get<TextBox>("examined_nametxt").Text = "";
                Assert.Single(App.Boxes(begin));

                form.Get<TextBox>("examined_nametxt").Text = "سارة";
                // The index is set without the committed handler, so the test day reads as
                // unchosen while the age fields still hold a valid age. Tab 0 must stay selected.
                form.Get<ComboBox>("comboBox12").SelectedIndex = 0;
                Assert.Single(App.Boxes(begin));
                Assert.Equal(0, tabs.SelectedIndex);

                // The dates are picked again because the test day was cleared above. Then 1930
                // makes the age 94, over 90.
                form.Dates(10, 1, 1999, 20, 6, 2024);
                form.Pick("comboBox8", 1930);
                Assert.Single(App.Boxes(begin));
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void Begin_fills_the_header_and_opens_the_20_to_34_column_only_for_those_ages()
        {
            using (Form1 form = App.Start())
            {
                // The default dates 10/1/1999 and 20/6/2024 give 25 years, 5 months (January to
                // June) and 10 days (10 to 20), which is what label393 must start with.
                form.Begin("سارة");

                Assert.Equal(1, form.Get<TabControl>("tabControl1").SelectedIndex);
                Assert.Equal("سارة", form.Text("label391"));
                Assert.Equal("10 / 1 / 1999", form.Text("label748"));
                Assert.Equal("20 / 6 / 2024", form.Text("label750"));
                Assert.StartsWith("25 سنة / 5 شهر / 10 يوم", form.Text("label393"));
                // At 25 the 20 to 34 column is open: textBox118 stays white and textBox128 shows
                // the empty bracket.
                Assert.Equal(System.Drawing.Color.White, form.Get<TextBox>("textBox118").BackColor);
                Assert.Equal("(    )", form.Text("textBox128"));

                // Calling begintest again with a 1980 birth gives 44 years, outside 20 to 34, so
                // the same box must turn grey and show a dash.
                form.Dates(10, 1, 1980, 20, 6, 2024);
                form.Call("begintest", form.Get<Button>("button1"), EventArgs.Empty);

                Assert.Equal(System.Drawing.Color.DarkGray, form.Get<TextBox>("textBox118").BackColor);
                Assert.Equal("-", form.Text("textBox118"));
            }
        }

        [Fact]
        public void A_raw_score_gets_its_scaled_scores_in_the_index_columns_and_the_sums_where_a_supplementary_one_stands_in()
        {
            using (Form1 form = App.Start())
            {
                // Scaled 12 (BD), 9 (SI), 11 (VC), 8 (IN) and a supplementary 13 (r13) are each
                // typed as the first raw score A1 lists for them at 25.
                form.Begin();
                form.Raw("textBox20", App.RawFor("A1", 25, "r1", 12));
                form.Raw("textBox27", App.RawFor("A1", 25, "r2", 9));
                form.Raw("textBox48", App.RawFor("A1", 25, "r5", 11));
                form.Raw("textBox76", App.RawFor("A1", 25, "r9", 8));
                form.Raw("textBox104", App.RawFor("A1", 25, "r13", 13));

                // The BD scaled score appears in both index columns. textBox118 takes the A2
                // degree of the row whose r1 list holds the typed raw score.
                Assert.Equal("12", form.Text("textBox12"));
                Assert.Equal("12", form.Text("textBox9"));
                Assert.Equal(App.Norm("A2").First(r => ((string)r["r1"]).Split(',').Contains(form.Text("textBox20")))["degree"].ToString(), form.Text("textBox118"));
                // The supplementary 13 is bracketed and kept out of the sums while three verbal
                // subtests are present: 9 + 11 + 8 = 28 verbal, 12 perceptual, 40 together.
                Assert.Equal("(13)", form.Text("textBox96"));
                Assert.Equal("(13)", form.Text("textBox92"));
                Assert.Equal("28", form.Text("textBox113"));
                Assert.Equal("12", form.Text("textBox114"));
                Assert.Equal("40", form.Text("textBox117"));

                // Clearing SI empties its scaled box and lets the supplementary 13 stand in,
                // giving 11 + 8 + 13 = 32.
                form.Raw("textBox27", "");
                Assert.Equal("", form.Text("textBox15"));
                Assert.Equal("32", form.Text("textBox113"));

                // r12 at scaled 12 joins BD in the perceptual sum (12 + 12 = 24), and the total
                // becomes 32 + 24 = 56.
                form.Raw("textBox97", App.RawFor("A1", 25, "r12", 12));
                Assert.Equal("24", form.Text("textBox114"));
                Assert.Equal("56", form.Text("textBox117"));
            }
        }

        [Fact]
        public void A_raw_score_that_no_row_holds_is_refused()
        {
            using (Form1 form = App.Start())
            {
                form.Begin();
                // 99 goes into the AR raw box. No A1 row holds it, so one box appears and its
                // scaled box textBox47 stays empty.
                var boxes = App.Boxes(() => form.Raw("textBox55", 99));

                Assert.Single(boxes);
                Assert.Equal("", form.Text("textBox47"));

                // Left through textBox135_Leave, the process boxes refuse both an unlisted number
                // and a non-number, and label602 stays blank.
                Assert.Single(App.Boxes(() => form.Raw("textBox135", 99, "textBox135_Leave")));
                Assert.Single(App.Boxes(() => form.Raw("textBox136", "x", "textBox135_Leave")));
                Assert.Equal("", form.Text("label602"));
            }
        }

        [Fact]
        public void Process_scores_and_longest_spans_are_looked_up_and_compared()
        {
            using (Form1 form = App.Start())
            {
                form.Begin();
                form.Raw("textBox135", 20, "textBox135_Leave");
                form.Raw("textBox136", 8, "textBox135_Leave");
                form.Raw("textBox137", 7, "textBox135_Leave");
                form.Raw("textBox138", 8, "textBox135_Leave");
                form.Raw("textBox133", 6, "textBox133_Leave");
                form.Raw("textBox134", 4, "textBox133_Leave");
                form.Raw("textBox1", 5, "textBox133_Leave");
                form.Raw("textBox4", 5, "textBox133_Leave");

                // Last is used because the expected degree is the last age-25 row whose BDN list
                // contains 20.
                Assert.Equal(App.Norm("C1").Last(r => (float)r["agefrom"] <= 25 && 25 <= (float)r["ageto"] && ((string)r["BDN"]).Split(',').Contains("20"))["degree"].ToString(), form.Text("label602"));
                JToken critical = App.Norm("C2").First(r => (string)r["exam"] == "DSF" && (double)r["therange"] == 0.05);
                Assert.Equal(critical["DSB"].ToString(), form.Text("label659"));
                Assert.Equal(critical["DSS"].ToString(), form.Text("label660"));
                // Each longest span is looked up by its raw value within the row's age band: LDSF
                // 6, LDSB 4 and LDSS 5.
                Func<string, int, string> longest = (column, raw) => App.Norm("C4").First(r => (int)r["longest"] == raw && (int)r["agefrom"] <= 25 && 25 <= (int)r["ageto"])[column].ToString();
                Assert.Equal(longest("LDSF", 6), form.Text("label605"));
                Assert.Equal(longest("LDSB", 4), form.Text("label607"));
                Assert.Equal(longest("LDSS", 5), form.Text("label453"));
                // label462 takes C5's theindex 5 row, in the column whose name contains 25.
                Assert.Equal(((JObject)App.Norm("C5").First(r => (int)r["theindex"] == 5)).Properties().First(p => p.Name.Contains("25")).Value.ToString(), form.Text("label462"));
                Func<string, string, int, string> compare = (table, column, diff) => App.Norm(table).First(r => (int)r["theindex"] == diff && (int)r["agefrom"] <= 25 && 25 <= (int)r["ageto"])[column].ToString();
                // The differences are LDSF − LDSB = 6 − 4 = 2 and LDSF − LDSS = 6 − 5 = 1, looked
                // up in C6 and C7.
                Assert.Equal("2", form.Text("label629"));
                Assert.Equal(compare("C6", "LDSF>LDSB", 2), form.Text("label630"));
                Assert.Equal(compare("C7", "LDSF>LDSS", 1), form.Text("label507"));
                // LDSB − LDSS = 4 − 5 = −1 is shown with its sign but looked up in C8's LDSB<LDSS
                // column at 1.
                Assert.Equal("-1", form.Text("label681"));
                Assert.Equal(compare("C8", "LDSB<LDSS", 1), form.Text("label682"));
            }
        }
    }
}
