using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasySURV
{
    /// <summary>
    /// On-screen keyboard: edits a text with key buttons (or a real keyboard) and ends with OK or
    /// cancel.
    /// </summary>
    class KeyBoard : Form
    {
        private TextBox txText;

        public KeyBoard(string text)
        {
            Size = new Size(320, 240);
            FormBorderStyle = FormBorderStyle.None;
            txText = new TextBox();
            txText.Bounds = new Rectangle(2, 2, 316, 24);
            txText.Text = text;
            Controls.Add(txText);
            string[] keys = { "1234567890", "QWERTYUIOP", "ASDFGHJKL-", "ZXCVBNM._/" };
            for (int r = 0; r < keys.Length; r++)
            {
                for (int c = 0; c < keys[r].Length; c++)
                {
                    AddKey(keys[r][c].ToString(), c * 32, 30 + r * 36, 31);
                }
            }
            AddKey("<-", 0, 174, 79);
            AddKey(" ", 80, 174, 79);
            Button ok = AddKey("OK", 160, 174, 79);
            ok.DialogResult = DialogResult.OK;
            Button cancel = AddKey("X", 240, 174, 79);
            cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string GetText
        {
            get { return txText.Text; }
        }

        private Button AddKey(string key, int x, int y, int width)
        {
            Button bt = new Button();
            bt.Text = key;
            bt.Bounds = new Rectangle(x, y, width, 35);
            bt.Click += new EventHandler(Key_Click);
            Controls.Add(bt);
            return bt;
        }

        private void Key_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            if (bt.DialogResult != DialogResult.None) return;
            if (bt.Text == "<-")
            {
                if (txText.Text.Length > 0) txText.Text = txText.Text.Substring(0, txText.Text.Length - 1);
            }
            else txText.Text += bt.Text;
        }
    }
}
