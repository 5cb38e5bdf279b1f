// Stands in for DevExpress (DevExpress.XtraEditors.Repository and .Controls): editor settings
// ("Properties") shared by a stand-alone editor and by grid columns, buttons and item lists.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.Utils
{
    /// <summary>A list that reports every change (used for buttons, items, columns...).</summary>
    public class NotifyList<T> : Collection<T>
    {
        int quiet;
        public event EventHandler Changed;
        protected void OnChanged() { if (quiet == 0 && Changed != null) Changed(this, EventArgs.Empty); }
        public void AddRange(T[] items)
        {
            quiet++;
            try { foreach (T i in items) Add(i); } finally { quiet--; }
            OnChanged();
        }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Ellipsis, Redo, Undo, Combo, Delete, Search, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        /// <summary>Text shown on the plain button.</summary>
        internal string Face
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    // Every kind not listed above, including Glyph, Right, Left, Up, Redo, Undo
                    // and the spin kinds, shows "..." as plain text in this stub, whereas
                    // DevExpress draws a distinct glyph for each predefined kind.
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : NotifyList<EditorButton> { }
    public class ComboBoxItemCollection : NotifyList<object> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; Changed tells the editors that use it to re-apply them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public RepositoryItem()
        {
            AutoHeight = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { OnChanged(); };
        }
        internal event EventHandler Changed;
        protected void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; private set; }
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing; int maxLength;
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties(); DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo();
        }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public MaskProperties Mask { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += delegate { OnChanged(); };
        }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, ButtonPressedEventArgs e) { if (ButtonClick != null) ButtonClick(editor, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += delegate { OnChanged(); };
        }
        public ComboBoxItemCollection Items { get; private set; }
        /// <summary>The item is its own settings object, as callers write <c>item.Properties.Items</c>.</summary>
        public RepositoryItemComboBox Properties { get { return this; } }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object editor) { if (SelectedIndexChanged != null) SelectedIndexChanged(editor, EventArgs.Empty); }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit() { VistaTimeProperties = new RepositoryItemButtonEdit(); }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public RepositoryItemButtonEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemCollection : NotifyList<RepositoryItem> { }
}
