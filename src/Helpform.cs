/*
 * Shows a help window whose title and text are picked by the static t. It must be set before the
 * window is built, because the constructor reads it only once. Any value other than
 * "date_convertor" leaves the window untitled with an empty label.
 */
using System.Windows.Forms;

namespace I_Code
{
    // The help window: t names whose help it shows.
    public class Helpform : Form
    {
        public static string t;

        public Helpform()
        {
            Label help = new Label { Dock = DockStyle.Fill, Padding = new Padding(10) };
            if (t == "date_convertor")
            {
                Text = "Date convertor help";
                help.Text = "Enter a date by this shape YEAR/MONTH/DAY then press Enter, or enter 1 to convert the system time.\n\n"
                    + "Then enter the type of your date: 1 for Solar calendar(SH), 2 for Hijri calendar(AH), 3 for birth of Christ calendar(AD).\n\n"
                    + "For back to the menu enter esc or press Esc; after a result press any key.";
            }
            Controls.Add(help);
        }
    }
}
