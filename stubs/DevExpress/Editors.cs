// Stand-in for the DevExpress.XtraEditors controls (and their .Controls, .Mask, .Repository and
// .DXErrorProvider parts), built on System.Windows.Forms: each editor is the nearest WinForms
// control with the members this program calls. Looks-only settings are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public enum NavigatorButtonsTextLocation { None, Center, End, Begin }

    public class XtraForm : Form
    {
        public FormBorderEffect FormBorderEffect { get; set; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>Shared editor behaviour: Enter moves on when EnterMoveNextControl is set.</summary>
    internal static class EditHelper
    {
        internal static void EnterMoveNext(Control c, KeyEventArgs e, bool enabled)
        {
            if (!enabled || e.Handled || e.KeyCode != Keys.Enter || e.Modifiers != Keys.None) return;
            Control container = c.Parent;
            while (container != null && !(container is ContainerControl) && container.Parent != null) container = container.Parent;
            (container ?? c.Parent)?.SelectNextControl(c, true, true, true, true);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }

    /// <summary>Single-line text editor on a TextBox; numeric masks refuse non-numeric keys.</summary>
    public class TextEdit : TextBox
    {
        RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Attach(this);
        }

        internal virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties { get { return properties; } }

        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public bool EnterMoveNextControl { get; set; }

        /// <summary>
        /// EditValue here always reads back as the Text string, so a number or date assigned to it
        /// returns as its current-culture text, whereas a DevExpress TextEdit keeps the assigned
        /// object itself as its EditValue.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EditHelper.EnterMoveNext(this, e, EnterMoveNextControl);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Only a Numeric mask has any effect in this stub, and only by refusing keys:
            // DateTime, RegEx and the other mask types are ignored and no text is formatted,
            // whereas DevExpress editors enforce and format every mask type.
            if (!e.Handled && properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar))
                e.Handled = !NumericKeyAllowed(e.KeyChar);
        }

        bool NumericKeyAllowed(char ch)
        {
            if (char.IsDigit(ch)) return true;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string mask = (properties.Mask.EditMask ?? string.Empty).Trim().ToLowerInvariant();
            bool integer = mask.StartsWith("d") || mask == "n0" || mask == "f0";
            if (!integer && nf.NumberDecimalSeparator.IndexOf(ch) >= 0)
                return !Text.Remove(SelectionStart, SelectionLength).Contains(nf.NumberDecimalSeparator);
            if (nf.NegativeSign.IndexOf(ch) >= 0)
                return SelectionStart == 0 && !Text.Remove(SelectionStart, SelectionLength).Contains(nf.NegativeSign);
            return false;
        }
    }

    /// <summary>Text editor with buttons at its right edge raising ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        internal void ButtonsChanged()
        {
            foreach (var b in Controls.OfType<Button>().ToList()) { Controls.Remove(b); b.Dispose(); }
            foreach (EditorButton eb in Properties.Buttons)
            {
                var button = new Button
                {
                    Text = eb.Caption ?? (eb.Kind == ButtonPredefines.Combo || eb.Kind == ButtonPredefines.DropDown ? "v" : "..."),
                    Dock = DockStyle.Right,
                    Width = 20,
                    Cursor = Cursors.Default,
                    TabStop = false
                };
                var editorButton = eb;
                button.Click += (s, e) => { if (Enabled) OnButtonClick(new ButtonPressedEventArgs(editorButton)); };
                Controls.Add(button);
            }
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }
    }

    /// <summary>Drop-down list of arbitrary objects shown by ToString().</summary>
    public class ComboBoxEdit : ComboBox
    {
        readonly RepositoryItemComboBox properties;

        public ComboBoxEdit()
        {
            properties = new RepositoryItemComboBox();
            properties.Attach(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemComboBox Properties { get { return properties; } }

        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public bool EnterMoveNextControl { get; set; }

        /// <summary>An index outside the list clears the selection instead of throwing.</summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (DropDownStyle != ComboBoxStyle.DropDownList) { base.Text = value; return; }
                int i = FindStringExact(value ?? string.Empty);
                SelectedIndex = string.IsNullOrEmpty(value) ? -1 : i;
            }
        }

        public object EditValue
        {
            get { return SelectedItem ?? (DropDownStyle == ComboBoxStyle.DropDownList ? null : (object)base.Text); }
            set
            {
                if (value == null) { SelectedIndex = -1; if (DropDownStyle != ComboBoxStyle.DropDownList) base.Text = string.Empty; }
                else if (Items.Contains(value)) SelectedItem = value;
                else Text = value.ToString();
            }
        }

        public event EventHandler EditValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EditHelper.EnterMoveNext(this, e, EnterMoveNextControl && !DroppedDown);
        }
    }

    /// <summary>Text box listing the checked items; its button drops down a checked list.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;

        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemCheckedComboBoxEdit(); }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        internal void ItemsChanged()
        {
            base.Text = string.Join(", ", Properties.Items.Cast<CheckedListBoxItem>()
                .Where(x => x.CheckState == CheckState.Checked).Select(x => x.ToString()));
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None };
            foreach (CheckedListBoxItem item in Properties.Items) list.Items.Add(item, item.CheckState);
            list.ItemCheck += (s, a) =>
            {
                ((CheckedListBoxItem)list.Items[a.Index]).CheckState = a.NewValue;
                ItemsChanged();
            };
            list.Size = new Size(Math.Max(Width, 120), Math.Min(300, Math.Max(1, list.Items.Count) * list.ItemHeight + 6));
            dropDown?.Dispose();
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            dropDown.Show(this, new Point(0, Height));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Enabled) OnButtonClick(new ButtonPressedEventArgs(null));
        }
    }

    /// <summary>Check box; Properties.Caption is its text.</summary>
    public class CheckEdit : CheckBox
    {
        readonly RepositoryItemCheckEdit properties;

        public CheckEdit()
        {
            properties = new RepositoryItemCheckEdit();
            properties.Attach(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties { get { return properties; } }

        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public bool EnterMoveNextControl { get; set; }

        public object EditValue { get { return Checked; } set { Checked = value is bool b && b; } }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EditHelper.EnterMoveNext(this, e, EnterMoveNextControl);
        }
    }

    /// <summary>Date editor on a DateTimePicker; EditValue is the DateTime.</summary>
    public class DateEdit : DateTimePicker
    {
        public object MenuManager { get; set; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return Value; }
            // A null value sets today's date here, and EditValue never reads back as null, unlike
            // a DevExpress DateEdit, which takes null as an empty editor and returns null.
            set { Value = value == null ? DateTime.Today : Convert.ToDateTime(value, CultureInfo.CurrentCulture); }
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ImageOptions = new ButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ButtonImageOptions ImageOptions { get; }
        public object StyleController { get; set; }
    }

    /// <summary>Button images; a bitmap is shown left of the caption.</summary>
    public class ButtonImageOptions : ImageOptions
    {
        readonly Button owner;

        internal ButtonImageOptions(Button owner) { this.owner = owner; }

        public new Image Image
        {
            get { return base.Image; }
            set
            {
                base.Image = value;
                owner.Image = value;
                owner.TextImageRelation = value == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }
    }

    /// <summary>Draws its Text as a bar code with the generator in Symbology, the text below the bars.</summary>
    public class BarCodeControl : Control
    {
        BarCodeGeneratorBase symbology = new Code128Generator();

        public BarCodeControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public BarCodeGeneratorBase Symbology
        {
            get { return symbology; }
            set { symbology = value; Invalidate(); }
        }

        public bool AutoModule { get; set; }
        public object StyleController { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text) || symbology == null) return;
            bool[] modules = symbology.Encode(Text);
            int textHeight = Font.Height;
            var area = new Rectangle(6, 4, Width - 12, Height - 8 - textHeight);
            if (modules == null || modules.Length == 0 || area.Width <= 0 || area.Height <= 0)
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
                return;
            }
            float module = AutoModule ? (float)area.Width / modules.Length : Math.Max(1, area.Width / modules.Length);
            float left = area.X + (area.Width - module * modules.Length) / 2;
            using (var brush = new SolidBrush(ForeColor))
                for (int i = 0; i < modules.Length; i++)
                    if (modules[i]) e.Graphics.FillRectangle(brush, left + i * module, area.Y, module, area.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, area.Bottom, Width, textHeight + 4), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Ellipsis, Combo, DropDown, Search, Clear }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        internal event EventHandler Changed;

        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }

        public int Add(EditorButton button) { int i = List.Add(button); Changed?.Invoke(this, EventArgs.Empty); return i; }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons) List.Add(b);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ListBoxItem
    {
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() { return Value == null ? string.Empty : Value.ToString(); }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem(object value, CheckState checkState) : base(value) { CheckState = checkState; }
        public CheckState CheckState { get; set; }
    }

    /// <summary>Items of a ComboBoxEdit: the ComboBox's own item list.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        readonly Func<ComboBox.ObjectCollection> items;

        internal ComboBoxItemCollection(Func<ComboBox.ObjectCollection> items) { this.items = items; }

        public int Count { get { return items().Count; } }
        public object this[int index] { get { return items()[index]; } }
        public int Add(object item) { return items().Add(item); }
        public void AddRange(object[] list) { items().AddRange(list); }
        public void Clear() { items().Clear(); }
        public IEnumerator GetEnumerator() { return items().GetEnumerator(); }
    }

    public class CheckedListBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;

        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } }

        public int Add(object value, bool isChecked)
        {
            int i = List.Add(new CheckedListBoxItem(value, isChecked ? CheckState.Checked : CheckState.Unchecked));
            Changed?.Invoke(this, EventArgs.Empty);
            return i;
        }

        public int Add(object value) { return Add(value, false); }

        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; the Properties of an editor, passed on to the WinForms control.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        protected Control OwnerControl { get; private set; }

        internal virtual void Attach(Control owner)
        {
            OwnerControl = owner;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(owner);
        }

        public string Name { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        TextBox Box { get { return OwnerControl as TextBox; } }

        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        int maxLength;
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; if (Box != null) Box.MaxLength = value > 0 ? value : 32767; }
        }

        char passwordChar;
        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; if (Box != null) Box.PasswordChar = value; }
        }

        bool readOnly;
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; if (Box != null) Box.ReadOnly = value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => (OwnerControl as ButtonEdit)?.ButtonsChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                if (OwnerControl is TextBox box)
                {
                    box.ReadOnly = value != TextEditStyles.Standard || ReadOnly;
                    if (value != TextEditStyles.Standard) box.BackColor = SystemColors.Window;
                }
                if (OwnerControl is ComboBox combo)
                    combo.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        ComboBoxItemCollection items;

        internal override void Attach(Control owner)
        {
            base.Attach(owner);
            items = new ComboBoxItemCollection(() => ((ComboBox)owner).Items);
        }

        public ComboBoxItemCollection Items { get { return items; } }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items.Changed += (s, e) => (OwnerControl as CheckedComboBoxEdit)?.ItemsChanged();
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption
        {
            get { return caption; }
            set { caption = value; if (OwnerControl != null) OwnerControl.Text = value; }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Error marks in editors: a WinForms ErrorProvider whose icon (its tooltip the message) sits
    /// inside the editor's right end, in front of it, as DevExpress draws it.
    /// </summary>
    public class DXErrorProvider : ErrorProvider, ISupportInitialize
    {
        public DXErrorProvider() { BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public DXErrorProvider(IContainer container) : base(container) { BlinkStyle = ErrorBlinkStyle.NeverBlink; }

        public new void SetError(Control control, string value)
        {
            SetIconPadding(control, -Icon.Width - 2);
            base.SetError(control, value);
            foreach (Control c in control.Parent?.Controls.Cast<Control>().Where(x => x.GetType().Name == "ErrorWindow").ToList() ?? new List<Control>())
                c.BringToFront();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
