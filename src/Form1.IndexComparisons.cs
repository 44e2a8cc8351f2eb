/*
 * Fills a comparison table for eight pairs of index scores. For each pair it shows the two scores
 * and their difference, and it looks up a critical value and a base rate for that difference in
 * the JSON tables B1 to B4. It then marks which differences are larger than their critical value.
 * Critical values come from B1 for the six main pairs, chosen by age and by the level picked in
 * comboBox2, and from B3 for the DS/AR and SS/CD pairs; base rates come from B2 and B4, matched by
 * the absolute difference and its sign. Each lookup runs in its own try block, so a missing row
 * leaves that result empty instead of stopping the fill, and the labels are filled in a fixed
 * order because later steps parse the text of earlier labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Net.Mime;
using Newtonsoft.Json.Linq;

namespace Dalmetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the shared score fields, the B tables, enabledebug and three controls (yeartxt,
        /// comboBox1, comboBox2), and writes its results only into labels and the visibility of
        /// canvas to canvas8, so a second call overwrites the previous table.
        /// </summary>
        private void fill_table4()
        {
            // First score of each pair, in the order the difference rows below use: VCI three
            // times (against PRI, WMI and PSI), PRI twice, WMI once, then DS and SS for the two
            // subtest pairs.
            label445.Text = VCI.ToString();
            label446.Text = VCI.ToString();
            label447.Text = VCI.ToString();
            label448.Text = PRI.ToString();
            label449.Text = PRI.ToString();
            label450.Text = WMI.ToString();
            label451.Text = DS.ToString();
            label452.Text = SS.ToString();

            // Second score of each pair, lined up with the labels above, so label445 and label463
            // form the VCI–PRI pair and label452 and label470 form the SS–CD pair.
            label463.Text = PRI.ToString();
            label464.Text = WMI.ToString();
            label465.Text = PSI.ToString();
            label466.Text = WMI.ToString();
            label467.Text = PSI.ToString();
            label468.Text = PSI.ToString();
            label469.Text = AR.ToString();
            label470.Text = CD.ToString();

            // Signed differences, always first minus second. The significance test further down
            // parses this text with Convert.ToInt32, so these labels must hold whole-number text
            // by then, or that test throws and is caught. Example: VCI 112 and PRI 100 give "12".
            label472.Text = (VCI - PRI).ToString();
            label473.Text = (VCI - WMI).ToString();
            label474.Text = (VCI - PSI).ToString();
            label475.Text = (PRI - WMI).ToString();
            label476.Text = (PRI - PSI).ToString();
            label477.Text = (WMI - PSI).ToString();
            label478.Text = (DS - AR).ToString();
            label479.Text = (SS - CD).ToString();


            // Snapshots of the four lookup tables as they are used below: B1 gives main-pair
            // critical values by age and level, B3 gives subtest critical values, and B2 and B4
            // give base rates by difference.
            var info1 = B1.ToList();
            var info2 = B2.ToList();
            var info3 = B3.ToList();
            var info4 = B4.ToList();
            // Significance level for the B1 and B3 lookups. The first comboBox2 entry selects
            // 0.15, and any other index, including -1 when nothing is selected, selects 0.05.
            var therange = this.comboBox2.SelectedIndex == 0 ? 0.15 : 0.05;
            // Every result starts as an empty sequence, so a lookup whose try block throws leaves
            // an empty result rather than null, and Values() and Count() further down still work
            // on it.
            IEnumerable<JToken> result1 = new JToken[] { };
            IEnumerable<JToken> result2 = new JToken[] { };
            IEnumerable<JToken> result3 = new JToken[] { };
            IEnumerable<JToken> result4 = new JToken[] { };
            IEnumerable<JToken> result5 = new JToken[] { };
            IEnumerable<JToken> result6 = new JToken[] { };
            IEnumerable<JToken> result7 = new JToken[] { };
            IEnumerable<JToken> result8 = new JToken[] { };
            IEnumerable<JToken> result9 = new JToken[] { };
            IEnumerable<JToken> result10 = new JToken[] { };
            IEnumerable<JToken> result11 = new JToken[] { };


            try
            {
                // Takes the first B1 row whose age text contains the yeartxt value and whose
                // therange equals the chosen level, and keeps that row's six critical values in
                // the order of labels 481 to 486. Contains is a substring test, so when several
                // age texts contain the value, the row order in B1 decides the winner. The level
                // test is exact double equality with 0.15 or 0.05. With no matching row,
                // ToList()[0] throws and result1 stays empty.
                result1 = info1.Where(x => x["age"].ToString().Contains(yeartxt.Value.ToString()) && (double)x["therange"] == therange).Select((Func<JToken, List<JToken>>)(x => new List<JToken>
			                                         {
			                                             x["VCI-PRI"],
			                                             x["VCI-WMI"],
			                                             x["VCI-PSI"],
			                                             x["PRI-WMI"],
			                                             x["PRI-PSI"],
			                                             x["WMI-PSI"]
			                                         })).ToList()[0];
            }
            catch (Exception ex)
            {
                // A failed lookup is silent unless enabledebug is set, in which case only the
                // exception message is shown; every lookup below handles failures the same way.
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }

            try
            {
                // Critical value for DS–AR, with no age filter. The row and the column both depend
                // on the level: at 0.05 it reads top_DS from the btn_AR row, and at 0.15 it reads
                // top_AR from the btn_DS row. Only the first matching row is used.
                result2 = therange == 0.05
                                  ? info3.Where(x => (string)x["btn_field"] == "btn_AR").Select(x => new List<JToken>
			                                                                                      {
			                                                                                          x["top_DS"]
			                                                                                      }).ToList()[0]
                                  : info3.Where(x => (string)x["btn_field"] == "btn_DS").Select(x => new List<JToken>
			                                                                                      {
			                                                                                          x["top_AR"]
			                                                                                      }).ToList()[0];

            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }
            try
            {
                // Same scheme for SS–CD: top_SS from the btn_CD row at 0.05, and top_CD from the
                // btn_SS row at 0.15.
                result3 = therange == 0.05
                                  ? info3.Where(x => (string)x["btn_field"] == "btn_CD").Select(x => new List<JToken>
			                                                                                        {
			                                                                                            x["top_SS"]
			                                                                                        }).ToList()[0]
                                  : info3.Where(x => (string)x["btn_field"] == "btn_SS").Select(x => new List<JToken>
			                                                                                        {
			                                                                                            x["top_CD"]
			                                                                                        }).ToList()[0];
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }
            try
            {
                // Base rate for VCI–PRI. Rows match on the absolute difference, and when comboBox1
                // has its second entry selected they must also have an FSIQ band that contains
                // FSIQ, with both ends inclusive. The sign of the difference then picks the
                // column. Example: VCI 95 and PRI 103 give −8, so the row with diff 8 is used and
                // its "VCI<PRI" value is kept. A zero difference skips the lookup and stores an
                // empty list.
                result4 = (VCI - PRI) != 0
                              ? info2.Where(x => comboBox1.SelectedIndex == 1
                                                     ? (int)x["diff"] == Math.Abs(VCI - PRI) && ((int)x["FSIQfrom"] <= FSIQ && FSIQ <= (int)x["FSIQto"])
                                                     : (int)x["diff"] == Math.Abs(VCI - PRI)).Select(x => new List<JToken>
			                                                                                          {
			                                                                                              ((VCI - PRI) > 0)
			                                                                                                  ? x["VCI>PRI"]
			                                                                                                  : ((VCI - PRI) < 0)
			                                                                                                        ? x[
			                                                                                                            "VCI<PRI"]
			                                                                                                        : ""
			                                                                                          }).ToList()[0]
                              : new List<JToken>();
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }
            try
            {
                // VCI–WMI base rate, matched exactly as for VCI–PRI, with the "VCI>WMI" or
                // "VCI<WMI" column chosen by sign.
                result5 = (VCI - WMI) != 0
                              ? info2.Where(x => comboBox1.SelectedIndex == 1
                                                     ? (int)x["diff"] == Math.Abs(VCI - WMI) && ((int)x["FSIQfrom"] <= FSIQ && FSIQ <= (int)x["FSIQto"])
                                                     : (int)x["diff"] == Math.Abs(VCI - WMI)).Select(x => new List<JToken>
			                                                                                          {
			                                                                                              ((VCI - WMI) > 0)
			                                                                                                  ? x[
			                                                                                                      "VCI>WMI"]
			                                                                                                  : ((VCI - WMI) < 0)
			                                                                                                        ? x[
			                                                                                                            "VCI<WMI"]
			                                                                                                        : ""
			                                                                                          }).ToList()[0]
                              : new List<JToken>();
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }
            try
            {
                // VCI–PSI base rate, using the same diff and optional FSIQ-band matching against
                // B2.
                result6 = (VCI - PSI) != 0
                              ? info2.Where(x => comboBox1.SelectedIndex == 1
                                                     ? (int)x["diff"] == Math.Abs(VCI - PSI) && ((int)x["FSIQfrom"] <= FSIQ && FSIQ <= (int)x["FSIQto"])
                                                     : (int)x["diff"] == Math.Abs(VCI - PSI)).Select(x => new List<JToken>
			                                                                                          {
			                                                                                              ((VCI - PSI) > 0)
			                                                                                                  ? x[
			                                                                                                      "VCI>PSI"]
			                                                                                                  : ((VCI - PSI) < 0)
			                                                                                                        ? x[
			                                                                                                            "VCI<PSI"]
			                                                                                                        : ""
			                                                                                          }).ToList()[0]
                              : new List<JToken>();
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }
            try
            {
                // PRI–WMI base rate. A positive difference reads "PRI>WMI" and a negative one
                // reads "PRI<WMI".
                result7 = (PRI - WMI) != 0
                              ? info2.Where(x => comboBox1.SelectedIndex == 1
                                                     ? (int)x["diff"] == Math.Abs(PRI - WMI) && ((int)x["FSIQfrom"] <= FSIQ && FSIQ <= (int)x["FSIQto"])
                                                     : (int)x["diff"] == Math.Abs(PRI - WMI)).Select(x => new List<JToken>
			                                                                                          {
			                                                                                              ((PRI - WMI) > 0)
			                                                                                                  ? x[
			                                                                                                      "PRI>WMI"]
			                                                                                                  : ((PRI - WMI) < 0)
			                                                                                                        ? x[
			                                                                                                            "PRI<WMI"]
			                                                                                                        : ""
			                                                                                          }).ToList()[0]
                              : new List<JToken>();
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }
            try
            {
                // PRI–PSI base rate, using the same B2 matching; comboBox1 is read again for each
                // row tested.
                result8 = (PRI - PSI) != 0
                              ? info2.Where(x => comboBox1.SelectedIndex == 1
                                                     ? (int)x["diff"] == Math.Abs(PRI - PSI) && ((int)x["FSIQfrom"] <= FSIQ && FSIQ <= (int)x["FSIQto"])
                                                     : (int)x["diff"] == Math.Abs(PRI - PSI)).Select(x => new List<JToken>
			                                                                                          {
			                                                                                              ((PRI - PSI) > 0)
			                                                                                                  ? x[
			                                                                                                      "PRI>PSI"]
			                                                                                                  : ((PRI - PSI) < 0)
			                                                                                                        ? x[
			                                                                                                            "PRI<PSI"]
			                                                                                                        : ""
			                                                                                          }).ToList()[0]
                              : new List<JToken>();
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }
            try
            {
                // WMI–PSI base rate, the last of the six main pairs drawn from B2.
                result9 = (WMI - PSI) != 0
                              ? info2.Where(x => comboBox1.SelectedIndex == 1
                                                     ? (int)x["diff"] == Math.Abs(WMI - PSI) && ((int)x["FSIQfrom"] <= FSIQ && FSIQ <= (int)x["FSIQto"])
                                                     : (int)x["diff"] == Math.Abs(WMI - PSI)).Select(x => new List<JToken>
			                                                                                          {
			                                                                                              ((WMI - PSI) > 0)
			                                                                                                  ? x[
			                                                                                                      "WMI>PSI"]
			                                                                                                  : ((WMI - PSI) < 0)
			                                                                                                        ? x[
			                                                                                                            "WMI<PSI"]
			                                                                                                        : ""
			                                                                                          }).ToList()[0]
                              : new List<JToken>();
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }

            try
            {
                // Subtest base rates come from B4 and match on the absolute difference only, so
                // neither FSIQ nor comboBox1 affects them. Example: DS 9 and AR 12 give −3, so the
                // diff-3 row's "DS<AR" value is kept.
                result10 = (DS - AR) != 0
                               ? info4.Where(x => (int)x["diff"] == Math.Abs(DS - AR)).Select(x => new List<JToken>
			                                                                                     {
			                                                                                         ((DS - AR) > 0)
			                                                                                             ? x["DS>AR"]
			                                                                                             : ((DS - AR) < 0)
			                                                                                                   ? x["DS<AR"]
			                                                                                                   : ""
			                                                                                     }).ToList()[0]
                               : new List<JToken>();
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }
            try
            {
                // SS–CD uses the same B4 matching, with the columns "SS>CD" and "SS<CD".
                result11 = (SS - CD) != 0
                               ? info4.Where(x => (int)x["diff"] == Math.Abs(SS - CD)).Select(x => new List<JToken>
			                                                                                    {
			                                                                                        ((SS - CD) > 0)
			                                                                                            ? x["SS>CD"]
			                                                                                            : ((SS - CD) < 0)
			                                                                                                  ? x["SS<CD"]
			                                                                                                  : ""
			                                                                                    }).ToList()[0]
                               : new List<JToken>();
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }





            // Values() turns each result's tokens into a list whose entries the labels read by
            // index. r1 to r3 are used as built here, while r4 to r11 are rebuilt just below with
            // a fallback.
            var r1 = result1.Values().ToList();
            var r2 = result2.Values().ToList();
            var r3 = result3.Values().ToList();
            var r4 = result4.Values().ToList();
            var r5 = result5.Values().ToList();
            var r6 = result6.Values().ToList();
            var r7 = result7.Values().ToList();
            var r8 = result8.Values().ToList();
            var r9 = result9.Values().ToList();
            var r10 = result10.Values().ToList();
            var r11 = result11.Values().ToList();

            // An empty base-rate result, from a zero difference or a lookup with no match, becomes
            // a single "-", so r4[0] to r11[0] further down always exist and the label reads "%-".
            if (result4.Count() <= 0) r4 = new List<JToken> { "-" };
            else r4 = result4.Values().ToList();
            if (result5.Count() <= 0) r5 = new List<JToken> { "-" };
            else r5 = result5.Values().ToList();
            if (result6.Count() <= 0) r6 = new List<JToken> { "-" };
            else r6 = result6.Values().ToList();
            if (result7.Count() <= 0) r7 = new List<JToken> { "-" };
            else r7 = result7.Values().ToList();
            if (result8.Count() <= 0) r8 = new List<JToken> { "-" };
            else r8 = result8.Values().ToList();
            if (result9.Count() <= 0) r9 = new List<JToken> { "-" };
            else r9 = result9.Values().ToList();
            if (result10.Count() <= 0) r10 = new List<JToken> { "-" };
            else r10 = result10.Values().ToList();

            if (result11.Count() <= 0) r11 = new List<JToken> { "-" };
            else r11 = result11.Values().ToList();

            // r1 must hold six values and r2 and r3 at least one each. Unlike the base-rate lists
            // they have no fallback, so a lookup that found no row (an age that begintest did not
            // check, say) is caught here instead of stopping the fill.
            try
            {
                // The critical values are written to labels first, because the comparisons below
                // parse them back from the text of these labels.
                label481.Text = r1[0].ToString();
                label482.Text = r1[1].ToString();
                label483.Text = r1[2].ToString();
                label484.Text = r1[3].ToString();
                label485.Text = r1[4].ToString();
                label486.Text = r1[5].ToString();
                label487.Text = r2[0].ToString();
                label488.Text = r3[0].ToString();

                // A difference counts as significant only when its absolute value is strictly
                // greater than the absolute critical value, so equal values give "لا". The
                // critical value is parsed as a double, so fractional table values keep their
                // fraction. Example: a difference of −14 against 11.5 gives "نعم".
                label490.Text =
                    Math.Abs(Convert.ToInt32(label472.Text)) > Math.Abs(Convert.ToDouble(label481.Text)) ? "نعم" : "لا";
                // Each canvas uses the same test as the label just above it, so canvas to canvas8
                // are visible exactly when labels 490 to 497 read "نعم".
                canvas.Visible = Math.Abs(Convert.ToInt32(label472.Text)) > Math.Abs(Convert.ToDouble(label481.Text));
                label491.Text =
                    Math.Abs(Convert.ToInt32(label473.Text)) > Math.Abs(Convert.ToDouble(label482.Text)) ? "نعم" : "لا";
                canvas2.Visible = Math.Abs(Convert.ToInt32(label473.Text)) > Math.Abs(Convert.ToDouble(label482.Text));
                label492.Text =
                    Math.Abs(Convert.ToInt32(label474.Text)) > Math.Abs(Convert.ToDouble(label483.Text)) ? "نعم" : "لا";
                canvas3.Visible = Math.Abs(Convert.ToInt32(label474.Text)) > Math.Abs(Convert.ToDouble(label483.Text));
                label493.Text =
                    Math.Abs(Convert.ToInt32(label475.Text)) > Math.Abs(Convert.ToDouble(label484.Text)) ? "نعم" : "لا";
                canvas4.Visible = Math.Abs(Convert.ToInt32(label475.Text)) > Math.Abs(Convert.ToDouble(label484.Text));
                label494.Text =
                    Math.Abs(Convert.ToInt32(label476.Text)) > Math.Abs(Convert.ToDouble(label485.Text)) ? "نعم" : "لا";
                canvas5.Visible = Math.Abs(Convert.ToInt32(label476.Text)) > Math.Abs(Convert.ToDouble(label485.Text));
                label495.Text =
                    Math.Abs(Convert.ToInt32(label477.Text)) > Math.Abs(Convert.ToDouble(label486.Text)) ? "نعم" : "لا";
                canvas6.Visible = Math.Abs(Convert.ToInt32(label477.Text)) > Math.Abs(Convert.ToDouble(label486.Text));
                label496.Text =
                    Math.Abs(Convert.ToInt32(label478.Text)) > Math.Abs(Convert.ToDouble(label487.Text)) ? "نعم" : "لا";
                canvas7.Visible = Math.Abs(Convert.ToInt32(label478.Text)) > Math.Abs(Convert.ToDouble(label487.Text));
                label497.Text =
                    Math.Abs(Convert.ToInt32(label479.Text)) > Math.Abs(Convert.ToDouble(label488.Text)) ? "نعم" : "لا";
                canvas8.Visible = Math.Abs(Convert.ToInt32(label479.Text)) > Math.Abs(Convert.ToDouble(label488.Text));
            }
            catch (Exception ex)
            {
                if (enabledebug) { MessageBox.Show(ex.Message); }
            }

            // The base rates are written outside the try block, and the "-" fallback means each of
            // them always gets text, with "%" placed before the value.
            label499.Text = "%" + r4[0];
            label500.Text = "%" + r5[0];
            label501.Text = "%" + r6[0];
            label502.Text = "%" + r7[0];
            label503.Text = "%" + r8[0];
            label504.Text = "%" + r9[0];
            label505.Text = "%" + r10[0];
            label506.Text = "%" + r11[0];
            // Bold marks a base rate whose difference was significant, and strikeout marks one
            // that was not. The new Font replaces the whole style, so repeated fills switch
            // between the two instead of combining them. The test reads labels 490 to 497, so if
            // the try block above stopped early, those labels keep their earlier text.
            label499.Font = (label490.Text == "نعم")
                                ? new Font(label499.Font, FontStyle.Bold)
                                : new Font(label499.Font, FontStyle.Strikeout);
            label500.Font = (label491.Text == "نعم")
                                ? new Font(label500.Font, FontStyle.Bold)
                                : new Font(label500.Font, FontStyle.Strikeout);
            label501.Font = (label492.Text == "نعم")
                                ? new Font(label501.Font, FontStyle.Bold)
                                : new Font(label501.Font, FontStyle.Strikeout);
            label502.Font = (label493.Text == "نعم")
                                ? new Font(label502.Font, FontStyle.Bold)
                                : new Font(label502.Font, FontStyle.Strikeout);
            label503.Font = (label494.Text == "نعم")
                                ? new Font(label503.Font, FontStyle.Bold)
                                : new Font(label503.Font, FontStyle.Strikeout);
            label504.Font = (label495.Text == "نعم")
                                ? new Font(label504.Font, FontStyle.Bold)
                                : new Font(label504.Font, FontStyle.Strikeout);
            label505.Font = (label496.Text == "نعم")
                                ? new Font(label505.Font, FontStyle.Bold)
                                : new Font(label505.Font, FontStyle.Strikeout);
            label506.Font = (label497.Text == "نعم")
                                ? new Font(label506.Font, FontStyle.Bold)
                                : new Font(label506.Font, FontStyle.Strikeout);

        }
    }
}
