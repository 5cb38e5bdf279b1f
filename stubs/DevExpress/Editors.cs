// Stands in for DevExpress (DevExpress.XtraEditors): labels, buttons, panels, split container and
// the editors (TextEdit, ButtonEdit, ComboBoxEdit, DateEdit, MemoEdit) on plain Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate
            {
                Appearance.ApplyTo(this);
                HorizontalAlignment h = Appearance.HAlign;
                TextAlign = h == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : h == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            };
        }
        public AppearanceObject Appearance { get; private set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            UseVisualStyleBackColor = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }
        public AppearanceObject Appearance { get; private set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); Invalidate(); };
        }
        public AppearanceObject Appearance { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A panel with a caption bar; docked children sit below the caption.</summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 22;
        public GroupControl() { Padding = new Padding(2, CaptionHeight, 2, 2); }
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(1, 1, Width - 2, CaptionHeight - 2);
            using (Brush b = new SolidBrush(ControlPaint.Light(SystemColors.Control, 0.3f))) e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawLine(SystemPens.ControlDark, 1, CaptionHeight - 1, Width - 2, CaptionHeight - 1);
            Font f = Appearance.Font ?? Font;
            Color c = !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, new Font(f, FontStyle.Bold), new Rectangle(6, 1, Width - 10, CaptionHeight - 2), c, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>Two panels with a splitter; SplitterPosition is the size of the fixed panel.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int position = 100; bool applying; SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            Panel1MinSize = 0; Panel2MinSize = 0;
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            SplitterMoved += OnMoved;
        }
        /// <summary>True: panels side by side; false: Panel1 above Panel2.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }
        public int SplitterPosition { get { return position; } set { position = value; ApplyPosition(); } }
        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : System.Windows.Forms.FixedPanel.None;
                ApplyPosition();
            }
        }
        public new void BeginInit() { }
        public new void EndInit() { ApplyPosition(); }
        int Total { get { return Horizontal ? Width : Height; } }
        void ApplyPosition()
        {
            int total = Total;
            if (total <= SplitterWidth) return;
            int d = fixedPanel == SplitFixedPanel.Panel2 ? total - position - SplitterWidth : position;
            d = Math.Max(0, Math.Min(d, total - SplitterWidth));
            if (d == SplitterDistance) return;
            applying = true;
            try { SplitterDistance = d; } catch (Exception) { } finally { applying = false; }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (fixedPanel != SplitFixedPanel.None) ApplyPosition();
        }
        void OnMoved(object sender, SplitterEventArgs e)
        {
            if (!applying && Total > SplitterWidth)
                position = fixedPanel == SplitFixedPanel.Panel2 ? Total - SplitterDistance - SplitterWidth : SplitterDistance;
        }
    }

    /// <summary>
    /// A single-line text editor: an inner TextBox (or other control) inside a bordered box.
    /// Text, keys and focus go to / come from the inner control; Properties holds the settings.
    /// </summary>
    public class TextEdit : Control
    {
        internal RepositoryItemTextEdit props;
        protected readonly Control editor;
        internal bool inGrid;
        public TextEdit()
        {
            props = CreateProperties();
            props.Changed += PropertiesChanged;
            editor = CreateEditor();
            Controls.Add(editor);
            editor.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); FilterKeyDown(e); };
            editor.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            editor.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); if (!e.Handled) FilterKeyPress(e); };
            editor.TextChanged += delegate (object s, EventArgs e) { OnTextChanged(e); };
            editor.Click += delegate (object s, EventArgs e) { OnClick(e); };
            editor.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            editor.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = SystemColors.Window;
            Size = new Size(100, 21);
            ApplyProperties();
        }
        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }
        protected virtual Control CreateEditor() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None }; }
        public RepositoryItemTextEdit Properties { get { return props; } }

        /// <summary>Uses a grid column's settings (in-place editor of a grid).</summary>
        internal void AssignProperties(RepositoryItemTextEdit p)
        {
            if (p == props) return;
            props.Changed -= PropertiesChanged;
            props = p;
            props.Changed += PropertiesChanged;
            ApplyProperties();
        }
        void PropertiesChanged(object sender, EventArgs e) { ApplyProperties(); }

        public override string Text
        {
            get { return editor == null ? base.Text : editor.Text; }
            set { if (editor == null) base.Text = value; else editor.Text = value ?? ""; }
        }
        /// <summary>
        /// EditValue here is only the editor's text, so assigning the number 5 reads back as the
        /// string "5" in the current culture, and null or DBNull reads back as an empty string;
        /// DevExpress keeps the assigned object itself in EditValue.
        /// </summary>
        public virtual object EditValue { get { return Text; } set { Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); } }
        public bool ReadOnly { get { return props.ReadOnly; } set { props.ReadOnly = value; } }
        /// <summary>Shows a value without raising the change events of a user edit (grid editor opening).</summary>
        internal virtual void LoadText(string text) { Text = text; }

        protected virtual bool DrawsBorder { get { return !inGrid; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (editor.CanFocus) editor.Focus(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        /// <summary>Applies the settings in Properties to the inner control.</summary>
        protected virtual void ApplyProperties()
        {
            AppearanceObject a = props.Appearance;
            if (a.Font != null) editor.Font = a.Font;
            if (!a.ForeColor.IsEmpty) editor.ForeColor = a.ForeColor;
            Color back = a.BackColor.IsEmpty ? SystemColors.Window : a.BackColor;
            TextBox t = editor as TextBox;
            if (t != null)
            {
                t.ReadOnly = props.ReadOnly || TextStyle != TextEditStyles.Standard;
                t.BackColor = back; BackColor = back;
                t.CharacterCasing = props.CharacterCasing;
                t.MaxLength = props.MaxLength > 0 ? props.MaxLength : 32767;
                t.TextAlign = a.HAlign;
            }
            PerformLayout();
        }
        internal virtual TextEditStyles TextStyle { get { return TextEditStyles.Standard; } }

        void FilterKeyDown(KeyEventArgs e)
        {
            if ((props.ReadOnly || TextStyle != TextEditStyles.Standard) && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !(editor is TextBox))
                e.SuppressKeyPress = true;
        }
        void FilterKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;
            if (props.ReadOnly || TextStyle != TextEditStyles.Standard) e.Handled = true;
        }

        /// <summary>Width taken by buttons at the right edge.</summary>
        internal virtual int LayoutButtons() { return 0; }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (editor == null) return;
            int b = DrawsBorder ? 1 : 0;
            int right = LayoutButtons();
            int w = Math.Max(1, Width - right - 2 * b - (editor is TextBox ? 4 : 0));
            TextBox t = editor as TextBox;
            if (t != null && t.Multiline) editor.SetBounds(b + 2, b + 2, w, Math.Max(1, Height - 2 * b - 4));
            else if (t != null) { int h = t.PreferredHeight; editor.SetBounds(b + 2, Math.Max(0, (Height - h) / 2), w, h); }
            else editor.SetBounds(0, Math.Max(0, (Height - editor.Height) / 2), Width - right, editor.Height);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DrawsBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.FromArgb(150, 150, 150), ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A text editor with buttons at the right that raise ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)props; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        internal override TextEditStyles TextStyle { get { return Properties.TextEditStyle; } }
        protected virtual bool ShowsButtons { get { return true; } }

        protected virtual void OnButtonPressed(EditorButton button) { Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button)); }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (!ShowsButtons) return;
            foreach (Button b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                EditorButton cur = eb;
                Button b = new Button { Text = eb.Face, TabStop = false, FlatStyle = FlatStyle.System, Tag = eb, Enabled = !Properties.ReadOnly, Font = new Font(SystemFonts.DefaultFont.FontFamily, 7f) };
                b.Click += delegate { if (!ReadOnly) OnButtonPressed(cur); };
                buttons.Add(b);
                Controls.Add(b);
            }
            PerformLayout();
        }
        internal override int LayoutButtons()
        {
            int x = Width - (DrawsBorder ? 1 : 0);
            foreach (Button b in buttons)
            {
                EditorButton eb = (EditorButton)b.Tag;
                int w = Math.Max(18, TextRenderer.MeasureText(eb.Face, b.Font).Width + 6);
                x -= w;
                int m = DrawsBorder ? 1 : 0;
                b.SetBounds(x, m, w, Math.Max(1, Height - 2 * m));
            }
            return Width - x;
        }
    }

    /// <summary>A drop-down list of Properties.Items over a ComboBox; the value may also be text not in the list.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        bool syncing; int lastIndex = -1; string lastText = ""; bool typing;
        ComboBox Combo { get { return (ComboBox)editor; } }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemComboBox(); }
        protected override Control CreateEditor()
        {
            ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            c.SelectedIndexChanged += delegate { ValueChanged(); };
            c.TextChanged += delegate { ValueChanged(); typing = false; };
            c.KeyPress += delegate { typing = true; };
            c.DropDown += delegate
            {
                if (ReadOnly) { BeginInvoke((MethodInvoker)delegate { Combo.DroppedDown = false; }); return; }
                EditorButton b = Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton(ButtonPredefines.Combo);
                BeginInvoke((MethodInvoker)delegate
                {
                    if (Properties.Items.Count == 0) Combo.DroppedDown = false;
                    OnButtonPressed(b);
                });
            };
            return c;
        }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)props; } }
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        protected override bool ShowsButtons { get { return false; } }
        protected override bool DrawsBorder { get { return false; } }

        int IndexOfText(string t)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Convert.ToString(Properties.Items[i]) == t) return i;
            return -1;
        }
        public int SelectedIndex
        {
            get { return IndexOfText(Combo.Text); }
            set { Text = value >= 0 && value < Properties.Items.Count ? Convert.ToString(Properties.Items[value]) : ""; }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : Combo.Text == "" ? null : Combo.Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (editor == null) { base.Text = value; return; }
                string v = value ?? "";
                bool was = syncing;
                syncing = true;
                try
                {
                    int i = IndexOfText(v);
                    if (i >= 0 && i < Combo.Items.Count) { if (Combo.SelectedIndex != i) Combo.SelectedIndex = i; }
                    else if (Combo.SelectedIndex != -1) Combo.SelectedIndex = -1;
                    if (Combo.Text != v) Combo.Text = v;
                }
                finally { syncing = was; }
                ValueChanged();
            }
        }

        internal override void LoadText(string text)
        {
            syncing = true;
            try { Text = text; } finally { syncing = false; }
            lastText = Combo.Text; lastIndex = IndexOfText(lastText);
        }

        /// <summary>SelectedIndexChanged: when the chosen item changes, or the value is set to text outside the list.</summary>
        void ValueChanged()
        {
            if (syncing || (inGrid && !Visible)) return;
            string t = Combo.Text; int i = IndexOfText(t);
            bool raise = i != lastIndex || (!typing && i < 0 && t != lastText);
            lastIndex = i; lastText = t;
            if (raise) Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBox c = Combo;
            c.MaxLength = props.MaxLength;
            bool same = c.Items.Count == Properties.Items.Count;
            for (int i = 0; same && i < c.Items.Count; i++) same = Equals(c.Items[i], Properties.Items[i] ?? "");
            if (same) return;
            string t = c.Text;
            syncing = true;
            try
            {
                c.BeginUpdate();
                c.Items.Clear();
                foreach (object o in Properties.Items) c.Items.Add(o ?? "");
                c.EndUpdate();
                int i = IndexOfText(t);
                if (c.SelectedIndex != i) c.SelectedIndex = i;
                if (c.Text != t) c.Text = t;
            }
            finally { syncing = false; }
            lastIndex = IndexOfText(t); lastText = t;
        }
    }

    /// <summary>A date editor: text in the display format (yyyy-MM-dd) and a calendar drop-down.</summary>
    public class DateEdit : ButtonEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)props; } }
        string Format
        {
            // With no FormatString, this stub shows dates as yyyy-MM-dd in the invariant culture,
            // whereas DevExpress DateEdit falls back to the current culture's short date pattern.
            get { string f = Properties.DisplayFormat.FormatString; return string.IsNullOrEmpty(f) ? "yyyy-MM-dd" : f; }
        }
        static bool TryParse(string s, out DateTime d)
        {
            return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, out d);
        }
        public override string Text
        {
            get
            {
                string raw = base.Text; DateTime d;
                return raw.Trim() != "" && TryParse(raw, out d) ? d.ToString(Format, CultureInfo.InvariantCulture) : raw;
            }
            set
            {
                DateTime d;
                base.Text = value != null && value.Trim() != "" && TryParse(value, out d) ? d.ToString(Format, CultureInfo.InvariantCulture) : value ?? "";
            }
        }
        public override object EditValue
        {
            get { DateTime d; return TryParse(base.Text, out d) ? (object)d : null; }
            set
            {
                if (value == null || value is DBNull) base.Text = "";
                else if (value is DateTime) base.Text = ((DateTime)value).ToString(Format, CultureInfo.InvariantCulture);
                else Text = value.ToString();
            }
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Text = Text; }
        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowCalendar();
            base.OnButtonPressed(button);
        }
        void ShowCalendar()
        {
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1 };
            object v = EditValue;
            if (v != null) cal.SetDate((DateTime)v);
            ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty };
            ToolStripControlHost host = new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
            drop.Items.Add(host);
            host.Size = new Size(cal.Width * 3 / 2, cal.Height * 3 / 2);
            cal.DateSelected += delegate (object s, DateRangeEventArgs e) { EditValue = e.Start.Date; drop.Close(); };
            drop.Closed += delegate { BeginInvoke((MethodInvoker)delegate { drop.Dispose(); }); };
            drop.Show(this, new Point(0, Height));
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
        protected override Control CreateEditor()
        {
            return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, WordWrap = true };
        }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)props; } }
    }
}
