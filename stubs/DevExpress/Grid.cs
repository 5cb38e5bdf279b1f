// Stands in for DevExpress (DevExpress.XtraGrid, .Columns, .Views.Base, .Views.Grid, .Views.Grid.ViewInfo):
// GridControl hosts a DataGridView; its GridView binds a DataTable/DataView, shows the designed
// columns, and maps row handles to the visible data-row positions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class EmbeddedNavigator { public string Name { get; set; } }
    public class ViewRepositoryCollection : NotifyList<BaseView> { }

    /// <summary>The grid: a DataGridView (plus a footer line) driven by MainView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly GridGrid Grid;
        readonly Label footer;
        BaseView mainView; object dataSource; DataView data;
        public GridControl()
        {
            Grid = new GridGrid(this) { Dock = DockStyle.Fill };
            footer = new Label { Dock = DockStyle.Bottom, Height = 22, Visible = false, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(4, 0, 0, 0) };
            Controls.Add(Grid);
            Controls.Add(footer);
            ViewCollection = new ViewRepositoryCollection();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new EmbeddedNavigator();
            Size = new Size(400, 200);
        }
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                Bind();
            }
        }
        /// <summary>A DataTable (its DefaultView is shown), a DataView, or null.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Only a DataTable (through its DefaultView) or a DataView is shown here; any
                // other source, such as a List or a BindingSource, leaves data null and the grid
                // empty, whereas DevExpress binds any IList or IListSource.
                DataTable t = value as DataTable;
                data = t != null ? t.DefaultView : value as DataView;
                Bind();
            }
        }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public EmbeddedNavigator EmbeddedNavigator { get; private set; }
        public void BeginInit() { }
        public void EndInit() { Bind(); }
        void Bind() { GridView v = mainView as GridView; if (v != null) v.SetData(data); }
        internal void SetFooter(string text) { footer.Visible = text != null; footer.Text = text ?? ""; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }
        internal void FwdMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void FwdMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void FwdClick(EventArgs e) { OnClick(e); }
        internal void FwdDoubleClick(EventArgs e) { OnDoubleClick(e); }
        internal void FwdKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void FwdKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void FwdKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }
    }

    /// <summary>The DataGridView inside a GridControl; input goes to the view, then the control, then the grid itself.</summary>
    internal class GridGrid : DataGridView
    {
        readonly GridControl owner;
        internal int inputDepth;
        internal bool inMouseUp;
        int moveFrom = -1;
        // Mono raises the click before the mouse up: a header dropped on another one does not sort.
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e) { if (moveFrom < 0 || e.ColumnIndex == moveFrom) base.OnColumnHeaderMouseClick(e); }
        internal int VScrollWidth { get { return VerticalScrollBar != null && VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0; } }
        bool keyRaised;
        public GridGrid(GridControl owner)
        {
            this.owner = owner;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            RowHeadersWidth = 24;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 24;
            EnableHeadersVisualStyles = false;
            ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
            RowTemplate.Height = 22;
        }
        GridView View { get { return owner.MainView as GridView; } }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A press inside a header (away from its edges, where Mono resizes) may start a column move.
            HitTestInfo hit = HitTest(e.X, e.Y);
            Rectangle r = hit.Type == DataGridViewHitTestType.ColumnHeader ? GetColumnDisplayRectangle(hit.ColumnIndex, false) : Rectangle.Empty;
            moveFrom = AllowUserToOrderColumns && e.X > r.Left + 5 && e.X < r.Right - 5 ? hit.ColumnIndex : -1;
            inputDepth++;
            try { base.OnMouseDown(e); } finally { inputDepth--; }
            owner.FwdMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Mono sets a dragged column width on mouse up, when the button is already released.
            // Mono's grid has no column moving: a header dropped on another header moves there.
            HitTestInfo hit = HitTest(e.X, e.Y);
            int moveTo = moveFrom >= 0 && hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex != moveFrom ? hit.ColumnIndex : -1;
            inMouseUp = true;
            try { base.OnMouseUp(e); } finally { inMouseUp = false; }
            if (moveTo >= 0)
            {
                GridColumn from = (GridColumn)Columns[moveFrom].Tag, to = (GridColumn)Columns[moveTo].Tag;
                BeginInvoke((MethodInvoker)delegate { from.VisibleIndex = to.VisibleIndex; });
            }
            moveFrom = -1;
            owner.FwdMouseUp(e);
        }
        protected override void OnClick(EventArgs e) { base.OnClick(e); owner.FwdClick(e); }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            owner.FwdDoubleClick(e);
            if (View != null)
            {
                Point p = PointToClient(Control.MousePosition);
                View.RaiseDoubleClick(new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0));
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (View != null) View.RaiseKeyDown(e);
            if (!e.Handled) owner.FwdKeyDown(e);
            if (e.Handled) return;
            inputDepth++; keyRaised = true;
            try { base.OnKeyDown(e); } finally { inputDepth--; keyRaised = false; }
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Ctrl+C etc. first go to the handlers (they may take the key).
            if (e.Control && e.KeyCode == Keys.C && !keyRaised)
            {
                if (View != null) View.RaiseKeyDown(e);
                if (!e.Handled) owner.FwdKeyDown(e);
                if (e.Handled) return true;
            }
            inputDepth++;
            try { return base.ProcessDataGridViewKey(e); } finally { inputDepth--; }
        }
        protected override void OnKeyUp(KeyEventArgs e) { owner.FwdKeyUp(e); base.OnKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { owner.FwdKeyPress(e); base.OnKeyPress(e); }
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            base.OnDataError(false, e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        readonly GridColumn owner; bool readOnly, allowEdit = true;
        internal OptionsColumn(GridColumn owner) { this.owner = owner; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; owner.OnChanged(); } }
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; owner.OnChanged(); } }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { SummaryType = SummaryItemType.None; }
        public string DisplayFormat { get; set; }
        public SummaryItemType SummaryType { get; set; }
    }

    public class GridColumn
    {
        string fieldName = "", caption, name = ""; int visibleIndex = -1, width = 75; RepositoryItem columnEdit;
        internal GridView view;
        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            AppearanceCell = new AppearanceObject(); AppearanceCell.Changed += delegate { OnChanged(); };
            AppearanceHeader = new AppearanceObject(); AppearanceHeader.Changed += delegate { OnChanged(); };
            DisplayFormat = new FormatInfo();
            SummaryItem = new GridSummaryItem();
        }
        internal void OnChanged() { if (view != null) view.ColumnsChanged(); }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; OnChanged(); } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; OnChanged(); } }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (value) VisibleIndex = view != null ? view.Columns.Count(c => c.Visible) : 0;
                else VisibleIndex = -1;
            }
        }
        /// <summary>Position among the visible columns (-1 = hidden); setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { if (view != null) view.MoveColumn(this, value); else visibleIndex = value < 0 ? -1 : value; }
        }
        internal void SetVisibleIndexRaw(int v) { visibleIndex = v; }
        internal void SetWidthRaw(int w) { width = w; }
        public int Width { get { return width; } set { width = value; OnChanged(); } }
        public OptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; OnChanged(); } }
        public FormatInfo DisplayFormat { get; private set; }
        public GridSummaryItem SummaryItem { get; private set; }
        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : NotifyList<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        /// <summary>The column with this FieldName (exact case first, then ignoring case), or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                return this.FirstOrDefault(c => c.FieldName == fieldName)
                    ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
            }
        }
        protected override void InsertItem(int index, GridColumn item)
        {
            item.view = view;
            int vi = item.VisibleIndex;
            base.InsertItem(index, item);
            if (vi >= 0) view.MoveColumn(item, vi);
        }
        protected override void RemoveItem(int index) { this[index].view = null; base.RemoveItem(index); }
        protected override void ClearItems() { foreach (GridColumn c in this) c.view = null; base.ClearItems(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl { get { return grid; } set { if (grid == value) return; grid = value; OnGridControlChanged(); } }
        protected virtual void OnGridControlChanged() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This hit info has only InRow, RowHandle and Column, filled from a DataGridView hit test; the
    /// DevExpress class also reports column headers, the footer, the group panel and other zones.
    /// </summary>
    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public bool InRow { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
    }

    public class GridRowIndicatorInfo
    {
        public GridRowIndicatorInfo() { Appearance = new AppearanceObject(); DisplayText = ""; IsRowIndicator = true; }
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get; internal set; }
        public AppearanceObject Appearance { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior { public GridOptionsBehavior() { Editable = true; } public bool Editable { get; set; } }
    public class GridOptionsView
    {
        public GridOptionsView() { ShowGroupPanel = true; ColumnAutoWidth = true; }
        /// <summary>
        /// ShowGroupPanel keeps the DevExpress default of true, but nothing in this stub reads it;
        /// there is no group panel or grouping, so row handles are always data-row positions 0 to
        /// DataRowCount - 1, never the negative handles of group rows.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } }
    /// <summary>
    /// AllowFilter is stored but never read here, since this stub has no column filtering; only
    /// AllowSort takes effect, as the sort mode of each DataGridView column.
    /// </summary>
    public class GridOptionsCustomization { public GridOptionsCustomization() { AllowFilter = true; AllowSort = true; } public bool AllowFilter { get; set; } public bool AllowSort { get; set; } }
    /// <summary>
    /// EnableMasterViewMode is stored but never read; this stub shows no detail views, whereas
    /// DevExpress can expand master rows into details when the data has relations.
    /// </summary>
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } }

    public class GridViewAppearances
    {
        public GridViewAppearances() { HeaderPanel = new AppearanceObject(); Row = new AppearanceObject(); }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject Row { get; private set; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; Info = new GridRowIndicatorInfo(); }
        public int RowHandle { get; private set; }
        public GridRowIndicatorInfo Info { get; private set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>The table view of a GridControl: columns, focused row, events, layout.</summary>
    public class GridView : BaseView
    {
        DataView data; int focused = GridControl.InvalidRowHandle;
        bool binding, moving, syncing, allSelected, inSelectAll, posting, fitting;
        GridGrid grid;
        TextEdit activeEditor; int editRow; GridColumn editColumn; string editOriginal;
        readonly Dictionary<RepositoryItem, TextEdit> editors = new Dictionary<RepositoryItem, TextEdit>();
        int indicatorWidth = -1;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Columns.Changed += delegate { ColumnsChanged(); };
            Appearance = new GridViewAppearances();
            OptionsBehavior = new GridOptionsBehavior(); OptionsView = new GridOptionsView(); OptionsSelection = new GridOptionsSelection();
            OptionsCustomization = new GridOptionsCustomization(); OptionsDetail = new GridOptionsDetail();
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; ApplySettings(); } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        internal void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }

        // ---------- binding ----------
        GridGrid Grid { get { return GridControl != null && GridControl.MainView == this ? GridControl.Grid : null; } }
        protected override void OnGridControlChanged() { Attach(); }
        public override void EndInit() { Attach(); ApplySettings(); }

        void Attach()
        {
            GridGrid g = Grid;
            if (g == grid) return;
            grid = g;
            if (g == null) return;
            g.CurrentCellChanged += delegate { OnGridCurrentCellChanged(); };
            g.CellFormatting += OnCellFormatting;
            g.RowPostPaint += OnRowPostPaint;
            g.CellBeginEdit += OnCellBeginEdit;
            g.EditingControlShowing += delegate (object s, DataGridViewEditingControlShowingEventArgs e)
            {
                GridColumn c = ColumnAt(g.CurrentCell.ColumnIndex); TextBox t = e.Control as TextBox;
                RepositoryItemTextEdit r = c == null ? null : c.ColumnEdit as RepositoryItemTextEdit;
                if (t != null) t.CharacterCasing = r != null ? r.CharacterCasing : CharacterCasing.Normal;
            };
            g.SelectionChanged += delegate { if (!inSelectAll) allSelected = false; };
            g.ColumnDisplayIndexChanged += delegate { if (!syncing && !binding) ReadBackOrder(); };
            g.ColumnWidthChanged += delegate (object s, DataGridViewColumnEventArgs e)
            {
                GridColumn c = e.Column.Tag as GridColumn;
                // Only a width the user drags is kept (fill mode re-computes widths on every layout).
                if (!syncing && !binding && c != null && (Control.MouseButtons == MouseButtons.Left || grid.inMouseUp)) c.SetWidthRaw(e.Column.Width);
            };
            g.Scroll += delegate { CloseEditor(); };
            g.Layout += delegate { FitColumns(); };
            g.SizeChanged += delegate { FitColumns(); MoveGridCurrent(); };
            g.VisibleChanged += delegate { FitColumns(); MoveGridCurrent(); };
            g.RowsAdded += delegate { FitColumns(); };
            g.RowsRemoved += delegate { FitColumns(); };
            g.DataBindingComplete += delegate { if (!binding) MoveGridCurrent(); };
            g.HandleCreated += delegate { MoveGridCurrent(); };
            SetData(GridControl.DataSource is DataTable ? ((DataTable)GridControl.DataSource).DefaultView : GridControl.DataSource as DataView);
        }

        internal void SetData(DataView dv)
        {
            Attach();
            CloseEditor(false);
            int prev = focused;
            if (data != null) data.ListChanged -= OnListChanged;
            data = dv;
            if (data != null) data.ListChanged += OnListChanged;
            if (dv != null && Columns.Count == 0) PopulateColumns();
            allSelected = false;
            if (grid != null)
            {
                binding = true;
                try { grid.DataSource = null; BuildColumns(); ApplySettings(); grid.DataSource = Source(dv); SyncColumns(); }
                finally { binding = false; }
            }
            focused = dv != null && dv.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            MoveGridCurrent();
            UpdateFooter();
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        /// <summary>A fresh binding each time, so the grid starts at the first row.</summary>
        static object Source(DataView dv) { return dv == null ? null : new BindingSource { DataSource = dv }; }

        void PopulateColumns()
        {
            if (data == null) return;
            syncing = true;
            try
            {
                Columns.Clear();
                foreach (DataColumn dc in data.Table.Columns)
                    Columns.Add(new GridColumn { FieldName = dc.ColumnName, Name = "col" + dc.ColumnName, Visible = true });
            }
            finally { syncing = false; }
            ColumnsChanged();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (binding) return;
            UpdateFooter();
            int n = data.Count, prev = focused;
            if (n == 0) focused = GridControl.InvalidRowHandle;
            else if (focused < 0) focused = 0;
            else if (focused >= n) focused = n - 1;
            if (prev != focused && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        /// <summary>The DataGridView columns follow the GridColumns (caption, width, order, visibility, editing).</summary>
        /// <summary>Visible columns by VisibleIndex, then the hidden ones.</summary>
        List<GridColumn> DisplayOrder()
        {
            return Columns.Select((c, i) => new { c, i }).OrderBy(x => x.c.Visible ? 0 : 1).ThenBy(x => x.c.Visible ? x.c.VisibleIndex : 0).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        /// <summary>The DataGridView columns follow the GridColumns (caption, width, order, visibility, editing).</summary>
        void BuildColumns()
        {
            if (grid == null) return;
            syncing = true;
            try
            {
                grid.Columns.Clear();
                foreach (GridColumn c in DisplayOrder())
                {
                    DataColumn dc = data != null && data.Table.Columns.Contains(c.FieldName) ? data.Table.Columns[c.FieldName] : null;
                    DataGridViewColumn col = dc != null && dc.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    col.Tag = c;
                    col.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    col.DataPropertyName = dc != null ? dc.ColumnName : "";
                    grid.Columns.Add(col);
                }
            }
            finally { syncing = false; }
            SyncColumns();
        }

        internal void ColumnsChanged()
        {
            if (syncing) return;
            if (grid == null) { UpdateFooter(); return; }
            List<GridColumn> order = DisplayOrder();
            List<GridColumn> shown = grid.Columns.Cast<DataGridViewColumn>().OrderBy(g => g.DisplayIndex).Select(g => (GridColumn)g.Tag).ToList();
            if (!order.SequenceEqual(shown))
            {
                bool b = binding; binding = true;
                try { CloseEditor(); grid.DataSource = null; BuildColumns(); grid.DataSource = Source(data); SyncColumns(); } finally { binding = b; }
                MoveGridCurrent();
            }
            else SyncColumns();
            UpdateFooter();
        }

        void SyncColumns()
        {
            if (grid == null) return;
            syncing = true;
            try
            {
                bool fill = OptionsView.ColumnAutoWidth;
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    GridColumn c = (GridColumn)col.Tag;
                    col.HeaderText = c.Caption;
                    col.Visible = c.Visible;
                    if (!fill) col.Width = Math.Max(5, c.Width);
                    col.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    bool ro = c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit;
                    if (!grid.ReadOnly || ro) { try { col.ReadOnly = ro; } catch (InvalidOperationException) { } }
                    col.DefaultCellStyle.Format = c.DisplayFormat.FormatString ?? "";
                    AppearanceObject a = c.AppearanceCell;
                    col.DefaultCellStyle.Alignment = Align(a.HAlign);
                    if (a.Font != null) col.DefaultCellStyle.Font = a.Font;
                    if (!a.ForeColor.IsEmpty) col.DefaultCellStyle.ForeColor = a.ForeColor;
                    if (!a.BackColor.IsEmpty) col.DefaultCellStyle.BackColor = a.BackColor;
                    col.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.HAlign);
                    if (c.AppearanceHeader.Font != null) col.HeaderCell.Style.Font = c.AppearanceHeader.Font;
                    RepositoryItemTextEdit te = c.ColumnEdit as RepositoryItemTextEdit;
                    DataGridViewTextBoxColumn tc = col as DataGridViewTextBoxColumn;
                    if (tc != null) tc.MaxInputLength = te != null && te.MaxLength > 0 ? te.MaxLength : 32767;
                }
                FitColumns();
            }
            finally { syncing = false; }
        }
        /// <summary>ColumnAutoWidth: the visible columns share the grid's width in proportion to their Width.</summary>
        void FitColumns()
        {
            if (grid == null || !OptionsView.ColumnAutoWidth || fitting) return;
            List<DataGridViewColumn> vis = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            if (vis.Count == 0) return;
            int avail = grid.ClientSize.Width - (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.VScrollWidth - 2;
            if (avail < vis.Count * 5) return;
            double total = vis.Sum(c => (double)Math.Max(1, ((GridColumn)c.Tag).Width));
            fitting = true; bool s0 = syncing; syncing = true;
            try
            {
                int used = 0;
                for (int i = 0; i < vis.Count; i++)
                {
                    int w = i == vis.Count - 1 ? avail - used : (int)(avail * Math.Max(1, ((GridColumn)vis[i].Tag).Width) / total);
                    w = Math.Max(5, w); used += w;
                    if (vis[i].Width != w) vis[i].Width = w;
                }
            }
            finally { fitting = false; syncing = s0; }
        }
        static DataGridViewContentAlignment Align(HorizontalAlignment h)
        {
            return h == HorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>Options and appearances that a DataGridView can show.</summary>
        void ApplySettings()
        {
            GridGrid g = grid;
            if (g == null) return;
            bool editable = OptionsBehavior.Editable;
            g.ReadOnly = !editable;
            g.EditMode = editable ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditProgrammatically;
            g.SelectionMode = editable ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = OptionsSelection.MultiSelect;
            if (indicatorWidth > 0) g.RowHeadersWidth = Math.Max(4, indicatorWidth);
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            AppearanceObject h = Appearance.HeaderPanel, r = Appearance.Row;
            if (h.Font != null) g.ColumnHeadersDefaultCellStyle.Font = h.Font;
            if (!h.ForeColor.IsEmpty) g.ColumnHeadersDefaultCellStyle.ForeColor = h.ForeColor;
            if (!h.BackColor.IsEmpty) g.ColumnHeadersDefaultCellStyle.BackColor = h.BackColor;
            if (r.Font != null) { g.DefaultCellStyle.Font = r.Font; g.RowTemplate.Height = Math.Max(22, r.Font.Height + 6); }
            if (!r.ForeColor.IsEmpty) g.DefaultCellStyle.ForeColor = r.ForeColor;
            if (!r.BackColor.IsEmpty) g.DefaultCellStyle.BackColor = r.BackColor;
            // Either flag gives the same fixed tint to every second row (indices 1, 3, 5 and so
            // on); DevExpress instead applies the view's EvenRow or OddRow appearance to the rows
            // that each flag names.
            if (OptionsView.EnableAppearanceOddRow || OptionsView.EnableAppearanceEvenRow) g.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 244, 250);
            SyncColumns();
            UpdateFooter();
        }

        void UpdateFooter()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            if (!OptionsView.ShowFooter) { GridControl.SetFooter(null); return; }
            List<string> parts = new List<string>();
            foreach (GridColumn c in Columns)
            {
                GridSummaryItem s = c.SummaryItem;
                // Custom summaries are left out here, whereas DevExpress raises
                // CustomSummaryCalculate to get their value; all the summaries share one footer
                // line, joined by four spaces, rather than each sitting in a cell under its own
                // column as in DevExpress.
                if (s.SummaryType == SummaryItemType.None || s.SummaryType == SummaryItemType.Custom) continue;
                object v = data == null ? 0 : Summary(s.SummaryType, c.FieldName);
                try { parts.Add(string.Format(string.IsNullOrEmpty(s.DisplayFormat) ? "{0}" : s.DisplayFormat, v)); } catch (FormatException) { parts.Add(Convert.ToString(v)); }
            }
            GridControl.SetFooter(string.Join("    ", parts));
        }
        object Summary(SummaryItemType t, string field)
        {
            if (t == SummaryItemType.Count) return data.Count;
            if (!data.Table.Columns.Contains(field)) return 0;
            List<double> vs = new List<double>();
            foreach (DataRowView rv in data)
            {
                double d;
                if (rv[field] != DBNull.Value && double.TryParse(Convert.ToString(rv[field], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) vs.Add(d);
            }
            if (vs.Count == 0) return 0;
            switch (t) { case SummaryItemType.Sum: return vs.Sum(); case SummaryItemType.Min: return vs.Min(); case SummaryItemType.Max: return vs.Max(); default: return vs.Average(); }
        }

        // ---------- focus ----------
        void OnGridCurrentCellChanged()
        {
            if (binding || moving || grid.CurrentCell == null) return;
            int h = grid.CurrentCell.RowIndex;
            if (grid.inputDepth == 0 && !grid.ContainsFocus)
            {
                // The grid moved by itself (binding, showing): put it back on the focused row.
                if (h != focused && grid.IsHandleCreated) grid.BeginInvoke((MethodInvoker)MoveGridCurrent);
                return;
            }
            if (h == focused) return;
            CloseEditor();
            int prev = focused; focused = h;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, h));
        }
        void MoveGridCurrent()
        {
            GridGrid g = grid;
            if (g == null || binding || focused < 0 || focused >= g.Rows.Count || g.Columns.Count == 0) return;
            // A hidden or not yet laid out grid cannot scroll to the row; it is moved once shown.
            if (!g.IsHandleCreated || !g.Visible || g.DisplayedRowCount(false) == 0) return;
            moving = true;
            try
            {
                if (g.CurrentCell == null || g.CurrentCell.RowIndex != focused)
                {
                    int col = g.CurrentCell != null && g.Columns[g.CurrentCell.ColumnIndex].Visible ? g.CurrentCell.ColumnIndex : FirstVisibleGridColumn();
                    if (col < 0) return;
                    g.CurrentCell = g[col, focused];
                }
                bool rows = g.SelectionMode == DataGridViewSelectionMode.FullRowSelect;
                if (rows ? !g.Rows[focused].Selected : !g.CurrentCell.Selected)
                {
                    g.ClearSelection();
                    if (rows) g.Rows[focused].Selected = true; else g.CurrentCell.Selected = true;
                }
            }
            catch (Exception) { }
            finally { moving = false; }
        }
        int FirstVisibleGridColumn()
        {
            DataGridViewColumn c = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return c == null ? -1 : c.Index;
        }

        public int DataRowCount { get { return data == null ? 0 : data.Count; } }
        public int FocusedRowHandle
        {
            get
            {
                if (data == null || data.Count == 0) return GridControl.InvalidRowHandle;
                return focused < 0 ? focused : Math.Min(focused, data.Count - 1);
            }
            set
            {
                int h = data == null || data.Count == 0 || value < 0 ? GridControl.InvalidRowHandle : Math.Min(value, data.Count - 1);
                if (h != focused)
                {
                    CloseEditor();
                    int prev = focused; focused = h;
                    if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, h));
                }
                MoveGridCurrent();
            }
        }
        public GridColumn FocusedColumn
        {
            get
            {
                GridColumn c = grid != null && grid.CurrentCell != null ? ColumnAt(grid.CurrentCell.ColumnIndex) : null;
                return c ?? Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).FirstOrDefault();
            }
            set
            {
                if (grid == null || value == null || focused < 0 || focused >= grid.Rows.Count) return;
                DataGridViewColumn col = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == value);
                if (col == null || !col.Visible) return;
                moving = true;
                try { grid.CurrentCell = grid[col.Index, focused]; } catch (Exception) { } finally { moving = false; }
            }
        }
        GridColumn ColumnAt(int index) { return grid != null && index >= 0 && index < grid.Columns.Count ? grid.Columns[index].Tag as GridColumn : null; }

        // ---------- data ----------
        DataRowView RowView(int h)
        {
            PostRepositoryEditor();
            if (data == null || h < 0 || h >= data.Count) return null;
            if (grid != null && grid.Rows.Count == data.Count)
            {
                DataRowView r = grid.Rows[h].DataBoundItem as DataRowView;
                if (r != null) return r;
            }
            return data[h];
        }
        string Field(string fieldName) { return data != null && fieldName != null && data.Table.Columns.Contains(fieldName) ? data.Table.Columns[fieldName].ColumnName : null; }
        public DataRow GetDataRow(int rowHandle) { DataRowView r = RowView(rowHandle); return r == null ? null : r.Row; }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRowView r = RowView(rowHandle); string f = Field(fieldName);
            return r == null || f == null ? null : r[f];
        }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRowView r = RowView(rowHandle); string f = Field(fieldName);
            if (r == null || f == null) return;
            DataColumn dc = data.Table.Columns[f];
            object v = value == null || (value is string && (string)value == "" && dc.DataType != typeof(string)) ? DBNull.Value : value;
            if (v != DBNull.Value && dc.DataType != v.GetType()) v = Convert.ChangeType(v, dc.DataType, CultureInfo.CurrentCulture);
            r.Row[f] = v;
            if (activeEditor != null && editRow == rowHandle && editColumn != null && Field(editColumn.FieldName) == f)
                activeEditor.Text = editOriginal = Convert.ToString(r.Row[f]);
            if (grid != null) grid.Invalidate();
        }
        public void DeleteRow(int rowHandle) { DataRowView r = RowView(rowHandle); if (r != null) { CloseEditor(false); r.Delete(); } }
        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect) return;
            inSelectAll = true;
            try { if (grid != null) { grid.MultiSelect = true; grid.SelectAll(); } } finally { inSelectAll = false; }
            allSelected = true;
        }
        /// <summary>
        /// This method is private here, while DevExpress exposes GetSelectedRows publicly; when
        /// nothing is selected, the focused row counts as the selection.
        /// </summary>
        int[] GetSelectedRows()
        {
            if (data == null || data.Count == 0) return new int[0];
            if (!OptionsSelection.MultiSelect) return focused >= 0 ? new[] { FocusedRowHandle } : new int[0];
            if (allSelected) return Enumerable.Range(0, data.Count).ToArray();
            HashSet<int> s = new HashSet<int>();
            if (grid != null)
            {
                foreach (DataGridViewRow r in grid.SelectedRows) s.Add(r.Index);
                foreach (DataGridViewCell c in grid.SelectedCells) s.Add(c.RowIndex);
            }
            if (s.Count == 0 && focused >= 0) s.Add(FocusedRowHandle);
            return s.Where(h => h >= 0 && h < data.Count).OrderBy(h => h).ToArray();
        }
        public void DeleteSelectedRows()
        {
            CloseEditor(false);
            List<DataRowView> rows = GetSelectedRows().Select(h => RowView(h)).Where(r => r != null).ToList();
            foreach (DataRowView r in rows) r.Delete();
            allSelected = false;
        }
        /// <summary>The stand-in has no column filters of its own, so there is nothing to clear.</summary>
        public void ClearColumnsFilter() { }
        public void BestFitColumns()
        {
            if (grid == null) return;
            syncing = true;
            try
            {
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (!col.Visible) continue;
                    // Measured here: Mono's GetPreferredWidth gives a few pixels whatever the text.
                    int w = TextRenderer.MeasureText(col.HeaderText ?? "", grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Width;
                    foreach (DataGridViewRow r in grid.Rows)
                        w = Math.Max(w, TextRenderer.MeasureText(Convert.ToString(r.Cells[col.Index].FormattedValue), grid.Font).Width);
                    w += 12;
                    if (col.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) col.FillWeight = Math.Max(1, w); else col.Width = Math.Max(5, w);
                    ((GridColumn)col.Tag).SetWidthRaw(w);
                }
            }
            catch (Exception) { }
            finally { syncing = false; }
        }
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hi = new GridHitInfo();
            if (grid == null) return hi;
            DataGridView.HitTestInfo t = grid.HitTest(pt.X, pt.Y);
            hi.InRow = (t.Type == DataGridViewHitTestType.Cell || t.Type == DataGridViewHitTestType.RowHeader) && t.RowIndex >= 0;
            if (hi.InRow) hi.RowHandle = t.RowIndex;
            hi.Column = ColumnAt(t.ColumnIndex);
            return hi;
        }

        // ---------- cell appearance ----------
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0 || binding) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            // Handlers get a fresh, empty appearance here, not the cell's current one as in
            // DevExpress, so reading e.Appearance shows no colors or font; only the fore color,
            // back color and font that a handler sets are applied.
            RowCellStyleEventArgs a = new RowCellStyleEventArgs(e.RowIndex, c, new AppearanceObject());
            RowCellStyle(this, a);
            if (!a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
            if (!a.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = a.Appearance.BackColor;
            if (a.Appearance.Font != null) e.CellStyle.Font = a.Appearance.Font;
        }
        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !grid.RowHeadersVisible) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            RowIndicatorCustomDrawEventArgs a = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
            CustomDrawRowIndicator(this, a);
            if (string.IsNullOrEmpty(a.Info.DisplayText)) return;
            HorzAlignment h = a.Info.Appearance.TextOptions.HAlignment;
            TextFormatFlags f = TextFormatFlags.VerticalCenter | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Near ? TextFormatFlags.Left : TextFormatFlags.Right);
            Color back = grid.RowHeadersDefaultCellStyle.BackColor.IsEmpty ? SystemColors.Control : grid.RowHeadersDefaultCellStyle.BackColor;
            using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
            TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, a.Info.Appearance.Font ?? grid.Font, new Rectangle(r.X + 2, r.Y, r.Width - 4, r.Height), SystemColors.ControlText, f);
        }

        // ---------- in-place editors for repository items with buttons / lists ----------
        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            RepositoryItemButtonEdit item = c == null ? null : c.ColumnEdit as RepositoryItemButtonEdit;
            if (item == null) return;
            e.Cancel = true;
            ShowEditor(e.RowIndex, e.ColumnIndex, c, item);
        }
        void ShowEditor(int row, int colIndex, GridColumn c, RepositoryItemButtonEdit item)
        {
            CloseEditor();
            TextEdit ed;
            if (!editors.TryGetValue(item, out ed))
            {
                ed = item is RepositoryItemComboBox ? new ComboBoxEdit() : item is RepositoryItemDateEdit ? (TextEdit)new DateEdit() : new ButtonEdit();
                ed.inGrid = true;
                ed.AssignProperties(item);
                ed.Visible = false;
                TextEdit self = ed;
                ed.Leave += delegate { if (activeEditor == self) CloseEditor(); };
                ed.KeyDown += delegate (object s, KeyEventArgs k)
                {
                    if (k.KeyCode == Keys.Enter) { CloseEditor(true); grid.Focus(); k.Handled = true; }
                    else if (k.KeyCode == Keys.Escape) { CloseEditor(false); grid.Focus(); k.Handled = true; }
                };
                editors[item] = ed;
                grid.Controls.Add(ed);
            }
            editRow = row; editColumn = c;
            ed.LoadText(editOriginal = Convert.ToString(GetRowCellValue(row, c)));
            ed.Bounds = grid.GetCellDisplayRectangle(colIndex, row, false);
            activeEditor = ed;
            ed.Visible = true;
            ed.BringToFront();
            grid.BeginInvoke((MethodInvoker)delegate { if (activeEditor == ed) ed.Focus(); });
        }
        /// <summary>Writes the open in-place editor's value into its cell.</summary>
        void PostRepositoryEditor()
        {
            if (posting) return;
            posting = true;
            try
            {
                if (activeEditor != null && activeEditor.Text != editOriginal)
                {
                    string t = activeEditor.Text;
                    editOriginal = t;
                    SetRowCellValue(editRow, editColumn, t);
                }
            }
            finally { posting = false; }
        }
        void CloseEditor() { CloseEditor(true); }
        void CloseEditor(bool commit)
        {
            if (commit) PostRepositoryEditor();
            TextEdit ed = activeEditor;
            activeEditor = null;
            if (ed != null) ed.Visible = false;
        }

        // ---------- layout ----------
        internal void MoveColumn(GridColumn column, int index)
        {
            List<GridColumn> order = Columns.Where(c => c != column && c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (index >= 0) order.Insert(Math.Min(index, order.Count), column);
            else column.SetVisibleIndexRaw(-1);
            for (int i = 0; i < order.Count; i++) order[i].SetVisibleIndexRaw(i);
            ColumnsChanged();

        }
        void ReadBackOrder()
        {

            List<DataGridViewColumn> shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            for (int i = 0; i < shown.Count; i++) ((GridColumn)shown[i].Tag).SetVisibleIndexRaw(i);
        }
        /// <summary>Saves each column's name, field, caption, visibility, position and width.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // The XML is in this stub's own format, with one Column element per column; DevExpress
            // layout files hold much more and have a different structure, so files from the two
            // are not interchangeable.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridLayout");
            doc.AppendChild(root);
            foreach (GridColumn c in Columns)
            {
                XmlElement e = doc.CreateElement("Column");
                e.SetAttribute("Name", c.Name);
                e.SetAttribute("FieldName", c.FieldName);
                e.SetAttribute("Caption", c.Caption);
                e.SetAttribute("Visible", c.Visible ? "true" : "false");
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                root.AppendChild(e);
            }
            doc.Save(xmlFile);
        }
        /// <summary>Restores what SaveLayoutToXml saved, for the columns found by name (or field).</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            syncing = true;
            try
            {
                foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Column"))
                {
                    string name = e.GetAttribute("Name"), field = e.GetAttribute("FieldName");
                    GridColumn c = (name != "" ? Columns.FirstOrDefault(x => x.Name == name) : null) ?? Columns.FirstOrDefault(x => x.FieldName == field);
                    if (c == null) continue;
                    c.Caption = e.GetAttribute("Caption");
                    int w, vi;
                    if (int.TryParse(e.GetAttribute("Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out w)) c.SetWidthRaw(w);
                    if (!int.TryParse(e.GetAttribute("VisibleIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out vi)) vi = -1;
                    c.SetVisibleIndexRaw(e.GetAttribute("Visible") == "true" ? Math.Max(0, vi) : -1);
                }
                List<GridColumn> shown = Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).ToList();
                for (int i = 0; i < shown.Count; i++) shown[i].SetVisibleIndexRaw(i);
            }
            finally { syncing = false; }
            ColumnsChanged();
        }
    }
}
