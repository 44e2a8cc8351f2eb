/*
 * Fills four result tables on the form: it copies scores into labels and looks up critical values,
 * rates and a GAI row in JSON tables (C2, C3, D1 to D4) that hold the norms. fill_table7 reads
 * each score difference back from the label text it has just written, so those labels act as
 * working storage. fill_table8 sums the two weighted marks, looks up the matching D1 row and sets
 * the GAI field. fill_table9 reads GAI, so it shows the current comparison only when fill_table8
 * has run first. Most lookups that find no row are caught, and enabledebug decides whether the
 * exception message is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace Dalmetra
{
    public partial class Form1
    {
        /// <summary>
        /// Shows the raw and weighted marks with their averages. The divisor labels hold fixed
        /// text; the averages use totalexams and the counts of nos1 and nos2.
        /// </summary>
        private void fill_table6()
        {
            label584.Text = totalmark.ToString();
            label585.Text = weighedmark1.ToString();
            label586.Text = weighedmark2.ToString();
            label587.Text = "÷ " + 10;
            label588.Text = "÷ " + 3;
            label589.Text = "÷ " + 3;
            // The float cast keeps the fraction before rounding to one decimal, e.g. totalmark 85
            // over totalexams 10 gives 8.5.
            label590.Text = Math.Round(totalmark / (float)totalexams, 1).ToString();
            label591.Text = Math.Round(weighedmark1 / nos1.Count, 1).ToString();
            label592.Text = Math.Round(weighedmark2 / nos2.Count, 1).ToString();
        }

        /// <summary>
        /// Compares four score pairs: BD with BDN2, DSF2 with DSB2, DSF2 with DSS2, and DSB2 with
        /// DSS2. Each pair's difference is checked against a critical value from C2, and a rate for
        /// it is looked up in C3.
        /// </summary>
        private void fill_table7()
        {
            label649.Text = BD.ToString();
            label650.Text = DSF2.ToString();
            // DSF2 appears in two comparisons, so it is written to two labels; 685 and 686 repeat
            // DSB2 and DSS2 for the fourth row.
            label651.Text = DSF2.ToString();
            label652.Text = BDN2.ToString();
            label653.Text = DSB2.ToString();
            label654.Text = DSS2.ToString();
            label685.Text = DSB2.ToString();
            label686.Text = DSS2.ToString();
            label655.Text = (BD - BDN2).ToString();
            label656.Text = (DSF2 - DSB2).ToString();
            label657.Text = (DSF2 - DSS2).ToString();
            label687.Text = (DSB2 - DSS2).ToString();
            List<JToken> list = C2.ToList();
            IEnumerable<JToken> source = C3.ToList();
            // 0.15f and 0.05f are float literals, so the widened value equals a "therange" value
            // read as float; a double literal 0.15 would not match.
            double degree = comboBox5.SelectedIndex == 0 ? 0.15f : 0.05f;
            // These four critical-value lookups sit outside any try, so a missing C2 row makes [0]
            // throw out of the method before any later label is written.
            string bdCritical = list.Where(x => (string)x["exam"] == "BD" && (float)x["therange"] == degree).Select(x => x["BDN"]).ToList()[0].ToString();
            string dsfDsbCritical = list.Where(x => (string)x["exam"] == "DSF" && (float)x["therange"] == degree).Select(x => x["DSB"]).ToList()[0].ToString();
            string dsfDssCritical = list.Where(x => (string)x["exam"] == "DSF" && (float)x["therange"] == degree).Select(x => x["DSS"]).ToList()[0].ToString();
            string dsbDssCritical = list.Where(x => (string)x["exam"] == "DSB" && (float)x["therange"] == degree).Select(x => x["DSS"]).ToList()[0].ToString();
            // Each rate keeps "-" when the difference is zero or its C3 lookup fails.
            string bdRate = "-";
            string dsfDsbRate = "-";
            string dsfDssRate = "-";
            string dsbDssRate = "-";
            try
            {
                if (BD - BDN2 != 0)
                {
                    // The C3 row is matched by the absolute difference, and the column is picked
                    // by the sign. For example, BD 12 and BDN2 9 give a diff of 3 and the column
                    // "BD>BDN".
                    IEnumerable<JToken> source2;
                    if (BD > BDN2)
                    {
                        source2 = (from x in source
                                  where (int)x["diff"] == Math.Abs(Convert.ToInt32(label655.Text))
                                  select x).Select(x => x["BD>BDN"]);
                    }
                    else if (BD < BDN2)
                    {
                        source2 = (from x in source
                                  where (int)x["diff"] == Math.Abs(Convert.ToInt32(label655.Text))
                                  select x).Select(x => x["BD<BDN"]);
                    }
                    else
                    {
                        source2 = new List<JToken>
                        {
                            "-"
                        };
                    }
                    // No C3 row with that diff makes [0] throw; the empty catch leaves bdRate as
                    // "-". The three blocks below follow the same pattern for the other pairs.
                    bdRate = source2.ToList()[0].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (DSF2 - DSB2 != 0)
                {
                    IEnumerable<JToken> source2;
                    if (DSF2 > DSB2)
                    {
                        source2 = (from x in source
                                  where (int)x["diff"] == Math.Abs(Convert.ToInt32(label656.Text))
                                  select x).Select(x => x["DSF>DSB"]);
                    }
                    else if (DSF2 < DSB2)
                    {
                        source2 = (from x in source
                                  where (int)x["diff"] == Math.Abs(Convert.ToInt32(label656.Text))
                                  select x).Select(x => x["DSF<DSB"]);
                    }
                    else
                    {
                        source2 = new List<JToken>
                        {
                            "-"
                        };
                    }
                    dsfDsbRate = source2.ToList()[0].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (DSF2 - DSS2 != 0)
                {
                    IEnumerable<JToken> source2;
                    if (DSF2 > DSS2)
                    {
                        source2 = (from x in source
                                  where (int)x["diff"] == Math.Abs(Convert.ToInt32(label657.Text))
                                  select x).Select(x => x["DSF>DSS"]);
                    }
                    else if (DSF2 < DSS2)
                    {
                        source2 = (from x in source
                                  where (int)x["diff"] == Math.Abs(Convert.ToInt32(label657.Text))
                                  select x).Select(x => x["DSF<DSS"]);
                    }
                    else
                    {
                        source2 = new List<JToken>
                        {
                            "-"
                        };
                    }
                    dsfDssRate = source2.ToList()[0].ToString();
                }
            }
            catch
            {
            }
            try
            {
                if (DSB2 - DSS2 != 0)
                {
                    IEnumerable<JToken> source2;
                    if (DSB2 > DSS2)
                    {
                        source2 = (from x in source
                                  where (int)x["diff"] == Math.Abs(Convert.ToInt32(label687.Text))
                                  select x).Select(x => x["DSB>DSS"]);
                    }
                    else if (DSB2 < DSS2)
                    {
                        source2 = (from x in source
                                  where (int)x["diff"] == Math.Abs(Convert.ToInt32(label687.Text))
                                  select x).Select(x => x["DSB<DSS"]);
                    }
                    else
                    {
                        source2 = new List<JToken>
                        {
                            "-"
                        };
                    }
                    dsbDssRate = source2.ToList()[0].ToString();
                }
            }
            catch
            {
            }
            label658.Text = bdCritical;
            label659.Text = dsfDsbCritical;
            label660.Text = dsfDssCritical;
            label688.Text = dsbDssCritical;
            // A difference counts only when its absolute value is strictly greater than the
            // absolute critical value, so equal values give the second string and hide the marker
            // canvas.
            label661.Text = (Math.Abs(Convert.ToDouble(label655.Text)) > Math.Abs(Convert.ToDouble(bdCritical))) ? "نعم" : "لا";
            // The canvas visibility repeats the same test as the label above, this time parsing
            // the difference as an integer.
            canvas19.Visible = (Math.Abs(Convert.ToInt32(label655.Text)) > Math.Abs(Convert.ToDouble(bdCritical)));
            label662.Text = (Math.Abs(Convert.ToDouble(label656.Text)) > Math.Abs(Convert.ToDouble(dsfDsbCritical))) ? "نعم" : "لا";
            canvas20.Visible = (Math.Abs(Convert.ToInt32(label656.Text)) > Math.Abs(Convert.ToDouble(dsfDsbCritical)));
            label663.Text = (Math.Abs(Convert.ToDouble(label657.Text)) > Math.Abs(Convert.ToDouble(dsfDssCritical))) ? "نعم" : "لا";
            canvas21.Visible = (Math.Abs(Convert.ToInt32(label657.Text)) > Math.Abs(Convert.ToDouble(dsfDssCritical)));
            label689.Text = (Math.Abs(Convert.ToDouble(label687.Text)) > Math.Abs(Convert.ToDouble(dsbDssCritical))) ? "نعم" : "لا";
            canvas22.Visible = (Math.Abs(Convert.ToInt32(label687.Text)) > Math.Abs(Convert.ToDouble(dsbDssCritical)));
            label664.Text = bdRate;
            label665.Text = dsfDsbRate;
            label666.Text = dsfDssRate;
            label690.Text = dsbDssRate;
            // A rate is drawn bold when its difference exceeds the critical value and struck out
            // otherwise. A new Font is built from the current one on each call.
            label664.Font = ((label661.Text == "نعم") ? new Font(label664.Font, FontStyle.Bold) : new Font(label664.Font, FontStyle.Strikeout));
            label665.Font = ((label662.Text == "نعم") ? new Font(label665.Font, FontStyle.Bold) : new Font(label665.Font, FontStyle.Strikeout));
            label666.Font = ((label663.Text == "نعم") ? new Font(label666.Font, FontStyle.Bold) : new Font(label666.Font, FontStyle.Strikeout));
            label690.Font = ((label689.Text == "نعم") ? new Font(label690.Font, FontStyle.Bold) : new Font(label690.Font, FontStyle.Strikeout));
        }

        private void fill_table8()
        {
            label699.Text = weighedmark1.ToString();
            label700.Text = weighedmark2.ToString();
            // The sum shown here is the value that must match a D1 "totals" entry below.
            label701.Text = (weighedmark1 + weighedmark2).ToString();
            // The looked-up labels and GAI are cleared first, so a sum without a norm row shows
            // empty labels and 0, not the previous run's result.
            label702.Text = label703.Text = label704.Text = "";
            GAI = 0;
            IEnumerable<JToken> gaiRow = null;
            try
            {
                // Takes the first D1 row whose "totals" equals the sum of both weighted marks. The
                // row gives gai, rank and the 90% or 95% interval chosen by comboBox13. No match
                // makes [0] throw, and gaiRow stays null.
                gaiRow = D1.Where(x => (float)x["totals"] == weighedmark1 + weighedmark2).Select(x => new List<JToken>
                {
                    x["gai"],
                    x["rank"],
                    comboBox13.SelectedIndex == 0 ? x["p90"] : x["p95"]
                }).ToList()[0];
            }
            catch (Exception ex)
            {
                if (enabledebug)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            try
            {
                // With gaiRow still null after a failed lookup, this throws and is caught. The
                // labels then stay empty and GAI stays 0.
                List<JToken> list = gaiRow.Values().ToList();
                label702.Text = list[0].ToString();
                label703.Text = list[1].ToString();
                // The interval is stored as text separated by commas; its first and last parts are
                // joined with a dash, so "85,97" would show as "85 - 97".
                label704.Text = list[2].ToString().Split(',').First() + " - " + list[2].ToString().Split(',').Last();
                // GAI is set only after every label above is filled, so a failure partway leaves
                // it at the 0 set earlier.
                this.GAI = Convert.ToInt32(list[0]);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Compares FSIQ with the GAI set by fill_table8. The critical value comes from D2 and the
        /// rate from D3 or D4. Every label is written after both lookups, so any failure leaves
        /// this table showing its earlier values.
        /// </summary>
        private void fill_table9()
        {
            try
            {
                IEnumerable<JToken> source = null;
                // The level is matched as text, so the strings must equal the D2 "level" values
                // exactly.
                string value = (comboBox14.SelectedIndex == 0) ? "0.15" : "0.05";
                // The age test is a substring check of the years text within each row's "age"
                // text, and the level must match as well.
                source = D2.ToList().Where(x => x["age"].ToString().Contains(years.ToString()) && x["level"].ToString() == value).Select(x => x["FSIQ-GAI"]);
                List<JToken> list = source.Values().ToList();
                // D4 is used only when comboBox15 is at index 0 and comboBox16 is past index 0;
                // every other combination reads D3.
                List<JToken> list2 = (comboBox16.SelectedIndex > 0 && comboBox15.SelectedIndex == 0) ? D4.ToList() : D3.ToList();
                // Equal scores fall into "FSIQ<GAI".
                string key = (FSIQ > GAI) ? "FSIQ>GAI" : "FSIQ<GAI";
                // Chooses the GAI band column, e.g. GAI 115 gives "110>=GAI>=119" and GAI 85 gives
                // "80>=GAI>=89". "totals" is reached only by a value that falls between the bands.
                string key2 = (GAI >= 120f) ? "120>=GAI" : ((GAI <= 119f && GAI >= 110f) ? "110>=GAI>=119" : ((GAI <= 109f && GAI >= 90f) ? "90>=GAI>=109" : ((GAI <= 89f && GAI >= 80f) ? "80>=GAI>=89" : ((GAI <= 79f) ? "GAI>=79" : "totals"))));
                // At comboBox15 index 0 the GAI band is ignored, and the row type comes from the
                // comboBox16 case, or "totals" at index 0.
                if (comboBox15.SelectedIndex == 0)
                {
                    if (comboBox16.SelectedIndex == 1)
                    {
                        key2 = "Case1";
                    }
                    else if (comboBox16.SelectedIndex == 2)
                    {
                        key2 = "Case2";
                    }
                    else if (comboBox16.SelectedIndex == 3)
                    {
                        key2 = "Case3";
                    }
                    else
                    {
                        key2 = "totals";
                    }
                }
                // source now holds the single token from the first row whose diff and type both
                // match. It is named by the direction key, and a missing row makes [0] throw into
                // the catch below.
                source = list2.Where(x => (int)x["diff"] == Math.Abs(FSIQ - GAI) && x["type"].ToString() == key2).Select(x => x[key]).ToList()[0];
                label715.Text = FSIQ.ToString();
                label716.Text = GAI.ToString();
                label717.Text = (FSIQ - GAI).ToString();
                label718.Text = list[0].ToString();
                // The difference is significant only when its absolute value is strictly greater
                // than the absolute D2 critical value.
                label719.Text = ((Math.Abs(Convert.ToDouble(label717.Text)) > Math.Abs(Convert.ToDouble(label718.Text))) ? "نعم" : "لا");
                canvas23.Visible = (Math.Abs(Convert.ToInt32(label717.Text)) > Math.Abs(Convert.ToDouble(label718.Text)));
                // The rate token is shown as its text form.
                label720.Text = source.ToString();
            }
            catch (Exception ex)
            {
                if (enabledebug)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
