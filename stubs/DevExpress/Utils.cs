// Stands in for DevExpress (DevExpress.Utils, DevExpress.Data, DevExpress.XtraEditors.Mask):
// appearance, format and summary settings that the plain Windows Forms controls of this stand-in honour.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }

    /// <summary>Font, colours and text alignment of an element; Changed fires on every setting.</summary>
    public class AppearanceObject
    {
        Font font; Color fore = Color.Empty, back = Color.Empty;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(this); }
        public event EventHandler Changed;
        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Color ForeColor { get { return fore; } set { fore = value; OnChanged(); } }
        public Color BackColor { get { return back; } set { back = value; OnChanged(); } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        /// <summary>Content alignment for a Windows Forms control (Default = left).</summary>
        internal HorizontalAlignment HAlign
        {
            get { return TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        }
        internal void ApplyTo(Control c)
        {
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty) c.BackColor = back;
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner; HorzAlignment h;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get { return h; } set { h = value; owner.OnChanged(); } }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>Input mask (the date editors keep their display format).</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
    }
}
