/*
 * Turns a raw score typed into a grid box into a scaled degree and then rebuilds the per-paper and
 * overall marks from the grid. getmark reads three things: the box's Tag as a JSON property name,
 * its tableLayoutPanel2 cell to choose result columns and paper, and the shared fields years,
 * from, A1 and A2. It writes the degree beside the box and into that row's paper column (columns
 * 2–5), which is the only place the totals scan reads. Each call resets weighedmark1–4, totalmark,
 * totalexams, nos1–4 and arr and refills them from the grid, so repeated edits never accumulate.
 * txtboxpress limits keystrokes to three digits and turns Enter into Tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using System.Management;
using System.Security.Principal;
using Application = System.Windows.Forms.Application;
using ListBox = System.Windows.Forms.ListBox;
using ListViewItem = System.Windows.Forms.ListViewItem;
using System.Windows.Forms;
using Dalmetra.Properties;

namespace Dalmetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for a score box: looks up the degree, shows it, copies it to the paper column,
        /// then recomputes every total from the whole grid.
        /// </summary>
        private void getmark(object sender, EventArgs e)
        {
            TextBox Sender = ((TextBox)sender);
            try
            {
                // Tag names the field compared in each JSON record; a null Tag throws inside the
                // query and ends in the outer catch.
                object tag = Sender.Tag;
                #region "Resolve the control's position"
                // The position decides everything below: result cells sit at Column+5 and
                // Column+6, rows above 10 are bracketed, and the row number selects the paper.
                TableLayoutPanelCellPosition CTL = tableLayoutPanel2.GetPositionFromControl(Sender);
                #endregion
                IEnumerable<JToken> degree = null;
                IEnumerable<JToken> degree2 = null;
                string f = "";
                // Both comparisons test the same thing; non-empty text is looked up, empty text
                // resets the row's cells.
                if (Sender.Text != string.Empty || Sender.Text != "")
                {
                    #region "Convert JArrays to Lists of JTokens"
                    List<JToken> A1LIST = A1.ToList();
                    List<JToken> A2LIST = A2.ToList();
                    #endregion
                    #region "From which element do we take the degree?"
                    // Only agefrom is tested, against both ends of each record's band inclusively,
                    // so a record matches when its agefrom ≤ years+from ≤ its ageto.
                    var agefrom = Convert.ToSingle(years) + from;
                    var ageto = Convert.ToSingle(years) + to;
                    // The query is lazy and matches by substring Contains, so typed "5" also
                    // matches a field holding "15"; the first match in array order is taken below.
                    degree = from x in A1LIST
                             where Convert.ToSingle(x["agefrom"]) <= agefrom
                             && Convert.ToSingle(x["ageto"]) >= agefrom
                             && ((String)x[tag.ToString()]).Contains(Sender.Text)
                             select x["degree"];
                    // A2 is only queried when years is 20 to 34 inclusive; outside that range
                    // degree2 stays null and is never read.
                    if(years >= 20 & years <= 34)
                    {
                        degree2 = from x in A2LIST
                                 where Convert.ToSingle(x["agefrom"]) <= agefrom
                                 && Convert.ToSingle(x["ageto"]) >= agefrom
                                 && ((String)x[tag.ToString()]).Contains(Sender.Text)
                                 select x["degree"];
                    }
                    if(years >= 20 && years <= 34)
                    {
                        // ToList()[0] runs the query and keeps the first match; no match throws,
                        // and the outer catch shows the warning and reselects the box. A JToken is
                        // itself an IEnumerable<JToken>, which is why the single token fits back
                        // into degree.
                        degree = degree.ToList()[0];
                        degree2 = degree2.ToList()[0];
                    }
                    else
                    {
                        degree = degree.ToList()[0];
                    }
                    #endregion
                    #region "Set The Controls"
                    // ctl7 is written only in the 20–34 case, so it keeps whatever it held for
                    // other ages.
                    Control ctl6 = tableLayoutPanel2.GetControlFromPosition(CTL.Column + 5 , CTL.Row);
                    Control ctl7 = tableLayoutPanel2.GetControlFromPosition(CTL.Column + 6, CTL.Row);
                    // Rows above 10 show the degree in parentheses, e.g. degree 12 becomes "(12)";
                    // the totals scan treats bracketed text differently from plain numbers.
                    if (CTL.Row > 10)
                    {
                        ctl6.Text = "(" + degree.ToString() + ")";
                        if (years >= 20 && years <= 34)
                        {
                            ctl7.Text = "(" + degree2.ToString() + ")";
                        }
                    }
                    else
                    {
                        ctl6.Text = degree.ToString();
                        if (years >= 20 && years <= 34)
                        {
                            ctl7.Text = degree2.ToString();
                        }
                    }
                    // f carries only the A1 degree into the paper column; the A2 result appears
                    // only in ctl7.
                    f = degree.ToString();
                    #endregion
                }
                else
                {
                    #region "Reset the controls"
                    // Bracketed rows reset to a "(    )" placeholder rather than blank.
                    Control ctl6 = tableLayoutPanel2.GetControlFromPosition(CTL.Column + 5, CTL.Row);
                    Control ctl7 = tableLayoutPanel2.GetControlFromPosition(CTL.Column + 6, CTL.Row);
                    if (CTL.Row > 10)
                    {
                        ctl6.Text = "(    )";
                        if (years >= 20 && years <= 34)
                        {
                            ctl7.Text = "(    )";
                        }
                    }
                    else
                    {
                        ctl6.Text = "";
                        if (years >= 20 && years <= 34)
                        {
                            ctl7.Text = "";
                        }
                    }
                    #endregion
                }
                #region "Create a mark variable"
                // On empty input f becomes "()" here, but it is not used because the empty
                // branches below clear the paper cell instead.
                if (CTL.Row > 10)
                {
                    f = "(" + f + ")";
                }
                #endregion
                #region "PAPER 1"
                // Paper 1 rows 2, 5, 9 and 13 copy into column 2; without this copy the score
                // would not reach the totals.
                if (CTL.Row == 2 || CTL.Row == 5 || CTL.Row == 9 || CTL.Row == 13)
                {
                    Control ctl = tableLayoutPanel2.GetControlFromPosition(2 , CTL.Row);
                    #region "Set the text and color"
                    // Empty input clears the paper cell and greys it, LightGray for bracketed rows
                    // and WhiteSmoke otherwise; a filled cell turns white.
                    if (Sender.Text == "" || Sender.Text == string.Empty)
                    {
                        ctl.Text = "";
                        if (CTL.Row > 10)
                        {
                            ctl.BackColor = System.Drawing.Color.LightGray;
                        }
                        else
                        {
                            ctl.BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                    }
                    else
                    {
                        ctl.Text = f;
                        ctl.BackColor = System.Drawing.Color.White;
                    }
                    #endregion
                }
                #endregion
                #region "PAPER 2"
                else if (CTL.Row == 1 || CTL.Row == 4 || CTL.Row == 8 || CTL.Row == 12 || CTL.Row == 15)
                {
                    // Paper 2 rows 1, 4, 8, 12 and 15 copy into column 3 with the same text and
                    // colour rules.
                    var ctl = tableLayoutPanel2.GetControlFromPosition(3 , CTL.Row);
                    #region "Set the text and color"
                    if (Sender.Text == "" || Sender.Text == string.Empty)
                    {
                        ctl.Text = "";
                        if (CTL.Row > 10)
                        {
                            ctl.BackColor = System.Drawing.Color.LightGray;
                        }
                        else
                        {
                            ctl.BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                    }
                    else
                    {
                        ctl.Text = f;
                        ctl.BackColor = System.Drawing.Color.White;
                    }
                    #endregion
                }
                #endregion
                #region "PAPER 3"
                else if (CTL.Row == 3 || CTL.Row == 6 || CTL.Row == 11)
                {
                    // Paper 3 rows 3, 6 and 11 copy into column 4.
                    var ctl = tableLayoutPanel2.GetControlFromPosition(4 , CTL.Row);
                    #region "Set the text and color"
                    if (Sender.Text == "" || Sender.Text == string.Empty)
                    {
                        ctl.Text = "";
                        if (CTL.Row > 10)
                        {
                            ctl.BackColor = System.Drawing.Color.LightGray;
                        }
                        else
                        {
                            ctl.BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                    }
                    else
                    {
                        ctl.Text = f;
                        ctl.BackColor = System.Drawing.Color.White;
                    }
                    #endregion
                }
                #endregion
                #region "PAPER 4"
                else if (CTL.Row == 7 || CTL.Row == 10 || CTL.Row == 14)
                {
                    // Paper 4 rows 7, 10 and 14 copy into column 5; a row in none of the four
                    // lists skips the copy but still triggers the rescan.
                    var ctl = tableLayoutPanel2.GetControlFromPosition(5 , CTL.Row);
                    #region "Set the text and color"
                    if (Sender.Text == "" || Sender.Text == string.Empty)
                    {
                        ctl.Text = "";
                        if (CTL.Row > 10)
                        {
                            ctl.BackColor = System.Drawing.Color.LightGray;
                        }
                        else
                        {
                            ctl.BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                    }
                    else
                    {
                        ctl.Text = f;
                        ctl.BackColor = System.Drawing.Color.White;
                    }
                    #endregion
                }
                #endregion
                // Errors in the totals are caught here, so they show only the debug message and
                // never the invalid-score warning.
                try
                {
                    // Every aggregate restarts at zero because the scan below rebuilds them from
                    // the grid on each call.
                    weighedmark1 = 0;
                    weighedmark2 = 0;
                    weighedmark3 = 0;
                    weighedmark4 = 0;
                    // c1–c4 count the filled unbracketed cells of each paper and gate whether
                    // bracketed cells contribute.
                    int c1 = 0;
                    int c2 = 0;
                    int c3 = 0;
                    int c4 = 0;
                    // c is the bracketed score already taken in the paper being scanned; each paper
                    // loop starts it again at 0.
                    int c = 0;
                    totalexams = 0;
                    nos1 = new List<int>();
                    nos2 = new List<int>();
                    nos3 = new List<int>();
                    nos4 = new List<int>();
                    // Clears the first 15 slots of arr; each non-empty paper cell later stores its
                    // number at arr[row-1], and a later paper's scan overwrites a slot already
                    // written for the same row.
                    for (int i = 0; i < 15; i++)
                    {
                        arr[i] = 0;
                    }
                    #region "Enumeration"
                    #region "PAPER 1"
                    // Rows are scanned upward from 1 to RowCount-3, so the plain rows (10 and
                    // below) are counted before the bracketed rows above 10, and c1 is complete
                    // when the bracketed ones are checked.
                    for (int x = 1; x < tableLayoutPanel2.RowCount - 2; x++)
                    {
                        try
                        {
                            // A row with no control or text that does not convert throws; the
                            // per-row catch skips just that row.
                            Control @ctl = tableLayoutPanel2.GetControlFromPosition(2 ,  x);
                            CTL = tableLayoutPanel2.GetPositionFromControl(@ctl);

                            if (@ctl.Text != "")
                            {
                                if (@ctl.Text.Contains('('))
                                {
                                    // Bracketed cells count only while at most two of paper 1's
                                    // plain rows (2, 5, 9) are filled. A value greater than c sets
                                    // c to value − c and adds that amount: c=0, "(7)" gives c=7
                                    // and +7; then "(9)" gives c=2 and +2; then "(5)" gives c=3
                                    // and +3.
                                    if (c1 <= 2)
                                    {
                                        if (Convert.ToInt32(@ctl.Text.Trim('(', ')')) > c)
                                        {
                                            c =  Convert.ToInt32(@ctl.Text.Trim('(', ')')) - c;
                                            weighedmark1 = weighedmark1 + c;
                                        }
                                    }
                                    // The bracketed value is stored in arr whether or not it was
                                    // added to the mark.
                                    arr[CTL.Row - 1] = Convert.ToInt32(@ctl.Text.Trim('(', ')'));
                                }
                                else
                                {
                                    // Plain cells add their full value and are listed in nos1 and
                                    // counted in totalexams.
                                    weighedmark1 = weighedmark1 + Convert.ToInt32(@ctl.Text);
                                    nos1.Add(Convert.ToInt32(@ctl.Text));
                                    totalexams++;
                                    c1++;
                                    arr[CTL.Row - 1] = Convert.ToInt32(@ctl.Text);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            if (enabledebug)
                            {
                                MessageBox.Show("error");
                            }
                        }
                    }
                    #endregion
                    #region "PAPER 2"
                    // c restarts for paper 2, which follows paper 1's rules with plain rows 1, 4
                    // and 8.
                    c = 0;
                    for (int x = 1 ; x < tableLayoutPanel2.RowCount - 2; x++)
                    {
                        try
                        {
                            Control @ctl = tableLayoutPanel2.GetControlFromPosition(3 , x);
                            CTL = tableLayoutPanel2.GetPositionFromControl(@ctl);
                            if (@ctl.Text != "")
                            {
                                if (@ctl.Text.Contains('('))
                                {
                                    if (c2 <= 2)
                                    {
                                        if (Convert.ToInt32(@ctl.Text.Trim('(', ')')) > c)
                                        {
                                            c = Convert.ToInt32(@ctl.Text.Trim('(', ')')) - c;
                                            weighedmark2 = weighedmark2 + c;
                                        }
                                    }
                                    arr[CTL.Row - 1] = Convert.ToInt32(@ctl.Text.Trim('(', ')'));
                                }
                                else
                                {
                                    weighedmark2 = weighedmark2 + Convert.ToInt32(@ctl.Text);
                                    nos2.Add(Convert.ToInt32(@ctl.Text));
                                    totalexams++;
                                    c2++;
                                    arr[CTL.Row - 1] = Convert.ToInt32(@ctl.Text);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            if (enabledebug)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    #endregion
                    #region "PAPER 3"
                    c = 0;
                    for (int x = 1; x < tableLayoutPanel2.RowCount - 2; x++)
                    {
                        try
                        {
                            Control @ctl = tableLayoutPanel2.GetControlFromPosition(4 , x);
                            CTL = tableLayoutPanel2.GetPositionFromControl(@ctl);
                            if (@ctl.Text != "")
                            {
                                if (@ctl.Text.Contains('('))
                                {
                                    // Paper 3 has two plain rows (3, 6), so the gate is c3 <= 1. c
                                    // is updated here, but weighedmark3 is not; paper 3's mark is
                                    // the sum of its plain cells alone.
                                    if (c3 <= 1)
                                    {
                                        if (Convert.ToInt32(@ctl.Text.Trim('(', ')')) > c)
                                        {
                                            c = Convert.ToInt32(@ctl.Text.Trim('(', ')')) - c;
                                        }
                                    }
                                    arr[CTL.Row - 1] = Convert.ToInt32(@ctl.Text.Trim('(', ')'));
                                }
                                else
                                {
                                    weighedmark3 = weighedmark3 + Convert.ToInt32(@ctl.Text);
                                    nos3.Add(Convert.ToInt32(@ctl.Text));
                                    totalexams++;
                                    c3++;
                                    arr[CTL.Row - 1] = Convert.ToInt32(@ctl.Text);
                                }
                            }
                        }
                        catch(Exception ex)
                        {
                            if (enabledebug)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    #endregion
                    #region "PAPER 4"
                    c = 0;
                    for (int x = 1; x < tableLayoutPanel2.RowCount - 2; x++)
                    {
                        try
                        {
                            Control @ctl = tableLayoutPanel2.GetControlFromPosition(5 , x);
                            CTL = tableLayoutPanel2.GetPositionFromControl(@ctl);
                            if (@ctl.Text != "")
                            {
                                if (@ctl.Text.Contains('('))
                                {
                                    // Paper 4 has the same shape, with plain rows 7 and 10; its
                                    // bracketed cells change only c and arr.
                                    if (c4 <= 1)
                                    {
                                        if (Convert.ToInt32(@ctl.Text.Trim('(', ')')) > c)
                                        {
                                            c = Convert.ToInt32(@ctl.Text.Trim('(', ')')) - c;
                                        }
                                    }
                                    arr[CTL.Row - 1] = Convert.ToInt32(@ctl.Text.Trim('(', ')'));
                                }
                                else
                                {
                                    weighedmark4 = weighedmark4 + Convert.ToInt32(@ctl.Text);
                                    nos4.Add(Convert.ToInt32(@ctl.Text));
                                    totalexams++;
                                    c4++;
                                    arr[CTL.Row - 1] = Convert.ToInt32(@ctl.Text);
                                }
                            }
                        }
                        catch(Exception ex)
                        {
                            if (enabledebug)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    #endregion
                    #endregion
                    // The total is the sum of the four paper marks after all four scans.
                    totalmark = weighedmark1 + weighedmark2 + weighedmark3 + weighedmark4;
                    #region "Set the text of the weight controls"
                    textBox113.Text = weighedmark1.ToString();
                    textBox114.Text = weighedmark2.ToString();
                    textBox115.Text = weighedmark3.ToString();
                    textBox116.Text = weighedmark4.ToString();
                    textBox117.Text = totalmark.ToString();
                    // The round trip through text blanks any paper or total that is zero or less,
                    // e.g. weighedmark3 = 0 shows as an empty box.
                    textBox113.Text = Convert.ToInt32(textBox113.Text) <= 0 ? "" : textBox113.Text;
                    textBox114.Text = Convert.ToInt32(textBox114.Text) <= 0 ? "" : textBox114.Text;
                    textBox115.Text = Convert.ToInt32(textBox115.Text) <= 0 ? "" : textBox115.Text;
                    textBox116.Text = Convert.ToInt32(textBox116.Text) <= 0 ? "" : textBox116.Text;
                    textBox117.Text = Convert.ToInt32(textBox117.Text) <= 0 ? "" : textBox117.Text;
                    #endregion
                }
                catch (Exception ex)
                {
                    if (enabledebug)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch (Exception)
            {
                // Reached when no record matches or a lookup value fails to convert; focusing and
                // selecting the box lets the user type a new score straight over the old one.
                MessageBox.Show("!من فضلك ادخل درجة صحيحة", "!خطأ في إدخال الدرجة الخام", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ((TextBox)sender).Focus();
                ((TextBox)sender).SelectAll();
            }
        }
        /// <summary>
        /// KeyPress filter for score boxes.
        /// </summary>
        private void txtboxpress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter moves focus as Tab would; marking it handled stops the box from processing
                // the Enter itself.
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
            else
            {
                var txtbox = ((TextBox)sender);
                // && binds before ||, so this reads (digit and fewer than 3 characters) or
                // backspace (char 8) or a selection exists. With "123", typing "4" is blocked;
                // with text selected any key passes, digit or not, because it replaces the
                // selection.
                if (Char.IsDigit(e.KeyChar) && txtbox.TextLength < 3 || e.KeyChar == (Char)8 || ((TextBox)sender).SelectedText.Count() > 0)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
    }

}
