// Stand-in for the DevExpress WinForms controls: stand-alone editors and containers, built on plain
// System.Windows.Forms controls (TextBox, CheckBox, ComboBox, DateTimePicker, RadioButton, Button,
// Label, GroupBox, Panel, SplitContainer). EditValue is the editor's value; the inner control shows
// it, and a user's change to the inner control sets it and raises EditValueChanged.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Glyph }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum CheckBoxStyle { SvgRadio1 }

    public class EditorButtonImageOptions : ImageOptions { }

    public class EditorButton
    {
        /// <summary>
        /// The kind argument is ignored in this stub, unlike DevExpress, whose EditorButton keeps
        /// it as its Kind property.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, object superTip,
            ToolTipAnchor toolTipAnchor)
        {
            // Only the caption is kept in this stub, while DevExpress's EditorButton keeps the
            // width, the enabled and visible flags, the tooltip, the tag and the other arguments
            // as properties.
            Caption = caption;
        }

        /// <summary>Shown on the button cells of a grid column that uses the button editor.</summary>
        internal string Caption { get; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description, bool enabled, object tag)
        {
            // The tag argument is dropped in this stub, unlike DevExpress, where RadioGroupItem
            // exposes it as Tag.
            Value = value;
            Description = description;
            Enabled = enabled;
        }

        internal object Value { get; }
        internal string Description { get; }
        internal bool Enabled { get; }
    }

    /// <summary>Combo item that shows Description and carries Value.</summary>
    public class CheckedListBoxItem
    {
        public string Description { get; set; }
        public object Value { get; set; }
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        internal BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class BaseEdit : Control
    {
        private object editValue;
        /// <summary>True while the editor writes its value into the inner control.</summary>
        protected bool Showing;

        public event EventHandler EditValueChanged;
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Showing = true;
                try { ShowEditValue(); } finally { Showing = false; }
                OnEditValueChanged();
            }
        }

        protected virtual void ShowEditValue() { }
        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        protected T AddInner<T>(T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            Size = new Size(150, control.PreferredSize.Height);
            return control;
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new();

        public TextEdit()
        {
            AddInner(Box);
            // A MaxLength of 0 becomes the TextBox limit of 32767 characters in this stub, whereas
            // in DevExpress a MaxLength of 0 means no limit on length.
            Properties.Changed += () => Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            Box.TextChanged += (s, e) => { if (!Showing) EditValue = Box.Text; };
        }

        public RepositoryItemTextEdit Properties { get; } = new();
        public override string Text { get => Box?.Text ?? ""; set => EditValue = value; }
        protected override void ShowEditValue()
        {
            string text = EditValue?.ToString() ?? "";
            if (Box.Text != text) Box.Text = text;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new();

        public CheckEdit()
        {
            AddInner(box);
            Properties.Changed += () => box.Text = Properties.Caption;
            box.CheckedChanged += (s, e) => { if (!Showing) EditValue = box.Checked; };
            EditValue = false;
        }

        public RepositoryItemCheckEdit Properties { get; } = new();
        public bool Checked { get => EditValue is true; set => EditValue = value; }
        protected override void ShowEditValue() => box.Checked = EditValue is true;
    }

    /// <summary>
    /// EditValue is the chosen item (a string or a CheckedListBoxItem) or, when text editing is
    /// allowed, the typed text. TextEditStyles other than Standard make it a pick list.
    /// </summary>
    public class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox box = new();
        private int shownIndex = -1;

        public ComboBoxEdit()
        {
            AddInner(box);
            Properties.Items.Changed += () =>
            {
                Showing = true;
                try { box.Items.Clear(); box.Items.AddRange(Properties.Items.ToArray()); ShowEditValue(); }
                finally { Showing = false; }
            };
            box.SelectedIndexChanged += (s, e) => { if (!Showing && box.SelectedIndex >= 0) EditValue = Properties.Items[box.SelectedIndex]; };
            box.TextChanged += (s, e) => { if (!Showing && box.SelectedIndex < 0 && Properties.TextEditStyle == TextEditStyles.Standard) EditValue = box.Text; };
            box.KeyPress += (s, e) => e.Handled = Properties.TextEditStyle != TextEditStyles.Standard;
        }

        public RepositoryItemComboBox Properties { get; } = new();
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem { get => SelectedIndex >= 0 ? EditValue : null; set => EditValue = value; }
        public override string Text { get => EditValue?.ToString() ?? ""; set => EditValue = value; }

        protected override void ShowEditValue()
        {
            int index = SelectedIndex;
            box.SelectedIndex = index;
            if (index < 0 && box.Text != (EditValue?.ToString() ?? "")) box.Text = EditValue?.ToString() ?? "";
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (SelectedIndex == shownIndex) return;
            shownIndex = SelectedIndex;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>EditValue is a DateTime or null (shown blank).</summary>
    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker picker = new() { Format = DateTimePickerFormat.Custom, CustomFormat = " " };

        public DateEdit()
        {
            AddInner(picker);
            picker.ValueChanged += (s, e) => { if (!Showing) EditValue = picker.Value.Date; };
        }

        public RepositoryItemDateEdit Properties { get; } = new();
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void ShowEditValue()
        {
            if (EditValue is DateTime d)
            {
                picker.Value = d < picker.MinDate ? picker.MinDate : d > picker.MaxDate ? picker.MaxDate : d;
                picker.CustomFormat = "dd.MM.yyyy";
            }
            else picker.CustomFormat = " ";
        }
    }

    /// <summary>One radio button per item; EditValue is the checked item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private int shownIndex = -1;

        public RadioGroup()
        {
            Size = new Size(150, 100);
            Properties.Items.Changed += BuildButtons;
        }

        public RepositoryItemRadioGroup Properties { get; } = new();
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => Properties.Items.ToList().FindIndex(i => Equals(i.Value, EditValue));
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        private void BuildButtons()
        {
            Controls.Clear();
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, Enabled = item.Enabled, Tag = item };
                button.CheckedChanged += (s, e) => { if (!Showing && button.Checked) EditValue = item.Value; };
                Controls.Add(button);
            }
            Showing = true;
            try { ShowEditValue(); } finally { Showing = false; }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int count = Controls.Count, row = count == 0 ? 0 : Math.Max(20, ClientSize.Height / count);
            for (int i = 0; i < count; i++)
                Controls[i].SetBounds(4, i * row, Math.Max(10, ClientSize.Width - 8), Math.Min(row, 24));
        }

        protected override void ShowEditValue()
        {
            foreach (RadioButton button in Controls)
                button.Checked = Equals(((RadioGroupItem)button.Tag).Value, EditValue);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (SelectedIndex == shownIndex) return;
            shownIndex = SelectedIndex;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            ImageOptions.Changed += () => Image = ImageOptions.Image;
        }

        public ImageOptions ImageOptions { get; } = new();
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Two panels side by side (Horizontal, the default) or stacked; SplitterPosition is the size
    /// of Panel1 in pixels.
    /// </summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer split = new() { Dock = DockStyle.Fill };
        private int splitterPosition = -1;

        public SplitContainerControl()
        {
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
        }

        public SplitGroupPanel Panel1 { get; } = new() { Dock = DockStyle.Fill };
        public SplitGroupPanel Panel2 { get; } = new() { Dock = DockStyle.Fill };

        public bool Horizontal
        {
            get => split.Orientation == Orientation.Vertical;
            set { split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplySplitter(); }
        }

        public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; ApplySplitter(); } }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitter();
        }

        private void ApplySplitter()
        {
            int room = Horizontal ? split.Width : split.Height;
            if (splitterPosition > 0 && splitterPosition < room - split.SplitterWidth - split.Panel2MinSize)
                split.SplitterDistance = splitterPosition;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => ApplySplitter();
    }
}
