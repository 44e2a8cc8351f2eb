/*
 * Records one examinee of an age-normed test form: one handler fills derived score cells while the
 * user types, and the other saves everything. textBox133_Leave reads a raw entry from a box in
 * tableLayoutPanel10 and looks it up in the JSON row lists from C4 through C8, filtered by the
 * shared age in years. It writes the result into the cell to its right, into several labels and
 * into fixed slots of the marks3 array. save_examined later copies marks3, the raw box values and
 * the weighted totals into an examined object. It appends that object to a JSON store kept in
 * application settings, then writes two RTF note files named by the new ID. The saved flag keeps
 * one form from being stored twice.
 */
namespace Dalmetra {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.PowerPacks;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Security.Cryptography;
    using System.IO;
    
    
    public partial class Form1 : System.Windows.Forms.Form {

        /// <summary>
        /// Shared Leave handler for the raw-score boxes in tableLayoutPanel10; the box's Tag (t1,
        /// t2, t3, t4 or other) picks the lookup table, the target slot in marks3 and the labels to
        /// update. Any error, such as no matching row, non-numeric text or a null Tag, is caught by
        /// the outer catch, so the neighbour cell keeps its old text; the message appears only when
        /// enabledebug is set.
        /// </summary>
        private void textBox133_Leave(object sender, System.EventArgs e) {
            TextBox Sender = (TextBox)sender;
            try {
                String str = Sender.Text;
                var tag = Sender.Tag;
                // Age in years read once from the years field; every age-band test below compares
                // it against whole-number agefrom and ageto bounds, both ends inclusive.
                float agefrom = years;
                // The result always goes into the cell one column to the right of this box, so
                // this position is needed in both the filled and the empty branch.
                TableLayoutPanelCellPosition index = tableLayoutPanel10.GetPositionFromControl(Sender);
                List<string> keys = new List<string>();
                JToken value;
                List<string> values = new List<string>();
                if (Sender.Text != string.Empty || Sender.Text != "") {
                    var marks2 = C4.ToList();
                    var marks = C5.ToList();
                    var att = new JArray();
                    att.Add(marks);

                    // keys and values collect every property of every row object in document
                    // order, so a column name that appears on each row is listed once per row;
                    // only keys is read later.
                    foreach (JToken child in att) {
                        foreach (var property in child as JObject)
                        {
                            keys.Add(property.Key);
                            values.Add(property.Value.ToString());
                        }
                    }
                    // i ends at the first key whose name contains the whole-year age as text, e.g.
                    // years 7.9 gives "7"; a name holding "17" would also match if it comes first.
                    // With no match i stays 0 and the first key is used as the column.
                    int i = 0;
                    for (int x = 0; x < keys.Count; x++) {
                        if (keys[x].Contains(((int)agefrom).ToString()))
                        {
                            i = x;
                            break;
                        }
                    }

                    // For t1, t2 and t3 the row is the one whose longest value equals the typed
                    // text exactly and whose age band holds the age; ToList()[0] throws when no
                    // row matches, which ends the handler in the outer catch.
                    if (tag.ToString() == "t1") {
                        value = (from x in marks2
                                where x["longest"].ToString() == Sender.Text && (int)x["agefrom"] <= agefrom && (int)x["ageto"] >= agefrom
                                select x["LDSF"]).ToList()[0];
                    } else if (tag.ToString() == "t2") {
                        value = (from x in marks2
                                where x["longest"].ToString() == Sender.Text && (int)x["agefrom"] <= agefrom && (int)x["ageto"] >= agefrom
                                select x["LDSB"]).ToList()[0];
                    } else if (tag.ToString() == "t3") {
                        value = (from x in marks2
                                where x["longest"].ToString() == Sender.Text && (int)x["agefrom"] <= agefrom && (int)x["ageto"] >= agefrom
                                select x["LDSS"]).ToList()[0];
                    } else {
                        // Every other tag uses the second table: the row whose theindex equals the
                        // typed text, read at the age column found above.
                        value = (from x in marks
                                where x["theindex"].ToString() == Sender.Text
                                select x[keys[i]]).ToList()[0];
                    }
                    // Values are written only for t1 to t4; any other tag computes value and then
                    // changes nothing.
                    if (tag.ToString() == "t1") {
                        // label601 and label480 both keep the raw t1 entry because the t2 and t3
                        // branches subtract from it later.
                        label601.Text = str;
                        label480.Text = str;
                        tableLayoutPanel10.GetControlFromPosition(index.Column + 1, index.Row).Text = value.ToString();
                        // marks3 slots 5 to 8 hold the looked-up values for t1 to t4;
                        // save_examined copies the whole array as it stands.
                        marks3[5] = value.ToString();
                    } else if (tag.ToString() == "t2") {
                        label603.Text = str;
                        label610.Text = str;
                        tableLayoutPanel10.GetControlFromPosition(index.Column + 1, index.Row).Text = value.ToString();
                        marks3[6] = value.ToString();
                        // This nested try lets the t2 value above stay in place when the
                        // comparison below fails, for example when the t1 box has not been filled
                        // yet and label601 cannot be converted.
                        try {
                            var marks4 = C6.ToList();
                            // Difference of the two raw entries, e.g. 6 in t1 and 4 in t2 gives 2;
                            // this needs the t1 box to have been left first.
                            label629.Text = (Convert.ToInt32(label601.Text) - Convert.ToInt32(label603.Text)).ToString();
                            // The sign picks the comparison column: 2 gives "LDSF>LDSB", while 0
                            // or a negative number gives "LDSF<LDSB".
                            string key = Convert.ToInt32(label629.Text)>0?"LDSF>LDSB":"LDSF<LDSB";
                            // The C6 row is matched on the absolute difference and the age band,
                            // so a difference of -2 reads theindex 2 in the "LDSF<LDSB" column.
                            value = (from x in marks4
                                    where (int)x["theindex"] == Math.Abs(Convert.ToInt32(label629.Text)) && (int)x["agefrom"] <= agefrom && agefrom <= (int)x["ageto"]
                                    select x[key]).ToList()[0];
                            label630.Text = value.ToString();
                            // marks3 slot 9 receives the t1/t2 comparison result.
                            marks3[9] = value.ToString();
                        } catch (Exception ex) {
                            if (enabledebug) {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    } else if (tag.ToString() == "t3") {
                        // label489 and label672 keep the raw t3 entry for the two subtractions
                        // below.
                        label489.Text = str;
                        label672.Text = str;
                        tableLayoutPanel10.GetControlFromPosition(index.Column + 1, index.Row).Text = value.ToString();
                        marks3[7] = value.ToString();
                        try {
                            var marks4 = C7.ToList();
                            // label498 compares t1 with t3 and label681 compares t2 with t3; both
                            // need the t1 and t2 boxes to have been filled already.
                            label498.Text = (Convert.ToInt32(label480.Text) - Convert.ToInt32(label489.Text)).ToString();
                            label681.Text = (Convert.ToInt32(label610.Text) - Convert.ToInt32(label672.Text)).ToString();
                            string key = Convert.ToInt32(label480.Text)-Convert.ToInt32(label489.Text)>0?"LDSF>LDSS":"LDSF<LDSS";
                            // Same lookup pattern as for t2: C7 gives the t1/t3 result for marks3
                            // slot 10, and the direction column follows the sign of the
                            // difference.
                            value = (from x in marks4
                                    where (int)x["theindex"] == Math.Abs(Convert.ToInt32(label498.Text)) && (int)x["agefrom"] <= agefrom && agefrom <= (int)x["ageto"]
                                    select x[key]).ToList()[0];
                            label507.Text = value.ToString();
                            marks3[10] = value.ToString();
                            // A second lookup in C8 gives the t2/t3 result for slot 11; if the C7
                            // lookup throws first, this one is skipped and slot 11 keeps its old
                            // value.
                            marks4 = C8.ToList();
                            key = Convert.ToInt32(label610.Text) - Convert.ToInt32(label672.Text) > 0 ? "LDSB>LDSS" : "LDSB<LDSS";
                            value = (from x in marks4
                                    where (int)x["theindex"] == Math.Abs(Convert.ToInt32(label681.Text)) && (int)x["agefrom"] <= agefrom && agefrom <= (int)x["ageto"]
                                    select x[key]).ToList()[0];
                            label682.Text = value.ToString();
                            marks3[11] = value.ToString();
                        } catch (Exception ex) {
                            if (enabledebug) {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    } else if (tag.ToString() == "t4") {
                        tableLayoutPanel10.GetControlFromPosition(index.Column + 1, index.Row).Text = value.ToString();
                        marks3[8] = value.ToString();
                    }
                } else {
                    // Clearing the box blanks the neighbour cell only; marks3 and the labels keep
                    // whatever earlier entries set.
                    tableLayoutPanel10.GetControlFromPosition(index.Column + 1, index.Row).Text = "";
                }
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds one examined record from the form and appends it under a new numeric key in the
        /// "examined" setting, then saves the two note editors as RTF files named by that key.
        /// </summary>
        private void save_examined(object sender, EventArgs e) {
            // saved becomes true only after a successful write below, so a second click on the
            // same form shows the notice and stores nothing.
            if (saved) {
                MessageBox.Show("!هذا المفحوص تم حفظه مسبقا", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var examinee = new examined();
            examinee.examined_name = examined_nametxt.Text;
            // Dates are stored as display strings of the three combo boxes joined by " / ", not as
            // parsed dates.
            examinee.birth_date = comboBox8.Text + " / " + comboBox7.Text + " / " + comboBox11.Text;
            examinee.exam_date = comboBox9.Text + " / " + comboBox10.Text + " / " + comboBox12.Text;
            examinee.age = (int)yeartxt.Value;
            examinee.agemonth = (int)monthtxt.Value;
            // The day part of the age borrows 30 days when the exam day is lower than the birth
            // day, e.g. exam day 5 and birth day 20 give 5 - 20 + 30 = 15; otherwise it is a plain
            // difference.
            if (Convert.ToInt32(comboBox12.SelectedItem) < Convert.ToInt32(comboBox11.SelectedItem)) {
                examinee.ageday = Convert.ToInt32(comboBox12.SelectedItem) - Convert.ToInt32(comboBox11.SelectedItem) + 30;
            } else {
                examinee.ageday = Convert.ToInt32(comboBox12.SelectedItem) - Convert.ToInt32(comboBox11.SelectedItem);
            }
            examinee.examined_job = examined_jobtxt.Text;
            examinee.examined_phone = examined_phonetxt.Text;
            examinee.examined_school = examined_schooltxt.Text;
            examinee.examined_Class = examined_classtxt.Text;
            examinee.examiner_name = examiner_nametxt.Text;
            examinee.examiner_phone = examiner_phonetxt.Text;
            try {
                // marks2 takes the fifteen values held in BD through PCm before this method reads
                // the text boxes again further down, so it keeps the earlier values and marks
                // keeps the new ones.
                examinee.marks2.Add(BD.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(SI.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(DS.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(MR.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(VC.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(AR.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(SS.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(VP.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(IN.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(CD.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(LN.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(FW.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(CO.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(CA.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks2.Add(PCm.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                // marks4 takes the fifteen values held in BD2 through PCm2, in the same order as
                // marks2.
                examinee.marks4.Add(BD2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(SI2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(DS2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(MR2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(VC2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(AR2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(SS2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(VP2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(IN2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(CD2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(LN2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(FW2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(CO2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(CA2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.marks4.Add(PCm2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            // marks is rebuilt from the raw-score text boxes in a fixed order of 23 entries; a box
            // that fails Convert.ToInt32, for example an empty one, adds "" so later positions do
            // not shift. When that happens the field is not assigned and keeps its previous value.
            try {
                BD = Convert.ToInt32(textBox20.Text);
                examinee.marks.Add(BD.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                SI = Convert.ToInt32(textBox27.Text);
                examinee.marks.Add(SI.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                DS = Convert.ToInt32(textBox34.Text);
                examinee.marks.Add(DS.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                MR = Convert.ToInt32(textBox41.Text);
                examinee.marks.Add(MR.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                VC = Convert.ToInt32(textBox48.Text);
                examinee.marks.Add(VC.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                AR = Convert.ToInt32(textBox55.Text);
                examinee.marks.Add(AR.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                SS = Convert.ToInt32(textBox62.Text);
                examinee.marks.Add(SS.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                VP = Convert.ToInt32(textBox69.Text);
                examinee.marks.Add(VP.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                IN = Convert.ToInt32(textBox76.Text);
                examinee.marks.Add(IN.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                CD = Convert.ToInt32(textBox83.Text);
                examinee.marks.Add(CD.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                LN = Convert.ToInt32(textBox90.Text);
                examinee.marks.Add(LN.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                FW = Convert.ToInt32(textBox97.Text);
                examinee.marks.Add(FW.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                CO = Convert.ToInt32(textBox104.Text);
                examinee.marks.Add(CO.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                CA = Convert.ToInt32(textBox111.Text);
                examinee.marks.Add(CA.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                PCm = Convert.ToInt32(textBox112.Text);
                examinee.marks.Add(PCm.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                // The last eight entries of marks come from the extra boxes, including textBox133,
                // textBox134, textBox1 and textBox4, which follow the fifteen main ones.
                BDN = Convert.ToInt32(textBox135.Text);
                examinee.marks.Add(BDN.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                DSF = Convert.ToInt32(textBox136.Text);
                examinee.marks.Add(DSF.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                DSB = Convert.ToInt32(textBox137.Text);
                examinee.marks.Add(DSB.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                DSS = Convert.ToInt32(textBox138.Text);
                examinee.marks.Add(DSS.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                LDSF = Convert.ToInt32(textBox133.Text);
                examinee.marks.Add(LDSF.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                LDSB = Convert.ToInt32(textBox134.Text);
                examinee.marks.Add(LDSB.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                LDSS = Convert.ToInt32(textBox1.Text);
                examinee.marks.Add(LDSS.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                LLNS = Convert.ToInt32(textBox4.Text);
                examinee.marks.Add(LLNS.ToString());
            } catch {
                examinee.marks.Add("");
            }
            try {
                // totalmarks always has five positions when each add succeeds: the four weighted
                // marks in order, then their sum.
                examinee.totalmarks.Add(weighedmark1.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.totalmarks.Add(weighedmark2.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.totalmarks.Add(weighedmark3.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.totalmarks.Add(weighedmark4.ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                examinee.totalmarks.Add((weighedmark1 + weighedmark2 + weighedmark3 + weighedmark4).ToString());
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            try {
                // Copies marks3, including the slots filled by textBox133_Leave; slots no box has
                // written keep whatever value the array already held.
                foreach (string mark in marks3) {
                    examinee.marks3.Add(mark);
                }
            } catch (Exception ex) {
                if (enabledebug) {
                    MessageBox.Show(ex.Message);
                }
            }
            JObject json = new JObject();
            try {
                // The store is one JSON text whose "examined" object maps ID strings to records;
                // text that cannot be parsed goes to the JsonReaderException branch below.
                json = JObject.Parse(Properties.Settings.Default["examined"].ToString());
                if (json == null) {
                    json = new JObject();
                }
                var obj = json["examined"] as JObject;
                try {
                    // The new ID is one more than the name of the last property, e.g. a last key
                    // "4" gives 5; this relies on keys being added in increasing order, which this
                    // method does. An empty object makes Last() throw, and ID starts at 0.
                    ID = Convert.ToInt32(obj.Properties().Last().Name) + 1;
                } catch {
                    ID = 0;
                }
                // The record is stored as a serialized JSON string value, so readers must parse
                // each entry a second time.
                obj.Add(ID.ToString(), JsonConvert.SerializeObject(examinee));
                json["examined"] = obj;
            } catch (JsonReaderException) {
                // Unparseable stored text starts a fresh store with ID 0; once it is saved below,
                // any earlier content of the setting is replaced.
                ID = 0;
                json = new JObject();
                var obj = new JObject();
                obj.Add(ID.ToString(), JsonConvert.SerializeObject(examinee));
                json["examined"] = obj;
            } catch (ArgumentException) {
                MessageBox.Show("!هذا المفحوص تم حفظه مسبقا", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The settings are written before saved is set and before the note files, so if a file
            // step throws, the record is already stored and the form counts as saved.
            Properties.Settings.Default["examined"] = json.ToString();
            Properties.Settings.Default.Save();
            saved = true;
            // Each note control is expected to hold its RichTextBox as its first child; the cast
            // throws if it does not.
            var editor = (RichTextBox)richerTextBox1.Controls[0] ;
            var editor2 = (RichTextBox)richerTextBox2.Controls[0];
            // Old files for this ID are deleted first, so a reused ID, such as 0 after the store
            // was reset, does not keep earlier notes; File.Delete does not throw when the file is
            // absent.
            File.Delete(Application.UserAppDataPath + "/n" + ID.ToString() + ".rtf");
            File.Delete(Application.UserAppDataPath + "/r" + ID.ToString() + ".rtf");
            // The files n{ID}.rtf and r{ID}.rtf in the user application-data folder tie the notes
            // to the record key chosen above.
            editor.SaveFile(Application.UserAppDataPath + "/n" + ID.ToString() + ".rtf",RichTextBoxStreamType.RichText);
            editor2.SaveFile(Application.UserAppDataPath + "/r" + ID.ToString() + ".rtf", RichTextBoxStreamType.RichText);
            MessageBox.Show("!تم حفظ المفحوص بنجاح","",MessageBoxButtons.OK);
        }
    }
}
