using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dalmetra;
using Dalmetra.Properties;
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

        public static Form1 Start()
        {
            if (licenceServer == null)
            {
                licenceServer = new Thread(() => { try { LicenceServer.Program.Main(new string[0]); } catch (Exception) { } }) { IsBackground = true };
                licenceServer.Start();
                Thread.Sleep(500);
            }
            Settings.Default.Reset();
            if (Directory.Exists(Application.UserAppDataPath))
                foreach (string file in Directory.GetFiles(Application.UserAppDataPath, "*.rtf")) File.Delete(file);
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
