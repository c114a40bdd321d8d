using System.Drawing;
using System.Windows.Forms;

namespace EasySURV
{
    /// <summary>
    /// Warning that the readings are out of tolerance: OK measures again, cancel does not.
    /// </summary>
    class WaringDLG : Form
    {
        public WaringDLG()
        {
            Size = new Size(320, 240);
            FormBorderStyle = FormBorderStyle.None;
            Label text = new Label();
            text.Bounds = new Rectangle(10, 20, 300, 120);
            text.Text = Lang.Messages[36] + "\r\n" + Lang.Messages[37] + "?";
            Controls.Add(text);
            Button ok = new Button();
            ok.Text = "OK";
            ok.Bounds = new Rectangle(10, 170, 140, 50);
            ok.DialogResult = DialogResult.OK;
            Controls.Add(ok);
            Button cancel = new Button();
            cancel.Text = "X";
            cancel.Bounds = new Rectangle(170, 170, 140, 50);
            cancel.DialogResult = DialogResult.Cancel;
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
