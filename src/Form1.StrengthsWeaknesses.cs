/*
 * Fills a table of ten scores. Each raw score goes in labels 528–537 and is set against an
 * expected value in 538–547. Their rounded difference goes to 548–557, and a threshold taken from
 * JSON rows by comboBox3 goes to 558–567. Each row is then classed by a marker, a canvas, a
 * percentile band and a font. Later steps read earlier results back from label text, not from
 * variables, so the labels are the shared state and the steps must run in this order. comboBox4
 * picks the mode: index 0 fills all ten rows, any other index puts "-" in four of them, and index
 * 1 alone switches the expected values to list averages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Management;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic.PowerPacks;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dalmetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It reads BD through CD, nos1–nos4, totalmark,
        /// B5, B5total and the two combo boxes, and writes only to controls and, in debug, message
        /// boxes. A second call overwrites what the first set. The exception is the difference
        /// labels 548–557: when their parse throws, the assignment is skipped and the earlier text
        /// stays.
        /// </summary>
        private void fill_table5()
        {
            // All ten canvases start hidden. A row whose later comparison throws is caught by an
            // empty handler, so it stays hidden instead of keeping its visibility from the
            // previous call.
            canvas17.Visible = canvas18.Visible = canvas16.Visible = canvas15.Visible = canvas14.Visible = canvas13.Visible = canvas12.Visible = canvas11.Visible = canvas10.Visible = canvas9.Visible = false;
            // Raw scores are written as text and parsed back below with Convert.ToInt32. The
            // difference step therefore only succeeds when this text is a whole number such as
            // "12"; text such as "12.5" throws there.
            label528.Text = BD.ToString();
            label529.Text = SI.ToString();
            // DS, AR, SS and CD are shown only at comboBox4 index 0. Any other index writes "-",
            // and the later steps then skip these rows or fall into their catch blocks.
            if (comboBox4.SelectedIndex == 0)
                label530.Text = DS.ToString();
            else label530.Text =  "-";

            // MR and VC, like BD, SI, VP and IN, are written whatever the comboBox4 index is.
            label531.Text = MR.ToString();
            label532.Text = VC.ToString();

            if (comboBox4.SelectedIndex == 0)
                label533.Text = AR.ToString();
            else label533.Text =  "-";
            

            if (comboBox4.SelectedIndex == 0)
                label534.Text = SS.ToString();
            else label534.Text =  "-";
            

            label535.Text = VP.ToString();
            label536.Text = IN.ToString();

            if (comboBox4.SelectedIndex == 0)
                label537.Text = CD.ToString();
            else label537.Text =  "-";
            

            // F1–F4 are plain sums of nos1–nos4. They are used only in the index-1 branch, where
            // each sum is divided by the count of its own list.
            float F1, F2, F3, F4;
            F1 = F2 = F3 = F4 = 0;
            for (int i = 0; i < nos1.Count; i++)
                F1 += nos1[i];
            for (int i = 0; i < nos2.Count; i++)
                F2 += nos2[i];
            for (int i = 0; i < nos3.Count; i++)
                F3 += nos3[i];
            for (int i = 0; i < nos4.Count; i++)
                F4 += nos4[i];

            // Index 1 uses per-list averages as expected values, rounded to one decimal. Example:
            // nos2 = {7, 8, 9} gives F2 = 24, and 24 / 3 = 8 is written to labels 538, 541 and
            // 545. An empty list gives 0 / 0 in float arithmetic, which is NaN rather than an
            // exception.
            if (comboBox4.SelectedIndex == 1)
            {
                label538.Text = Math.Round((F2 / nos2.Count),1).ToString();
                // Labels 539, 542 and 546 take the average of nos1.
                label539.Text = Math.Round((F1 / nos1.Count), 1).ToString();
                if (comboBox4.SelectedIndex == 0)
                    label540.Text = Math.Round((F3 / nos3.Count), 1).ToString();
                else label540.Text = "-";

                label541.Text = Math.Round((F2 / nos2.Count), 1).ToString();
                label542.Text = Math.Round((F1 / nos1.Count), 1).ToString();
                if (comboBox4.SelectedIndex == 0)
                    label543.Text = Math.Round((F1 / nos1.Count), 1).ToString();
                else label543.Text = "-";

                if (comboBox4.SelectedIndex == 0)
                    label544.Text = Math.Round((F3 / nos3.Count), 1).ToString();
                else label544.Text = "-";

                label545.Text = Math.Round((F2 / nos2.Count), 1).ToString();
                label546.Text = Math.Round((F1 / nos1.Count), 1).ToString();
                if (comboBox4.SelectedIndex == 0)
                    label547.Text = Math.Round((F4 / nos4.Count), 1).ToString();
                else label547.Text = "-";

            }
            else
            {
                // Every other index, including 0 and -1 when nothing is selected, uses one shared
                // expected value: totalmark divided by 10f. The float divisor forces
                // floating-point division, so a totalmark of 87 gives 8.7 in every filled row
                // instead of a truncated 8.
                label538.Text = Math.Round((totalmark / 10f),1).ToString();
                label539.Text = Math.Round((totalmark / 10f), 1).ToString();

                // The four rows blanked above stay "-" here too unless the index is 0, so the
                // difference step can skip them without parsing.
                if (comboBox4.SelectedIndex == 0)
                    label540.Text = Math.Round((totalmark / 10f), 1).ToString();
                else label540.Text = "-";
                
                label541.Text = Math.Round((totalmark / 10f), 1).ToString();
                label542.Text = Math.Round((totalmark / 10f), 1).ToString();

                if (comboBox4.SelectedIndex == 0)
                    label543.Text = Math.Round((totalmark / 10f), 1).ToString();
                else label543.Text = "-";

                if (comboBox4.SelectedIndex == 0)
                    label544.Text = Math.Round((totalmark / 10f), 1).ToString();
                else label544.Text = "-";

                label545.Text = Math.Round((totalmark / 10f), 1).ToString();
                label546.Text = Math.Round((totalmark / 10f), 1).ToString();

                if (comboBox4.SelectedIndex == 0)
                    label547.Text = Math.Round((totalmark / 10f), 1).ToString();
                else label547.Text = "-";
                
            }

            // Each difference is raw score minus expected value, both parsed back from label text
            // and rounded to one decimal. For example "12" and "8.7" give 3.3. If either text is
            // "-" or, on the left, not a whole number, the Convert call throws. The catch shows
            // the message only when enabledebug is set and leaves the label's earlier text in
            // place.
            try
            {
                label548.Text = Math.Round(Convert.ToInt32(label528.Text) - Convert.ToDouble(label538.Text),1).ToString();
            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }

            try
            {
                label549.Text = Math.Round(Convert.ToInt32(label529.Text) - Convert.ToDouble(label539.Text),1).ToString();
            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }
            try
            {
                // At nonzero indices the guarded rows get "-" directly. They never reach the parse
                // and never raise a debug message.
                if (comboBox4.SelectedIndex == 0)
                    label550.Text = Math.Round(Convert.ToInt32(label530.Text) - Convert.ToDouble(label540.Text),1).ToString();
                else label550.Text =  "-";
            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }
            try
            {
                label551.Text = Math.Round(Convert.ToInt32(label531.Text) - Convert.ToDouble(label541.Text),1).ToString();
            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }
            try
            {
                label552.Text = Math.Round(Convert.ToInt32(label532.Text) - Convert.ToDouble(label542.Text),1).ToString();
            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }
            try
            {
                if (comboBox4.SelectedIndex == 0)
                    label553.Text = Math.Round(Convert.ToInt32(label533.Text) - Convert.ToDouble(label543.Text),1).ToString();
                else label553.Text =  "-";
            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }
            try
            {
                if (comboBox4.SelectedIndex == 0)
                    label554.Text = Math.Round(Convert.ToInt32(label534.Text) - Convert.ToDouble(label544.Text),1).ToString();
                else label554.Text =  "-";
            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }
            try
            {
                label555.Text = Math.Round(Convert.ToInt32(label535.Text) - Convert.ToDouble(label545.Text),1).ToString();
            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }
            try
            {
                label556.Text = Math.Round(Convert.ToInt32(label536.Text) - Convert.ToDouble(label546.Text),1).ToString();
            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }
            // This is the last difference row. From here on every step reads the texts of labels
            // 548–557 written above, not the numbers behind them.
            try
            {
                if (comboBox4.SelectedIndex == 0)
                    label557.Text = Math.Round(Convert.ToInt32(label537.Text) - Convert.ToDouble(label547.Text),1).ToString();
                else label557.Text =  "-";

            }
            catch (Exception aa) { if (enabledebug) MessageBox.Show(aa.Message); }
            

            // Index 0 reads per-field rows from B5; any other index reads them from B5total. Rows
            // are read by string keys: "field" picks the row and the other keys pick its values.
            var numbers =  B5.ToList();
            var numberstotal = B5total.ToList();
            // Each field starts as a two-item array of "-" tokens. A field not looked up below
            // keeps it, so its threshold label shows "-" and its later parses fall into the catch
            // blocks. The temp-list indexer further down is outside any try block. So while any
            // field keeps this default, comboBox3 must be at index 0 or 1, the only positions the
            // default has.
            IEnumerable<JToken> data1 = new JToken[] { "-", "-" };
            IEnumerable<JToken> data2 = new JToken[] { "-", "-" };
            IEnumerable<JToken> data3 = new JToken[] { "-", "-" };
            IEnumerable<JToken> data4 = new JToken[] { "-", "-" };
            IEnumerable<JToken> data5 = new JToken[] { "-", "-" };
            IEnumerable<JToken> data6 = new JToken[] { "-", "-" };
            IEnumerable<JToken> data7 = new JToken[] { "-", "-" };
            IEnumerable<JToken> data8 = new JToken[] { "-", "-" };
            IEnumerable<JToken> data9 = new JToken[] { "-", "-" };
            IEnumerable<JToken> data10 = new JToken[] { "-", "-" };

            if (comboBox4.SelectedIndex == 0)
            {

                // Each lookup keeps the rows whose "field" string equals the key and takes the
                // first. The eight values always come in the order d0.15, d0.05, p25, p15, p10,
                // p5, p2, p1, so positions 0–7 in the temp lists follow that order. If no row has
                // the key, [0] on the empty list throws ArgumentOutOfRangeException, and nothing
                // here catches it.
                data1 = numbers.Where(x => (string)x["field"] == "BD").Select(x => new List<JToken> { x["d0.15"],x["d0.05"],x["p25"],x["p15"],x["p10"],x["p5"],x["p2"],x["p1"] }).ToList()[0];
                data2 = numbers.Where(x => (string)x["field"] == "SI").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                data3 = numbers.Where(x => (string)x["field"] == "DS").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                data4 = numbers.Where(x => (string)x["field"] == "MR").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                data5 = numbers.Where(x => (string)x["field"] == "VC").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                data6 = numbers.Where(x => (string)x["field"] == "AR").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                data7 = numbers.Where(x => (string)x["field"] == "SS").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                data8 = numbers.Where(x => (string)x["field"] == "VP").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                data9 = numbers.Where(x => (string)x["field"] == "IN").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                data10 = numbers.Where(x => (string)x["field"] == "CD").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
            }
            else
            {
                    // In this mode B5total is searched only for the six fields still shown. DS,
                    // AR, SS and CD keep their "-" defaults.
                    data1 = numberstotal.Where(x => (string)x["field"] == "BD").Select(x => new List<JToken> { x["d0.15"],x["d0.05"],x["p25"],x["p15"],x["p10"],x["p5"],x["p2"],x["p1"] }).ToList()[0];
                    data2 = numberstotal.Where(x => (string)x["field"] == "SI").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                    data4 = numberstotal.Where(x => (string)x["field"] == "MR").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                    data5 = numberstotal.Where(x => (string)x["field"] == "VC").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                    data8 = numberstotal.Where(x => (string)x["field"] == "VP").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
                    data9 = numberstotal.Where(x => (string)x["field"] == "IN").Select(x => new List<JToken> { x["d0.15"], x["d0.05"], x["p25"], x["p15"], x["p10"], x["p5"], x["p2"], x["p1"] }).ToList()[0];
            }


            // Values() turns each sequence of value tokens into a flat list. A looked-up field
            // gets eight entries and a default field gets two.
            var temp1 = data1.Values().ToList();
            var temp2 = data2.Values().ToList();
            var temp3 = data3.Values().ToList();
            var temp4 = data4.Values().ToList();
            var temp5 = data5.Values().ToList();
            var temp6 = data6.Values().ToList();
            var temp7 = data7.Values().ToList();
            var temp8 = data8.Values().ToList();
            var temp9 = data9.Values().ToList();
            var temp10 = data10.Values().ToList();
            // One comboBox3 index picks the same threshold position for all ten rows. The chosen
            // values are shown in labels 558–567, which the marker step compares against.
            label558.Text = temp1[comboBox3.SelectedIndex].ToString();
            label559.Text = temp2[comboBox3.SelectedIndex].ToString();
            label560.Text = temp3[comboBox3.SelectedIndex].ToString();
            label561.Text = temp4[comboBox3.SelectedIndex].ToString();
            label562.Text = temp5[comboBox3.SelectedIndex].ToString();
            label563.Text = temp6[comboBox3.SelectedIndex].ToString();
            label564.Text = temp7[comboBox3.SelectedIndex].ToString();
            label565.Text = temp8[comboBox3.SelectedIndex].ToString();
            label566.Text = temp9[comboBox3.SelectedIndex].ToString();
            label567.Text = temp10[comboBox3.SelectedIndex].ToString();
            
            try
            {
                label568.Text = Math.Abs(Convert.ToDouble(label548.Text)) > Math.Abs(Convert.ToDouble(label558.Text)) ? "ق" : "ض";
            }
            catch   {  label568.Text = "-"; }
            // The same comparison sets the row's canvas visible. On failure the empty catch leaves
            // the canvas hidden, as set at the top.
            try { canvas9.Visible = Math.Abs(Convert.ToDouble(label548.Text)) > Math.Abs(Convert.ToDouble(label558.Text)); } catch { }
            try
            {
                label569.Text = Math.Abs(Convert.ToDouble(label549.Text)) > Math.Abs(Convert.ToDouble(label559.Text)) ? "ق" : "ض";
            }
            catch { label569.Text = "-"; }
            try { canvas10.Visible = Math.Abs(Convert.ToDouble(label549.Text)) > Math.Abs(Convert.ToDouble(label559.Text)); } catch { }
            try
            {
                label570.Text = Math.Abs(Convert.ToDouble(label550.Text)) > Math.Abs(Convert.ToDouble(label560.Text)) ? "ق" : "ض";
            }
            catch { label570.Text = "-"; }
            try { canvas11.Visible = Math.Abs(Convert.ToDouble(label550.Text)) > Math.Abs(Convert.ToDouble(label560.Text)); } catch { }
            try
            {
                label571.Text = Math.Abs(Convert.ToDouble(label551.Text)) > Math.Abs(Convert.ToDouble(label561.Text)) ? "ق" : "ض";
            }
            catch { label571.Text = "-"; }
            try { canvas12.Visible = Math.Abs(Convert.ToDouble(label551.Text)) > Math.Abs(Convert.ToDouble(label561.Text)); } catch { }
            try
            {
                label572.Text = Math.Abs(Convert.ToDouble(label552.Text)) > Math.Abs(Convert.ToDouble(label562.Text)) ? "ق" : "ض";
            }
            catch { label572.Text = "-"; }
            try { canvas13.Visible = Math.Abs(Convert.ToDouble(label552.Text)) > Math.Abs(Convert.ToDouble(label562.Text)); } catch { }
            try
            {
                label573.Text = Math.Abs(Convert.ToDouble(label553.Text)) > Math.Abs(Convert.ToDouble(label563.Text)) ? "ق" : "ض";
            }
            catch { label573.Text = "-"; }
            try { canvas14.Visible = Math.Abs(Convert.ToDouble(label553.Text)) > Math.Abs(Convert.ToDouble(label563.Text)); } catch { }
            try
            {
                label574.Text = Math.Abs(Convert.ToDouble(label554.Text)) > Math.Abs(Convert.ToDouble(label564.Text)) ? "ق" : "ض";
            }
            catch { label574.Text = "-"; }
            try { canvas15.Visible = Math.Abs(Convert.ToDouble(label554.Text)) > Math.Abs(Convert.ToDouble(label564.Text)); } catch { }
            try
            {
                label575.Text = Math.Abs(Convert.ToDouble(label555.Text)) > Math.Abs(Convert.ToDouble(label565.Text)) ? "ق" : "ض";
            }
            catch { label575.Text = "-"; }
            try { canvas16.Visible = Math.Abs(Convert.ToDouble(label555.Text)) > Math.Abs(Convert.ToDouble(label565.Text)); } catch { }
            try
            {
                label576.Text = Math.Abs(Convert.ToDouble(label556.Text)) > Math.Abs(Convert.ToDouble(label566.Text)) ? "ق" : "ض";
            }
            catch { label576.Text = "-"; }
            try { canvas17.Visible = Math.Abs(Convert.ToDouble(label556.Text)) > Math.Abs(Convert.ToDouble(label566.Text)); } catch { }
            try
            {
                label577.Text = Math.Abs(Convert.ToDouble(label557.Text)) > Math.Abs(Convert.ToDouble(label567.Text)) ? "ق" : "ض";
            }
            catch { label577.Text = "-"; }
            try { canvas18.Visible = Math.Abs(Convert.ToDouble(label557.Text)) > Math.Abs(Convert.ToDouble(label567.Text)); } catch { }

            // The band step compares the absolute difference with threshold positions 2 to 7, the
            // p25 through p1 values, and stops at the first one the difference stays under. The
            // first test uses <= and the rest use <. Example: p25 = 2.0, p15 = 3.0, p10 = 4.0 and
            // a difference of 3.3 fail the first two tests and give "%10 ~ %15". The bands come
            // out in order only when those thresholds rise from position 2 to 7.
            try {
                label616.Text = 
                    Math.Abs(Convert.ToDouble(label548.Text)) <= Convert.ToDouble(temp1[2]) ? "> %25" : 
                    (Math.Abs(Convert.ToDouble(label548.Text)) < Convert.ToDouble(temp1[3]) ? "%15 ~ %25" : 
                    (Math.Abs(Convert.ToDouble(label548.Text)) < Convert.ToDouble(temp1[4]) ? "%10 ~ %15" : 
                    (Math.Abs(Convert.ToDouble(label548.Text)) < Convert.ToDouble(temp1[5]) ? "%5 ~ %10" : 
                    (Math.Abs(Convert.ToDouble(label548.Text)) < Convert.ToDouble(temp1[6]) ? "%2 ~ %5" : 
                    (Math.Abs(Convert.ToDouble(label548.Text)) < Convert.ToDouble(temp1[7]) ? "%1 ~ %2" : "%1 <")))));
            } catch { label616.Text = "-"; }
            try {
                label617.Text = 
                    Math.Abs(Convert.ToDouble(label549.Text)) <= Convert.ToDouble(temp2[2]) ? "> %25" : 
                    (Math.Abs(Convert.ToDouble(label549.Text)) < Convert.ToDouble(temp2[3]) ? "%15 ~ %25" : 
                    (Math.Abs(Convert.ToDouble(label549.Text)) < Convert.ToDouble(temp2[4]) ? "%10 ~ %15" : 
                    (Math.Abs(Convert.ToDouble(label549.Text)) < Convert.ToDouble(temp2[5]) ? "%5 ~ %10" : 
                    (Math.Abs(Convert.ToDouble(label549.Text)) < Convert.ToDouble(temp2[6]) ? "%2 ~ %5" : 
                    (Math.Abs(Convert.ToDouble(label549.Text)) < Convert.ToDouble(temp2[7]) ? "%1 ~ %2" : "%1 <")))));
            } catch { label617.Text = "-"; }
            try {
                label618.Text = 
                    Math.Abs(Convert.ToDouble(label550.Text)) <= Convert.ToDouble(temp3[2]) ? "> %25" : 
                    (Math.Abs(Convert.ToDouble(label550.Text)) < Convert.ToDouble(temp3[3]) ? "%15 ~ %25" : 
                    (Math.Abs(Convert.ToDouble(label550.Text)) < Convert.ToDouble(temp3[4]) ? "%10 ~ %15" : 
                    (Math.Abs(Convert.ToDouble(label550.Text)) < Convert.ToDouble(temp3[5]) ? "%5 ~ %10" : 
                    (Math.Abs(Convert.ToDouble(label550.Text)) < Convert.ToDouble(temp3[6]) ? "%2 ~ %5" : 
                    (Math.Abs(Convert.ToDouble(label550.Text)) < Convert.ToDouble(temp3[7]) ? "%1 ~ %2" : "%1 <")))));
            } catch { label618.Text = "-"; }
            try {
                label619.Text = 
                    Math.Abs(Convert.ToDouble(label551.Text)) <= Convert.ToDouble(temp4[2]) ? "> %25" : 
                    (Math.Abs(Convert.ToDouble(label551.Text)) < Convert.ToDouble(temp4[3]) ? "%15 ~ %25" : 
                    (Math.Abs(Convert.ToDouble(label551.Text)) < Convert.ToDouble(temp4[4]) ? "%10 ~ %15" : 
                    (Math.Abs(Convert.ToDouble(label551.Text)) < Convert.ToDouble(temp4[5]) ? "%5 ~ %10" : 
                    (Math.Abs(Convert.ToDouble(label551.Text)) < Convert.ToDouble(temp4[6]) ? "%2 ~ %5" : 
                    (Math.Abs(Convert.ToDouble(label551.Text)) < Convert.ToDouble(temp4[7]) ? "%1 ~ %2" : "%1 <")))));
            } catch { label619.Text = "-"; }
            // From this row on the band labels are not numbered in sequence: 627, 628 and 667–670
            // follow 616–619. Each still pairs with the difference, threshold and marker labels of
            // its own row.
            try {
                label627.Text = 
                    Math.Abs(Convert.ToDouble(label552.Text)) <= Convert.ToDouble(temp5[2]) ? "> %25" : 
                    (Math.Abs(Convert.ToDouble(label552.Text)) < Convert.ToDouble(temp5[3]) ? "%15 ~ %25" : 
                    (Math.Abs(Convert.ToDouble(label552.Text)) < Convert.ToDouble(temp5[4]) ? "%10 ~ %15" : 
                    (Math.Abs(Convert.ToDouble(label552.Text)) < Convert.ToDouble(temp5[5]) ? "%5 ~ %10" : 
                    (Math.Abs(Convert.ToDouble(label552.Text)) < Convert.ToDouble(temp5[6]) ? "%2 ~ %5" : 
                    (Math.Abs(Convert.ToDouble(label552.Text)) < Convert.ToDouble(temp5[7]) ? "%1 ~ %2" : "%1 <")))));
            } catch { label627.Text = "-"; }
            try {
                label628.Text = 
                    Math.Abs(Convert.ToDouble(label553.Text)) <= Convert.ToDouble(temp6[2]) ? "> %25" : 
                    (Math.Abs(Convert.ToDouble(label553.Text)) < Convert.ToDouble(temp6[3]) ? "%15 ~ %25" : 
                    (Math.Abs(Convert.ToDouble(label553.Text)) < Convert.ToDouble(temp6[4]) ? "%10 ~ %15" : 
                    (Math.Abs(Convert.ToDouble(label553.Text)) < Convert.ToDouble(temp6[5]) ? "%5 ~ %10" : 
                    (Math.Abs(Convert.ToDouble(label553.Text)) < Convert.ToDouble(temp6[6]) ? "%2 ~ %5" : 
                    (Math.Abs(Convert.ToDouble(label553.Text)) < Convert.ToDouble(temp6[7])? "%1 ~ %2" : "%1 <")))));
            } catch { label628.Text = "-"; }
            try {
                label667.Text = 
                    Math.Abs(Convert.ToDouble(label554.Text)) <= Convert.ToDouble(temp7[2]) ? "> %25" : 
                    (Math.Abs(Convert.ToDouble(label554.Text)) < Convert.ToDouble(temp7[3]) ? "%15 ~ %25" : 
                    (Math.Abs(Convert.ToDouble(label554.Text)) < Convert.ToDouble(temp7[4]) ? "%10 ~ %15" : 
                    (Math.Abs(Convert.ToDouble(label554.Text)) < Convert.ToDouble(temp7[5]) ? "%5 ~ %10" : 
                    (Math.Abs(Convert.ToDouble(label554.Text)) < Convert.ToDouble(temp7[6]) ? "%2 ~ %5" : 
                    (Math.Abs(Convert.ToDouble(label554.Text)) < Convert.ToDouble(temp7[7]) ? "%1 ~ %2" : "%1 <")))));
            } catch { label667.Text = "-"; }
            try {
                label668.Text = 
                    Math.Abs(Convert.ToDouble(label555.Text)) <= Convert.ToDouble(temp8[2]) ? "> %25" : 
                    (Math.Abs(Convert.ToDouble(label555.Text)) < Convert.ToDouble(temp8[3]) ? "%15 ~ %25" : 
                    (Math.Abs(Convert.ToDouble(label555.Text)) < Convert.ToDouble(temp8[4]) ? "%10 ~ %15" : 
                    (Math.Abs(Convert.ToDouble(label555.Text)) < Convert.ToDouble(temp8[5]) ? "%5 ~ %10" : 
                    (Math.Abs(Convert.ToDouble(label555.Text)) < Convert.ToDouble(temp8[6]) ? "%2 ~ %5" : 
                    (Math.Abs(Convert.ToDouble(label555.Text)) < Convert.ToDouble(temp8[7]) ? "%1 ~ %2" : "%1 <")))));
            } catch { label668.Text = "-"; }
            try {
                label669.Text =
                    Math.Abs(Convert.ToDouble(label556.Text)) <= Convert.ToDouble(temp9[2]) ? "> %25" :
                    (Math.Abs(Convert.ToDouble(label556.Text)) < Convert.ToDouble(temp9[3]) ? "%15 ~ %25" :
                    (Math.Abs(Convert.ToDouble(label556.Text)) < Convert.ToDouble(temp9[4]) ? "%10 ~ %15" :
                    (Math.Abs(Convert.ToDouble(label556.Text)) < Convert.ToDouble(temp9[5]) ? "%5 ~ %10" :
                    (Math.Abs(Convert.ToDouble(label556.Text)) < Convert.ToDouble(temp9[6]) ? "%2 ~ %5" :
                    (Math.Abs(Convert.ToDouble(label556.Text)) < Convert.ToDouble(temp9[7]) ? "%1 ~ %2" : "%1 <")))));
            } catch { label669.Text = "-"; }
            try {
                    label670.Text = 
                    Math.Abs(Convert.ToDouble(label557.Text)) <= Convert.ToDouble(temp10[2]) ? "> %25" : 
                    (Math.Abs(Convert.ToDouble(label557.Text)) < Convert.ToDouble(temp10[3]) ? "%15 ~ %25" : 
                    (Math.Abs(Convert.ToDouble(label557.Text)) < Convert.ToDouble(temp10[4]) ? "%10 ~ %15" : 
                    (Math.Abs(Convert.ToDouble(label557.Text)) < Convert.ToDouble(temp10[5]) ? "%5 ~ %10" : 
                    (Math.Abs(Convert.ToDouble(label557.Text)) < Convert.ToDouble(temp10[6]) ? "%2 ~ %5" : 
                    (Math.Abs(Convert.ToDouble(label557.Text)) < Convert.ToDouble(temp10[7])? "%1 ~ %2" : "%1 <")))));
            } catch { label670.Text = "-"; }

            // Each band's font follows its row's marker: "ق" makes it bold, while "ض" and "-" both
            // give strikeout. Each new Font copies the label's current font with only that one
            // style set, so bold and strikeout from earlier calls do not add up.
            label616.Font = label568.Text == "ق" ? new Font(label616.Font, FontStyle.Bold) : new Font(label616.Font, FontStyle.Strikeout);
            label617.Font = label569.Text == "ق" ? new Font(label617.Font, FontStyle.Bold) : new Font(label617.Font, FontStyle.Strikeout);
            label618.Font = label570.Text == "ق" ? new Font(label618.Font, FontStyle.Bold) : new Font(label618.Font, FontStyle.Strikeout);
            label619.Font = label571.Text == "ق" ? new Font(label619.Font, FontStyle.Bold) : new Font(label619.Font, FontStyle.Strikeout);
            label627.Font = label572.Text == "ق" ? new Font(label627.Font, FontStyle.Bold) : new Font(label627.Font, FontStyle.Strikeout);
            label628.Font = label573.Text == "ق" ? new Font(label628.Font, FontStyle.Bold) : new Font(label628.Font, FontStyle.Strikeout);
            label667.Font = label574.Text == "ق" ? new Font(label667.Font, FontStyle.Bold) : new Font(label667.Font, FontStyle.Strikeout);
            label668.Font = label575.Text == "ق" ? new Font(label668.Font, FontStyle.Bold) : new Font(label668.Font, FontStyle.Strikeout);
            label669.Font = label576.Text == "ق" ? new Font(label669.Font, FontStyle.Bold) : new Font(label669.Font, FontStyle.Strikeout);
            label670.Font = label577.Text == "ق" ? new Font(label670.Font, FontStyle.Bold) : new Font(label670.Font, FontStyle.Strikeout);

        }
    }
}
