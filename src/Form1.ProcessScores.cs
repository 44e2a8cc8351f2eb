/*
 * Turns raw scores into derived scores for the form's tables and lists saved examinations.
 * fill_table10 takes fixed-length prefixes of the n1–n4 arrays, finds each group's spread and maps
 * it through the B6 table to a score. Refreshdata rebuilds dataGridView1 from the JSON held in the
 * "examined" application setting. The Leave handler looks up a typed raw score in the C1 table for
 * the child's age in years, shows the degree, and stores it in BDN2..DSS2 and marks3. The
 * combo-box handlers each just recompute one table.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Dalmetra
{
    public partial class Form1 : Form
    {
        private void fill_table10()
        {
            int[] kk1 = n1.Take(3).ToArray();
            int[] kk2 = n1.Take(4).ToArray();
            int[] kk3 = n2.Take(3).ToArray();
            int[] kk4 = n2.Take(4).ToArray();
            int[] kk5 = n2.Take(5).ToArray();
            // kk6 joins 3+3+2+2 = 10 values from the four arrays; kk8 below joins 4+5+3+3 = 15.
            int[] kk6 = n1.Take(3).ToArray().Concat(n2.Take(3).ToArray()).Concat(n3.Take(2).ToArray()).Concat(n4.Take(2).ToArray()).ToArray();
            int[] kk8 = n1.Take(4).ToArray().Concat(n2.Take(5).ToArray()).Concat(n3.Take(3).ToArray()).Concat(n4.Take(3).ToArray()).ToArray();
            try
            {
                // Sorting puts the smallest value first and the largest last, so Last() minus
                // First() gives each group's range.
                Array.Sort(kk1);
                Array.Sort(kk2);
                Array.Sort(kk3);
                Array.Sort(kk4);
                Array.Sort(kk5);
                Array.Sort(kk6);
                Array.Sort(kk8);
            }
            catch { }

            // For example, if n1 starts {5, 2, 9}, kk1 sorts to {2, 5, 9} and diff1 is 9 − 2 = 7.
            int diff1 = kk1.Last() - kk1.First();
            int diff2 = kk2.Last() - kk2.First();
            int diff3 = kk3.Last() - kk3.First();
            int diff4 = kk4.Last() - kk4.First();
            int diff5 = kk5.Last() - kk5.First();
            int diff6 = kk6.Last() - kk6.First();
            int diff7 = kk8.Last() - kk8.First();
            try
            {
                // Each range is shown in a label one number below the label that later shows its
                // looked-up score (726/727, 729/730 and so on).
                label726.Text = diff1.ToString();
                label729.Text = diff2.ToString();
                label732.Text = diff3.ToString();
                label735.Text = diff4.ToString();
                label738.Text = diff5.ToString();
                label741.Text = diff6.ToString();
                label744.Text = diff7.ToString();
            }
            catch { }

            string kt = "";
            string ku = "";
            string kv = "";
            string kw = "";
            string kx = "";
            string ky = "";
            string kz = "";
            // Each B6 entry carries an integer "diff" key plus one score column per group; the
            // column read depends on which group the range came from.
            var B6r = B6.ToList();
            try
            {
                // Takes the first entry whose diff equals the range. If none matches, or a diff
                // cannot be read as an integer, the exception is caught and the score becomes "0".
                kt = B6r.Where(x => (int)x["diff"] == diff1).Select(x => x["first3"]).ToList()[0].ToString();

            }
            catch
            {
                kt = "0";
            }
            try
            {
                ku = B6r.Where(x => (int)x["diff"] == diff2).Select(x => x["first4"]).ToList()[0].ToString();

            }
            catch
            {
                ku = "0";
            }
            try
            {
                kv = B6r.Where(x => (int)x["diff"] == diff3).Select(x => x["second3"]).ToList()[0].ToString();

            }
            catch
            {
                kv = "0";
            }
            try
            {
                kw = B6r.Where(x => (int)x["diff"] == diff4).Select(x => x["second4"]).ToList()[0].ToString();

            }
            catch
            {
                kw = "0";
            }
            try
            {
                kx = B6r.Where(x => (int)x["diff"] == diff5).Select(x => x["second5"]).ToList()[0].ToString();

            }
            catch
            {
                kx = "0";
            }
            try
            {
                ky = B6r.Where(x => (int)x["diff"] == diff6).Select(x => x["third10"]).ToList()[0].ToString();

            }
            catch
            {
                ky = "0";
            }
            try
            {
                // kz pairs the 15-value range (diff7) with the main10sub5 column.
                kz = B6r.Where(x => (int)x["diff"] == diff7).Select(x => x["main10sub5"]).ToList()[0].ToString();

            }
            catch
            {
                kz = "0";
            }

            try
            {
                label727.Text = kt.ToString();
            }
            catch { label727.Text = "-"; }
            try
            {
                label730.Text = ku.ToString();
            }
            catch { label730.Text = "-"; }
            try
            {
                label733.Text = kv.ToString();
            }
            catch { label733.Text = "-"; }
            try
            {
                label736.Text = kw.ToString();
            }
            catch { label736.Text = "-"; }
            try
            {
                label739.Text = kx.ToString();
            }
            catch { label739.Text = "-"; }
            try
            {
                label742.Text = ky.ToString();
            }
            catch { label742.Text = "-"; }
            try
            {
                label745.Text = kz.ToString();
            }
            catch { label745.Text = "-"; }
        }

        private void Refreshdata()
        {
            try
            {
                var examined = new JObject();
                // The setting holds a JSON object whose "examined" property maps keys to strings,
                // each string being one examination record serialized as JSON.
                var allresult = JObject.Parse(Properties.Settings.Default["examined"].ToString());
                var examinedt = allresult["examined"] as JObject;
                // Clearing first keeps repeated refreshes from duplicating rows.
                dataGridView1.Rows.Clear();
                foreach (var item in examinedt.Values())
                {
                    // A value that is not a JValue, or a record missing any field read below,
                    // throws inside the inner try; that record is skipped and the message appears
                    // only when enabledebug is set.
                    var lo1 = (JValue)item;
                    try
                    {
                        var test = JObject.Parse(lo1.ToString());
                        var date = test["exam_date"].ToString();
                        // The age column combines years, months and days on separate lines. Cell 9
                        // is a button cell whose Tag gets slash-separated fields in this order:
                        // marks, marks2, totalmarks, marks3, exam date, birth date, age years,
                        // months, days, marks4, name, job, phone, school, class, examiner name,
                        // examiner phone.
                        var birthdate = test["birth_date"].ToString();
                        // Populate the row with the extracted data
                        dataGridView1.Rows.Add(test["examined_name"].ToString(), test["age"].ToString()+" سنة/سنوات و \n"+test["agemonth"].ToString()+" شهر/شهور و \n"+ test["ageday"].ToString() + " يوم/ايام ", date, test["examined_phone"].ToString(), test["examined_job"].ToString(), test["examined_school"].ToString(), test["examined_Class"].ToString(), test["examiner_name"].ToString(), test["examiner_phone"].ToString());
                        (dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[9] as DataGridViewButtonCell).Tag = $"{test["marks"].ToString()}/{test["marks2"].ToString()}/{test["totalmarks"].ToString()}/{test["marks3"].ToString()}/{date}/{birthdate}/{test["age"].ToString()}/{test["agemonth"].ToString()}/{test["ageday"].ToString()}/"+test["marks4"].ToString()+ "/"+test["examined_name"].ToString()+ "/"+ test["examined_job"].ToString()+ "/"+ test["examined_phone"].ToString()+ "/" + test["examined_school"].ToString() + $"/{test["examined_Class"]}/{test["examiner_name"]}/{test["examiner_phone"]}";
                    }
                    catch(Exception file) { if (enabledebug) { MessageBox.Show(file.Message); } }
                }
            }
            catch(Exception)
            {
                // A missing or unreadable setting, or one without an "examined" object, ends up
                // here; the setting is replaced with an empty record set and saved, discarding
                // what it held.
                Properties.Settings.Default["examined"] = "{\r\n  \"examined\": {\r\n\r\n  }\r\n}";
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Recomputes table 1 on each selection change; the two handlers below do the same for
        /// tables 4 and 5.
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_table1();
        }

        private void combobox2_selectionchanaged(object sender, EventArgs e)
        {
            fill_table4();
        }

        private void combobox3_selectionchanged(object sender, EventArgs e)
        {
            fill_table5();
        }

        /// <summary>
        /// Shared by the raw-score boxes; the box's Tag, "s1" to "s4", picks the C1 column (BDN,
        /// DSF, DSB or DSS) used for the lookup.
        /// </summary>
        private void textBox135_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string text = textBox.Text;
            object tag = textBox.Tag;
            // The box's cell position is used afterwards to reach the output control one column to
            // its right.
            var row = tableLayoutPanel8.GetPositionFromControl(textBox);

            // Only empty text fails this test and goes to the else branch, which clears the output
            // cell.
            if (textBox.Text != String.Empty || textBox.Text != "")
            {
                var C1r = C1.ToList();
                // The age in years, kept in the years field, picks the C1 rows whose
                // agefrom..ageto range contains it, both ends inclusive.
                float agefrom = years;
                IEnumerable<JToken> degree;
                try
                {
                    if(tag.ToString() == "s1")
                    {
                        // A row matches when its comma-separated list contains the entered score;
                        // e.g. years 7.5 and text "12" match a row with agefrom 7, ageto 8 and BDN
                        // "11,12". When several rows match, the last one's degree is used.
                        degree = C1r.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["BDN"].ToString().Split(',').Select(int.Parse).ToList().Contains(Convert.ToInt32(text))).Select(x => x["degree"]).Last();
                    }
                    else if (tag.ToString() == "s2")
                    {
                        degree = C1r.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["DSF"].ToString().Split(',').Select(int.Parse).ToList().Contains(Convert.ToInt32(text))).Select(x => x["degree"]).Last();
                    }
                    else if (tag.ToString() == "s3")
                    {
                        degree = C1r.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["DSB"].ToString().Split(',').Select(int.Parse).ToList().Contains(Convert.ToInt32(text))).Select(x => x["degree"]).Last();
                    }
                    else if (tag.ToString() == "s4")
                    {
                        degree = C1r.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom && x["DSS"].ToString().Split(',').Select(int.Parse).ToList().Contains(Convert.ToInt32(text))).Select(x => x["degree"]).Last();
                    }
                    else
                    {
                        // Any other tag takes the first age-matching row's degree without checking
                        // the typed value.
                        degree = C1r.Where(x => (float)x["agefrom"] <= agefrom && (float)x["ageto"] >= agefrom).Select(x => x["degree"]).ToList()[0];
                    }
                }
                catch (Exception)
                {
                    // A raw score that is not a number, or that no row lists for this age, gets the
                    // same warning as the other raw-score boxes, and focus returns to the box.
                    MessageBox.Show("!من فضلك ادخل درجة صحيحة", "!خطأ في إدخال الدرجة الخام", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox.Focus();
                    textBox.SelectAll();
                    return;
                }

                // The looked-up degree is written next to the raw-score box.
                tableLayoutPanel8.GetControlFromPosition(row.Column+1, row.Row).Text = degree.ToString();
                // Each tag stores its degree both as an integer field and as text in marks3 at
                // index 0–3; only the s4 box also recomputes table 7.
                if(tag.ToString() == "s1") { BDN2 = Convert.ToInt32(degree);marks3[0] = BDN2.ToString(); }
                else if (tag.ToString() == "s2") { DSF2 = Convert.ToInt32(degree);marks3[1] = DSF2.ToString(); }
                else if (tag.ToString() == "s3") { DSB2 = Convert.ToInt32(degree);marks3[2] = DSB2.ToString(); }
                else if (tag.ToString() == "s4") { DSS2 = Convert.ToInt32(degree);marks3[3] = DSS2.ToString(); fill_table7(); }
            }
            else
            {
                tableLayoutPanel8.GetControlFromPosition(row.Column + 1, row.Row).Text = "";
            }
        }
    }
}
