/*
 * Partial form class that holds the form's state as auto-properties and adds a debug toggle that
 * reports its new state in a modal dialog. Setting enabledebug writes DEBUG, then builds, shows
 * and disposes a small dialog whose image and button are wired to the private handlers below. The
 * many integer, float and flag properties carry no logic in this file, and nothing here computes
 * one from another.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using Newtonsoft.Json;
using Microsoft.VisualBasic.PowerPacks;
using System.Diagnostics;
using System.Management;
using System.Media;
using System.Windows.Forms.DataVisualization.Charting;


namespace Dalmetra
{
    public partial class Form1 : Form
    {
        public bool saved { get; set; }

        /// <summary>
        /// The getter just reads DEBUG, but every assignment through this setter shows the dialog,
        /// even if the value is unchanged; assigning DEBUG directly changes the flag without any
        /// dialog.
        /// </summary>
        public bool enabledebug
        {
            get { return DEBUG; }
            set
            {
                DEBUG = value;
                // The dialog has no control box, so its ok button, wired to Btn1_Click, is the
                // on-screen way to close it.
                var dlg = new Form()
                              {
                                  StartPosition = FormStartPosition.CenterScreen,
                                  Width = 250,
                                  Height = 300,
                                  ControlBox = false,
                                  SizeGripStyle = SizeGripStyle.Hide,
                                  FormBorderStyle = FormBorderStyle.FixedSingle,
                                  ShowInTaskbar = false,
                                  ShowIcon = false
                              };
                var msg1 = new Label();
                var img = new PictureBox
                              {
                                  Image = Properties.Resources.lifetime,
                                  SizeMode = PictureBoxSizeMode.StretchImage
                              };
                var btn = new Button { Text = "ok" };
                img.Click += Img_Click;
                img.MouseEnter += Img_MouseEnter;
                img.MouseLeave += Img_MouseLeave;
                btn.Click += Btn1_Click;
                // Positions are offsets from the dialog width of 250: label x = 125 - 50 = 75,
                // image x = 125 - 100 = 25 so the 200-wide image is centred, button x = 125 - 30 =
                // 95.
                msg1.SetBounds(dlg.Width / 2 - 50, 10, 200, 20);
                img.SetBounds(dlg.Width / 2 - 100, 40, 200, 200);
                btn.SetBounds(dlg.Width / 2 - 30, 250, btn.Width, btn.Height);
                dlg.Controls.Add(msg1);
                dlg.Controls.Add(img);
                dlg.Controls.Add(btn);
                // The branches differ only in the label text; ShowDialog blocks here until
                // Btn1_Click closes the dialog.
                if (DEBUG)
                {
                    msg1.Text = @"Debugging enabled!";
                    dlg.ShowDialog();
                }
                else
                {
                    msg1.Text = @"Debugging disabled!";
                    dlg.ShowDialog();
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the call returns.
                dlg.Dispose();

            }
        }

        /// <summary>
        /// Backing flag for enabledebug.
        /// </summary>
        public bool DEBUG { get; set; }

        private FlowLayoutPanel allpanel { get; set; }

        /// <summary>
        /// Hooked only to the dialog's PictureBox, so the cast always finds one; this restores the
        /// cursor that Img_MouseEnter changed.
        /// </summary>
        private void Img_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).Cursor = Cursors.Default;
        }

        private void Img_MouseEnter(object sender, EventArgs e)
        {
            (sender as PictureBox).Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Passes the URL to Process.Start, which hands it to the system's default handler.
        /// </summary>
        private void Img_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/");
        }

        /// <summary>
        /// Closing the button's parent form ends the blocking ShowDialog call in the enabledebug
        /// setter.
        /// </summary>
        private void Btn1_Click(object sender, EventArgs e)
        {
            ((sender as Button).Parent as Form).Close();
        }

        public string deviceid { get; set; }

        public int years { get; set; }

        public int months { get; set; }

        public float from { get; set; }

        public float to { get; set; }

        /// <summary>
        /// Static, so one value is shared by every Form1 instance rather than held per form.
        /// </summary>
        public static int found { get; set; }

        public int ID { get; set; }

        public int BD { get; set; }

        public int SI { get; set; }

        public int DS { get; set; }

        public int MR { get; set; }

        public int VC { get; set; }

        public int AR { get; set; }

        public int SS { get; set; }

        public int VP { get; set; }

        public int IN { get; set; }

        public int CD { get; set; }

        public int LN { get; set; }

        public int FW { get; set; }

        public int CO { get; set; }

        public int CA { get; set; }

        public int PCm { get; set; }

        /// <summary>
        /// A second set of the names above, each with a 2 suffix; nothing in this file links a
        /// property to its counterpart.
        /// </summary>
        public int BD2 { get; set; }

        public int SI2 { get; set; }

        public int DS2 { get; set; }

        public int MR2 { get; set; }

        public int VC2 { get; set; }

        public int AR2 { get; set; }

        public int SS2 { get; set; }

        public int VP2 { get; set; }

        public int IN2 { get; set; }

        public int CD2 { get; set; }

        public int LN2 { get; set; }

        public int FW2 { get; set; }

        public int CO2 { get; set; }

        public int CA2 { get; set; }

        public int PCm2 { get; set; }

        public int VCI { get; set; }

        public int PRI { get; set; }

        public int WMI { get; set; }

        public int PSI { get; set; }

        public float FSIQ { get; set; }

        public float GAI { get; set; }

        public int BDN { get; set; }

        public int BDN2 { get; set; }

        public int DSF { get; set; }

        public int DSF2 { get; set; }

        public int DSB { get; set; }

        public int DSB2 { get; set; }

        public int DSS { get; set; }

        public int DSS2 { get; set; }

        public int LDSF { get; set; }

        public int LDSB { get; set; }

        public int LDSS { get; set; }

        public int LLNS { get; set; }

        /// <summary>
        /// Float properties; nothing in this file derives totalmark from the four weighed marks.
        /// </summary>
        public float weighedmark1 { get; set; }

        public float weighedmark2 { get; set; }

        public float weighedmark3 { get; set; }

        public float weighedmark4 { get; set; }

        public float totalmark { get; set; }

        public int totalexams { get; set; }

        /// <summary>
        /// These four flags start false and are not read or written anywhere in this file.
        /// </summary>
        public bool flag { get; set; }

        public bool flag2 { get; set; }

        public bool flag3 { get; set; }

        public bool flag4 { get; set; }
    }
}
