using System.Windows.Forms;
using Dalmetra;
using Dalmetra.Properties;
using Xunit;

namespace Scoring.Tests
{
    public class StartTests
    {
        [Fact]
        public void Starts_locked_behind_the_licence_panel_and_the_server_refuses_a_key()
        {
            Form1 form = App.Start();
            Assert.Equal(0, form.Controls.GetChildIndex(form.Get<Panel>("licencepanel")));
            Assert.False(form.Get<TabControl>("tabControl1").Enabled);

            form.Get<TextBox>("serialkeytxt").Text = "1234-5678";
            var boxes = App.Boxes(() => form.Call("activatebtn_Click", form, System.EventArgs.Empty));

            Assert.Single(boxes);
            Assert.False(form.Get<TabControl>("tabControl1").Enabled);
            Assert.Equal("", Settings.Default["uid"]);
            Assert.Equal("", Settings.Default["serialkey"]);
        }
    }
}
