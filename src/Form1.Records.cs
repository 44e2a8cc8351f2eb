/*
 * Handles clicks on the records grid in two ways. A button showing the delete label removes the
 * record at that row from the JSON list kept in the "examined" application setting. Any other
 * button in a button column loads the record carried in the button's Tag into the form. Loading
 * splits the Tag into fields, turns its bracketed lists into string arrays, and pushes the numbers
 * into text boxes, labels, a table layout and Form fields such as arr, nos1 to nos4, totalexams
 * and the score fields, resetting part of that shared state first. Nearly every read has its own
 * try block, so a missing piece leaves only its own target unchanged. It then loads two rich-text
 * notes named by the record's settings key, sizes their group boxes, fills the summary labels and
 * switches tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;

namespace Dalmetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs when the content of a grid cell is clicked, and returns nothing: every result is a
        /// write to settings, controls or Form fields. The button is taken from dg.CurrentCell
        /// rather than from e. The delete path removes by e.RowIndex. The load path checks
        /// e.ColumnIndex and e.RowIndex, but reads column 0, the Tag and the settings key through
        /// the current cell's row.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The cursor is set back to the arrow on each exit of the delete path and on the early
            // return below. The load path leaves it as set here.
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dg = (DataGridView)sender;
            DataGridViewButtonCell buttonclick;
            try
            {
                // The cast is the only filter for non-button cells. A text or other cell throws
                // InvalidCastException, the cursor is restored and nothing else happens. A null
                // CurrentCell passes the cast as null.
                buttonclick = (DataGridViewButtonCell)dg.CurrentCell;
            }
            catch
            {
                Cursor.Current = Cursors.Arrow;
                return;
            }
            // The button's display text picks the branch: when it equals this delete label the
            // record is removed, otherwise the record in the Tag is loaded. Value must be non-null
            // here, because ToString is called on it outside any try.
            if (buttonclick.Value.ToString() == "حذف مفحوص")
            {
                // Nothing is read or written before the user confirms. Answering No restores the
                // cursor and returns with the stored records untouched.
                if (MessageBox.Show("هل متأكد من حذف هذا المفحوص؟", "حذف مفحوص", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        // The empty JObject is replaced at once by the parsed setting. The setting
                        // must hold JSON text with an "examined" member whose children are the
                        // records. A parse error, a null setting, or a missing member, which makes
                        // the LINQ ToList below throw on a null source, all end in the error
                        // message box below.
                        JObject jo = new JObject();
                        jo = JObject.Parse(Properties.Settings.Default["examined"].ToString());
                        JObject jo1 = new JObject();
                        // ToList gives the inner object's properties in stored order, and RemoveAt
                        // drops the one at the clicked row's position, so the grid's row order
                        // must match that order. For example, with stored keys a, b and c,
                        // clicking row 1 leaves a and c. A row index past the end throws
                        // ArgumentOutOfRangeException before anything is written.
                        var fil11 = jo["examined"].ToList();
                        fil11.RemoveAt(e.RowIndex);
                        // Adding the list adds each remaining property to the new object in turn.
                        // Assigning that object back then replaces the whole inner object, so the
                        // surviving records keep their relative order.
                        jo1.Add(fil11);
                        jo["examined"] = jo1;
                        // The shortened JSON is written back as text and saved before Refreshdata
                        // is called. The refresh therefore runs only once the setting no longer
                        // holds the removed record.
                        Properties.Settings.Default["examined"] = jo.ToString();
                        Properties.Settings.Default.Save();
                        Refreshdata();
                        // The success box appears only after Refreshdata has returned without
                        // throwing. An exception inside Refreshdata lands in the catch below,
                        // which shows the error message even though the setting was already saved.
                        MessageBox.Show("!تم حذف المفحوص بنجاح", "حذف مفحوص", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Cursor.Current = Cursors.Arrow;
                    }
                    catch (Exception exception)
                    {
                        // Reached when parsing, removing, saving or refreshing throws. The cursor
                        // is restored here as well, so every exit of the delete path leaves the
                        // arrow cursor.
                        MessageBox.Show("!حدث خطأ في حذف المفحوص", "حذف مفحوص", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Cursor.Current = Cursors.Arrow;
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Arrow;
                    return;
                }
            }
            else
            {
                // Only a button column at a data row loads a record; header clicks give RowIndex
                // -1. The statements after this block, from the flags to the tab switch, run on
                // every non-delete click that gets that far, even when this test fails. In that
                // case they show whatever the form already holds.
                if (dg.Columns[e.ColumnIndex] is DataGridViewButtonColumn && (e.RowIndex >= 0))
                {
                    // The name from column 0 of the current row is shown first. It is replaced by
                    // Tag field 14 further down, once the Tag has been split.
                    DataGridViewCell cell = dg.Rows[buttonclick.RowIndex].Cells[0];
                    examined_nametxt.Text = cell.Value.ToString();
                    // Each list starts as a zero-length array. When the Tag or a list field cannot
                    // be parsed, the array stays empty, and every later index into it throws
                    // IndexOutOfRangeException inside its own try. The target control or field
                    // then keeps the value it had, which may be from the record loaded before.
                    string[] sums = new string[0];
                    string[] scales = new string[0];
                    string[] scaled = new string[0];
                    string[] scalew = new string[0];
                    string[] scalest = new string[0];
                    string[] scalesr = new string[0];
                    try
                    {
                        // The button's Tag holds the whole record as one '/'-separated string.
                        // Fields 0 to 3 and 13 are bracketed lists, fields 4 to 9 are the test and
                        // birth dates (year, month, day each), 10 to 12 are age years, months and
                        // days, and 14 to 20 are personal and examiner details.
                        sums = buttonclick.Tag.ToString().Split('/');
                    }
                    catch (Exception ex)
                    {
                        // In the load path, each catch except the two around the note files shows
                        // the exception text only when enabledebug is set, and otherwise ignores
                        // it. A bad piece of data therefore stops only its own assignment, and the
                        // rest of the record still loads.
                        if (enabledebug)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    try
                    {
                        // Substring drops the first and last characters, the brackets of the
                        // stored list, and Split cuts the rest at commas. For example
                        // "[\"3\",\"12\"]" gives the items "\"3\"" and "\"12\"", each still
                        // quoted; the later reads strip the quotes with a regex or Replace. A
                        // field shorter than two characters throws and leaves the array empty, and
                        // "[]" gives one empty item.
                        scales = sums[0].Substring(1, sums[0].Length - 2).Split(',');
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
                        // Field 1 gives the scaled list. By position 0 to 14 it feeds arr and the
                        // grouping below, two sets of text boxes, and the fifteen integer fields
                        // assigned near the end.
                        scaled = sums[1].Substring(1, sums[1].Length - 2).Split(',');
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
                        // Field 2 gives scalew. Items 0 to 3 fill and sum the last row of
                        // tableLayoutPanel2 and set weighedmark1 to weighedmark4, and item 4 sets
                        // totalmark.
                        scalew = sums[2].Substring(1, sums[2].Length - 2).Split(',');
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
                        // Field 3 gives scalest. Items 0 to 4 are shown as whole numbers, and
                        // several later items as decimals through ExtractDecimalFromString. Items
                        // 0 to 7 also set eight integer fields near the end.
                        scalest = sums[3].Substring(1, sums[3].Length - 2).Split(',');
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
                        // Field 13 holds the second set of scaled scores. Fields 10 to 12 are read
                        // further down.
                        scalesr = sums[13].Substring(1, sums[13].Length - 2).Split(',');
                    }
                    catch (Exception ex)
                    {
                        if (enabledebug)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    // The counters, arr and the four group lists are rebuilt from scratch for
                    // each loaded record, so values from an earlier record do not carry over.
                    totalexams = 0;
                    nos1 = new List<int>();
                    nos2 = new List<int>();
                    nos3 = new List<int>();
                    nos4 = new List<int>();
                    // Only the first fifteen slots of arr are cleared, matching the fifteen scaled
                    // items read into it below, so arr must have at least fifteen elements.
                    for (int i = 0; i < 15; i++)
                    {
                        arr[i] = 0;
                    }
                    // These reads of sums are outside any try. The Tag must therefore split into
                    // at least 21 fields, or the IndexOutOfRangeException leaves the handler and
                    // nothing after it runs. Text fields are copied exactly as stored, with no
                    // trimming.
                    examined_nametxt.Text = sums[14].ToString();
                    examined_jobtxt.Text = sums[15].ToString();
                    examined_phonetxt.Text = sums[16].ToString();
                    // Fields 4 to 9 go into six combo boxes as text, one box per field. The
                    // summary labels near the end read them back last field first.
                    comboBox9.Text = sums[4].ToString();
                    comboBox10.Text = sums[5].ToString();
                    comboBox12.Text = sums[6].ToString();
                    comboBox8.Text = sums[7].ToString();
                    comboBox7.Text = sums[8].ToString();
                    comboBox11.Text = sums[9].ToString();
                    examined_schooltxt.Text = sums[17].ToString();
                    examined_classtxt.Text = sums[18].ToString();
                    examiner_nametxt.Text = sums[19].ToString();
                    examiner_phonetxt.Text = sums[20].ToString();
                    // Fields 10 to 12 go through Convert.ToInt32, which accepts a sign and
                    // surrounding whitespace but throws on empty or decimal text. That exception
                    // is not caught here, so these three fields must be integer text.
                    yeartxt.Value = Convert.ToInt32(sums[10]);
                    monthtxt.Value = Convert.ToInt32(sums[11]);
                    daytxt.Value = Convert.ToInt32(sums[12]);

                    // years and months are read back from the controls after the assignment, so
                    // they hold the controls' values as ints. No day value is kept in a field
                    // here.
                    years = (int)yeartxt.Value;
                    months = (int)monthtxt.Value;

                    // from and to pick a band by month count. With months 2 the result is from 0
                    // and to 0.3, with 5 it is 0.4 and 0.7, and with 9 it is 0.8 and 0.11. The
                    // second line compares from with the same float literals it was set from, so
                    // the equality tests match exactly.
                    from = months < 4 ? 0f : months < 8 ? 0.4f : 0.8f;
                    to = from == 0f ? 0.3f : from == 0.4f ? 0.7f : 0.11f;

                    try
                    {
                        // Regex \d+ takes the first run of digits and ignores quotes and any minus
                        // sign. For example, "\"11\"" gives 11 and "-3" gives 3. When there are no
                        // digits, Value is "", Convert throws, and arr[i] stays 0.
                        arr[0] = (Convert.ToInt32(Regex.Match(scaled[0], @"\d+").Value));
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
                        arr[1] = (Convert.ToInt32(Regex.Match(scaled[1], @"\d+").Value));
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
                        arr[2] = (Convert.ToInt32(Regex.Match(scaled[2], @"\d+").Value));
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
                        arr[3] = (Convert.ToInt32(Regex.Match(scaled[3], @"\d+").Value));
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
                        arr[4] = (Convert.ToInt32(Regex.Match(scaled[4], @"\d+").Value));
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
                        arr[5] = (Convert.ToInt32(Regex.Match(scaled[5], @"\d+").Value));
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
                        arr[6] = (Convert.ToInt32(Regex.Match(scaled[6], @"\d+").Value));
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
                        arr[7] = (Convert.ToInt32(Regex.Match(scaled[7], @"\d+").Value));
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
                        arr[8] = (Convert.ToInt32(Regex.Match(scaled[8], @"\d+").Value));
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
                        arr[9] = (Convert.ToInt32(Regex.Match(scaled[9], @"\d+").Value));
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
                        arr[10] = (Convert.ToInt32(Regex.Match(scaled[10], @"\d+").Value));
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
                        arr[11] = (Convert.ToInt32(Regex.Match(scaled[11], @"\d+").Value));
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
                        arr[12] = (Convert.ToInt32(Regex.Match(scaled[12], @"\d+").Value));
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
                        arr[13] = (Convert.ToInt32(Regex.Match(scaled[13], @"\d+").Value));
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
                        arr[14] = (Convert.ToInt32(Regex.Match(scaled[14], @"\d+").Value));
                    }
                    catch (Exception ex)
                    {
                        if (enabledebug)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    // count1 and count2 cap the first two groups at three entries. The main slots
                    // are added whenever positive, and the extra slots only while fewer than three
                    // are in. A score of 0, or one that failed to parse, counts as absent
                    // everywhere in this grouping.
                    int count1 = 0;
                    int count2 = 0;
                    // nos1 takes arr[1], arr[4] and arr[8], each counted in totalexams. For
                    // example, with arr[1] = 10, arr[4] = 0, arr[8] = 12 and arr[12] = 9, nos1
                    // becomes [10, 12, 9], count1 ends at 3, and totalexams grows by 2.
                    if (arr[1] > 0)
                    {
                        nos1.Add(arr[1]);
                        totalexams = totalexams + 1;
                        count1++;
                    }
                    if (arr[4] > 0)
                    {
                        nos1.Add(arr[4]);
                        totalexams = totalexams + 1;
                        count1++;
                    }
                    if (arr[8] > 0)
                    {
                        nos1.Add(arr[8]);
                        totalexams = totalexams + 1;
                        count1++;
                    }
                    // arr[12] only fills a gap. It is skipped when all three slots above were
                    // positive, and it never adds to totalexams.
                    if (arr[12] > 0 && count1 < 3)
                    {
                        nos1.Add(arr[12]);
                        count1++;
                    }
                    // nos2 takes arr[0], arr[3] and arr[7] the same way, each counted in
                    // totalexams and in count2.
                    if (arr[0] > 0)
                    {
                        nos2.Add(arr[0]);
                        totalexams = totalexams + 1;
                        count2++;
                    }
                    if (arr[3] > 0)
                    {
                        nos2.Add(arr[3]);
                        totalexams = totalexams + 1;
                        count2++;
                    }
                    if (arr[7] > 0)
                    {
                        nos2.Add(arr[7]);
                        totalexams = totalexams + 1;
                        count2++;
                    }
                    // arr[11] and then arr[14] fill nos2 up to three, in that order, without
                    // counting in totalexams. With arr[0] = 0, arr[3] = 0, arr[7] = 8, arr[11] = 7
                    // and arr[14] = 6, nos2 becomes [8, 7, 6]. If arr[3] were 5 instead, arr[14]
                    // would be left out.
                    if (arr[11] > 0 && count2 < 3)
                    {
                        nos2.Add(arr[11]);
                        count2++;
                    }
                    if (arr[14] > 0 && count2 < 3)
                    {
                        nos2.Add(arr[14]);
                        count2++;
                    }
                    // nos3 counts arr[2] and arr[5] in totalexams. arr[10] is added whenever it is
                    // positive, with no cap and no count, so nos3 can hold three entries while
                    // adding only two to totalexams.
                    if (arr[2] > 0)
                    {
                        nos3.Add(arr[2]);
                        totalexams = totalexams + 1;
                    }
                    if (arr[5] > 0)
                    {
                        nos3.Add(arr[5]);
                        totalexams = totalexams + 1;
                    }
                    if (arr[10] > 0)
                    {
                        nos3.Add(arr[10]);
                    }
                    // nos4 works like nos3, with arr[6] and arr[9] counted and arr[13] uncounted.
                    // Across all four groups at most ten slots are counted, so totalexams ends
                    // between 0 and 10 for a record.
                    if (arr[6] > 0)
                    {
                        nos4.Add(arr[6]);
                        totalexams = totalexams + 1;
                    }
                    if (arr[9] > 0)
                    {
                        nos4.Add(arr[9]);
                        totalexams = totalexams + 1;
                    }
                    if (arr[13] > 0)
                    {
                        nos4.Add(arr[13]);
                    }
                    try
                    {
                        // Items 0 to 14 of scales go to their text boxes as their first run of
                        // digits. When an item exists but holds no digits, the box gets empty
                        // text. When the index is past the end of the array, the box keeps its old
                        // text.
                        textBox20.Text = Regex.Match(scales[0], @"\d+").Value;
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
                        textBox27.Text = Regex.Match(scales[1], @"\d+").Value;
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
                        textBox34.Text = Regex.Match(scales[2], @"\d+").Value;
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
                        textBox41.Text = Regex.Match(scales[3], @"\d+").Value;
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
                        textBox48.Text = Regex.Match(scales[4], @"\d+").Value;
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
                        textBox55.Text = Regex.Match(scales[5], @"\d+").Value;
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
                        textBox62.Text = Regex.Match(scales[6], @"\d+").Value;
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
                        textBox69.Text = Regex.Match(scales[7], @"\d+").Value;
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
                        textBox76.Text = Regex.Match(scales[8], @"\d+").Value;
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
                        textBox83.Text = Regex.Match(scales[9], @"\d+").Value;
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
                        textBox90.Text = Regex.Match(scales[10], @"\d+").Value;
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
                        textBox97.Text = Regex.Match(scales[11], @"\d+").Value;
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
                        textBox104.Text = Regex.Match(scales[12], @"\d+").Value;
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
                        textBox111.Text = Regex.Match(scales[13], @"\d+").Value;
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
                        textBox112.Text = Regex.Match(scales[14], @"\d+").Value;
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
                        // Items 15 to 22 of scales fill the eight boxes that are disabled after
                        // the table below is filled.
                        textBox135.Text = Regex.Match(scales[15], @"\d+").Value;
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
                        textBox136.Text = Regex.Match(scales[16], @"\d+").Value;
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
                        textBox137.Text = Regex.Match(scales[17], @"\d+").Value;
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
                        textBox138.Text = Regex.Match(scales[18], @"\d+").Value;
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
                        textBox133.Text = Regex.Match(scales[19], @"\d+").Value;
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
                        textBox134.Text = Regex.Match(scales[20], @"\d+").Value;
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
                        textBox1.Text = Regex.Match(scales[21], @"\d+").Value;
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
                        textBox4.Text = Regex.Match(scales[22], @"\d+").Value;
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
                        // The scaled items fill a first set of boxes. Items 0 to 9 are shown as
                        // plain digits, with no sign and no decimal part.
                        textBox12.Text = Regex.Match(scaled[0], @"\d+").Value;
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
                        textBox19.Text = Regex.Match(scaled[1], @"\d+").Value;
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
                        textBox26.Text = Regex.Match(scaled[2], @"\d+").Value;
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
                        textBox33.Text = Regex.Match(scaled[3], @"\d+").Value;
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
                        textBox40.Text = Regex.Match(scaled[4], @"\d+").Value;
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
                        textBox47.Text = Regex.Match(scaled[5], @"\d+").Value;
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
                        textBox54.Text = Regex.Match(scaled[6], @"\d+").Value;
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
                        textBox61.Text = Regex.Match(scaled[7], @"\d+").Value;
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
                        textBox68.Text = Regex.Match(scaled[8], @"\d+").Value;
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
                        textBox75.Text = Regex.Match(scaled[9], @"\d+").Value;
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
                        // Items 10 to 14 of this set are wrapped in parentheses. An item with no
                        // digits therefore shows "()", while a missing item leaves the box
                        // unchanged because the throw comes before the text is built.
                        textBox82.Text = "(" + Regex.Match(scaled[10], @"\d+").Value + ")";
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
                        textBox89.Text = "(" + Regex.Match(scaled[11], @"\d+").Value + ")";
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
                        textBox96.Text = "(" + Regex.Match(scaled[12], @"\d+").Value + ")";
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
                        textBox103.Text = "(" + Regex.Match(scaled[13], @"\d+").Value + ")";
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
                        textBox110.Text = "(" + Regex.Match(scaled[14], @"\d+").Value + ")";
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
                        // Each scaled item is written a second time, to another box. All fifteen
                        // are plain digits here, with no parentheses.
                        textBox9.Text = Regex.Match(scaled[0], @"\d+").Value;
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
                        textBox15.Text = Regex.Match(scaled[1], @"\d+").Value;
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
                        textBox24.Text = Regex.Match(scaled[2], @"\d+").Value;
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
                        textBox30.Text = Regex.Match(scaled[3], @"\d+").Value;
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
                        textBox36.Text = Regex.Match(scaled[4], @"\d+").Value;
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
                        textBox45.Text = Regex.Match(scaled[5], @"\d+").Value;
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
                        textBox53.Text = Regex.Match(scaled[6], @"\d+").Value;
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
                        textBox58.Text = Regex.Match(scaled[7], @"\d+").Value;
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
                        textBox64.Text = Regex.Match(scaled[8], @"\d+").Value;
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
                        textBox74.Text = Regex.Match(scaled[9], @"\d+").Value;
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
                        textBox80.Text = Regex.Match(scaled[10], @"\d+").Value;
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
                        textBox86.Text = Regex.Match(scaled[11], @"\d+").Value;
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
                        textBox92.Text = Regex.Match(scaled[12], @"\d+").Value;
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
                        textBox102.Text = Regex.Match(scaled[13], @"\d+").Value;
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
                        textBox107.Text = Regex.Match(scaled[14], @"\d+").Value;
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
                        // The scalesr items from field 13 fill their own fifteen boxes in the same
                        // pattern: items 0 to 9 plain and items 10 to 14 in parentheses.
                        textBox118.Text = Regex.Match(scalesr[0], @"\d+").Value;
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
                        textBox119.Text = Regex.Match(scalesr[1], @"\d+").Value;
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
                        textBox120.Text = Regex.Match(scalesr[2], @"\d+").Value;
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
                        textBox121.Text = Regex.Match(scalesr[3], @"\d+").Value;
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
                        textBox122.Text = Regex.Match(scalesr[4], @"\d+").Value;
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
                        textBox123.Text = Regex.Match(scalesr[5], @"\d+").Value;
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
                        textBox124.Text = Regex.Match(scalesr[6], @"\d+").Value;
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
                        textBox125.Text = Regex.Match(scalesr[7], @"\d+").Value;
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
                        textBox126.Text = Regex.Match(scalesr[8], @"\d+").Value;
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
                        textBox127.Text = Regex.Match(scalesr[9], @"\d+").Value;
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
                        textBox128.Text = "(" + Regex.Match(scalesr[10], @"\d+").Value + ")";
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
                        textBox129.Text = "(" + Regex.Match(scalesr[11], @"\d+").Value + ")";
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
                        textBox130.Text = "(" + Regex.Match(scalesr[12], @"\d+").Value + ")";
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
                        textBox131.Text = "(" + Regex.Match(scalesr[13], @"\d+").Value + ")";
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
                        textBox132.Text = "(" + Regex.Match(scalesr[14], @"\d+").Value + ")";
                    }
                    catch (Exception ex)
                    {
                        if (enabledebug)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    // Walks rows 1 to 16 of tableLayoutPanel2. Rows 1 to 15 copy the text of
                    // column 6 into one column chosen by row: rows 2, 5, 9 and 13 into column 2;
                    // rows 1, 4, 8, 12 and 15 into column 3; rows 3, 6 and 11 into column 4; rows
                    // 7, 10 and 14 into column 5. Those lists cover rows 1 to 15, so only row 16
                    // reaches the default branch.
                    for (int row = 1; row <= 16; row++)
                    {
                        // ctrl is fetched for every row but used only by rows 1 to 15. Each of
                        // those rows needs a control at column 6, since its Text is read outside
                        // any try. The copy takes whatever column 6 shows at this point of the
                        // load.
                        Control ctrl = tableLayoutPanel2.GetControlFromPosition(6, row);
                        switch (row)
                        {
                            case 2:
                            case 5:
                            case 9:
                            case 13:
                                {
                                    // The target cell must hold a TextBox, because the as cast
                                    // gives null otherwise and the next line runs outside any try.
                                    // Anchor None centres the box in its cell.
                                    TextBox t = tableLayoutPanel2.GetControlFromPosition(2, row) as TextBox;
                                    t.Anchor = AnchorStyles.None;
                                    t.Text = ctrl.Text;
                                    // The background turns white only when text was copied. An
                                    // empty value leaves the box's colour as it was, which may be
                                    // from an earlier record.
                                    if (t.Text.Length > 0)
                                    {
                                        t.BackColor = System.Drawing.Color.White;
                                    }
                                    break;
                                }
                            case 1:
                            case 4:
                            case 8:
                            case 12:
                            case 15:
                                {
                                    TextBox t = tableLayoutPanel2.GetControlFromPosition(3, row) as TextBox;
                                    t.Anchor = AnchorStyles.None;
                                    t.Text = ctrl.Text;
                                    if (t.Text.Length > 0)
                                    {
                                        t.BackColor = System.Drawing.Color.White;
                                    }
                                    break;
                                }
                            case 3:
                            case 6:
                            case 11:
                                {
                                    TextBox t = tableLayoutPanel2.GetControlFromPosition(4, row) as TextBox;
                                    t.Anchor = AnchorStyles.None;
                                    t.Text = ctrl.Text;
                                    if (t.Text.Length > 0)
                                    {
                                        t.BackColor = System.Drawing.Color.White;
                                    }
                                    break;
                                }
                            case 7:
                            case 10:
                            case 14:
                                {
                                    TextBox t = tableLayoutPanel2.GetControlFromPosition(5, row) as TextBox;
                                    t.Anchor = AnchorStyles.None;
                                    t.Text = ctrl.Text;
                                    if (t.Text.Length > 0)
                                    {
                                        t.BackColor = System.Drawing.Color.White;
                                    }
                                    break;
                                }
                            default:
                                {
                                    // Row 16 takes scalew items 0 to 3 into columns 3 to 6 and
                                    // writes their sum into column 7. For example, the items
                                    // "\"40\"", "\"35\"", "\"20\"" and "\"18\"" give a total of
                                    // 113. The anchor is set outside the try, so each of those
                                    // four cells must hold a TextBox.
                                    int gsum = 0;
                                    for (int j = 3; j <= 6; j++)
                                    {
                                        TextBox t = tableLayoutPanel2.GetControlFromPosition(j, row) as TextBox;
                                        t.Anchor = AnchorStyles.None;
                                        try
                                        {
                                            // When an item has no digits, the box is cleared and
                                            // Convert then throws on the empty text, so that item
                                            // adds nothing to gsum. When the item is missing, the
                                            // box keeps its old text and also adds nothing.
                                            t.Text = Regex.Match(scalew[j - 3], @"\d+").Value;
                                            gsum = gsum + (Convert.ToInt32(Regex.Match(scalew[j - 3], @"\d+").Value));
                                        }
                                        catch (Exception ex)
                                        {
                                            if (enabledebug)
                                            {
                                                MessageBox.Show(ex.Message);
                                            }
                                        }
                                    }
                                    // The total shown is recomputed from the items parsed here,
                                    // not read from scalew item 4, which goes to totalmark further
                                    // down. The two can differ when one of the four items failed
                                    // to parse.
                                    TextBox total = tableLayoutPanel2.GetControlFromPosition(7, row) as TextBox;
                                    total.Text = gsum.ToString();
                                    break;
                                }
                        }
                    }
                    try
                    {
                        // The boxes disabled here are the same eight that scales items 15 to 22
                        // filled, followed by the two note editors. Each is in its own try, so one
                        // failure does not stop the rest.
                        textBox135.Enabled = false;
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
                        textBox136.Enabled = false;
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
                        textBox137.Enabled = false;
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
                        textBox138.Enabled = false;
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
                        textBox133.Enabled = false;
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
                        textBox134.Enabled = false;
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
                        textBox1.Enabled = false;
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
                        textBox4.Enabled = false;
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
                        richerTextBox1.Enabled = false;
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
                        richerTextBox2.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        if (enabledebug)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    // The toolstrips of both note editors are hidden, and panel5 is brought in
                    // front of its sibling controls.
                    this.richerTextBox1.ToolStripVisible = false;
                    this.richerTextBox2.ToolStripVisible = false;
                    panel5.BringToFront();
                    try
                    {
                        // scalest items 0 to 4 are shown as whole-number digits. An item with a
                        // decimal part would show only the digits before the point.
                        label602.Text = Regex.Match(scalest[0], @"\d+").Value;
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
                        label604.Text = Regex.Match(scalest[1], @"\d+").Value;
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
                        label606.Text = Regex.Match(scalest[2], @"\d+").Value;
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
                        label608.Text = Regex.Match(scalest[3], @"\d+").Value;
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
                        label610.Text = Regex.Match(scalest[4], @"\d+").Value;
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
                        // Items 5 to 8 are shown as decimals. Parsing uses the invariant culture,
                        // but ToString here uses the current culture, so 12.5 may be shown with a
                        // comma as the separator.
                        label605.Text = ExtractDecimalFromString(scalest[5]).ToString();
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
                        label607.Text = ExtractDecimalFromString(scalest[6]).ToString();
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
                        label453.Text = ExtractDecimalFromString(scalest[7]).ToString();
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
                        label462.Text = ExtractDecimalFromString(scalest[8]).ToString();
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
                        // label601 and label603 show scales items 19 and 20, and label629 below
                        // shows their difference, with label630 next to it taking scalest item 9.
                        label601.Text = Regex.Match(scales[19], @"\d+").Value;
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
                        label603.Text = Regex.Match(scales[20], @"\d+").Value;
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
                        // The difference strips only the quote marks, so a minus sign is kept and
                        // surrounding whitespace is accepted by Convert. A decimal point throws,
                        // and the label keeps its old text. For example, "\"30\"" and "\"25\""
                        // give 5, while "\"20\"" and "\"25\"" give -5.
                        label629.Text = (Convert.ToInt32(scales[19].Replace("\"", "")) - Convert.ToInt32(scales[20].Replace("\"", ""))).ToString();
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
                        label630.Text = ExtractDecimalFromString(scalest[9]).ToString();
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
                        // The same pattern repeats for scales items 19 and 21: both values as
                        // digits, their difference, and then scalest item 10 as a decimal.
                        label480.Text = Regex.Match(scales[19], @"\d+").Value;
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
                        label489.Text = Regex.Match(scales[21], @"\d+").Value;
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
                        label498.Text = (Convert.ToInt32(scales[19].Replace("\"", "")) - Convert.ToInt32(scales[21].Replace("\"", ""))).ToString();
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
                        label507.Text = ExtractDecimalFromString(scalest[10]).ToString();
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
                        label610.Text = Regex.Match(scales[20], @"\d+").Value;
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
                        // label672 shows scales item 21, label681 the difference of items 20 and
                        // 21, and label682 scalest item 11 as a decimal.
                        label672.Text = Regex.Match(scales[21], @"\d+").Value;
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
                        label681.Text = (Convert.ToInt32(scales[20].Replace("\"", "")) - Convert.ToInt32(scales[21].Replace("\"", ""))).ToString();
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
                        label682.Text = ExtractDecimalFromString(scalest[11]).ToString();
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
                        // The fifteen integer fields from here take scaled items 0 to 14 in order.
                        // They are not reset at the start of a load, so an item that fails to
                        // parse leaves the value from the record loaded before. Unlike arr, they
                        // keep a minus sign, because only quotes are removed.
                        BD = Convert.ToInt32(scaled[0].Replace("\"", ""));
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
                        SI = Convert.ToInt32(scaled[1].Replace("\"", ""));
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
                        DS = Convert.ToInt32(scaled[2].Replace("\"", ""));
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
                        MR = Convert.ToInt32(scaled[3].Replace("\"", ""));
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
                        VC = Convert.ToInt32(scaled[4].Replace("\"", ""));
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
                        AR = Convert.ToInt32(scaled[5].Replace("\"", ""));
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
                        SS = Convert.ToInt32(scaled[6].Replace("\"", ""));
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
                        VP = Convert.ToInt32(scaled[7].Replace("\"", ""));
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
                        IN = Convert.ToInt32(scaled[8].Replace("\"", ""));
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
                        CD = Convert.ToInt32(scaled[9].Replace("\"", ""));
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
                        LN = Convert.ToInt32(scaled[10].Replace("\"", ""));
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
                        FW = Convert.ToInt32(scaled[11].Replace("\"", ""));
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
                        CO = Convert.ToInt32(scaled[12].Replace("\"", ""));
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
                        CA = Convert.ToInt32(scaled[13].Replace("\"", ""));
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
                        PCm = Convert.ToInt32(scaled[14].Replace("\"", ""));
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
                        // weighedmark1 to weighedmark4 take scalew items 0 to 3, and totalmark
                        // takes item 4. Each is an integer with the quotes removed, and each keeps
                        // its previous value on failure.
                        weighedmark1 = Convert.ToInt32(scalew[0].Replace("\"", ""));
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
                        weighedmark2 = Convert.ToInt32(scalew[1].Replace("\"", ""));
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
                        weighedmark3 = Convert.ToInt32(scalew[2].Replace("\"", ""));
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
                        weighedmark4 = Convert.ToInt32(scalew[3].Replace("\"", ""));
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
                        totalmark = Convert.ToInt32(scalew[4].Replace("\"", ""));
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
                        // The eight fields from here take scalest items 0 to 7. Items 5 to 7 are
                        // shown above as decimals, but here an item such as "\"12.5\"" throws in
                        // Convert and the field keeps its previous value.
                        BDN2 = Convert.ToInt32(scalest[0].Replace("\"", ""));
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
                        DSF2 = Convert.ToInt32(scalest[1].Replace("\"", ""));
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
                        DSB2 = Convert.ToInt32(scalest[2].Replace("\"", ""));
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
                        DSS2 = Convert.ToInt32(scalest[3].Replace("\"", ""));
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
                        LDSF = Convert.ToInt32(scalest[4].Replace("\"", ""));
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
                        LDSB = Convert.ToInt32(scalest[5].Replace("\"", ""));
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
                        LDSS = Convert.ToInt32(scalest[6].Replace("\"", ""));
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
                        LLNS = Convert.ToInt32(scalest[7].Replace("\"", ""));
                    }
                    catch (Exception ex)
                    {
                        if (enabledebug)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    // The note is stored as n<ID>.rtf under the user app-data folder, keyed by the
                    // name of the stored record at this row, in the order Refreshdata lists them.
                    string recordID = (JObject.Parse(Properties.Settings.Default["examined"].ToString())["examined"] as JObject).Properties().ElementAt(buttonclick.RowIndex).Name;
                    // The note is loaded into the RichTextBox that richerTextBox1 holds as its
                    // first child. Any failure, such as a missing file, clears that box, so a
                    // record without a note does not show the previous record's note. The key
                    // lookup above runs outside any try, so the clicked row must exist among the
                    // stored records.
                    try
                    {
                        (richerTextBox1.Controls[0] as RichTextBox).LoadFile(Application.UserAppDataPath + "/n" + recordID + ".rtf", RichTextBoxStreamType.RichText);
                    }
                    catch (Exception ex)
                    {
                        richerTextBox1.Controls[0].Text = "";
                    }
                    // The second note uses the same key with an r prefix and goes into
                    // richerTextBox2's first child. It is cleared the same way when it cannot be
                    // loaded.
                    try
                    {
                        (richerTextBox2.Controls[0] as RichTextBox).LoadFile(Application.UserAppDataPath + "/r" + recordID + ".rtf", RichTextBoxStreamType.RichText);
                    }
                    catch (Exception ex)
                    {
                        richerTextBox2.Controls[0].Text = "";
                    }
                    // Each group box is sized to the measured height of its editor's text, wrapped
                    // at the editor's width, plus 50 pixels. For example, text measuring 120.7
                    // pixels high gives a height of 170, since the cast truncates before the 50 is
                    // added.
                    using (Graphics g = CreateGraphics())
                    {
                        groupBox12.Height = (int)g.MeasureString(richerTextBox1.Text, richerTextBox1.Font, richerTextBox1.Width).Height + 50;
                        groupBox13.Height = (int)g.MeasureString(richerTextBox2.Text, richerTextBox2.Font, richerTextBox2.Width).Height + 50;
                    }
                    // Scrolls flowLayoutPanel2 back to its first child, which must exist, and then
                    // shows flowLayoutPanel1.
                    flowLayoutPanel2.ScrollControlIntoView(flowLayoutPanel2.Controls[0]);
                    flowLayoutPanel1.Show();
                }
                // The four flags are set on every non-delete click that reaches this point,
                // whether or not a record was loaded above.
                flag = true;
                flag2 = true;
                flag3 = true;
                flag4 = true;
                // The second tab is renamed and the save button hidden. The summary labels after
                // this copy their values from the inputs filled above.
                tabControl1.TabPages[1].Text = "الدرجات الخام";
                savebtn.Visible = false;
                label391.Text = examined_nametxt.Text;
                // Joins the three age values, each followed by its unit word and separated by
                // slashes. For example, year 7, month 3 and day 12 give the three numbers in that
                // order.
                label393.Text = yeartxt.Value.ToString() + " سنة" + " / " + monthtxt.Value.ToString() + " شهر" + " / " + daytxt.Value.ToString() + " يوم";
                // The dates are shown last field first: label748 shows fields 9, 8 and 7, and
                // label750 shows fields 6, 5 and 4. With fields 7 to 9 as "2015", "3" and "21",
                // label748 reads "21 / 3 / 2015".
                label748.Text = comboBox11.Text + " / " + comboBox7.Text + " / " + comboBox8.Text;
                label750.Text = comboBox12.Text + " / " + comboBox10.Text + " / " + comboBox9.Text;
                label752.Text = examined_jobtxt.Text;
                label754.Text = examined_phonetxt.Text;
                label756.Text = examined_schooltxt.Text;
                label758.Text = examined_classtxt.Text;
                label760.Text = examiner_nametxt.Text;
                label762.Text = examiner_phonetxt.Text;
                tableLayoutPanel15.BringToFront();
                // tableLayoutPanel15 is raised and the third tab selected, so tabControl1 must
                // have at least three pages.
                tabControl1.SelectTab(2);
            }
        }

        /// <summary>
        /// Returns the number held in a stored list item such as "\"12.5\"" or "\r\n  \"7\"".
        /// Text without a number throws, which the callers catch.
        /// </summary>
        private decimal ExtractDecimalFromString(string text)
        {
            // The pattern takes the first run of digits, with an optional point followed by more
            // digits. The invariant culture makes "." the decimal point on any system. For
            // example, "\"12.5\"" gives 12.5, "-3.2" gives 3.2 with the sign dropped, "1,5" gives
            // 1, and "7." gives 7.
            return decimal.Parse(Regex.Match(text, @"\d+(\.\d+)?").Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
