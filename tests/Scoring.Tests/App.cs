using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dalmetra;
using Dalmetra.Properties;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scoring.Tests
{
    /// <summary>
    /// Starts Form1 the way Main does, from an empty saved-examinee store, and calls its handlers as
    /// the form's events call them. Message boxes met on the way are answered and recorded.
    /// </summary>
    public static class App
    {
        static Thread licenceServer;

        public static Form1 Start(bool emptyStore = true)
        {
            if (licenceServer == null)
            {
                licenceServer = new Thread(() => { try { LicenceServer.Program.Main(new string[0]); } catch (Exception) { } }) { IsBackground = true };
                licenceServer.Start();
                Thread.Sleep(500);
            }
            if (emptyStore)
            {
                Settings.Default.Reset();
                foreach (string file in Directory.GetFiles(Application.UserAppDataPath, "*.rtf")) File.Delete(file);
            }
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this Form1 form, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            FieldInfo field = typeof(Form1).GetField(name, flags);
            return (T)(field != null ? field.GetValue(form) : typeof(Form1).GetProperty(name, flags).GetValue(form));
        }

        public static object Call(this Form1 form, string method, params object[] args)
        {
            try
            {
                return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Chooses an item of a date box as the user does.</summary>
        public static void Pick(this Form1 form, string combo, object item)
        {
            var box = form.Get<ComboBox>(combo);
            box.SelectedItem = box.Items.Cast<object>().First(i => i.ToString() == item.ToString());
            form.Call("ComboBox7_SelectionChangeCommitted", box, EventArgs.Empty);
        }

        public static void Dates(this Form1 form, int birthDay, int birthMonth, int birthYear, int testDay, int testMonth, int testYear)
        {
            form.Pick("comboBox11", birthDay);
            form.Pick("comboBox7", birthMonth);
            form.Pick("comboBox8", birthYear);
            form.Pick("comboBox12", testDay);
            form.Pick("comboBox10", testMonth);
            form.Pick("comboBox9", testYear);
        }

        /// <summary>Fills page 0 (by default for an examinee born 10/1/1999 and tested 20/6/2024, 25 years) and starts the test.</summary>
        public static void Begin(this Form1 form, string name = "سارة", int[] dates = null)
        {
            dates = dates ?? new[] { 10, 1, 1999, 20, 6, 2024 };
            form.Get<TextBox>("examined_nametxt").Text = name;
            form.Get<TextBox>("examiner_nametxt").Text = "الفاحص";
            form.Dates(dates[0], dates[1], dates[2], dates[3], dates[4], dates[5]);
            form.Call("begintest", form.Get<Button>("button1"), EventArgs.Empty);
        }

        /// <summary>The raw-score boxes of the ten core subtests, with their A1 columns.</summary>
        public static readonly string[,] Core =
        {
            { "textBox20", "r1" }, { "textBox27", "r2" }, { "textBox34", "r3" }, { "textBox41", "r4" }, { "textBox48", "r5" },
            { "textBox55", "r6" }, { "textBox62", "r7" }, { "textBox69", "r8" }, { "textBox76", "r9" }, { "textBox83", "r10" }
        };

        /// <summary>Types the raw scores that give these scaled scores (BD SI DS MR VC AR SS VP IN CD; 0 leaves one out).</summary>
        public static void Scores(this Form1 form, int age, params int[] scaled)
        {
            for (int i = 0; i < scaled.Length; i++)
                if (scaled[i] > 0) form.Raw(Core[i, 0], RawFor("A1", age, Core[i, 1], scaled[i]));
        }

        /// <summary>Types a raw score and leaves the box.</summary>
        public static void Raw(this Form1 form, string box, object value, string handler = "getmark")
        {
            var text = form.Get<TextBox>(box);
            text.Text = value.ToString();
            form.Call(handler, text, EventArgs.Empty);
        }

        public static string Text(this Form1 form, string control)
        {
            return form.Get<Control>(control).Text;
        }

        /// <summary>The first raw score that the table lists for this degree, at this age, in this column.</summary>
        public static int RawFor(string table, int age, string column, int degree)
        {
            return int.Parse(((string)Norm(table).First(r => (float)r["agefrom"] <= age && age <= (float)r["ageto"] && (int)r["degree"] == degree)[column]).Split(',')[0]);
        }

        public static JArray Norm(string table)
        {
            return JArray.Parse((string)typeof(Resources).GetProperty(table, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
        }

        /// <summary>Runs the action and returns the texts of the message boxes it showed, each answered with the given result.</summary>
        public static List<string> Boxes(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name != "MessageBoxForm") continue;
                    texts.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                    open.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }
}
