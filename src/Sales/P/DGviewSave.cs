using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace SalesSystem.Sales.P
{
    /// <summary>
    /// Keeps a grid's column layout per user and form: GridLayout\{user}_{form}_{view}.xml
    /// beside the program.
    /// </summary>
    public static class DGviewSave
    {
        /// <summary>Saves the view's column layout for the signed-in user.</summary>
        public static void SavaToXml(GridView view)
        {
            string path = LayoutFile(view);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            view.SaveLayoutToXml(path);
        }

        /// <summary>Restores the layout SavaToXml saved, when there is one.</summary>
        public static void InitDGViewXtra(GridView view)
        {
            string path = LayoutFile(view);
            if (File.Exists(path))
                view.RestoreLayoutFromXml(path);
        }

        private static string LayoutFile(GridView view)
        {
            Form form = view.GridControl == null ? null : view.GridControl.FindForm();
            string name = (VarAbstr.UserName ?? "") + "_" + (form == null ? "" : form.Name) + "_" + view.Name;
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return Path.Combine(Path.Combine(Application.StartupPath, "GridLayout"), name + ".xml");
        }
    }
}
