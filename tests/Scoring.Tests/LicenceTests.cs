/*
 * Checks Form1's activation lock against the licence server that App.Start runs on a background
 * thread: a refused key, stored activations for this device and for another, and the missing USB
 * key. A locked form has its covering panel first in child order and its tab control disabled.
 */
using System;
using System.Windows.Forms;
using Dalmetra;
using Dalmetra.Properties;
using Xunit;

namespace Scoring.Tests
{
    public class LicenceTests
    {
        static void AssertLocked(Form1 form)
        {
            // Child index 0 is the front of the z-order, so the panel lies over the tabs.
            Assert.Equal(0, form.Controls.GetChildIndex(form.Get<Panel>("licencepanel")));
            Assert.False(form.Get<TabControl>("tabControl1").Enabled);
        }

        [Fact]
        public void Starts_locked_and_a_key_the_server_refuses_is_not_stored()
        {
            using (Form1 form = App.Start())
            {
                AssertLocked(form);
                Assert.False(form.Get<Form>("form2").Visible);
                form.Get<TextBox>("serialkeytxt").Text = "1234-5678";

                // The server refuses this key, so one box appears, the lock stays, and neither
                // setting is written.
                var boxes = App.Boxes(() => form.Call("activatebtn_Click", form, EventArgs.Empty));

                Assert.Single(boxes);
                AssertLocked(form);
                Assert.Equal("", Settings.Default["uid"]);
                Assert.Equal("", Settings.Default["serialkey"]);
            }
        }

        [Fact]
        public void A_stored_activation_is_checked_again_and_one_of_another_device_is_cleared()
        {
            // The first start only reads this machine's device id. The later starts keep the store
            // so that the saved activation is read.
            string device;
            using (Form1 first = App.Start())
                device = first.deviceid;

            Settings.Default["serialkey"] = "1234-5678";
            Settings.Default["uid"] = Form1.Encrypt(device + Resources.hashkey, true);
            Settings.Default.Save();
            using (Form1 form = App.Start(emptyStore: false))
            {
                AssertLocked(form);
                Assert.Equal("1234-5678", Settings.Default["serialkey"]);
            }

            // A uid built from another device string must make the form empty both saved settings.
            Settings.Default["uid"] = Form1.Encrypt("another device" + Resources.hashkey, true);
            Settings.Default.Save();
            using (Form1 form = App.Start(emptyStore: false))
            {
                AssertLocked(form);
                Assert.Equal("", Settings.Default["uid"]);
                Assert.Equal("", Settings.Default["serialkey"]);
            }
        }

        [Fact]
        public void Without_the_usb_key_the_usb_panel_covers_the_disabled_tabs()
        {
            using (Form1 form = App.Start())
            {
                // getusbdrive is called directly. Without the key, its panel must come to the
                // front.
                form.Call("getusbdrive");

                Assert.Equal(0, form.Controls.GetChildIndex(form.Get<Panel>("usbpanel")));
                Assert.False(form.Get<TabControl>("tabControl1").Enabled);
            }
        }
    }
}
