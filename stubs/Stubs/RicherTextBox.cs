// Stand-in for the RicherTextBox control (a rich text editor with a formatting toolbar), which is not available here.
using System.Drawing;
using System.Windows.Forms;

namespace RicherTextBoxNamespace
{
    public class RicherTextBox : UserControl
    {
        readonly RichTextBox editor = new Editor();
        readonly ToolStrip strip = new ToolStrip();
        bool toolStripVisible = true;

        public RicherTextBox()
        {
            editor.Dock = DockStyle.Fill;
            strip.Dock = DockStyle.Top;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Items.Add(StyleButton("B", FontStyle.Bold));
            strip.Items.Add(StyleButton("I", FontStyle.Italic));
            strip.Items.Add(StyleButton("U", FontStyle.Underline));
            // Docking is laid out from the last control to the first: the strip takes the top,
            // then the editor (Controls[0], which callers rely on) fills the rest.
            Controls.Add(editor);
            Controls.Add(strip);
        }

        // Mono drops the formatting of text loaded before the editor's window exists (a record opened
        // before the results page was shown), so the editor keeps its RTF across creating the window.
        class Editor : RichTextBox
        {
            protected override void CreateHandle()
            {
                string rtf = TextLength > 0 ? Rtf : null;
                base.CreateHandle();
                if (rtf != null) Rtf = rtf;
            }
        }

        ToolStripButton StyleButton(string text, FontStyle style)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Font = new Font(button.Font, style);
            button.Click += delegate
            {
                Font current = editor.SelectionFont ?? editor.Font;
                editor.SelectionFont = new Font(current, current.Style ^ style);
                editor.Focus();
            };
            return button;
        }

        public bool ToolStripVisible
        {
            get { return toolStripVisible; }
            set { toolStripVisible = value; strip.Visible = value; }
        }

        public override string Text
        {
            get { return editor.Text; }
            set { editor.Text = value; }
        }
    }
}
