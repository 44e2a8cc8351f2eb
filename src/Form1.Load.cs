/*
 * Collects a machine identifier from WMI, prepares the form's controls when it loads, turns the
 * birth and test dates picked in six combo boxes into an age in years, months and days,
 * custom-paints the cells of several table layouts, and checks the entered data before switching
 * to the test tab. Form1_Load wires the paint handlers and the date handler. Each committed date
 * change recomputes yeartxt, monthtxt and daytxt, which begintest then checks and copies into the
 * summary labels. The paint handlers run once per cell on every repaint. The tableLayoutPanel4
 * painter also reads FSIQ and the x1 to x4 and n1 to n4 arrays to draw profile lines, and
 * begintest reads flag3 and flag4 to decide whether the checks run.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace Dalmetra
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Builds deviceid by joining the processorID of the first processor WMI returns with the
        /// volume serial number of drive C:, and stores the operating system caption in osname.
        /// Both values come from WMI queries, so they depend on the machine the form runs on.
        /// </summary>
        private void RetrieveID()
        {
            // Only the first Win32_OperatingSystem row is used, and the query asks for just its
            // Caption property.
            osname = (from x in new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem").Get().Cast<ManagementObject>()
                      select x.GetPropertyValue("Caption")).FirstOrDefault().ToString();

            osname = osname != null ? osname : "Unknown";

            // pcid stays empty if WMI returns no processor instances, and deviceid is then just
            // the volume serial.
            String pcid = String.Empty;
            ManagementClass mc = new ManagementClass("win32_processor");

            foreach (var item in mc.GetInstances())
            {
                pcid = item.Properties["processorID"].Value.ToString();
                // Only the first processor is read, so a machine with several processors still
                // yields a single ID.
                break;
            }
            string drive = "C";
            // The WMI path selects the logical disk whose DeviceID is "C:". Get() fetches its
            // properties before VolumeSerialNumber is read.
            ManagementObject MainDrive = new ManagementObject("win32_logicaldisk.deviceid=\"" + drive + ":\"");
            MainDrive.Get();
            string serialnumber = MainDrive["VolumeSerialNumber"].ToString();
            // No separator is placed between the two parts; for example, "ABC" and "1234" give
            // "ABC1234".
            deviceid = pcid + serialnumber;
        }
        #region Form

        /// <summary>
        /// Runs when the form loads. It hooks custom cell painting, sets default selections and
        /// fills the year lists. It then hooks the date handler so that later date choices
        /// recompute the age.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The four painters are shared. tableLayoutPanel_CellPaint serves panels 2, 6, 7, 8,
            // 10, 13, 14 and 15. CellPaint2 serves 3, 9 and 12, CellPaint3 serves 11, and
            // tableLayoutPanel6_CellPaint is attached to tableLayoutPanel5. Shared painters
            // compare sender to tell their panels apart.
            tableLayoutPanel2.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint);
            tableLayoutPanel3.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint2);
            tableLayoutPanel4.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel4_CellPaint);
            tableLayoutPanel5.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel6_CellPaint);
            tableLayoutPanel6.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint);
            tableLayoutPanel7.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint);
            tableLayoutPanel8.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint);
            tableLayoutPanel9.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint2);
            tableLayoutPanel10.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint);
            tableLayoutPanel11.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint3);
            tableLayoutPanel12.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint2);
            tableLayoutPanel13.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint);
            tableLayoutPanel14.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint);
            tableLayoutPanel15.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel_CellPaint);

            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, and the date
            // handler is attached only further down, so these defaults never trigger an age
            // calculation.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 1;
            comboBox3.SelectedIndex = 1;
            comboBox4.SelectedIndex = 1;
            comboBox5.SelectedIndex = 1;
            comboBox6.SelectedIndex = 1;
            // Wheel scrolling over comboBox1 to comboBox5 is swallowed by combobox_MouseWheel, so
            // it cannot change their selection by accident.
            comboBox1.MouseWheel += new MouseEventHandler(this.combobox_MouseWheel);
            comboBox2.MouseWheel += new MouseEventHandler(this.combobox_MouseWheel);
            comboBox3.MouseWheel += new MouseEventHandler(this.combobox_MouseWheel);
            comboBox4.MouseWheel += new MouseEventHandler(this.combobox_MouseWheel);
            comboBox5.MouseWheel += new MouseEventHandler(this.combobox_MouseWheel);

            // begintest treats index 0 of comboBox7 to comboBox12 as no choice made and refuses to
            // start while any of them is still there.
            comboBox7.SelectedIndex = 0;
            comboBox10.SelectedIndex = 0;
            comboBox11.SelectedIndex = 0;
            comboBox12.SelectedIndex = 0;
            comboBox13.SelectedIndex = 1;
            comboBox14.SelectedIndex = 1;
            comboBox15.SelectedIndex = 0;
            comboBox16.SelectedIndex = 0;

            // Each year list starts with a text entry at index 0, so the numeric years begin at
            // index 1. The date handler unboxes these items as int, which fails on that text
            // entry.
            comboBox8.Items.Add("سنة");
            comboBox9.Items.Add("سنة");

            // Birth years run from the current year down 99 years, 100 entries in all; in year Y
            // the list is Y, Y-1, ..., Y-99.
            int fromYear = DateTime.Now.Year;
            while (fromYear > DateTime.Now.Year - 100)
            {
                comboBox8.Items.Add(fromYear);
                fromYear--;
            }
            comboBox8.SelectedIndex = 0;
            // Test years are fixed from 2015 to 2100 inclusive, 86 entries.
            for (Int32 i = 2015; i < 2101; i++)
            {
                comboBox9.Items.Add(i);
            }
            comboBox9.SelectedIndex = 0;

            // All six date boxes share one handler, so changing any day, month or year recomputes
            // the whole age from the current selections.
            comboBox7.SelectionChangeCommitted += new EventHandler(ComboBox7_SelectionChangeCommitted);
            comboBox8.SelectionChangeCommitted += new EventHandler(ComboBox7_SelectionChangeCommitted);
            comboBox9.SelectionChangeCommitted += new EventHandler(ComboBox7_SelectionChangeCommitted);
            comboBox10.SelectionChangeCommitted += new EventHandler(ComboBox7_SelectionChangeCommitted);
            comboBox11.SelectionChangeCommitted += new EventHandler(ComboBox7_SelectionChangeCommitted);
            comboBox12.SelectionChangeCommitted += new EventHandler(ComboBox7_SelectionChangeCommitted);

            // marks3 grows by eight empty strings each time this handler runs.
            for (int i = 0; i < 8; i++)
            {
                marks3.Add("");
            }

        }

        /// <summary>
        /// Computes the age at the test date. comboBox8, comboBox7 and comboBox11 give the birth
        /// year, month and day; comboBox9, comboBox10 and comboBox12 give the test year, month and
        /// day. Example: birth 2000/5/20 and test 2024/3/10 give 24 years. Month 3 &lt; 5 borrows a
        /// year, giving 23 years and 12 + (3 - 5) = 10 months. Day 10 &lt; 20 removes a month,
        /// giving 9 months, and days are 10 - 20 + 30 = 20.
        /// </summary>
        private void ComboBox7_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Raising the cap to 91 lets the raw year difference hold 91 long enough for a month
            // borrow to bring it down. For example, 1934/6 to 2025/3 gives 91, then 90 years and 9
            // months, which is accepted.
            yeartxt.Maximum = 91;
            // A failed cast, when a year box still shows its text placeholder at index 0, is
            // swallowed; the fields then keep their earlier values and begintest's checks decide
            // whether the test may start.
            try
            {
                
                yeartxt.Value = (int)comboBox9.SelectedItem - (int)comboBox8.SelectedItem;

                // When the test month is at or after the birth month, the months are the plain
                // difference, e.g. 7 - 3 = 4.
                if (Convert.ToInt32(comboBox10.SelectedItem) >= Convert.ToInt32(comboBox7.SelectedItem))
                {
                    monthtxt.Value = Convert.ToInt32(comboBox10.SelectedItem) - Convert.ToInt32(comboBox7.SelectedItem) ;
                }
                else
                {
                    // Otherwise a year is borrowed and the months wrap; test month 2 and birth
                    // month 11 give 12 + (2 - 11) = 3.
                    yeartxt.Value = yeartxt.Value - 1;
                    monthtxt.Value = 12 + (Convert.ToInt32(comboBox10.SelectedItem) - Convert.ToInt32(comboBox7.SelectedItem));
                }

                // A test day earlier than the birth day means the current month is not complete,
                // so one month is removed. When months is already 0 a year is borrowed instead:
                // years minus 1 and 11 months.
                if (Convert.ToInt32(comboBox12.SelectedItem) < Convert.ToInt32(comboBox11.SelectedItem))
                {
                    if (monthtxt.Value == 0)
                    {
                        yeartxt.Value = yeartxt.Value - 1;
                        monthtxt.Value = 11;
                    }
                    else
                    {
                        monthtxt.Value = monthtxt.Value - 1;
                    }
                }

                // Days borrow a fixed 30-day month whatever the actual month lengths; test day 5
                // and birth day 28 give 5 - 28 + 30 = 7.
                if (Convert.ToInt32(comboBox12.SelectedItem) < Convert.ToInt32(comboBox11.SelectedItem))
                {
                    daytxt.Value = Convert.ToInt32(comboBox12.SelectedItem) - Convert.ToInt32(comboBox11.SelectedItem) + 30;
                }
                else
                {
                    daytxt.Value = Convert.ToInt32(comboBox12.SelectedItem) - Convert.ToInt32(comboBox11.SelectedItem);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // A birth year more than 91 years before the test year, or after it, gives an age
                // that yeartxt cannot hold. The age is set to 0, which begintest refuses.
                yeartxt.Value = 0;
            }
            catch (Exception)
            {

            }
            // Restores the 90-year cap after the calculation. A final age of 91 is set to 0 first,
            // so that begintest refuses it instead of the cap clamping it down to 90.
            if (yeartxt.Value > 90)
            {
                yeartxt.Value = 0;
            }
            yeartxt.Maximum = 90;
        }

        /// <summary>
        /// WinForms raises MouseWheel with a HandledMouseEventArgs. Setting Handled keeps the combo
        /// box from moving its selection on the wheel.
        /// </summary>
        private void combobox_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        
        #endregion
        #region CellPaint

        /// <summary>
        /// Shared painter that runs once per cell. It picks borders and fills by comparing sender
        /// with specific panels, so a panel's look depends on which branches match it. The gray
        /// brush is created on each call and disposed at the end. Pens.Black and the Brushes
        /// members are shared system objects and are not disposed.
        /// </summary>
        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;

            SolidBrush myBrush = new SolidBrush(Color.Gray);

            // tableLayoutPanel13 gets a left edge on column 1 and on every column after 5, plus a
            // bottom edge under every cell.
            if ((sender as TableLayoutPanel) == tableLayoutPanel13)
            {
                Pen drawPen = Pens.Black;

                if (e.Column == 1 || e.Column > 5)
                {
                    g.DrawLine(drawPen,
                            new Point(e.CellBounds.Left, e.CellBounds.Top),
                            new Point(e.CellBounds.Left, e.CellBounds.Bottom));
                }

                g.DrawLine(drawPen,
                        new Point(e.CellBounds.Right, e.CellBounds.Bottom),
                        new Point(e.CellBounds.Left, e.CellBounds.Bottom));
            }

            // tableLayoutPanel14 gets top rules over rows 3, 6 and 7 and skips the header fill and
            // striping in the else branch. Every other panel passing through here takes that
            // branch.
            if ((sender as TableLayoutPanel) == tableLayoutPanel14)
            {
                if (e.Row == 3 || e.Row == 6 || e.Row == 7)
                {
                    Pen topPen = Pens.Black;
                    g.DrawLine(topPen,
                              new Point(e.CellBounds.Right, e.CellBounds.Top),
                              new Point(e.CellBounds.Left, e.CellBounds.Top));
                }
            }
            else
            {
                // Header row colour is silver for tableLayoutPanel2, WhiteSmoke for
                // tableLayoutPanel15 and gray for the rest.
                if (e.Row == 0)
                {
                    if ((sender as TableLayoutPanel) != tableLayoutPanel15)
                    {
                        if ((sender as TableLayoutPanel) == tableLayoutPanel2)
                        {
                            Rectangle rect = e.CellBounds;
                            g.FillRectangle(Brushes.Silver, rect);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(myBrush, e.CellBounds);
                        }

                    }
                    else
                    {
                        Rectangle rect = e.CellBounds;
                        g.FillRectangle(Brushes.WhiteSmoke, rect);
                    }
                }

                // Even rows after the header are striped WhiteSmoke except row 16; rows 2, 4, ...,
                // 14 are filled, while rows 1, 3 and 16 keep the panel background.
                if (e.Row % 2 == 0 && e.Row != 0 && e.Row != 16)
                {
                    Rectangle rect = e.CellBounds;
                    g.FillRectangle(Brushes.WhiteSmoke, rect);
                }
            }
            // tableLayoutPanel8 gets a left edge on its last column and on column 0 below the
            // header row.
            if ((sender as TableLayoutPanel) == tableLayoutPanel8)
            {
                if (e.Column == tableLayoutPanel8.ColumnCount - 1)
                {
                    Pen drawPen = Pens.Black;
                    g.DrawLine(drawPen,
                            new Point(e.CellBounds.Left, e.CellBounds.Top),
                            new Point(e.CellBounds.Left, e.CellBounds.Bottom));
                }

                if (e.Row > 0 && e.Column == 0)
                {
                    Pen drawPen = Pens.Black;
                    g.DrawLine(drawPen,
                            new Point(e.CellBounds.Left, e.CellBounds.Top),
                            new Point(e.CellBounds.Left, e.CellBounds.Bottom));
                }
            }
            // Header rows of the listed panels get a top rule and then the gray fill. For
            // tableLayoutPanel10 this repeats the gray header fill already applied above.
            if ((sender as TableLayoutPanel) == tableLayoutPanel9 ||
                (sender as TableLayoutPanel) == tableLayoutPanel10 ||
                (sender as TableLayoutPanel) == tableLayoutPanel11 ||
                (sender as TableLayoutPanel) == tableLayoutPanel14)
            {
                if (e.Row == 0)
                {
                    Pen drawPen = Pens.Black;
                    g.DrawLine(drawPen,
                            new Point(e.CellBounds.Right, e.CellBounds.Top),
                            new Point(e.CellBounds.Left, e.CellBounds.Top));

                    e.Graphics.FillRectangle(myBrush, e.CellBounds);
                }
            }
            if (e.Row == (sender as TableLayoutPanel).RowCount)
            {
                Pen drawPen = Pens.Black;

                g.DrawLine(drawPen,
                new Point(e.CellBounds.Right, e.CellBounds.Bottom),
                new Point(e.CellBounds.Left, e.CellBounds.Bottom));
            }
            // Only the brush created in this call is disposed.
            myBrush.Dispose();
        }

        /// <summary>
        /// Attached to tableLayoutPanel5 in Form1_Load. It draws separators on the left of columns
        /// 2, 4 and 6 to 10, a left edge on column 0 below the header, and a bottom rule under row
        /// 6. The header row is ruled above and below and filled gray.
        /// </summary>
        private void tableLayoutPanel6_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;

            SolidBrush myBrush = new SolidBrush(Color.Gray);

            if (e.Column == 2 || e.Column == 4 || e.Column == 6 ||
                e.Column == 7 || e.Column == 8 || e.Column == 9 ||
                e.Column == 10)
            {
                Pen drawPen = Pens.Black;
                g.DrawLine(drawPen,
                        new Point(e.CellBounds.Left, e.CellBounds.Top),
                        new Point(e.CellBounds.Left, e.CellBounds.Bottom));

            }


            if (e.Column == 0 && e.Row >= 1)
            {
                Pen drawPen = Pens.Black;
                g.DrawLine(drawPen,
                        new Point(e.CellBounds.Left, e.CellBounds.Top),
                        new Point(e.CellBounds.Left, e.CellBounds.Bottom));
            }

            if (e.Row == 6)
            {
                Pen drawPen = Pens.Black;
                g.DrawLine(drawPen,
                        new Point(e.CellBounds.Right, e.CellBounds.Bottom),
                        new Point(e.CellBounds.Left, e.CellBounds.Bottom));
            }

            // Header cells get both horizontal rules and then the gray fill.
            if (e.Row == 0)
            {
                Pen drawPen = Pens.Black;
                g.DrawLine(drawPen,
                        new Point(e.CellBounds.Right, e.CellBounds.Bottom),
                        new Point(e.CellBounds.Left, e.CellBounds.Bottom));
                
                g.DrawLine(drawPen,
                        new Point(e.CellBounds.Right, e.CellBounds.Top),
                        new Point(e.CellBounds.Left, e.CellBounds.Top));

                e.Graphics.FillRectangle(myBrush, e.CellBounds);
            }


            if (e.Row == (sender as TableLayoutPanel).RowCount)
            {
                Pen drawPen = Pens.Black;

                g.DrawLine(drawPen,
                        new Point(e.CellBounds.Right, e.CellBounds.Bottom),
                        new Point(e.CellBounds.Left, e.CellBounds.Bottom));
            }
            myBrush.Dispose();
        }

        /// <summary>
        /// Paints tableLayoutPanel4 as a striped grid with a gray header, a DarkGray row 12 and
        /// separators left of columns 4, 9 and 12. Once FSIQ is above zero it also draws four red
        /// profile lines over the grid. These lines are rebuilt and redrawn on every cell's paint
        /// call.
        /// </summary>
        private void tableLayoutPanel4_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen drawPen = Pens.Black;

            SolidBrush myBrush = new SolidBrush(Color.Gray);

            if (e.Row == 0)
            {
                e.Graphics.FillRectangle(myBrush, e.CellBounds);
            }

            if (e.Row % 2 == 0 && e.Row != 0)
            {
                Rectangle rect = e.CellBounds;
                g.FillRectangle(Brushes.WhiteSmoke, rect);
            }

            // Row 12 is filled after the striping, so DarkGray wins even though 12 is even.
            if (e.Row == 12)
            {
                Rectangle rect = e.CellBounds;
                g.FillRectangle(Brushes.DarkGray, rect);
            }

            if (e.Column == 4 || e.Column == 9 || e.Column == 12)
            {
                g.DrawLine(drawPen,
                        new Point(e.CellBounds.Left, e.CellBounds.Top),
                        new Point(e.CellBounds.Left, e.CellBounds.Bottom));
            }

            // drawPen is reassigned to a new red pen, 3 pixels wide, so the Dispose at the end
            // releases this pen and not the shared Pens.Black.
            drawPen = new Pen(Color.Red, 3);

            // With FSIQ at zero or below, no profile lines are drawn.
            if (FSIQ > 0)
            {
                List<Control> tmp1 = new List<Control>();
                List<Control> tmp2 = new List<Control>();
                List<Control> tmp3 = new List<Control>();
                List<Control> tmp4 = new List<Control>();
                List<Control> points1;
                List<Control> points2;
                List<Control> points3;
                List<Control> points4;


                try
                {
                    // Each point is the control at column offset + index and row 22 minus the
                    // score at that index. For example, x1[0] = 2 and n1[2] = 10 pick column 3,
                    // row 12, so a higher score sits nearer the top. The four groups start at
                    // column offsets 1, 5, 10 and 13. A lookup that throws is skipped by its empty
                    // catch, and that point drops out of the line.
                    tmp1.Add(tableLayoutPanel4.GetControlFromPosition(x1[0] + 1, 22 - n1[x1[0]]));
                }
                catch { }
                try
                {
                    tmp1.Add(tableLayoutPanel4.GetControlFromPosition(x1[1] + 1, 22 - n1[x1[1]]));
                }
                catch { }
                try
                {
                    tmp1.Add(tableLayoutPanel4.GetControlFromPosition(x1[2] + 1, 22 - n1[x1[2]]));
                }
                catch { }
                try
                {
                    tmp1.Add(tableLayoutPanel4.GetControlFromPosition(x1[3] + 1, 22 - n1[x1[3]]));
                }
                catch { }

                try
                {
                    tmp2.Add(tableLayoutPanel4.GetControlFromPosition(x2[0] + 5, 22 - n2[x2[0]]));
                }
                catch { }
                try
                {
                    tmp2.Add(tableLayoutPanel4.GetControlFromPosition(x2[1] + 5, 22 - n2[x2[1]]));
                }
                catch { }
                try
                {
                    tmp2.Add(tableLayoutPanel4.GetControlFromPosition(x2[2] + 5, 22 - n2[x2[2]]));
                }
                catch { }
                try
                {
                    tmp2.Add(tableLayoutPanel4.GetControlFromPosition(x2[3] + 5, 22 - n2[x2[3]]));
                }
                catch { }
                try
                {
                    tmp2.Add(tableLayoutPanel4.GetControlFromPosition(x2[4] + 5, 22 - n2[x2[4]]));
                }
                catch { }

                try
                {
                    tmp3.Add(tableLayoutPanel4.GetControlFromPosition(x3[0] + 10, 22 - n3[x3[0]]));
                }
                catch { }
                try
                {
                    tmp3.Add(tableLayoutPanel4.GetControlFromPosition(x3[1] + 10, 22 - n3[x3[1]]));
                }
                catch { }
                try
                {
                    tmp3.Add(tableLayoutPanel4.GetControlFromPosition(x3[2] + 10, 22 - n3[x3[2]]));
                }
                catch { }

                try
                {
                    tmp4.Add(tableLayoutPanel4.GetControlFromPosition(x4[0] + 13, 22 - n4[x4[0]]));
                }
                catch { }
                try
                {
                    tmp4.Add(tableLayoutPanel4.GetControlFromPosition(x4[1] + 13, 22 - n4[x4[1]]));
                }
                catch { }
                try
                {
                    tmp4.Add(tableLayoutPanel4.GetControlFromPosition(x4[2] + 13, 22 - n4[x4[2]]));
                }
                catch { }



                // The filtering works on copies, so removing items does not change the lists being
                // iterated. GetControlFromPosition returns null for an empty cell, and removing
                // those nulls makes the lines join only the controls that were found.
                points1 = new List<Control>(tmp1);
                points2 = new List<Control>(tmp2);
                points3 = new List<Control>(tmp3);
                points4 = new List<Control>(tmp4);
                foreach (Control p in tmp1)
                {
                    if (p == null)
                    {
                        points1.Remove(p);
                    }
                }
                foreach (Control p in tmp2)
                {
                    if (p == null)
                    {
                        points2.Remove(p);
                    }
                }
                foreach (Control p in tmp3)
                {
                    if (p == null)
                    {
                        points3.Remove(p);
                    }
                }
                foreach (Control p in tmp4)
                {
                    if (p == null)
                    {
                        points4.Remove(p);
                    }
                }

                // Consecutive points are joined in list order, so a group with fewer than two
                // points draws nothing. The offsets of 10 and 15 put each vertex inside the
                // control instead of at its top-left corner.
                for (int i = 0; i < points1.Count - 1; i++)
                {
                    g.DrawLine(drawPen,
                              new Point(points1[i].Bounds.X + 10, points1[i].Bounds.Y + 15),
                              new Point(points1[i + 1].Bounds.X + 10, points1[i + 1].Bounds.Y + 15));
                }

                for (int i = 0; i < points2.Count - 1; i++)
                {
                    g.DrawLine(drawPen,
                             new Point(points2[i].Bounds.X + 10, points2[i].Bounds.Y + 15),
                             new Point(points2[i + 1].Bounds.X + 10, points2[i + 1].Bounds.Y + 15));
                }

                for (int i = 0; i < points3.Count - 1; i++)
                {
                    g.DrawLine(drawPen,
                              new Point(points3[i].Bounds.X + 10, points3[i].Bounds.Y + 15),
                              new Point(points3[i + 1].Bounds.X + 10, points3[i + 1].Bounds.Y + 15));
                }

                for (int i = 0; i < points4.Count - 1; i++)
                {
                    g.DrawLine(drawPen,
                              new Point(points4[i].Bounds.X + 10, points4[i].Bounds.Y + 15),
                              new Point(points4[i + 1].Bounds.X + 10, points4[i + 1].Bounds.Y + 15));
                }
            }
            myBrush.Dispose();
            drawPen.Dispose();
        }

        /// <summary>
        /// Fills rows 0 and 1 gray for tableLayoutPanel3, 9 and 12 and leaves all other rows
        /// untouched.
        /// </summary>
        private void tableLayoutPanel_CellPaint2(object sender, TableLayoutCellPaintEventArgs e)
        {
            SolidBrush myBrush = new SolidBrush(Color.Gray);

            if (e.Row < 2)
            {
                e.Graphics.FillRectangle(myBrush, e.CellBounds);
            }
            myBrush.Dispose();
        }

        /// <summary>
        /// Used for tableLayoutPanel11. It gives two gray header rows like CellPaint2, then stripes
        /// rows 2, 4, 6 and onward WhiteSmoke.
        /// </summary>
        private void tableLayoutPanel_CellPaint3(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SolidBrush myBrush = new SolidBrush(Color.Gray);

            if (e.Row < 2)
            {
                e.Graphics.FillRectangle(myBrush, e.CellBounds);
            }
            if (e.Row % 2 == 0 && e.Row > 0)
            {
                Rectangle rect = e.CellBounds;
                g.FillRectangle(Brushes.WhiteSmoke, rect);
            }
            myBrush.Dispose();
        }

        #endregion

        /// <summary>
        /// Starts the test. It checks age, names and dates, prepares column 7 of tableLayoutPanel2
        /// for the age range, switches to the second tab and copies the entered data into the
        /// summary labels. A Button sender always runs the checks. Any other sender skips them once
        /// flag4 has set flag3.
        /// </summary>
        private void begintest(object sender, EventArgs e)
        {
            #region Check
            try
            {
                // A Button click clears flag3 so the checks run. Another sender sets flag3 only
                // while flag4 is true and otherwise leaves it unchanged. The catch also covers a
                // null sender.
                if (sender.GetType() == typeof(Button))
                
                    flag3 = false;
                
                else
                    if (flag4)
                    flag3 = true;
            }
            catch { }

            // Each failed check shows a warning, returns to the first tab and stops. The checks
            // run in order: age 16 to 90, both names, then all six date boxes.
            if (!flag3)
            {
                if (yeartxt.Value < 16 || yeartxt.Value> 90)
                {
                    if (MessageBox.Show("!من فضلك اختر سن من 16 إلى 90 سنة", "", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[0];
                    }
                    return;
                }
                if (examined_nametxt.Text == "" || examiner_nametxt.Text == "" )
                {
                    // The warning lists only the missing names, each on its own line.
                    string exd = examined_nametxt.Text =="" ? "اسم المفحوص- \n" : "";
                    string exr = examiner_nametxt.Text == "" ? "اسم الفاحص-" : "";
                    if (MessageBox.Show("من فضلك ادخل \n\n"+ exd + exr, "", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[0];
                    }
                    return;
                }

                if (comboBox7.SelectedIndex == 0 ||
                    comboBox8.SelectedIndex == 0 ||
                    comboBox9.SelectedIndex == 0 ||
                    comboBox10.SelectedIndex == 0 ||
                    comboBox11.SelectedIndex == 0 ||
                    comboBox12.SelectedIndex == 0)
                {
                    if (MessageBox.Show("!من فضلك ادخل السنة و الشهر و اليوم لكل من تاريخ الميلاد و تاريخ الاختبار",
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[0];
                    }
                    return;
                }

            }
            else
            {
                // When the checks are skipped, the second tab page is disabled instead.
                tabControl1.TabPages[1].Enabled = false;
            }
            // flag is cleared here and set again only after the column 7 reset below has finished.
            flag = false;
            // The age is taken as whole years and months; days appear only in the summary label.
            years = (int)yeartxt.Value;
            months = (int)monthtxt.Value;
            // from and to are reset to 0 and 0.11 on every start.
            from = 0;
            to = 0.11f;

            try
            {
                if (sender.GetType() == typeof(Button))
                {
                    // Column 7 of tableLayoutPanel2 is used only for ages 20 to 34. Outside that
                    // range, rows 1 to 15 are disabled, show "-" and turn DarkGray. Inside it they
                    // are enabled and white, with rows 11 to 15 showing "(    )" and rows 1 to 10
                    // left empty. A null cell throws at the first property set, and the empty
                    // catch ends the loop at that row.
                    if (years < 20 || years > 34)
                    {
                        Control r = new Control();
                        for (int i = 1; i <= 15; i++)
                        {
                            r = tableLayoutPanel2.GetControlFromPosition(7, i);
                            r.Enabled = false;
                            r.Text = "-";
                            r.BackColor = Color.DarkGray;
                        }
                    }
                    else
                    {
                        Control r = new Control();
                        for (int i = 1; i <= 15; i++)
                        {
                            r = tableLayoutPanel2.GetControlFromPosition(7, i);
                            r.Enabled = true;
                            if (i > 10)
                            {
                                r.Text = "(    )";
                            }
                            else
                            {
                                r.Text = "";
                            }
                            r.BackColor = Color.White;
                        }
                    }
                }
            }
            catch
            {

            }
            #endregion
            flag = true;
            // The summary labels are filled after the switch to the second tab, using the values
            // at the time of this call.
            tabControl1.SelectedTab = tabControl1.TabPages[1];
            label391.Text = examined_nametxt.Text;
            // The age label shows years, months and days separated by slashes. The two date labels
            // show birth and test dates as day / month / year.
            label393.Text = yeartxt.Value.ToString() + " سنة / " + monthtxt.Value.ToString() + " شهر / " + daytxt.Value.ToString() + " يوم";
            label748.Text = comboBox11.Text + " / " + comboBox7.Text + " / " + comboBox8.Text;
            label750.Text = comboBox12.Text + " / " + comboBox10.Text + " / " + comboBox9.Text;
            label752.Text = examined_jobtxt.Text;
            label754.Text = examined_phonetxt.Text;
            label756.Text = examined_schooltxt.Text;
            label758.Text = examined_classtxt.Text;
            label760.Text = examiner_nametxt.Text;
            label762.Text = examiner_phonetxt.Text;
            // Brings tableLayoutPanel15 above any overlapping controls in its container.
            tableLayoutPanel15.BringToFront();

        }

    }
}
