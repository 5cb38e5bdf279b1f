// Stands in for DevExpress (DevExpress.XtraTab): XtraTabControl / XtraTabPage over TabControl / TabPage.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public PageAppearance() { Header = new AppearanceObject(); HeaderActive = new AppearanceObject(); PageClient = new AppearanceObject(); }
        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
        public AppearanceObject PageClient { get; private set; }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; Appearance = new PageAppearance(); }
        public XtraTabPage(string text) : this() { Text = text; }
        public PageAppearance Appearance { get; private set; }
        public bool PageVisible { get; set; } = true;
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage previous;
        public XtraTabControl() { AppearancePage = new PageAppearance(); Appearance = new AppearanceObject(); }
        public PageAppearance AppearancePage { get; private set; }
        public new AppearanceObject Appearance { get; private set; }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage now = SelectedTabPage;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(previous, now));
            previous = now;
        }
        public void BeginInit() { }
        public void EndInit() { previous = SelectedTabPage; }
    }
}
