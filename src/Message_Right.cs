using System.Drawing;

namespace I_Code
{
    // The user's own line: a row like Message_left, with its text on the right.
    public class Message_Right : Message_left
    {
        public Message_Right(string message) : base(message)
        {
            TextAlign = ContentAlignment.MiddleRight;
        }
    }
}
