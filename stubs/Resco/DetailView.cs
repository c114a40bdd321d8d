// Stands in for the Resco control library (Resco.Controls.DetailView): a scrolling list of
// items, each a label beside a plain WinForms editor.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.DetailView
{
    public enum VerticalAlignment
    {
        Middle
    }

    public enum ErrorBackground
    {
        Highlight
    }

    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    public class ItemEventArgs : EventArgs
    {
    }

    public class DetailView : Panel
    {
        private int labelWidth = 100;

        public DetailView()
        {
            Items = new ItemCollection(this);
            AutoScroll = true;
        }

        public ItemCollection Items { get; }

        public int LabelWidth
        {
            get => labelWidth;
            set
            {
                labelWidth = value;
                Arrange();
            }
        }

        public int ScrollbarWidth { get; set; }
        public int SeparatorWidth { get; set; }
        public bool SplitArrows { get; set; }

        // Stacks the visible items top to bottom: label on the left, editor filling the rest.
        internal void Arrange()
        {
            int y = AutoScrollPosition.Y;
            foreach (Item item in Items.List)
            {
                item.Place(labelWidth, y, ClientSize.Width - labelWidth);
                if (item.Visible)
                {
                    y += item.Height;
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }
    }

    public class ItemCollection
    {
        private readonly DetailView view;
        internal readonly List<Item> List = new List<Item>();

        internal ItemCollection(DetailView view)
        {
            this.view = view;
        }

        public void Add(Item item)
        {
            List.Add(item);
            item.Owner = view;
            view.Controls.Add(item.LabelControl);
            view.Controls.Add(item.Editor);
            view.Arrange();
        }

        public void AddRange(Item[] items)
        {
            foreach (Item item in items)
            {
                Add(item);
            }
        }
    }

    public abstract class Item
    {
        internal readonly System.Windows.Forms.Label LabelControl = new System.Windows.Forms.Label();
        internal readonly Control Editor;
        internal DetailView Owner;
        private int height = 25;
        private bool visible = true;
        private HorizontalAlignment textAlign;

        protected Item(Control editor)
        {
            Editor = editor;
            LabelControl.TextAlign = ContentAlignment.MiddleLeft;
        }

        public string Name { get; set; }

        public string Label
        {
            get => LabelControl.Text;
            set => LabelControl.Text = value;
        }

        public HorizontalAlignment LabelAlignment
        {
            get => LabelControl.TextAlign == ContentAlignment.MiddleRight ? HorizontalAlignment.Right : LabelControl.TextAlign == ContentAlignment.MiddleCenter ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            set => LabelControl.TextAlign = value == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : value == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }

        public Font LabelFont
        {
            get => LabelControl.Font;
            set => LabelControl.Font = value;
        }

        public Font TextFont
        {
            get => Editor.Font;
            set => Editor.Font = value;
        }

        public HorizontalAlignment TextAlign
        {
            get => textAlign;
            set
            {
                textAlign = value;
                TextBox box = Editor as TextBox;
                if (box != null)
                {
                    box.TextAlign = value;
                }
            }
        }

        public VerticalAlignment LineAlign { get; set; }

        public virtual string Text
        {
            get => Editor.Text;
            set => Editor.Text = value;
        }

        public int Height
        {
            get => height;
            set
            {
                height = value;
                Owner?.Arrange();
            }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Owner?.Arrange();
            }
        }

        internal void Place(int labelWidth, int y, int editorWidth)
        {
            LabelControl.Visible = visible;
            Editor.Visible = visible;
            LabelControl.SetBounds(0, y, labelWidth, height);
            Editor.SetBounds(labelWidth, y, editorWidth, height);
        }
    }

    public class ItemTextBox : Item
    {
        public ItemTextBox() : base(new TextBox())
        {
            Editor.MouseUp += (sender, e) => Clicked?.Invoke(this, new ItemEventArgs());
        }

        public event ItemEventHandler Clicked;
    }

    // Edits a decimal in a text box shown with DecimalPlaces decimals; edited text is read back,
    // limited to Minimum..Maximum.
    public class ItemNumeric : Item
    {
        private decimal value;
        private int decimalPlaces;

        public ItemNumeric() : base(new TextBox())
        {
            Editor.Text = "0";
            Editor.Leave += (sender, e) => NumericValue = NumericValue;
        }

        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; } = 100;
        public bool ShowArrows { get; set; }
        public bool AllowNoneValue { get; set; }
        public string NoneText { get; set; }

        public int DecimalPlaces
        {
            get => decimalPlaces;
            set
            {
                decimal current = NumericValue;
                decimalPlaces = value;
                NumericValue = current;
            }
        }

        public decimal NumericValue
        {
            get
            {
                decimal typed;
                if (Editor.Text != Format(value) && decimal.TryParse(Editor.Text, out typed))
                {
                    value = Math.Max(Minimum, Math.Min(Maximum, typed));
                }
                return value;
            }
            set
            {
                this.value = value;
                Editor.Text = Format(value);
            }
        }

        private string Format(decimal number)
        {
            return number.ToString("F" + decimalPlaces);
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                NumericValue = NumericValue;
            }
        }
    }

    public class ItemComboBox : Item
    {
        private string[] stringData = new string[0];

        public ItemComboBox() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        private ComboBox Box => (ComboBox)Editor;

        public ErrorBackground ErrorBackground { get; set; }

        public string[] StringData
        {
            get => stringData;
            set
            {
                stringData = value;
                Box.Items.Clear();
                Box.Items.AddRange(value);
            }
        }

        // An index outside the list clears the selection instead of throwing.
        public int SelectedIndex
        {
            get => Box.SelectedIndex;
            set => Box.SelectedIndex = value >= 0 && value < Box.Items.Count ? value : -1;
        }
    }
}
