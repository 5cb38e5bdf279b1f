// Stands in for DevExpress (DevExpress.XtraTab): XtraTabControl / XtraTabPage over TabControl / TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
    }

    /// <summary>Clicks on the tab headers raise Click / DoubleClick.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
