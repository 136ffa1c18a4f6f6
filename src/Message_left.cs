using System.Drawing;
using System.Windows.Forms;

namespace I_Code
{
    // A line from the program, on the left of a row of its own.
    public class Message_left : Label
    {
        public Message_left(string message)
        {
            Text = message;
            Width = 735;
            Height = TextRenderer.MeasureText(message, Font, new Size(Width, 0), TextFormatFlags.WordBreak).Height + 6;
            TextAlign = ContentAlignment.MiddleLeft;
        }
    }
}
