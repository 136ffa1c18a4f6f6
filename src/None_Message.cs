using System.Windows.Forms;

namespace I_Code
{
    // An empty row that spaces the lines apart.
    public class None_Message : Label
    {
        public None_Message()
        {
            Width = 735;
            Height = 20;
        }
    }
}
