/*
 * Starts the app by putting a Date_Convert control in a plain window sized to fit it, then runs
 * that window.
 */
using System;
using System.Windows.Forms;

namespace I_Code
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Date_Convert date_Convert = new Date_Convert();
            Form form = new Form { Text = "Date Convert", ClientSize = date_Convert.Size };
            form.Controls.Add(date_Convert);
            // Blocks until the window is closed.
            Application.Run(form);
        }
    }
}
