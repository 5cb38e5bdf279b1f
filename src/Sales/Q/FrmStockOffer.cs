/*
 * Shows the quotation headers in TB_SalesPriceMain with business type 'B10-国际货代' that belong to
 * the current user or to users under them, in pages, filtered by the search boxes. Focusing a row
 * loads only the detail grid of the selected tab. Toolbar actions mark rows deleted, approve and
 * unapprove them, open FrmStockOfferAorEorC to add, edit or copy, export, and print the list page.
 * Shared state ties these together: txtSQL keeps the last search query, which the pager reuses;
 * mrc keeps the rows of the page shown, which printing draws; pagerows carries the count of rows
 * still to print from one printed sheet to the next.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using Microsoft.VisualBasic;

namespace SalesSystem.Sales.Q
{
    public partial class FrmStockOffer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the unpaged list query from the last InitLoadData run, ending in ") as A5".
        /// pageControls1_PagerChanged builds every later page from it, so paging keeps the filters
        /// of that search even if the text boxes have changed since.
        /// </summary>
        private string txtSQL = "";
        /// <summary>
        /// btnSignIn_ItemClick declares a local of the same name, so this field is not the one it
        /// writes.
        /// </summary>
        private string strSQL = "";

        #region 打印定义
        /// <summary>
        /// The one print document; its BeginPrint, PrintPage and EndPrint handlers share pagerows.
        /// </summary>
        private System.Drawing.Printing.PrintDocument pdDocument = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Rows of mrc still to print. BeginPrint sets it to the full count, each PrintPage lowers
        /// it by the rows it drew, and EndPrint sets it back to 0.
        /// </summary>
        private int pagerows = 0;
        #endregion

        public FrmStockOffer()
        {
            InitializeComponent();
        }

        private void FrmStockOffer_Load(object sender, EventArgs e)
        {
            s1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1;
            // The fixed first panel gets 40% of VarAbstr.ValH, and the int cast drops the
            // fraction: 750 gives 300, and 751 gives 300.4, which becomes 300.
            s1.SplitterPosition = (int)(Conversion.Val(VarAbstr.ValH * 0.4));

            #region DataGrid表头的设置（区别用户使用）
            // Restores the column layout saved by btnGridSet_ItemClick before any data is bound.
            SalesSystem.Sales.P.DGviewSave.InitDGViewXtra(this.gridView1);
            #endregion 

            // Must come before InitLoadData, because gridViewCilck_Execute at the end of that
            // method picks the detail loader by tab index.
            TabPage.SelectedTabPageIndex = 0;
            InitLoadData();

            txtINQ_Code.Focus();
            // Attached only after the first load, so binding the first page does not run the
            // handler; InitLoadData has already loaded the details of the focused row itself.
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);

            /*设置grid不可编辑*/
            for (int i = 0; i < gridView2.Columns.Count; i++)
            {
                gridView2.Columns[i].OptionsColumn.ReadOnly = true;
            }
            for (int i = 0; i < gridView3.Columns.Count; i++)
            {
                gridView3.Columns[i].OptionsColumn.ReadOnly = true;
            }
            for (int i = 0; i < gridView4.Columns.Count; i++)
            {
                gridView4.Columns[i].OptionsColumn.ReadOnly = true;
            }
            for (int i = 0; i < gridView5.Columns.Count; i++)
            {
                gridView5.Columns[i].OptionsColumn.ReadOnly = true;
            }
            for (int i = 0; i < gridView6.Columns.Count; i++)
            {
                gridView6.Columns[i].OptionsColumn.ReadOnly = true;
            }
            for (int i = 0; i < gridView7.Columns.Count; i++)
            {
                gridView7.Columns[i].OptionsColumn.ReadOnly = true;
            }
            for (int i = 0; i < gridView8.Columns.Count; i++)
            {
                gridView8.Columns[i].OptionsColumn.ReadOnly = true;
            }
            for (int i = 0; i < gridView9.Columns.Count; i++)
            {
                gridView9.Columns[i].OptionsColumn.ReadOnly = true;
            }

            for (int i = 0; i < gridView10.Columns.Count; i++)
            {
                gridView10.Columns[i].OptionsColumn.ReadOnly = true;
            }
            for (int i = 0; i < gridView11.Columns.Count; i++)
            {
                gridView11.Columns[i].OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// Builds the filtered query, runs it once in full only to count rows, then fetches and
        /// binds page 1 and loads the details of the focused row. Errors are shown in a message
        /// box, and the cursor is restored in every case.
        /// </summary>
        public void InitLoadData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                #region A表的SQL
                // The status column is display text. A row whose end date (style 23, yyyy-mm-dd
                // text) sorts before today's date shows 已过期 whatever its approval. Otherwise 'Y'
                // shows 已审核 and any other value 未审核. A null end date becomes '', which sorts
                // before any date, so such a row also shows 已过期.
                txtSQL = "select (case when isnull(convert(varchar,RP_End_Date,23),'')<convert(varchar, getdate(), 23) then '已过期' else (case RP_STATUS ";
                txtSQL += "when 'Y' then '已审核' else '未审核' end) end) as RP_STATUS,RP_NO,RP_Cust_Code,RP_Cust_Name,RP_BusinessType,RP_OptSel,";
                txtSQL += "convert(varchar(10),RP_Start_Date ,120) as RP_Start_Date,convert(varchar(10),RP_end_Date ,120) as RP_End_Date,RP_SalesName,RP_Currency,";
                // TryRowId numbers rows by RP_NO descending inside the derived table. The table is
                // left open here so that the filters below are added inside it.
                txtSQL += "RP_Year,Recorder,RecordDate,Modifier,ModifyDate,Signer,SignerDate,RP_RMK from (select row_number() over (order by RP_NO desc) ";
                // Rows with status 'D', which exe_Delete_Row writes, never appear. The user sees
                // their own quotations and those of users whose fatheruser_name is the user.
                txtSQL += "TryRowId,* from TB_SalesPriceMain where RP_STATUS <>'D' and (RP_SalesCode='" + VarAbstr.UserName + "' or RP_SalesCode ";
                txtSQL += "in (select user_name from T_sysUserRelation_New where fatheruser_name='" + VarAbstr.UserName + "')) and RP_BusinessType='B10-国际货代'";
                #endregion

                #region 查询窗口的查询条件
                // Each non-empty box adds a substring LIKE; empty boxes add nothing. Quotes are
                // doubled, so O'Neil goes into the literal as O''Neil.
                if (this.txtRP_NO.Text.Trim() != "")
                    txtSQL = txtSQL + " and RP_NO like '%" + this.txtRP_NO.Text.Trim().Replace("'", "''") + "%'";
                if (this.txtINQ_Code.Text.Trim() != "")
                    txtSQL = txtSQL + " and RP_Cust_Code like '%" + this.txtINQ_Code.Text.Trim().Replace("'", "''") + "%'";
                if (this.txtINQ_Name.Text.Trim() != "")
                    txtSQL = txtSQL + " and RP_Cust_Name like '%" + this.txtINQ_Name.Text.Trim().Replace("'", "''") + "%'";
                if (this.txtINQ_SaleName.Text.Trim() != "")
                    txtSQL = txtSQL + " and RP_SalesName like '%" + this.txtINQ_SaleName.Text.Trim().Replace("'", "''") + "%'";
                #endregion

                #region 取列表网格的字段内容
                // Closes the derived table as A5, the alias the pager query is given next. The
                // full result set fetched here is used only for its row count.
                txtSQL += ") as A5";
                DataSet SetA = VarAbstr.GetDataSetbysql(txtSQL, "");
                #endregion

                #region 分页
                // Going back to page 1 before setting RowsTotal makes every new search start at
                // the first page.
                pageControls1.CurrentPage = 1;
                pageControls1.RowsTotal = SetA.Tables[0].Rows.Count;
                string strSQLA = pageControls1.GetListByPagerQuery_Asc(txtSQL, "A5");
                // mrc now holds only page 1, which is what printing draws until the page changes.
                mrc = VarAbstr.GetDataSetbysql(strSQLA, "");
                this.gridControl1.DataSource = mrc.Tables[0];
                this.gridView1.BestFitColumns();
                #endregion

                // Loads the detail tab for whichever row is focused after binding.
                gridViewCilck_Execute();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void pageControls1_PagerChanged(object sender, int currentPage, int rowsInPage)
        {
            try
            {
                // With an empty list there is nothing to page, so it returns before the cursor
                // changes.
                if (this.gridView1.DataRowCount == 0)
                    return;
                // Focus moves to the first row before the new page is bound.
                gridView1.FocusedRowHandle = 0;
                this.Cursor = Cursors.WaitCursor;
                string strSQLA = pageControls1.GetListByPagerQuery_Asc(txtSQL, "A5");
                DataSet SetA = VarAbstr.GetDataSetbysql(strSQLA, "");
                // mrc follows the page shown, so Print draws this page.
                mrc = SetA;
                gridControl1.DataSource = SetA.Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Deletion is soft: the row is set to status 'D', which InitLoadData's query leaves out.
        /// Approved or signed rows are refused first, and the user must confirm.
        /// </summary>
        private void exe_Delete_Row()
        {
            try
            {
                if (this.gridView1.DataRowCount == 0 || this.gridView1.FocusedRowHandle < 0) return;
                // RP_STATUS here is the display text from the query, which shows an expired
                // quotation as 已过期 even when approved; the signer marks it approved.
                string cellINQ_NO = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["RP_NO"].ToString().Trim();
                object s_st = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["RP_STATUS"]);
                if (s_st.ToString() == "已审核" || this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["Signer"].ToString() != "")
                {
                    MessageBox.Show("报价已审核,不能删除!", "提示", MessageBoxButtons.OK);
                    return;
                }
                if (cellINQ_NO != "")
                {
                    if (MessageBox.Show("确认要删除报价编号为【 " + cellINQ_NO + "】的数据？", "删除确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The row stays in the table; only its status changes.
                        string ssql = "UPDATE TB_SalesPriceMain SET RP_STATUS = 'D' where RP_NO = '" + cellINQ_NO.Replace("'", "''") + "'";
                        VarAbstr.DoSqlString(ssql);
                        // Clears the number label, then reloads, so the row drops out of the list
                        // and page 1 is shown again.
                        this.LabRPNo.Text = "";
                        InitLoadData();
                        MessageBox.Show("删除 资料完成！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("请选择要删除的客户代码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region ● 工具条按钮操作
        private void btnSeek_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitLoadData();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs rows in the grid; what it draws is the page held in mrc.
                if (gridView1.DataRowCount > 0)
                {
                    System.Windows.Forms.PrintDialog thePrintDialog = new System.Windows.Forms.PrintDialog();
                    // The dialog edits pdDocument's printer settings directly, so the choice
                    // applies to the Print call that follows.
                    thePrintDialog.Document = pdDocument;
                    if (thePrintDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        try
                        {
                            pdDocument.Print();
                            pdDocument.PrintController.OnEndPrint(pdDocument, new System.Drawing.Printing.PrintEventArgs());
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            pdDocument.PrintController.OnEndPrint(pdDocument, new System.Drawing.Printing.PrintEventArgs());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 打印开始事件
        /// </summary>
        private void pdDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Runs once per job, before the first PrintPage.
                pdDocument.DefaultPageSettings.Color = true;
                // Starting from the full count makes the first sheet begin at row 0, because
                // PrintPage starts at Rows.Count - pagerows.
                pagerows = this.mrc.Tables[0].Rows.Count;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "出错了", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 打印完成事件
        /// </summary>
        private void pdDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // BeginPrint sets the count again, so each job starts from the full page.
            pagerows = 0;
        }

        /// <summary>
        /// The print controller of pdDocument. btnPrint_Click ends the job once more after Print()
        /// with a fresh PrintEventArgs; Mono's standard controller fails on that second end (no
        /// printer graphics are left), so only the end of a started job is passed on.
        /// </summary>
        private class ListPrintController : System.Drawing.Printing.StandardPrintController
        {
            /// <summary>
            /// Set by OnStartPrint and cleared by the first OnEndPrint, so a second end call for
            /// the same job returns at once.
            /// </summary>
            private bool started;

            public override void OnStartPrint(System.Drawing.Printing.PrintDocument document, System.Drawing.Printing.PrintEventArgs e)
            {
                base.OnStartPrint(document, e);
                started = true;
            }

            public override void OnEndPrint(System.Drawing.Printing.PrintDocument document, System.Drawing.Printing.PrintEventArgs e)
            {
                if (!started) return;
                // Cleared before the base call, so even if the base end throws, later end calls
                // for this job are dropped.
                started = false;
                base.OnEndPrint(document, e);
            }
        }

        /// <summary>
        /// 打印页事件: a title, the captions of gridView1's visible columns and the rows of the list
        /// page in mrc. pagerows counts the rows still to draw, so rows that do not fit go on the
        /// next sheet.
        /// </summary>
        private void pdDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                DataTable dt = this.mrc.Tables[0];
                System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn> cols = new System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>();
                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    // Only visible columns whose FieldName also exists in mrc's table are printed;
                    // sorting by VisibleIndex gives the on-screen order.
                    if (gridView1.Columns[i].Visible && dt.Columns.Contains(gridView1.Columns[i].FieldName))
                        cols.Add(gridView1.Columns[i]);
                }
                cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                // Each column counts at least 20 wide. For example, widths 100, 10 and 150 give a
                // total of 100 + 20 + 150 = 270. A margin width of 750 hundredths is 540 pt, so
                // the scale is 2 and the printed widths are 200, 40 and 300 pt.
                float total = 0;
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in cols)
                    total += Math.Max(c.Width, 20);

                using (Font titleFont = new Font("微软雅黑", 14F, FontStyle.Bold))
                using (Font headFont = new Font("微软雅黑", 7F, FontStyle.Bold))
                using (Font font = new Font("微软雅黑", 7F))
                using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
                {
                    sf.Trimming = StringTrimming.EllipsisCharacter;
                    sf.LineAlignment = StringAlignment.Center;
                    // Drawn in points (MarginBounds is in hundredths of an inch), so text and lines
                    // share one unit on every print graphics.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    // One hundredth of an inch is 0.72 pt, so a MarginBounds.Left of 100 becomes
                    // 72 pt.
                    float k = 72f / 100f;
                    float left = e.MarginBounds.Left * k;
                    float y = e.MarginBounds.Top * k;
                    float bottom = e.MarginBounds.Bottom * k;
                    // The total is 0 only when no column qualifies. A scale of 1 then avoids
                    // dividing by zero, and the column loops draw nothing.
                    float scale = total > 0 ? e.MarginBounds.Width * k / total : 1;
                    // The row height is the font height plus 5 pt of padding, and it is used for
                    // the header and for every data row.
                    float rowH = font.GetHeight(e.Graphics) + 5;
                    // The title shows the pager's current page, not the sheet number, so every
                    // sheet of one job has the same title.
                    e.Graphics.DrawString("货代协议报价  第 " + pageControls1.CurrentPage + " 页", titleFont, Brushes.Black, left, y);
                    y += titleFont.GetHeight(e.Graphics) + 8;

                    // The header row is drawn again on each sheet, shaded silver.
                    float x = left;
                    foreach (DevExpress.XtraGrid.Columns.GridColumn c in cols)
                    {
                        RectangleF r = new RectangleF(x, y, Math.Max(c.Width, 20) * scale, rowH);
                        e.Graphics.FillRectangle(Brushes.Silver, r);
                        e.Graphics.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                        e.Graphics.DrawString(c.Caption, headFont, Brushes.Black, r, sf);
                        x += r.Width;
                    }
                    y += rowH;

                    // Gives the first row of this sheet. With 45 rows, the first sheet starts at
                    // 45 - 45 = 0. If it fits 30 rows, pagerows becomes 15 and the next sheet
                    // starts at 30.
                    int row = dt.Rows.Count - pagerows;
                    // A row is drawn only if it fits completely above the bottom margin.
                    while (row < dt.Rows.Count && y + rowH <= bottom)
                    {
                        x = left;
                        foreach (DevExpress.XtraGrid.Columns.GridColumn c in cols)
                        {
                            RectangleF r = new RectangleF(x, y, Math.Max(c.Width, 20) * scale, rowH);
                            e.Graphics.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                            // A DBNull cell prints as empty. NoWrap with ellipsis trimming keeps
                            // long text to one line, cut off with "…".
                            e.Graphics.DrawString(dt.Rows[row][c.FieldName].ToString(), font, Brushes.Black, r, sf);
                            x += r.Width;
                        }
                        y += rowH;
                        row++;
                    }
                    pagerows = dt.Rows.Count - row;
                    // When rows are left, PrintPage is called again for another sheet.
                    e.HasMorePages = pagerows > 0;
                }
            }
            catch (System.Exception ex)
            {
                // Any error ends the job after this sheet.
                e.HasMorePages = false;
                MessageBox.Show(ex.Message, "出错了", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAddnew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The first argument is 1 here for a new quotation, 2 for edit or view and 3 for copy,
            // with the quotation number passed where a row is involved.
            FrmStockOfferAorEorC w = new FrmStockOfferAorEorC(1, "", "");
            w.Text = "【新增】";
            w.Owner = this;
            w.ShowDialog();
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Update_GridMain_Data("N");
        }

        /// <summary>
        /// The argument is "N" from the Edit button, which refuses approved or signed rows, and "Y"
        /// from a double-click, which skips that check. It is passed on to the edit form unchanged.
        /// </summary>
        private void Update_GridMain_Data(string strIsNotEdit)
        {
            try
            {
                if (this.gridView1.DataRowCount == 0 || this.gridView1.FocusedRowHandle < 0) return;
                string cellINQ_NO = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["RP_NO"].ToString().Trim();
                if (cellINQ_NO == "")
                {
                    MessageBox.Show("请选择要【修改】的数据记录！", "提示", MessageBoxButtons.OK);
                    return;
                }
                if (strIsNotEdit == "N")    //可修改的时候检查
                {
                    // An expired row shows 已过期 rather than 已审核, so the Signer test is what catches
                    // an approved row that has expired.
                    if (this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["RP_STATUS"].ToString() == "已审核" || this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["Signer"].ToString() != "")
                    {
                        MessageBox.Show("记录已审核,不能修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                FrmStockOfferAorEorC w = new FrmStockOfferAorEorC(2, strIsNotEdit, cellINQ_NO);
                w.Owner = this;
                w.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            exe_Delete_Row();
        }

        private void btnCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView1.DataRowCount == 0 || this.gridView1.FocusedRowHandle < 0) return;
            string cellINQ_NO = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["RP_NO"].ToString().Trim();
            if (cellINQ_NO == "")
            {
                MessageBox.Show("请选择要【复制】的数据记录！", "提示");
                return;
            }
            FrmStockOfferAorEorC w = new FrmStockOfferAorEorC(3, "", cellINQ_NO);
            w.Text = "【复制】";
            w.Owner = this;
            w.ShowDialog();
        }

        private void btnSignIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (this.gridView1.DataRowCount == 0 || this.gridView1.FocusedRowHandle < 0) return;
                int i = this.gridView1.FocusedRowHandle;
                // A row shown as 已过期 may be approved too: the signer tells.
                if (this.gridView1.GetDataRow(i)["RP_STATUS"].ToString() == "已审核" || this.gridView1.GetDataRow(i)["Signer"].ToString() != "")
                {
                    MessageBox.Show("所选记录已审核！     ", "提示", MessageBoxButtons.OK);
                    return;
                }
                string cellRP_NO = this.gridView1.GetDataRow(i)["RP_NO"].ToString().Trim();
                if (cellRP_NO == "")
                {
                    MessageBox.Show("请选择要审核的记录！     ", "提示");
                    return;
                }
                if (MessageBox.Show("确定要【审核】【" + cellRP_NO + "】 的记录？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The database stamps SignerDate with server time, while the grid row below
                    // gets the local clock. The row is updated in place instead of reloading, so
                    // focus and page stay as they are.
                    string strSQL = "update TB_SalesPriceMain set RP_STATUS = 'Y',Signer='" + (VarAbstr.g_UserCodeName ?? "").Replace("'", "''") + "',SignerDate=getdate() where RP_NO = '" + cellRP_NO.Replace("'", "''") + "'";
                    VarAbstr.DoSqlString(strSQL);
                    this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["RP_STATUS"] = "已审核";
                    this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["Signer"] = VarAbstr.g_UserCodeName;
                    this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["SignerDate"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    MessageBox.Show("报价单资料【审核】成功！            ", "提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSignOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (this.gridView1.DataRowCount == 0 || this.gridView1.FocusedRowHandle < 0) return;
                int i = this.gridView1.FocusedRowHandle;
                string cellRP_NO = this.gridView1.GetDataRow(i)["RP_NO"].ToString().Trim();
                if (cellRP_NO == "")
                {
                    MessageBox.Show("请选择要反审核的记录！            ", "提示", MessageBoxButtons.OK);
                    return;
                }
                // Only 未审核 is refused, so a row shown as 已过期 passes this check whatever its
                // approval.
                if (this.gridView1.GetDataRow(i)["RP_STATUS"].ToString() == "未审核")
                {
                    MessageBox.Show("所选记录未审核！     ", "提示", MessageBoxButtons.OK);
                    return;
                }
                if (MessageBox.Show("确定要【反审核】【" + cellRP_NO + "】 的记录？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Clearing Signer along with the status makes the Signer checks in edit,
                    // delete and approve treat the row as unapproved again.
                    VarAbstr.DoSqlString("update TB_SalesPriceMain set RP_STATUS = 'N',Signer=null,SignerDate=null where RP_NO = '" + cellRP_NO.Replace("'", "''") + "'");
                    this.gridView1.GetDataRow(i)["RP_STATUS"] = "未审核";
                    this.gridView1.GetDataRow(i)["Signer"] = System.DBNull.Value;
                    this.gridView1.GetDataRow(i)["SignerDate"] = System.DBNull.Value;
                    MessageBox.Show("报价单资料【反审核】成功！            ", "提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnReflesh_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitLoadData();
        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Handles Delete and Ctrl+C on the main grid.
        /// </summary>
        private void GridMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete asks for confirmation inside exe_Delete_Row.
            if (e.KeyValue == (int)Keys.Delete)
            {
                exe_Delete_Row();
            }
            if ((e.Control == true) && e.KeyCode == System.Windows.Forms.Keys.C)
            {
                // Copies only the focused cell's value; setting Handled stops the key from being
                // processed further.
                System.Windows.Forms.Clipboard.SetDataObject(this.gridView1.GetFocusedRowCellValue(this.gridView1.FocusedColumn));
                e.Handled = true;
            }
        }

        private void btnGridSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Saves gridView1's current layout; FrmStockOffer_Load restores it through
                // InitDGViewXtra.
                SalesSystem.Sales.P.DGviewSave.SavaToXml(this.gridView1);
                MessageBox.Show("列表网格设置保存成功！       ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (this.gridView1.DataRowCount == 0)
                    return;
                this.Cursor = Cursors.WaitCursor;
                // The handle is 0-based and the number passed is 1-based: handle 0 becomes 1. The
                // ten detail views are passed along with gridView1.
                this.ExportData("货代协议报价", this.gridView1, this.gridView1.FocusedRowHandle + 1, gridView2, gridView5, gridView6, gridView7, gridView8, gridView9, gridView3, gridView4, gridView10, gridView11);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is under the focus, so nothing opens.
            if (this.gridView1.FocusedRowHandle < 0)
                return;
            // "Y" skips the approval check, so approved rows open too.
            this.Update_GridMain_Data("Y");
        }
        #region 重复引用调用的函数

        private void FrmStockOffer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moves focus forward in tab order, only to tab stops, including nested controls,
                // and wraps around after the last one.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            if (e.KeyCode == Keys.F5)
            {
                InitLoadData();
            }
        }
        #endregion

        /// <summary>
        /// Colours only the RP_STATUS cell: green for 已审核, brown for 未审核 and blue for 已过期. The
        /// status is read from gridView1 at the same row handle.
        /// </summary>
        private void gridView9_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // No data row at that handle means there is nothing to colour.
            if (this.gridView1.GetDataRow(e.RowHandle) == null) return;
            if (this.gridView1.GetDataRow(e.RowHandle)["RP_STATUS"].ToString() == "已审核" && e.Column.FieldName == "RP_STATUS")
            {
                e.Appearance.ForeColor = Color.Green;
            }
            else if (this.gridView1.GetDataRow(e.RowHandle)["RP_STATUS"].ToString() == "未审核" && e.Column.FieldName == "RP_STATUS")
            {
                e.Appearance.ForeColor = Color.Brown;
            }
            else if (this.gridView1.GetDataRow(e.RowHandle)["RP_STATUS"].ToString() == "已过期" && e.Column.FieldName == "RP_STATUS")
            {
                e.Appearance.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Clears all ten detail grids first, so tabs that are not reloaded never show the previous
        /// row's data.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gridControl2.DataSource = null;
            gridControl3.DataSource = null;
            gridControl4.DataSource = null;
            gridControl5.DataSource = null;
            gridControl6.DataSource = null;

            gridControl7.DataSource = null;
            gridControl8.DataSource = null;
            gridControl9.DataSource = null;
            gridControl10.DataSource = null;
            gridControl11.DataSource = null;
            gridViewCilck_Execute();
        }

        /// <summary>
        /// Loads only the selected tab's data for the focused row; the other tabs stay empty until
        /// they are selected.
        /// </summary>
        private void gridViewCilck_Execute()
        {
            try
            {
                if (this.gridView1.DataRowCount == 0 || this.gridView1.FocusedRowHandle < 0)
                    return;
                // LabRPNo carries the quotation number that every loader below receives, and
                // exe_Delete_Row clears it.
                LabRPNo.Text = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["RP_NO"].ToString();
                // The time and unit labels are hidden here and shown again only when tab 0 is
                // selected.
                labelControl7.Visible = false;
                labRPTime.Visible = false;
                labelControl8.Visible = false;
                labRPUnit.Visible = false;
                if (TabPage.SelectedTabPageIndex == 0)
                {
                    labelControl7.Visible = true;
                    labRPTime.Visible = true;
                    labelControl8.Visible = true;
                    labRPUnit.Visible = true;
                    Load_RouteData(LabRPNo.Text);
                    Load_GridUnitSel_Data(LabRPNo.Text);
                    Load_GridTimeSel_Data(LabRPNo.Text);
                }
                else if (TabPage.SelectedTabPageIndex == 1)
                {
                    Load_TruckData(LabRPNo.Text);
                }
                else if (TabPage.SelectedTabPageIndex == 2)
                {
                    // Tabs 2 to 7 map to arguments 1, 4, 5, 6, 7 and 8, and tabs 8 and 9 map to 2
                    // and 3. For example, tab 8 calls Load_RecItemData(2).
                    Load_RecItemData(1);
                }
                else if (TabPage.SelectedTabPageIndex == 3)
                {
                    Load_RecItemData(4);
                }
                else if (TabPage.SelectedTabPageIndex == 4)
                {
                    Load_RecItemData(5);
                }
                else if (TabPage.SelectedTabPageIndex == 5)
                {
                    Load_RecItemData(6);
                }
                else if (TabPage.SelectedTabPageIndex == 6)
                {
                    Load_RecItemData(7);
                }
                else if (TabPage.SelectedTabPageIndex == 7)
                {
                    Load_RecItemData(8);
                }
                else if (TabPage.SelectedTabPageIndex == 8)
                {
                    Load_RecItemData(2);
                }
                else if (TabPage.SelectedTabPageIndex == 9)
                {
                    Load_RecItemData(3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A click reloads the details for whichever tab is now selected.
        /// </summary>
        private void TabPage_Click(object sender, EventArgs e)
        {
            gridViewCilck_Execute();
        }
    }
}
