// Stands in for the Resco control library (Resco.Controls.CommonControls): touch text box,
// label, check box, radio button and tab control, built on the plain WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.CommonControls
{
    public enum Alignment
    {
        MiddleLeft = ContentAlignment.MiddleLeft,
        MiddleCenter = ContentAlignment.MiddleCenter
    }

    public enum TouchTextBoxSelectionMode
    {
        SelectAll
    }

    public enum TouchTextBoxDefaultTextVisibleMode
    {
        Focused
    }

    public class TouchTextBox : TextBox
    {
        public int BorderSize { get; set; }
        public int BorderCornerSize { get; set; }
        public Color BorderColor { get; set; }
        public int ButtonTextSpace { get; set; }
        public Rectangle ContentMargin { get; set; }
        public Color DefaultTextColor { get; set; }
        public TouchTextBoxDefaultTextVisibleMode DefaultTextVisibleMode { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color SelectedBackColor { get; set; }
        public TouchTextBoxSelectionMode TextSelectionMode { get; set; }
        public int RealSelectionStart { get; set; }
        public int RealSelectionLength { get; set; }

        private DateTime lastPress;
        private Point lastPlace;

        // A double tap opens the on-screen keyboard. DoubleClick is raised from a second press that
        // comes within the system's double-click time and size of the previous one, timed here: the
        // click count of the mouse events is not reset when a dialog opened by the first double tap
        // takes the release.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Size near = SystemInformation.DoubleClickSize;
            if ((DateTime.UtcNow - lastPress).TotalMilliseconds <= SystemInformation.DoubleClickTime
                && Math.Abs(e.X - lastPlace.X) <= near.Width && Math.Abs(e.Y - lastPlace.Y) <= near.Height)
            {
                lastPress = DateTime.MinValue;
                base.OnDoubleClick(EventArgs.Empty);
            }
            else
            {
                lastPress = DateTime.UtcNow;
                lastPlace = e.Location;
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
        }
    }

    public class TransparentLabel : Label, ISupportInitialize
    {
        private RescoBorderStyle borderStyle;

        public TransparentLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public Alignment TextAlignment
        {
            get => (Alignment)TextAlign;
            set => TextAlign = (ContentAlignment)value;
        }

        public new RescoBorderStyle BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == RescoBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public Color BorderColor { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TouchCheckBox : CheckBox
    {
        public int BorderSize { get; set; }
        public int BorderCornerSize { get; set; }
        public Color BorderColor { get; set; }
        public int CheckBoxPadding { get; set; }
    }

    // Radio buttons in one container exclude each other; all the callers' buttons share a group.
    public class TouchRadioButton : RadioButton
    {
        public string Group { get; set; }

        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked : CheckState.Unchecked;
            set => Checked = value != CheckState.Unchecked;
        }

        public int BorderSize { get; set; }
        public int BorderCornerSize { get; set; }
        public Color BorderColor { get; set; }
        public int CheckBoxPadding { get; set; }
    }

    public class TabControl : System.Windows.Forms.TabControl, ISupportInitialize
    {
        public Alignment ItemsAlignment { get; set; }
        public int TabSpacing { get; set; }
        public Size ToolbarSize { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TabPage : System.Windows.Forms.TabPage
    {
        public TabPage()
        {
            TabItem = new TabItem(this);
        }

        public TabItem TabItem { get; }
    }

    // The tab's header; its text is the page's text.
    public class TabItem
    {
        private readonly TabPage page;

        internal TabItem(TabPage page)
        {
            this.page = page;
        }

        public string Text
        {
            get => page.Text;
            set => page.Text = value;
        }

        public string Name { get; set; }
        public Font Font { get; set; }
        public Font FocusedFont { get; set; }
        public Color FocusedForeColor { get; set; }
        public Size CustomSize { get; set; }
        public Image ImageDefault { get; set; }
        public Image ImagePressed { get; set; }
    }
}
