// Stand-in for the Bunifu UI library, which no registry here serves: only the members that
// Date_Convert sets and calls. The hover and underline looks (ImageActive, Zoom, Line*) are kept, not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    // A text box that shows its hint while it is empty.
    public class BunifuMaterialTextbox : TextBox
    {
        private readonly Label hint = new Label { AutoSize = true };

        public BunifuMaterialTextbox()
        {
            hint.Click += (sender, e) => Focus();
            Controls.Add(hint);
        }

        public string HintText { get => hint.Text; set => hint.Text = value; }
        public Color HintForeColor { get => hint.ForeColor; set => hint.ForeColor = value; }
        public CharacterCasing characterCasing { get => CharacterCasing; set => CharacterCasing = value; }
        public bool isPassword { get => UseSystemPasswordChar; set => UseSystemPasswordChar = value; }
        public Color LineFocusedColor { get; set; }
        public Color LineIdleColor { get; set; }
        public Color LineMouseHoverColor { get; set; }
        public int LineThickness { get; set; }

        public void GetFocus()
        {
            Select();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            hint.Visible = TextLength == 0;
            base.OnTextChanged(e);
        }
    }

    // A picture box used as a button.
    public class BunifuImageButton : PictureBox
    {
        public Image ImageActive { get; set; }
        public int Zoom { get; set; }
    }
}
