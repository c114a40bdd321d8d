/*
 * Shows the KeyBoard dialog modally with the given text and returns GetText on OK, otherwise the
 * text passed in. It then disposes the dialog and pumps pending messages.
 */
using System.Windows.Forms;

namespace EasySURV
{
    class Klavesnice
    {
        public static string Show(string text)
        {
            KeyBoard KeyB = new KeyBoard(text);
            KeyB.ShowDialog();
            if (KeyB.DialogResult == DialogResult.OK)
            {
                text = KeyB.GetText;
            }
            KeyB.Close();
            KeyB.Dispose();
            Application.DoEvents();          
            return text;
        }
    }
}
