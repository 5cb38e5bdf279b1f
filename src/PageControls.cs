using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOP_Lib
{
    /// <summary>
    /// Raised when the pager moves to another page: the new page number (from 1) and the number
    /// of rows that page holds.
    /// </summary>
    public delegate void PagerChangedEventHandler(object sender, int currentPage, int rowsInPage);

    /// <summary>
    /// The list pager: first / previous / next / last buttons and a "第 x/y 页 共 n 条" label.
    /// The caller sets RowsTotal after counting its query, and GetListByPagerQuery_Asc gives the
    /// query of the current page, for a query numbered by a TryRowId column.
    /// </summary>
    public class PageControls : UserControl
    {
        private int currentPage = 1;
        private int rowsTotal = 0;
        private int pageSize = 20;

        private Button btnFirst;
        private Button btnPrev;
        private Button btnNext;
        private Button btnLast;
        private Label labInfo;

        public event PagerChangedEventHandler PagerChanged;

        public PageControls()
        {
            btnFirst = NewButton("首页", 4, btnFirst_Click);
            btnPrev = NewButton("上页", 72, btnPrev_Click);
            btnNext = NewButton("下页", 140, btnNext_Click);
            btnLast = NewButton("末页", 208, btnLast_Click);
            labInfo = new Label();
            labInfo.AutoSize = true;
            labInfo.Font = new Font("微软雅黑", 9F);
            labInfo.Location = new Point(284, 7);
            labInfo.Name = "labInfo";
            this.Controls.Add(labInfo);
            this.Size = new Size(600, 30);
            RefreshInfo();
        }

        private Button NewButton(string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Font = new Font("微软雅黑", 9F);
            b.Location = new Point(x, 3);
            b.Size = new Size(64, 24);
            b.Click += click;
            this.Controls.Add(b);
            return b;
        }

        /// <summary>The page shown, from 1.</summary>
        public int CurrentPage
        {
            get { return currentPage; }
            set { currentPage = Math.Max(1, Math.Min(value, PageCount)); RefreshInfo(); }
        }

        /// <summary>Rows of the whole query; setting it refreshes the label and buttons.</summary>
        public int RowsTotal
        {
            get { return rowsTotal; }
            set { rowsTotal = Math.Max(0, value); currentPage = Math.Max(1, Math.Min(currentPage, PageCount)); RefreshInfo(); }
        }

        /// <summary>Rows per page.</summary>
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = Math.Max(1, value); RefreshInfo(); }
        }

        /// <summary>Pages of RowsTotal; an empty list still has page 1.</summary>
        public int PageCount
        {
            get { return Math.Max(1, (rowsTotal + pageSize - 1) / pageSize); }
        }

        /// <summary>Rows on the current page.</summary>
        public int RowsInPage
        {
            get { return Math.Max(0, Math.Min(pageSize, rowsTotal - (currentPage - 1) * pageSize)); }
        }

        /// <summary>
        /// The current page of a query whose rows carry TryRowId (1, 2, ...): sql + " where
        /// alias.TryRowId between a and b order by alias.TryRowId".
        /// </summary>
        public string GetListByPagerQuery_Asc(string sql, string alias)
        {
            int first = (currentPage - 1) * pageSize + 1;
            int last = currentPage * pageSize;
            return sql + " where " + alias + ".TryRowId between " + first + " and " + last + " order by " + alias + ".TryRowId";
        }

        private void GoToPage(int page)
        {
            page = Math.Max(1, Math.Min(page, PageCount));
            if (page == currentPage) return;
            currentPage = page;
            RefreshInfo();
            if (PagerChanged != null) PagerChanged(this, currentPage, RowsInPage);
        }

        private void RefreshInfo()
        {
            if (labInfo == null) return;
            labInfo.Text = "第 " + currentPage + "/" + PageCount + " 页 共 " + rowsTotal + " 条";
            btnFirst.Enabled = currentPage > 1;
            btnPrev.Enabled = currentPage > 1;
            btnNext.Enabled = currentPage < PageCount;
            btnLast.Enabled = currentPage < PageCount;
        }

        private void btnFirst_Click(object sender, EventArgs e) { GoToPage(1); }
        private void btnPrev_Click(object sender, EventArgs e) { GoToPage(currentPage - 1); }
        private void btnNext_Click(object sender, EventArgs e) { GoToPage(currentPage + 1); }
        private void btnLast_Click(object sender, EventArgs e) { GoToPage(PageCount); }
    }
}
