using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Answers the dialogs that the code under test opens: while it runs, the newest visible
/// modal form is handed to the answer, and its text is recorded.
/// </summary>
public sealed class Dialogs : IDisposable
{
    public readonly List<string> Texts = new List<string>();
    private readonly Timer timer = new Timer();

    public Dialogs(Action<Form> answer)
    {
        timer.Interval = 200;
        timer.Tick += delegate
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form dialog = Application.OpenForms[i];
                if (!dialog.Visible || !dialog.Modal || dialog is EasySURV.Sples) continue;
                Texts.Add(TextOf(dialog));
                answer(dialog);
                return;
            }
        };
        timer.Start();
    }

    /// <summary>Closes each dialog with the given result.</summary>
    public Dialogs(DialogResult result) : this(delegate (Form f) { f.DialogResult = result; }) { }

    private static string TextOf(Control c)
    {
        string text = c.Text;
        // Mono's message box draws its message itself.
        System.Reflection.FieldInfo message = c.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        if (message != null) text += "|" + message.GetValue(c);
        foreach (Control child in c.Controls) text += "|" + TextOf(child);
        return text;
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
