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
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    /// <summary>A command; every ToolStrip button made for it follows its caption, image, state.</summary>
    public class BarItem : Component
    {
        string caption = ""; int imageIndex = -1; Image glyph; bool enabled = true; BarItemVisibility visibility;
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        internal BarManager manager;
        public BarItem() { Appearance = new AppearanceObject(); }
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public BarManager Manager { get { return manager; } set { manager = value; } }
        public event ItemClickEventHandler ItemClick;
        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick() { OnClick(null); }
        internal virtual void OnClick(BarItemLink link)
        {
            if (ItemClick != null) ItemClick(manager ?? (object)this, new ItemClickEventArgs(this, link ?? new BarItemLink(this)));
            if (manager != null) manager.RaiseItemClick(this, link);
        }
        internal virtual ToolStripItem CreateToolItem()
        {
            ToolStripButton b = new ToolStripButton();
            BarItemLink link = new BarItemLink(this);
            b.Click += delegate { OnClick(link); };
            return b;
        }
        internal void Update()
        {
            foreach (ToolStripItem t in shown) Apply(t);
        }
        internal void Apply(ToolStripItem t)
        {
            t.Text = caption;
            t.ToolTipText = string.IsNullOrEmpty(Hint) ? caption : Hint;
            Image img = glyph;
            ImageList list = manager != null ? manager.Images as ImageList : null;
            if (img == null && list != null && imageIndex >= 0 && imageIndex < list.Images.Count) img = list.Images[imageIndex];
            t.Image = img;
            t.DisplayStyle = img == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            t.TextImageRelation = TextImageRelation.ImageBeforeText;
            t.Enabled = enabled;
            t.Visible = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            if (Appearance.Font != null) t.Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) t.ForeColor = Appearance.ForeColor;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; if (manager != null) manager.Items.Add(this); }
    }

    /// <summary>Text shown on a bar.</summary>
    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateToolItem() { return new ToolStripLabel(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { UserPaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) : this(item, beginGroup) { UserPaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool displayInMenu, int keyTip, BarItemPaintStyle paintStyle) : this(item, beginGroup) { UserPaintStyle = paintStyle; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle UserPaintStyle { get; set; }
    }

    public class OptionsBar
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
    }

    public class Bar
    {
        public Bar() { LinksPersistInfo = new NotifyList<LinkPersistInfo>(); OptionsBar = new OptionsBar(); DockStyle = BarDockStyle.Top; Appearance = new AppearanceObject(); }
        public Bar(BarManager manager, string name) : this() { BarName = name; Text = name; if (manager != null) manager.Bars.Add(this); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public int Offset { get; set; }
        public NotifyList<LinkPersistInfo> LinksPersistInfo { get; private set; }
        public OptionsBar OptionsBar { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Visible { get; set; } = true;
        internal ToolStrip strip;
    }

    /// <summary>The strip along a form side where bars are shown.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Size = new Size(0, 0); }
        public BarManager Manager { get; set; }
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
        public object LargeImages { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public Control Form
        {
            get { return form; }
            set { form = value; if (form != null) form.HandleCreated += delegate { Build(); }; }
        }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem item, BarItemLink link) { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(item, link)); }
        public void BeginInit() { }
        public void EndInit() { Build(); }

        /// <summary>Shows each bar as a ToolStrip in the dock control on its side (or on the form).</summary>
        void Build()
        {
            if (built || form == null) return;
            built = true;
            foreach (BarItem i in Items) i.manager = this;
            foreach (Bar bar in Bars)
            {
                ToolStrip ts = bar == StatusBar || bar.DockStyle == BarDockStyle.Bottom ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                ts.Text = bar.Text;
                ts.ImageList = Images as ImageList;
                ts.ImageScalingSize = new Size(16, 16);
                ts.Visible = bar.Visible;
                if (bar.Appearance.Font != null) ts.Font = bar.Appearance.Font;
                if (!bar.OptionsBar.UseWholeRow) ts.Dock = DockStyle.None;
                foreach (LinkPersistInfo l in bar.LinksPersistInfo)
                {
                    if (l.Item == null) continue;
                    if (l.BeginGroup && ts.Items.Count > 0) ts.Items.Add(new ToolStripSeparator());
                    ToolStripItem t = l.Item.CreateToolItem();
                    l.Item.manager = this;
                    l.Item.shown.Add(t);
                    l.Item.Apply(t);
                    ts.Items.Add(t);
                }
                bar.strip = ts;
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                BarDockControl dc = null;
                foreach (BarDockControl d in DockControls) if (d.Dock == side) dc = d;
                ts.Dock = side == DockStyle.Left || side == DockStyle.Right ? side : side;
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
