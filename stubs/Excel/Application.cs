// Stands in for Excel driven through COM (Microsoft.Office.Interop.Excel): Application,
// Workbooks and Window. Workbooks are read, changed and saved with NPOI 2.4.1. The Excel program
// itself is stood for by a placeholder process; Hwnd hands its process id, which the User32
// stand-in (stubs/User32) gives back, so ExportExcel.PublicMethod.Kill ends it as it ends Excel.
using System.Diagnostics;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Process placeholder;

        internal Application()
        {
            // Stands for the running Excel program until it is killed.
            placeholder = Process.Start(new ProcessStartInfo("sleep", "3600") { UseShellExecute = false });
            Workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; private set; }

        internal Workbook Active { get; set; }

        /// <summary>The window of the last opened workbook, on its active sheet.</summary>
        public Window ActiveWindow
        {
            get { return Active == null ? null : Active.Window; }
        }

        /// <summary>Like Excel, the program may stay running after Quit.</summary>
        public void Quit()
        {
            Active = null;
        }

        public int Hwnd
        {
            get { return placeholder.Id; }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            var book = new Workbook(Filename);
            app.Active = book;
            return book;
        }
    }

    public class Window
    {
        private readonly ISheet sheet;
        private int splitRow;

        internal Window(ISheet sheet)
        {
            this.sheet = sheet;
            PaneInformation p = sheet.PaneInformation;
            splitRow = p == null ? 0 : p.HorizontalSplitPosition;
        }

        public bool DisplayZeros
        {
            get { return sheet.DisplayZeros; }
            set { sheet.DisplayZeros = value; }
        }

        /// <summary>Rows above the split; FreezePanes = true freezes them.</summary>
        public int SplitRow
        {
            get { return splitRow; }
            set { splitRow = value; }
        }

        public bool FreezePanes
        {
            get { PaneInformation p = sheet.PaneInformation; return p != null && p.IsFreezePane(); }
            set { sheet.CreateFreezePane(0, value ? splitRow : 0); }
        }
    }
}
