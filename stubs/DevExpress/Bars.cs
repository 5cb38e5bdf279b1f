// Stands in for DevExpress (DevExpress.XtraBars): a BarManager shows each Bar as a ToolStrip in
// its dock control; a click on an item's button raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command; every ToolStrip button made for it follows its caption, image, state.</summary>
    public class BarItem : Component
    {
        string caption = ""; int imageIndex = -1; bool enabled = true;
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        internal BarManager manager;
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void OnClick()
        {
            // A bar button takes no focus: first commit a grid cell still being edited on the form.
            ContainerControl c = manager == null ? null : manager.Form as ContainerControl;
            while (c != null)
            {
                Control a = c.ActiveControl;
                for (Control p = a; p != null && p != c; p = p.Parent)
                {
                    DataGridView g = p as DataGridView;
                    if (g != null && g.IsCurrentCellInEditMode) g.EndEdit();
                }
                c = a as ContainerControl;
            }
            if (ItemClick != null) ItemClick(manager ?? (object)this, new ItemClickEventArgs(this));
        }
        internal ToolStripItem CreateToolItem()
        {
            ToolStripButton b = new ToolStripButton();
            b.Click += delegate { OnClick(); };
            return b;
        }
        internal void Update()
        {
            foreach (ToolStripItem t in shown) Apply(t);
        }
        internal void Apply(ToolStripItem t)
        {
            t.Text = caption;
            Image img = null;
            ImageList list = manager != null ? manager.Images as ImageList : null;
            if (list != null && imageIndex >= 0 && imageIndex < list.Images.Count) img = list.Images[imageIndex];
            t.Image = img;
            t.DisplayStyle = img == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            t.TextImageRelation = TextImageRelation.ImageBeforeText;
            t.Enabled = enabled;
        }
    }

    public class BarButtonItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        /// <summary>
        /// userDefine and paintStyle are ignored in this stub, while DevExpress uses the paint
        /// style to choose how the link shows its caption and glyph.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }
        public BarItem Item { get; private set; }
    }

    public class OptionsBar
    {
        /// <summary>
        /// Neither option has any effect in this stub: the ToolStrip does not wrap its items or
        /// stretch over the whole row as DevExpress does.
        /// </summary>
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar() { LinksPersistInfo = new NotifyList<LinkPersistInfo>(); OptionsBar = new OptionsBar(); DockStyle = BarDockStyle.Top; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public NotifyList<LinkPersistInfo> LinksPersistInfo { get; private set; }
        public OptionsBar OptionsBar { get; private set; }
    }

    /// <summary>The strip along a form side where bars are shown.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Size = new Size(0, 0); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        Control form; bool built;
        public BarManager() { Bars = new NotifyList<Bar>(); DockControls = new NotifyList<BarDockControl>(); Items = new NotifyList<BarItem>(); RepositoryItems = new RepositoryItemCollection(); Items.Changed += delegate { foreach (BarItem i in Items) i.manager = this; }; }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public NotifyList<Bar> Bars { get; private set; }
        public NotifyList<BarDockControl> DockControls { get; private set; }
        public NotifyList<BarItem> Items { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public Control Form
        {
            get { return form; }
            set { form = value; if (form != null) form.HandleCreated += delegate { Build(); }; }
        }
        public void BeginInit() { }
        public void EndInit() { Build(); }

        /// <summary>Shows each bar as a ToolStrip in the dock control on its side (or on the form).</summary>
        void Build()
        {
            // Bars are built only once, so bars or links added afterwards never appear, unlike
            // DevExpress, which shows them at run time; DockCol and DockRow are not read, and bars
            // are added in list order.
            if (built || form == null) return;
            built = true;
            foreach (BarItem i in Items) i.manager = this;
            foreach (Bar bar in Bars)
            {
                ToolStrip ts = bar.DockStyle == BarDockStyle.Bottom ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                ts.Text = bar.Text;
                // Only an ImageList is used here; DevExpress also takes its own image collections
                // for Images.
                ts.ImageList = Images as ImageList;
                ts.ImageScalingSize = new Size(16, 16);
                foreach (LinkPersistInfo l in bar.LinksPersistInfo)
                {
                    if (l.Item == null) continue;
                    ToolStripItem t = l.Item.CreateToolItem();
                    l.Item.manager = this;
                    l.Item.shown.Add(t);
                    l.Item.Apply(t);
                    ts.Items.Add(t);
                }
                // Standalone and None bars are docked at the top in this stub, while DevExpress
                // puts a Standalone bar in its own standalone dock control and floats a bar whose
                // dock style is None.
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                BarDockControl dc = null;
                foreach (BarDockControl d in DockControls) if (d.Dock == side) dc = d;
                ts.Dock = side;
                if (side == DockStyle.Left || side == DockStyle.Right) ts.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                if (dc != null)
                {
                    dc.Controls.Add(ts);
                    if (side == DockStyle.Top || side == DockStyle.Bottom) dc.Height = Math.Max(dc.Height, ts.PreferredSize.Height);
                    else dc.Width = Math.Max(dc.Width, ts.PreferredSize.Width);
                }
                else { form.Controls.Add(ts); }
            }
        }
    }
}
