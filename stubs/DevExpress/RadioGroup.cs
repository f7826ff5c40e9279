// Stand-in for the DevExpress RadioGroup editor, which no package registry here serves.
// It keeps only the members Form1 uses: the items are shown as radio buttons in
// Properties.Columns columns, EditValue and SelectedIndex stay in step, and
// SelectedIndexChanged is raised when the picked index changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        /// <summary>
        /// Value and Description are read-only here and can be set only through this constructor,
        /// whereas the DevExpress item also lets both be set later.
        /// </summary>
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : ISupportInitialize
    {
        readonly RadioGroup owner;

        public RepositoryItemRadioGroup(RadioGroup owner) { this.owner = owner; }

        public int Columns { get; set; }
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();

        public void BeginInit() { }
        /// <summary>
        /// Buttons are built only here, so items added after EndInit stay unseen until EndInit runs
        /// again. The DevExpress editor, by contrast, updates whenever its item collection changes.
        /// </summary>
        public void EndInit() { owner.BuildButtons(); }
    }
}

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Control
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        object editValue;
        int selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }

        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// The picked item's value. Setting it picks the first item holding an equal value, or
        /// none; before the items exist it is kept and applied when they are built.
        /// </summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                SetIndex(Properties.Items.FindIndex(item => Equals(item.Value, value)));
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    throw new ArgumentOutOfRangeException(nameof(value));
                editValue = value < 0 ? null : Properties.Items[value].Value;
                SetIndex(value);
            }
        }

        void SetIndex(int index)
        {
            if (index == selectedIndex)
                return;
            selectedIndex = index;
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Checked = i == index;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void BuildButtons()
        {
            foreach (RadioButton button in buttons)
                Controls.Remove(button);
            buttons.Clear();
            selectedIndex = Properties.Items.FindIndex(item => Equals(item.Value, editValue));
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, Checked = i == selectedIndex };
                button.CheckedChanged += (sender, e) => { if (button.Checked) SelectedIndex = index; };
                buttons.Add(button);
                Controls.Add(button);
            }
            PlaceButtons();
        }

        void PlaceButtons()
        {
            if (buttons.Count == 0)
                return;
            int columns = Properties.Columns > 0 ? Properties.Columns : buttons.Count;
            int rows = (buttons.Count + columns - 1) / columns;
            Size cell = new Size(ClientSize.Width / columns, ClientSize.Height / rows);
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Bounds = new Rectangle(i % columns * cell.Width, i / columns * cell.Height, cell.Width, cell.Height);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            PlaceButtons();
        }
    }
}
