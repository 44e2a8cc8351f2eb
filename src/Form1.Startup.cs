/*
 * Sets up the main window at start-up and locks it behind two checks: a licence tied to this
 * machine and a recognised USB drive. The constructor shows a splash form, then either confirms
 * the stored serial key through verify() and activate() or falls to login(). login() leaves the
 * tab control disabled until activatebtn_Click gets an accepted key and saves it along with an
 * Encrypt()ed device token. The constructor then attaches 23 rounded-rectangle shapes to labels
 * and hides them, seeds arr and marks3, and starts a WMI watcher whose volume events run
 * getusbdrive(). tabControl1.Enabled is shared state: the licence path and the USB path both set
 * it, and whichever runs last decides.
 */
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json.Linq;
using System;
using System.Text;
using RicherTextBoxNamespace;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net;
using System.Configuration;
using Newtonsoft.Json;
using System.Reflection;
using System.Management;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using Dalmetra.Properties;

namespace Dalmetra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every activate() call uses this one client. WebClient does not allow overlapping
        /// requests, and that holds here because activate runs on the UI thread, from the
        /// constructor and from the button handler.
        /// </summary>
        WebClient client = new WebClient();
        string osname = "";
        /// <summary>
        /// Holds the serial key that was loaded from settings or typed into serialkeytxt; verify()
        /// sends it to the licence server.
        /// </summary>
        string key = "";
        /// <summary>
        /// Holds the Base64 TripleDES token of deviceid followed by the hashkey resource, as saved
        /// in settings; the constructor decrypts it to check that it belongs to this device.
        /// </summary>
        String uid = "";

        public List<string> marks3 = new List<string>();
        public List<int> arr = new List<int>(15);
        public List<int> nos1 = new List<int>();
        public List<int> nos2 = new List<int>();
        public List<int> nos3 = new List<int>();
        public List<int> nos4 = new List<int>();
        public int[] n1;
        public int[] n2;
        public int[] n3;
        public int[] n4;
        public List<int> x1;
        public List<int> x2;
        public List<int> x3;
        public List<int> x4;




        /// <summary>
        /// Field initializers run before the constructor body, so every resource here is parsed
        /// before the splash appears. A resource that is not a JSON array makes JArray.Parse throw,
        /// and the form is never built.
        /// </summary>
        JArray A1 = JArray.Parse(Resources.A1);
        JArray A2 = JArray.Parse(Resources.A2);
        JArray A3 = JArray.Parse(Resources.A3);
        JArray A4 = JArray.Parse(Resources.A4);
        JArray A5 = JArray.Parse(Resources.A5);
        JArray A6 = JArray.Parse(Resources.A6);
        JArray A7 = JArray.Parse(Resources.A7);
        JArray A8 = JArray.Parse(Resources.A8);
        JArray A9 = JArray.Parse(Resources.A9);
        JArray B1 = JArray.Parse(Resources.B1);
        JArray B2 = JArray.Parse(Resources.B2);
        JArray B3 = JArray.Parse(Resources.B3);
        JArray B4 = JArray.Parse(Resources.B4);
        JArray B5 = JArray.Parse(Resources.B5);
        JArray B5total = JArray.Parse(Resources.B5total);
        JArray B6 = JArray.Parse(Resources.B6);
        JArray C1 = JArray.Parse(Resources.C1);
        JArray C2 = JArray.Parse(Resources.C2);
        JArray C3 = JArray.Parse(Resources.C3);
        JArray C4 = JArray.Parse(Resources.C4);
        JArray C5 = JArray.Parse(Resources.C5);
        JArray C6 = JArray.Parse(Resources.C6);
        JArray C7 = JArray.Parse(Resources.C7);
        JArray C8 = JArray.Parse(Resources.C8);
        JArray D1 = JArray.Parse(Resources.D1);
        JArray D2 = JArray.Parse(Resources.D2);
        JArray D3 = JArray.Parse(Resources.D3);
        JArray D4 = JArray.Parse(Resources.D4);
        /// <summary>
        /// Splash form sized to at least its background image. It is created disabled and without a
        /// control box, so the user can neither use nor close it. Every path through the
        /// constructor disposes it, through either login() or verify().
        /// </summary>
        Form form2 = new Form
        {
            BackgroundImage = Dalmetra.Properties.Resources.Image2,
            StartPosition = FormStartPosition.CenterScreen,
            ControlBox = false,
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None,
            ShowInTaskbar = false,
            Enabled = false,
            MinimumSize = new Size(Resources.Image2.Width, Resources.Image2.Height)
        };


        /// <summary>
        /// Each canvas and shape pair draws one rounded rectangle inside the label that the
        /// constructor makes its parent. The pairs are numbered 1 to 23 and differ only in host
        /// label, size and offset.
        /// </summary>
        ShapeContainer canvas = new ShapeContainer();
        RectangleShape theShape = new RectangleShape();

        ShapeContainer canvas2 = new ShapeContainer();
        RectangleShape theShape2 = new RectangleShape();

        ShapeContainer canvas3 = new ShapeContainer();
        RectangleShape theShape3 = new RectangleShape();

        ShapeContainer canvas4 = new ShapeContainer();
        RectangleShape theShape4 = new RectangleShape();

        ShapeContainer canvas5 = new ShapeContainer();
        RectangleShape theShape5 = new RectangleShape();

        ShapeContainer canvas6 = new ShapeContainer();
        RectangleShape theShape6 = new RectangleShape();

        ShapeContainer canvas7 = new ShapeContainer();
        RectangleShape theShape7 = new RectangleShape();

        ShapeContainer canvas8 = new ShapeContainer();
        RectangleShape theShape8 = new RectangleShape();

        ShapeContainer canvas9 = new ShapeContainer();
        RectangleShape theShape9 = new RectangleShape();

        ShapeContainer canvas10 = new ShapeContainer();
        RectangleShape theShape10 = new RectangleShape();

        ShapeContainer canvas11 = new ShapeContainer();
        RectangleShape theShape11 = new RectangleShape();

        ShapeContainer canvas12 = new ShapeContainer();
        RectangleShape theShape12 = new RectangleShape();

        ShapeContainer canvas13 = new ShapeContainer();
        RectangleShape theShape13 = new RectangleShape();

        ShapeContainer canvas14 = new ShapeContainer();
        RectangleShape theShape14 = new RectangleShape();

        ShapeContainer canvas15 = new ShapeContainer();
        RectangleShape theShape15 = new RectangleShape();

        ShapeContainer canvas16 = new ShapeContainer();
        RectangleShape theShape16 = new RectangleShape();

        ShapeContainer canvas17 = new ShapeContainer();
        RectangleShape theShape17 = new RectangleShape();

        ShapeContainer canvas18 = new ShapeContainer();
        RectangleShape theShape18 = new RectangleShape();

        ShapeContainer canvas19 = new ShapeContainer();
        RectangleShape theShape19 = new RectangleShape();

        ShapeContainer canvas20 = new ShapeContainer();
        RectangleShape theShape20 = new RectangleShape();

        ShapeContainer canvas21 = new ShapeContainer();
        RectangleShape theShape21 = new RectangleShape();

        ShapeContainer canvas22 = new ShapeContainer();
        RectangleShape theShape22 = new RectangleShape();

        ShapeContainer canvas23 = new ShapeContainer();
        RectangleShape theShape23 = new RectangleShape();

        public Form1()
        {
            // Shown before InitializeComponent, so the splash is up while the main form builds its
            // controls.
            form2.Show();
            InitializeComponent();
            // Runs before the licence check below, which compares against deviceid.
            RetrieveID();
            label764.Text = Dalmetra.Properties.Resources.about;
            //login
            uid = Properties.Settings.Default["uid"].ToString();
            key = Properties.Settings.Default["serialkey"].ToString();
            // Both settings must be non-empty before the stored licence is tried. A first run, or
            // a run after a rejected uid, has them empty and goes straight to login().
            if (uid != "" && key != "")
            {
                // Passes only if uid decrypts to exactly deviceid followed by the hashkey
                // resource, which is what activatebtn_Click encrypted. Settings copied from a
                // machine with a different deviceid fail here. Decrypt throws instead of returning
                // when uid is not valid Base64 or does not decrypt under this key.
                if (deviceid + Dalmetra.Properties.Resources.hashkey == Dalmetra.Form1.Decrypt(uid, true))
                {
                    verify();
                }
                else
                {
                    // Clearing and saving both values makes the next start skip this check and
                    // open the licence panel directly.
                    Properties.Settings.Default["serialkey"] = "";
                    Properties.Settings.Default["uid"] = "";
                    Properties.Settings.Default.Save();
                    login();
                }
            }
            else
            {
                login();
            }

            // Setting canvas.Parent before theShape.Parent puts the container in the label first,
            // so the shape is placed in label490's coordinates: a 35x25 box whose corner sits 3
            // pixels right of and 5 below the label's corner.
            canvas.Parent = label490;
            theShape.Parent = canvas;
            theShape.Size = new Size(35, 25);
            theShape.Location = new Point(3, 5);
            theShape.CornerRadius = 10;

            canvas2.Parent = label491;
            theShape2.Parent = canvas2;
            theShape2.Size = new Size(35, 25);
            theShape2.Location = new Point(3, 5);
            theShape2.CornerRadius = 10;

            canvas3.Parent = label492;
            theShape3.Parent = canvas3;
            theShape3.Size = new Size(35, 25);
            theShape3.Location = new Point(3, 5);
            theShape3.CornerRadius = 10;

            canvas4.Parent = label493;
            theShape4.Parent = canvas4;
            theShape4.Size = new Size(35, 25);
            theShape4.Location = new Point(3, 5);
            theShape4.CornerRadius = 10;

            canvas5.Parent = label494;
            theShape5.Parent = canvas5;
            theShape5.Size = new Size(35, 25);
            theShape5.Location = new Point(3, 5);
            theShape5.CornerRadius = 10;

            canvas6.Parent = label495;
            theShape6.Parent = canvas6;
            theShape6.Size = new Size(35, 25);
            theShape6.Location = new Point(3, 5);
            theShape6.CornerRadius = 10;

            canvas7.Parent = label496;
            theShape7.Parent = canvas7;
            theShape7.Size = new Size(35, 25);
            theShape7.Location = new Point(3, 5);
            theShape7.CornerRadius = 10;

            canvas8.Parent = label497;
            theShape8.Parent = canvas8;
            theShape8.Size = new Size(35, 25);
            theShape8.Location = new Point(3, 5);
            theShape8.CornerRadius = 10;

            // From here through shape 18 the boxes are square, 25x25, and sit flush left at (0,3)
            // in labels 568 to 577. Shapes 19 to 23 go back to the 35x25 layout at (3,5).
            canvas9.Parent = label568;
            theShape9.Parent = canvas9;
            theShape9.Size = new Size(25, 25);
            theShape9.Location = new Point(0, 3);
            theShape9.CornerRadius = 10;

            canvas10.Parent = label569;
            theShape10.Parent = canvas10;
            theShape10.Size = new Size(25, 25);
            theShape10.Location = new Point(0, 3);
            theShape10.CornerRadius = 10;

            canvas11.Parent = label570;
            theShape11.Parent = canvas11;
            theShape11.Size = new Size(25, 25);
            theShape11.Location = new Point(0, 3);
            theShape11.CornerRadius = 10;

            canvas12.Parent = label571;
            theShape12.Parent = canvas12;
            theShape12.Size = new Size(25, 25);
            theShape12.Location = new Point(0, 3);
            theShape12.CornerRadius = 10;

            canvas13.Parent = label572;
            theShape13.Parent = canvas13;
            theShape13.Size = new Size(25, 25);
            theShape13.Location = new Point(0, 3);
            theShape13.CornerRadius = 10;

            canvas14.Parent = label573;
            theShape14.Parent = canvas14;
            theShape14.Size = new Size(25, 25);
            theShape14.Location = new Point(0, 3);
            theShape14.CornerRadius = 10;

            canvas15.Parent = label574;
            theShape15.Parent = canvas15;
            theShape15.Size = new Size(25, 25);
            theShape15.Location = new Point(0, 3);
            theShape15.CornerRadius = 10;

            canvas16.Parent = label575;
            theShape16.Parent = canvas16;
            theShape16.Size = new Size(25, 25);
            theShape16.Location = new Point(0, 3);
            theShape16.CornerRadius = 10;

            canvas17.Parent = label576;
            theShape17.Parent = canvas17;
            theShape17.Size = new Size(25, 25);
            theShape17.Location = new Point(0, 3);
            theShape17.CornerRadius = 10;

            canvas18.Parent = label577;
            theShape18.Parent = canvas18;
            theShape18.Size = new Size(25, 25);
            theShape18.Location = new Point(0, 3);
            theShape18.CornerRadius = 10;

            canvas19.Parent = label661;
            theShape19.Parent = canvas19;
            theShape19.Size = new Size(35, 25);
            theShape19.Location = new Point(3, 5);
            theShape19.CornerRadius = 10;

            canvas20.Parent = label662;
            theShape20.Parent = canvas20;
            theShape20.Size = new Size(35, 25);
            theShape20.Location = new Point(3, 5);
            theShape20.CornerRadius = 10;

            canvas21.Parent = label663;
            theShape21.Parent = canvas21;
            theShape21.Size = new Size(35, 25);
            theShape21.Location = new Point(3, 5);
            theShape21.CornerRadius = 10;

            canvas22.Parent = label689;
            theShape22.Parent = canvas22;
            theShape22.Size = new Size(35, 25);
            theShape22.Location = new Point(3, 5);
            theShape22.CornerRadius = 10;

            canvas23.Parent = label719;
            theShape23.Parent = canvas23;
            theShape23.Size = new Size(35, 25);
            theShape23.Location = new Point(3, 5);
            theShape23.CornerRadius = 10;

            // All 23 canvases start hidden, so no rounded box shows until something sets Visible
            // on its canvas.
            canvas.Visible = false;
            canvas2.Visible = false;
            canvas3.Visible = false;
            canvas4.Visible = false;
            canvas5.Visible = false;
            canvas6.Visible = false;
            canvas7.Visible = false;
            canvas8.Visible = false;
            canvas9.Visible = false;
            canvas10.Visible = false;
            canvas11.Visible = false;
            canvas12.Visible = false;
            canvas13.Visible = false;
            canvas14.Visible = false;
            canvas15.Visible = false;
            canvas16.Visible = false;
            canvas17.Visible = false;
            canvas18.Visible = false;
            canvas19.Visible = false;
            canvas20.Visible = false;
            canvas21.Visible = false;
            canvas22.Visible = false;
            canvas23.Visible = false;
            label454.Invalidate();
            saved = false;

            // The capacity of 15 given to arr reserves space but adds no elements, so these 15
            // zeros are what make indexes 0 to 14 valid. marks3 likewise gets 8 empty strings, for
            // indexes 0 to 7.
            for (int x = 0; x < 15; x++)
            {
                arr.Add(0);
            }
            for (int i = 0; i < 8; i++)
            {
                marks3.Add(""); 
            }
            Refreshdata();
            // In Win32_VolumeChangeEvent, EventType 2 is a device arrival and 3 is a removal, so
            // plugging in or pulling out a drive triggers getusbdrive(). The constructor never
            // calls getusbdrive itself, so the USB check first runs at the first such event.
            ManagementEventWatcher watcher = new ManagementEventWatcher();
            var query = new WqlEventQuery("SELECT * FROM Win32_VolumeChangeEvent WHERE EventType = 3 OR EventType = 2");
            watcher.EventArrived += new EventArrivedEventHandler(watcher_EventArrived);
            watcher.Query = query;
            watcher.Start();
            

        }

        /// <summary>
        /// ManagementEventWatcher raises EventArrived on a worker thread rather than the UI thread,
        /// which is why getusbdrive makes its control changes through Invoke.
        /// </summary>
        void watcher_EventArrived(object sender, EventArrivedEventArgs e)
        {
            getusbdrive();
        }


        /// <summary>
        /// Checks every disk drive that WMI reports against three fixed PNPDeviceID values. The
        /// first match hides usbpanel and enables the tabs. If no drive matches, usbpanel is raised
        /// and the tabs are disabled.
        /// </summary>
        private void getusbdrive()
        {

            ManagementClass drives = new System.Management.ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc = drives.GetInstances();
            string theSerialNumber = string.Empty;
            // found is reset on each call, so once a matching drive is removed, the next event's
            // scan leaves it at 0 and locks the tabs.
            found = 0;
            foreach (ManagementObject wmi_d in moc)
            {               

                theSerialNumber = wmi_d.Properties["PNPDeviceID"].Value.ToString();
                // The comparison is exact and case-sensitive over the whole ID, instance suffix
                // included. Only those particular physical drives match, not every drive of the
                // same model.
                if (theSerialNumber == "USBSTOR\\DISK&VEN_GENERIC&PROD_FLASH_DISK&REV_8.00\\5655C47C&0" || theSerialNumber == "USBSTOR\\DISK&VEN_SANDISK&PROD_ULTRA&REV_1.00\\4C530001301124122401&0" || theSerialNumber == "USBSTOR\\DISK&VEN_ADATA&PROD_USB_FLASH_DRIVE&REV_0.00\\00000000CF8F70&0")
                {
                    found = 1;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // SendToBack only lowers usbpanel behind the other controls, so the
                        // no-match branch can raise it again with BringToFront.
                        usbpanel.SendToBack();
                        tabControl1.Enabled = true;                        
                    }));
                    // Leaving the loop with found at 1 skips the locking branch below.
                    break;
                }
            }

            if (found == 0)
            {
                // Invoke throws if the form has no live handle, for example when a volume event
                // arrives while the form is closing. The error is shown only when enabledebug is
                // true; otherwise it is swallowed.
                try
                {
                    this.Invoke(new MethodInvoker(() =>
                        {
                            usbpanel.BringToFront();
                            tabControl1.Enabled = false;
                        }));
                }
                catch (Exception ee)
                {
                    if (enabledebug == true)
                    {
                        MessageBox.Show(ee.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Closes the splash and locks the program behind the licence panel until a serial key is
        /// accepted by the licence server.
        /// </summary>
        private void login()
        {
            // Dispose rather than Close: the splash is disabled, and Mono ignores Close on a
            // disabled form.
            form2.Dispose();
            licencepanel.BringToFront();
            // The tabs stay disabled until activatebtn_Click accepts a key, or until getusbdrive
            // finds a matching drive.
            tabControl1.Enabled = false;
        }

        /// <summary>
        /// Closes the splash and asks the licence server to confirm the stored serial key for this
        /// device; a key it does not accept sends the user back to login().
        /// </summary>
        private void verify()
        {
            form2.Dispose();
            // form2 is already disposed, so no splash shows while this synchronous request blocks
            // the constructor. The stored key is sent to the server on every start.
            if (activate(key))
            {
                licencepanel.SendToBack();
                tabControl1.Enabled = true;
            }
            else
            {
                login();
            }
        }

        /// <summary>
        /// Sends the serial key with deviceid and osname to the licence server. Only the answer
        /// "accepted" counts; any other answer, an error status or an unreachable server is a
        /// refusal.
        /// </summary>
        private bool activate(string serialkey)
        {
            // UploadValues with no method argument POSTs these three fields, form-encoded, to the
            // URL held in the licenceserver setting.
            var values = new System.Collections.Specialized.NameValueCollection();
            values.Add("serialkey", serialkey);
            values.Add("deviceid", deviceid);
            values.Add("osname", osname);
            try
            {
                // The reply is decoded as UTF-8 and compared exactly, so a reply of "Accepted", or
                // "accepted" followed by a newline, counts as a refusal. Only WebException is
                // caught here.
                return Encoding.UTF8.GetString(client.UploadValues(Settings.Default["licenceserver"].ToString(), values)) == "accepted";
            }
            catch (WebException)
            {
                return false;
            }
        }

        private void activatebtn_Click(object sender, EventArgs e)
        {
            // A refused key leaves the saved settings untouched, so a mistyped key never
            // overwrites a licence that was saved earlier. The warning text says the activation
            // key is wrong.
            if (!activate(serialkeytxt.Text))
            {
                MessageBox.Show("!مفتاح التفعيل غير صحيح", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            key = serialkeytxt.Text;
            // The constructor later decrypts this uid and compares it with deviceid plus hashkey,
            // so the saved key only works while deviceid stays the same.
            uid = Encrypt(deviceid + Resources.hashkey, true);
            Settings.Default["serialkey"] = key;
            Settings.Default["uid"] = uid;
            // Without Save both values would live only in memory, and the next start would open
            // the licence panel again.
            Settings.Default.Save();
            licencepanel.SendToBack();
            tabControl1.Enabled = true;
        }

      /// <summary>
      /// Encrypts UTF-8 text with TripleDES under a key taken from the hashkey resource and returns
      /// Base64. With useHashing the key is the 16-byte MD5 of that resource, a valid two-key
      /// TripleDES length. Without it the resource's UTF-8 bytes are used directly and must be 16
      /// or 24 bytes long, or setting Key throws. PKCS7 pads to the 8-byte block: a 20-byte input
      /// becomes 24 bytes, which is 32 Base64 characters, while a 24-byte input gains a whole extra
      /// block, giving 32 bytes and 44 characters.
      /// </summary>
      public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] keyArray;
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);
            System.Configuration.AppSettingsReader settingsReader = new AppSettingsReader();
            string key = Dalmetra.Properties.Resources.hashkey;
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            // ECB uses no IV, so the same text under the same key always encrypts to the same
            // Base64 string.
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
      /// <summary>
      /// Reverses Encrypt, so useHashing must match the value used when encrypting. With the wrong
      /// key, TransformFinalBlock usually fails the PKCS7 padding check and throws
      /// CryptographicException. A cipherString that is not valid Base64 throws FormatException
      /// before decryption starts.
      /// </summary>
      public static string Decrypt(string cipherString, bool useHashing)
      {
          byte[] keyArray;
          byte[] toEncryptArray = Convert.FromBase64String(cipherString);
          System.Configuration.AppSettingsReader settingsReader = new AppSettingsReader();
          string key = Dalmetra.Properties.Resources.hashkey;

          if (useHashing)
          {
              MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
              keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
              hashmd5.Clear();
          }
          else
              keyArray = UTF8Encoding.UTF8.GetBytes(key);

          TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
          tdes.Key = keyArray;
          tdes.Mode = CipherMode.ECB;
          tdes.Padding = PaddingMode.PKCS7;

          ICryptoTransform cTransform = tdes.CreateDecryptor();
          byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
          tdes.Clear();
          // Decodes as UTF-8, the same encoding Encrypt used on the plaintext, so the string
          // round-trips.
          return UTF8Encoding.UTF8.GetString(resultArray);
      }

    }

}
