/*
 * Turns the subtest scores held in the lists nos1 to nos4 into group sums and a total, estimating
 * a missing score from the JSON tables A8, A9 and A1 and writing it into the grid cells. Each
 * group is checked in turn: too few entries stop the run with a warning, the smallest allowed
 * count triggers an estimate, and for nos1 and nos2 a fourth entry is folded into the third.
 * Estimates pass forward through newMarkDigit (nos1 to nos2) and weighedMarkDigit (nos3 to nos4),
 * so the block order matters. It then reads the last saved ID, parses the grid textboxes into
 * score fields, runs the ten fill_table methods and opens the third tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using System.Drawing.Imaging;
using System.Collections;


namespace Dalmetra
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Event handler that completes and totals the entered scores. It changes nos1 to nos4, arr
        /// and the weighedmark fields in place, so once an estimate has been appended a later run
        /// finds the larger count and no longer estimates.
        /// </summary>
        private void getresults(object sender, EventArgs e)
        {
            // Every early validation return below sets the cursor back to Arrow before leaving.
            Cursor.Current = Cursors.WaitCursor;

            // Carries the halved mark from the nos3 block to the nos4 block; it is set only when
            // the entry total there is 8, and 0 means the nos4 block must do its own lookup.
            int weighedMarkDigit = 0;

            // Stays -1 unless the nos1 block computes an estimate through the A9 table; the nos2
            // block treats any value of 0 or more as a mark to copy into its empty cells.
            int newMarkDigit = -1;

            // the radio button iswasnt working so when the user clicks the Getresults button  forms
            // will be self filled without clearing previous filled forms
            try
            {
                // Only a Button sender clears flag4, which forces the enabling block below to run;
                // any other sender keeps the current flag4, and a null sender throws here and is
                // swallowed with the same result.
                if (sender.GetType() == typeof(Button))
                {
                    flag4 = false;
                }
            }
            catch
            {

            }
            // Each control is enabled in its own try so that one failure does not stop the rest
            // from being enabled.
            if (!flag4)
            {

                try
                {
                    textBox135.Enabled = true;
                }
                catch (Exception ex)
                {
                    // With enabledebug off every caught exception in this method is silent and the
                    // run continues with whatever values were already set.
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                try
                {
                    textBox136.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                try
                {
                    textBox137.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                try
                {
                    textBox138.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                try
                {
                    textBox133.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                try
                {
                    textBox134.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                try
                {
                    textBox1.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                try
                {
                    textBox4.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                try
                {
                    richerTextBox1.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                try
                {
                    richerTextBox2.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                // These two lines and BringToFront are outside any try, so a failure here ends the
                // handler.
                richerTextBox1.ToolStripVisible = false;
                richerTextBox2.ToolStripVisible = false;
                panel5.BringToFront();
            }
            // flag2 is false for the whole run and becomes true only on the last lines, so any
            // early return or exception out of the method leaves it false.
            flag2 = false;
            // Fewer than two nos1 entries: warn, switch to tab index 1 and stop before any score
            // or total is changed.
            if (nos1.Count < 2)
            {
                MessageBox.Show("! \"من فضلك ادخل علي الاقل اختبارين من اختبارات \"الفهم اللفظي", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabControl1.TabPages[1];
                Cursor.Current = Cursors.Arrow;
                return;
            }

            // Exactly two nos1 entries means the third one is estimated and written into the empty
            // cells of grid column 2.
            if (nos1.Count == 2)
            {
                IEnumerable<JToken> returnvalue = null;

                // vcidb starts on the A8 rows and is later switched to A1 for the per-row lookups.
                var vcidb = A8.ToList();

                var arraydigitsspan = 0;
                #region special part for arraydigitsspan
                try
                {
                    // The estimate method depends on nos2, which has not been validated yet; more
                    // than two nos2 entries selects the A8 pair lookup, otherwise the A9 total
                    // lookup runs.
                    if (nos2.Count > 2)
                    { // the arraydigitspan is included with visual  puzzle for the test is the 9 colmn in the table
                      // WeighedMark2 is the newmark for the current age and for score like 
                      // {"agefrom":6.166666667,"ageto":6.25,"ac":11,"ad":11,"aa":11,"result":9,"r5":3,"r6":4,"r7":6,"r8":7,"r9":"6,7,8,9,10,11"}

                        if (textBox92.Text == "")
                        {
                            // Picks the first A8 row whose sumof2 equals the sum of the two
                            // entries; with no match ToList()[0] throws and the catch below skips
                            // the rest of this block. Example: entries 9 and 11 give sumof2 20,
                            // and a result of 31 becomes weighedmark1.
                            returnvalue = vcidb.Where(x => (int)x["sumof2"] == nos1[0] + nos1[1]).Select(x => new List<JToken> { (int)x["result"] }).ToList()[0];
                            weighedmark1 = (int)returnvalue.Values().ToList()[0];
                        }

                        #region setting arraydigitsspan calculation


                        // Walks grid rows 0 to 9 but touches only rows 2, 5 and 9, and only when
                        // their column-2 cell is still empty.
                        for (int index = 0; index < 10; index++)
                        {
                            // the current textbox has no digit assigned so we will compute it
                            TextBox txtbx = tableLayoutPanel2.GetControlFromPosition(2, index) as TextBox;
                            if (index == 2 || index == 5 || index == 9)
                            {
                                if (txtbx.Text == "")
                                {
                                    // With textBox92 empty the cell gets the difference between
                                    // the looked-up mark and the two known entries; with the
                                    // earlier example 31 - 20 gives 11.
                                    if (textBox92.Text == "")// no test value after the first 7 rows tests
                                    {
                                        txtbx.Text = (weighedmark1 - (nos1[0] + nos1[1])).ToString();
                                    }
                                    else // the user entered a test value after the first 7 rows tests
                                    {
                                        // A value typed in textBox92 is copied as-is into every
                                        // empty row of the set.
                                        txtbx.Text = textBox92.Text; // txtbx2 is for arraydigitsspan test before the first number to be computed
                                    }
                                    // the user will enter the arraydigitsspan result we will get the discrete score for this test and its potential based on the estimated range
                                    txtbx.BackColor = Color.White;
                                    // The same value is mirrored into column 6 and both cells are
                                    // turned white.
                                    TextBox txtbx2 = tableLayoutPanel2.GetControlFromPosition(6, index) as TextBox;
                                    txtbx2.Text = txtbx.Text;
                                    txtbx2.BackColor = Color.White;
                                    vcidb = A1.ToList();
                                    // Age is years plus from; an A1 row matches when the age lies
                                    // within its agefrom and ageto bounds, both inclusive, and its
                                    // degree equals the cell text with parentheses trimmed.
                                    float agefrom = years + from;
                                    string variable = "r" + index;
                                    // The column name "r" plus the row number selects the per-row
                                    // value; Max takes the largest when several rows match, and
                                    // with no match the result is null, so ToString throws and the
                                    // catch ends this block.
                                    returnvalue = vcidb.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["degree"].ToString() == txtbx.Text.Trim(new Char[] { '(', ')' })).Select(x => x[variable]).Max();
                                    string value = returnvalue.ToString();
                                    try
                                    {
                                        // A comma list collapses to its largest number. A plain
                                        // value comes back unchanged.
                                        value = value.Split(',').Max(x => Convert.ToInt32(x)).ToString();
                                    }

                                    catch { }
                                    // Each filled row appends its value to nos1, so two empty rows
                                    // in the set add two entries.
                                    nos1.Add(Convert.ToInt32(txtbx.Text.Trim(new Char[] { '(', ')' })));
                                    try
                                    {
                                        // arr is indexed by row minus one: row 2 goes to arr[1],
                                        // row 5 to arr[4] and row 9 to arr[8]; text that does not
                                        // convert leaves arr unchanged.
                                        arr[index - 1] = Convert.ToInt32(txtbx.Text.Trim(new Char[] { '(', ')' }));
                                    }
                                    catch
                                    {

                                    }
                                    (tableLayoutPanel2.GetControlFromPosition(1, index) as TextBox).Text = value;



                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {

                        // A9 rows are keyed by a count in sumof, fixed here at 8, and by thesum,
                        // the current sum of the four weighedmark fields.
                        var vcidb2 = A9.ToList();

                        returnvalue = vcidb2.Where(x => (int)x["sumof"] == 8 && (int)x["thesum"] == weighedmark1 + weighedmark2 + weighedmark3 + weighedmark4).Select(x => new List<JToken> { (int)x["result"] }).ToList()[0];
                        // The estimate is the table result minus the current sum; with no match
                        // ToList()[0] throws, newMarkDigit stays -1 and nothing is appended.
                        arraydigitsspan = (int)returnvalue.Values().ToList()[0] - (int)(weighedmark1 + weighedmark2 + weighedmark3 + weighedmark4);

                        // Halved and rounded up: a difference of 9 gives ceil(4.5) = 5, and -3
                        // gives ceil(-1.5) = -1.
                        arraydigitsspan = (int)Math.Ceiling(arraydigitsspan / 2f);
                        nos1.Add(arraydigitsspan);

                        // weighedmark1 becomes the sum of all nos1 entries, now including the
                        // estimate.
                        weighedmark1 = nos1.Sum();
                        // Hands the same estimate to the nos2 block, which then copies it instead
                        // of doing its own lookup.
                        newMarkDigit = arraydigitsspan;
                        for (int index = 0; index < 10; index++)
                        {
                            // the current textbox has no digit assigned so we will compute it
                            TextBox txtbx = tableLayoutPanel2.GetControlFromPosition(2, index) as TextBox;
                            if (index == 2 || index == 5 || index == 9)
                            {
                                if (txtbx.Text == "")
                                {
                                    // Unlike the pair branch, every empty row gets the same single
                                    // estimate and nothing more is appended to nos1, since it was
                                    // appended once above.
                                    txtbx.Text = arraydigitsspan.ToString();
                                    // the user will enter the arraydigitsspan result we will get the discrete score for this test and its potential based on the estimated range
                                    txtbx.BackColor = Color.White;
                                    TextBox txtbx2 = tableLayoutPanel2.GetControlFromPosition(6, index) as TextBox;
                                    txtbx2.Text = txtbx.Text;
                                    txtbx2.BackColor = Color.White;
                                    vcidb = A1.ToList();
                                    float agefrom = years + from;
                                    string variable = "r" + index;
                                    returnvalue = vcidb.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["degree"].ToString() == txtbx.Text.Trim(new Char[] { '(', ')' })).Select(x => x[variable]).Max();
                                    string value = returnvalue.ToString();
                                    try
                                    {
                                        value = value.Split(',').Max(x => Convert.ToInt32(x)).ToString();
                                    }

                                    catch { }
                                    try
                                    {
                                        arr[index - 1] = Convert.ToInt32(txtbx.Text.Trim(new Char[] { '(', ')' }));
                                    }
                                    catch
                                    {

                                    }
                                    (tableLayoutPanel2.GetControlFromPosition(1, index) as TextBox).Text = value;

                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                #endregion
            }
            else
            // if more than two tests are entered in one the arraydigitsspan tests then the last one will be included in the weighedscore 
            // if visualpuzzles value in not entered and if it entered and arraydigitspan is not entered then the maximum value of the two is added
            {
                // A fourth entry is added into the third and removed, e.g. [10, 12, 7, 5] becomes
                // [10, 12, 12]; only index 3 is folded, so a fifth entry moves into index 3 and
                // stays.
                if (nos1.Count > 3)
                {
                    nos1[2] = nos1[2] + nos1[3];
                    nos1.RemoveAt(3);
                }
            }
            // Fewer than two nos2 entries: warn and stop the same way as for nos1, after any nos1
            // changes have already been made.
            if (nos2.Count < 2)
            {
                MessageBox.Show("! \"من فضلك ادخل علي الاقل اختبارين من اختبارات \"الاستدلال الإدراكي", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabControl1.TabPages[1];
                Cursor.Current = Cursors.Arrow;
                return;
            }
            // Exactly two nos2 entries means the third one is filled into the empty cells of grid
            // column 3.
            if (nos2.Count == 2)
            {
                IEnumerable<JToken> returnvalue = null;

                var vcidb = A8.ToList();

                #region special part for cube analysis
                try
                {
                    // A negative newMarkDigit means the nos1 block produced no A9 estimate, so
                    // this block estimates on its own.
                    if (newMarkDigit < 0)
                    {
                        // The A8 pair lookup runs only when both textBox86 and textBox107 are
                        // empty; otherwise weighedmark2 keeps the value it had on entry.
                        if (textBox86.Text == "" && textBox107.Text == "")
                        {
                            returnvalue = vcidb.Where(x => (int)x["sumof2"] == nos2[0] + nos2[1]).Select(x => new List<JToken> { (int)x["result"] }).ToList()[0];
                            weighedmark2 = (int)returnvalue.Values().ToList()[0];
                        }
                        // Only rows 1, 4 and 8 of column 3 are filled, and only when empty.
                        for (int index = 0; index < 10; index++)
                        {
                            // the current textbox has no digit assigned so we will compute it
                            TextBox txtbx = tableLayoutPanel2.GetControlFromPosition(3, index) as TextBox;
                            if (index == 1 || index == 4 || index == 8)
                            {
                                if (txtbx.Text == "")
                                {
                                    if (textBox86.Text == "" && textBox107.Text == "")
                                    {
                                        txtbx.Text = (weighedmark2 - (nos2[0] + nos2[1])).ToString();
                                    }
                                    else
                                    {
                                        // The original texts are saved, blanks are set to "0" so
                                        // the conversion does not throw, the larger value is
                                        // chosen and both boxes are restored. Example: "7" and ""
                                        // compare as 7 and 0, giving "7"; on a tie textBox107
                                        // wins.
                                        string tm = textBox86.Text;
                                        string tm2 = textBox107.Text;
                                        if (textBox86.Text == "")
                                            textBox86.Text = "0";
                                        if (textBox107.Text == "")
                                            textBox107.Text = "0";

                                        txtbx.Text = (Convert.ToInt32(textBox86.Text.Trim(new Char[] { '(', ')' })) > Convert.ToInt32(textBox107.Text.Trim(new Char[] { '(', ')' }))) ? textBox86.Text : textBox107.Text;
                                        textBox86.Text = tm;
                                        textBox107.Text = tm2;
                                    }
                                    // the user will enter the arraydigitsspan result we will get the discrete score for this test and its potential based on the estimated range
                                    txtbx.BackColor = Color.White;
                                    TextBox txtbx2 = tableLayoutPanel2.GetControlFromPosition(6, index) as TextBox;
                                    txtbx2.Text = txtbx.Text;
                                    txtbx2.BackColor = Color.White;
                                    vcidb = A1.ToList();
                                    float agefrom = years + from;
                                    string variable = "r" + index;
                                    returnvalue = vcidb.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["degree"].ToString() == txtbx.Text.Trim(new Char[] { '(', ')' })).Select(x => x[variable]).Max();
                                    string value = returnvalue.ToString();
                                    try
                                    {
                                        value = value.Split(',').Max(x => Convert.ToInt32(x)).ToString();
                                    }

                                    catch { }
                                    // Each filled row appends to nos2, as in the nos1 block.
                                    nos2.Add(Convert.ToInt32(txtbx.Text.Trim(new Char[] { '(', ')' })));
                                    try
                                    {
                                        // Row 1 goes to arr[0], row 4 to arr[3] and row 8 to
                                        // arr[7].
                                        arr[index - 1] = Convert.ToInt32(txtbx.Text.Trim(new Char[] { '(', ')' }));
                                    }
                                    catch
                                    {

                                    }
                                    (tableLayoutPanel2.GetControlFromPosition(1, index) as TextBox).Text = value;
                                }
                            }
                        }
                    }
                    else // we have score in examination
                    {

                        // Every empty row in rows 1, 4 and 8 appends newMarkDigit and recomputes
                        // weighedmark2 as the running sum, so two empty rows add the mark twice.
                        for (int index = 0; index < 10; index++)
                        {
                            // the current textbox has no digit assigned so we will compute it
                            TextBox txtbx = tableLayoutPanel2.GetControlFromPosition(3, index) as TextBox;
                            if (index == 1 || index == 4 || index == 8)
                            {
                                if (txtbx.Text == "")
                                {
                                    nos2.Add(newMarkDigit);
                                    weighedmark2 = nos2.Sum();
                                    // the user will enter the arraydigitsspan result we will get the discrete score for this test and its potential based on the estimated range
                                    txtbx.Text = newMarkDigit.ToString();
                                    txtbx.BackColor = Color.White;
                                    TextBox txtbx2 = tableLayoutPanel2.GetControlFromPosition(6, index) as TextBox;
                                    txtbx2.Text = txtbx.Text;
                                    txtbx2.BackColor = Color.White;
                                    vcidb = A1.ToList();
                                    float agefrom = years + from;
                                    string variable = "r" + index;
                                    returnvalue = vcidb.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["degree"].ToString() == txtbx.Text.Trim(new Char[] { '(', ')' })).Select(x => x[variable]).Max();
                                    string value = returnvalue.ToString();
                                    try
                                    {
                                        value = value.Split(',').Max(x => Convert.ToInt32(x)).ToString();
                                    }

                                    catch { }
                                    try
                                    {
                                        arr[index - 1] = Convert.ToInt32(txtbx.Text.Trim(new Char[] { '(', ')' }));
                                    }
                                    catch
                                    {

                                    }
                                    (tableLayoutPanel2.GetControlFromPosition(1, index) as TextBox).Text = value;
                                }
                            }
                        }

                    }

                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                #endregion
            }
            else
            {
                // Folds a fourth nos2 entry into the third, exactly as for nos1.
                if (nos2.Count > 3)
                {
                    // if more than two tests are entered in one the arraydigitsspan tests then the last one will be included in the weighedscore 
                    nos2[2] = nos2[2] + nos2[3];
                    nos2.RemoveAt(3);
                }

            }
            // At least one nos3 entry is required; the check comes after the nos1 and nos2
            // changes.
            if (nos3.Count < 1)
            {
                MessageBox.Show("! \"من فضلك ادخل علي الاقل اختبار من اختبارات \"الذاكرة العاملة", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabControl1.TabPages[1];
                Cursor.Current = Cursors.Arrow;
                return;
            }
            // A single nos3 entry gets a second one estimated from the A9 table.
            if (nos3.Count == 1)
            {
                IEnumerable<JToken> returnvalue = null;

                var vcidb = A1.ToList();

                var vcidb2 = A9.ToList();
                #region special part for letternumbersequencing and wordlists
                try
                {
                    int newmark = 0;
                    // sumof is matched to the entry count across all four lists at this point,
                    // after any appends and folds above, with nos3 still at one; a missing row
                    // throws and the catch skips the block.
                    returnvalue = vcidb2.Where(x => (int)x["sumof"] == (nos1.Count + nos2.Count + nos3.Count + nos4.Count) && (int)x["thesum"] == weighedmark1 + weighedmark2 + weighedmark3 + weighedmark4).Select(x => new List<JToken> { (int)x["result"] }).ToList()[0];
                    newmark = (int)returnvalue.Values().ToList()[0] - (int)(weighedmark1 + weighedmark2 + weighedmark3 + weighedmark4);
                    // With exactly 8 entries the mark is halved by integer division, which
                    // truncates: 13 becomes 6 and -3 becomes -1. The halved value is kept for the
                    // nos4 block.
                    if ((nos1.Count + nos2.Count + nos3.Count + nos4.Count) == 8)
                    {   //only the wordlist is a zero or not included in total factor
                        newmark = newmark / 2;
                        weighedMarkDigit = newmark;
                    }
                    nos3.Add(newmark);
                    // nos3 now holds exactly two entries, so weighedmark3 is their sum.
                    weighedmark3 = nos3[0] + nos3[1];

                    // Only the first empty slot is filled: textBox24 with its twin textBox26, row
                    // 3, arr[2] and column r3. If neither slot is empty no cell changes, but nos3
                    // and weighedmark3 are still updated.
                    if (textBox24.Text == "")
                    {
                        textBox24.Text = textBox26.Text = newmark.ToString();
                        textBox24.BackColor = Color.White;

                        arr[2] = newmark;
                        vcidb = A1.ToList();
                        float agefrom = years + from;
                        string variable = "r" + 3;
                        // degree is compared with newmark as a plain number string, so no
                        // parentheses need trimming.
                        returnvalue = vcidb.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["degree"].ToString() == newmark.ToString()).Select(x => x[variable]).Max();
                        string value = returnvalue.ToString();
                        try
                        {
                            value = value.Split(',').Max(x => Convert.ToInt32(x)).ToString();
                        }

                        catch
                        {

                        }
                        (tableLayoutPanel2.GetControlFromPosition(1, 3) as TextBox).Text = value;




                    }
                    else if (textBox45.Text == "")
                    {
                        // Second slot: textBox45 with its twin textBox47, row 6, arr[5] and column
                        // r6.
                        textBox45.Text = textBox47.Text = newmark.ToString();
                        textBox45.BackColor = Color.White;

                        arr[5] = newmark;
                        vcidb = A1.ToList();
                        float agefrom = years + from;
                        string variable = "r" + 6;
                        returnvalue = vcidb.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["degree"].ToString() == newmark.ToString()).Select(x => x[variable]).Max();
                        string value = returnvalue.ToString();
                        try
                        {
                            value = value.Split(',').Max(x => Convert.ToInt32(x)).ToString();
                        }

                        catch
                        {

                        }
                        (tableLayoutPanel2.GetControlFromPosition(1, 6) as TextBox).Text = value;

                    }
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                #endregion
            }
            // At least one nos4 entry is required, checked only after the nos3 block has run.
            if (nos4.Count < 1)
            {
                MessageBox.Show("! \"من فضلك ادخل علي الاقل اختبار من اختبارات \"سرعة المعالجة", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabControl1.TabPages[1];
                Cursor.Current = Cursors.Arrow;
                return;
            }
            if (nos4.Count == 1)
            {
                IEnumerable<JToken> returnvalue = null;

                var vcidb = A1.ToList();

                var vcidb2 = A9.ToList();
                #region special part for lettercategoryfluency and rapidnaming
                try
                {
                    // Reuses the halved mark from the nos3 block; a value of 0, whether unset or
                    // halved to zero, triggers a fresh lookup.
                    int newmark = weighedMarkDigit;

                    if (newmark == 0)
                    {
                        // Here sumof is fixed at 9 whatever the real entry count, and thesum
                        // already includes the updated weighedmark3.
                        returnvalue = vcidb2.Where(x => (int)x["sumof"] == 9 && (int)x["thesum"] == weighedmark1 + weighedmark2 + weighedmark3 + weighedmark4).Select(x => new List<JToken> { (int)x["result"] }).ToList()[0];
                        newmark = (int)returnvalue.Values().ToList()[0] - (int)(weighedmark1 + weighedmark2 + weighedmark3 + weighedmark4);
                    }

                    nos4.Add(newmark);
                    // nos4 now holds two entries, so weighedmark4 is their sum.
                    weighedmark4 = nos4[0] + nos4[1];

                    // First empty slot wins: textBox74 with textBox75, grid row 10, arr[9] and
                    // column r10; otherwise textBox53 with textBox54, row 7, arr[6] and column r7.
                    if (textBox74.Text == "")
                    {
                        textBox74.Text = textBox75.Text = newmark.ToString();
                        textBox74.BackColor = Color.White;
                        arr[9] = newmark;
                        vcidb = A1.ToList();
                        float agefrom = years + from;
                        string variable = "r" + 10;
                        returnvalue = vcidb.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["degree"].ToString() == newmark.ToString()).Select(x => x[variable]).Max();
                        string value = returnvalue.ToString();
                        try
                        {
                            value = value.Split(',').Max(x => Convert.ToInt32(x)).ToString();
                        }

                        catch
                        {

                        }
                        (tableLayoutPanel2.GetControlFromPosition(1, 10) as TextBox).Text = value;

                    }
                    else if (textBox53.Text == "")
                    {
                        textBox53.Text = textBox54.Text = newmark.ToString();
                        textBox53.BackColor = Color.White;

                        arr[6] = newmark;
                        vcidb = A1.ToList();
                        float agefrom = years + from;
                        string variable = "r" + 7;
                        returnvalue = vcidb.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["degree"].ToString() == newmark.ToString()).Select(x => x[variable]).Max();
                        string value = returnvalue.ToString();
                        try
                        {
                            value = value.Split(',').Max(x => Convert.ToInt32(x)).ToString();
                        }

                        catch
                        {

                        }
                        (tableLayoutPanel2.GetControlFromPosition(1, 7) as TextBox).Text = value;

                    }
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                        MessageBox.Show(ex.Message);
                }
                #endregion
            }
            // In the paths that did not recompute a group, its weighedmark field keeps the value
            // it had on entry, and that value goes into the total.
            totalmark = weighedmark1 + weighedmark2 + weighedmark3 + weighedmark4;
            textBox113.Text = weighedmark1.ToString();
            textBox114.Text = weighedmark2.ToString();
            textBox115.Text = weighedmark3.ToString();
            textBox116.Text = weighedmark4.ToString();
            textBox117.Text = totalmark.ToString();


            #region Statistics part

            // ID is reset first so that a failed parse leaves 0.
            ID = 0;
            try
            {

                new JObject();
                // The settings value is a JSON string whose "examined" property holds one entry
                // per saved record, keyed by number.
                var jdb = (JObject.Parse(Properties.Settings.Default["examined"].ToString())["examined"] as JObject);
                ID = jdb.Count;
                // The count is replaced by the number in the last key, e.g. keys "3", "17", "58"
                // give 3 and then 58; if that key is not a number ID keeps the count.
                ID = Convert.ToInt32((jdb.Last as JProperty).Name);// the ID must get the last ID number in the example 58 is the last number
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }

            // getting the correcteds T score
            #region getting corrected T score for settings default

            try
            {
                // Each field is parsed on its own; a failed conversion leaves that field at its
                // previous value instead of resetting it.
                BD = Convert.ToInt32(textBox12.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                SI = Convert.ToInt32(textBox19.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                DS = Convert.ToInt32(textBox26.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                MR = Convert.ToInt32(textBox33.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                VC = Convert.ToInt32(textBox40.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                AR = Convert.ToInt32(textBox47.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                SS = Convert.ToInt32(textBox54.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                VP = Convert.ToInt32(textBox61.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                IN = Convert.ToInt32(textBox68.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                CD = Convert.ToInt32(textBox75.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                // From here the parentheses are trimmed first, so "(6)" reads as 6; the boxes
                // above convert the text directly, and "(6)" there throws and leaves the field
                // unchanged.
                LN = Convert.ToInt32(textBox82.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                FW = Convert.ToInt32(textBox89.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                CO = Convert.ToInt32(textBox96.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                CA = Convert.ToInt32(textBox103.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                PCm = Convert.ToInt32(textBox110.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }

            try
            {
                // The second set of fields is read from textBox118 to textBox132 with the same
                // pattern and the same trimming split.
                BD2 = Convert.ToInt32(textBox118.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                SI2 = Convert.ToInt32(textBox119.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                DS2 = Convert.ToInt32(textBox120.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                MR2 = Convert.ToInt32(textBox121.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                VC2 = Convert.ToInt32(textBox122.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                AR2 = Convert.ToInt32(textBox123.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                SS2 = Convert.ToInt32(textBox124.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                VP2 = Convert.ToInt32(textBox125.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                IN2 = Convert.ToInt32(textBox126.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                CD2 = Convert.ToInt32(textBox127.Text);
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                LN2 = Convert.ToInt32(textBox128.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                FW2 = Convert.ToInt32(textBox129.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                CO2 = Convert.ToInt32(textBox130.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                CA2 = Convert.ToInt32(textBox131.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            try
            {
                PCm2 = Convert.ToInt32(textBox132.Text.Trim(new Char[] { '(' }).Trim(new Char[] { ')' }));
            }
            catch (Exception ex)
            {
                if (enabledebug)
                    MessageBox.Show(ex.Message);
            }
            #endregion








            // read and fill the general data of statics for the student





            fill_table1();
            // These calls run in fixed order only after the totals, ID and all score fields above
            // have been assigned.
            fill_table2();
            fill_table3();
            fill_table4();
            fill_table5();
            fill_table6();
            fill_table7();
            fill_table8();
            fill_table9();
            fill_table10();
            #endregion
            // Reached only when no validation stopped the run; it marks completion and opens the
            // third tab.
            flag2 = true;
            tabControl1.SelectedTab = tabControl1.TabPages[2];
        }





    }
}
