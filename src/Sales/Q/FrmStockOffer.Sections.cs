/*
 * Runs the quote-editing actions for the quote list in gridView1, and fills each tab's grid or
 * label with that quote's data. A double-click on the tab strip or a toolbar button opens the
 * editor dialog that matches a tab. Both paths need a focused row with a non-blank RP_NO, and they
 * refuse a quote whose status is 已审核 or whose Signer is set. The button paths first switch the tab
 * and call gridViewCilck_Execute, and only then check the row. The Load_ methods build SQL by
 * joining in values escaped with SqlText, keyed by quote number, and show any exception in a
 * message box instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;

namespace SalesSystem.Sales.Q
{
    public partial class FrmStockOffer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each apostrophe, so a'b becomes
        /// a''b; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens the editor that matches the selected tab for the focused quote, owned by this form
        /// and shown modally. Tabs 2, 3, 5, 6, 7, 8 and 9 map to fee types 1, 4, 6, 7, 8, 2 and 3,
        /// the reverse of the table in LoadBaseData; a tab index outside 0 to 9 opens nothing.
        /// </summary>
        private void TabPage_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // An empty grid or no focused row (a negative handle) ends the handler silently,
                // before any row is read.
                if ((gridView1.DataRowCount == 0) || (gridView1.FocusedRowHandle < 0)) return;

                // The number is passed to the dialogs untrimmed, while the blank check below trims
                // it, so a number made only of spaces is refused.
                string strRPNo = gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_NO"].ToString();//报价单号；

                if (gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_NO"].ToString().Trim() == "")
                {
                    MessageBox.Show("    请选择报价单号！       ", "提示");
                    return;
                }
                // Unlike LoadBaseData, the status here is compared untrimmed, so only an exact 已审核
                // counts as approved by this test.
                string strRPStatus = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["RP_STATUS"]).ToString(); ;
                // An approved quote opens no editor; one shown as 已过期 is approved when it has a signer.
                if (strRPStatus == "已审核" || gridView1.GetDataRow(gridView1.FocusedRowHandle)["Signer"].ToString() != "")
                {
                    MessageBox.Show("报价已审核,不能再进行编辑!", "提示");
                    return;
                }


                string sCustCode = gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_Cust_Code"].ToString();
                string sCustName = gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_Cust_Name"].ToString();
                string sCurrency = gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_Currency"].ToString(); ;
                string strBType;
                string strSel;
                // Tab 0 opens the route price dialog and tab 1 the QT dialog, both given the row's
                // business type and option selection.
                if (TabPage.SelectedTabPageIndex == 0)
                {
                        strBType = gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_BusinessType"].ToString();
                        strSel = gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_OptSel"].ToString();
                        FrmSalesPriceSelRoute rec = new FrmSalesPriceSelRoute(strRPNo, strBType, strSel, sCustCode, sCustName, sCurrency);
                        rec.Owner = this;
                        rec.ShowDialog();
                }
                else if (TabPage.SelectedTabPageIndex == 1)
                {
                    strBType = gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_BusinessType"].ToString();
                    strSel = gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_OptSel"].ToString();
                    FrmSalesPriceSelQT rec1 = new FrmSalesPriceSelQT(strRPNo, strBType, strSel, sCustCode, sCustName, sCurrency);
                    rec1.Owner = this;
                    rec1.ShowDialog();
                }
                else if (TabPage.SelectedTabPageIndex == 2)
                {
                    FrmStockRecItem2 rec = new FrmStockRecItem2(strRPNo, sCustCode, sCustName,1);
                    rec.Owner = this;
                    rec.ShowDialog();
                }
                else if (TabPage.SelectedTabPageIndex == 3)
                {
                    FrmStockRecItem3 rec3 = new FrmStockRecItem3(strRPNo, sCustCode, sCustName,4);
                    rec3.Owner = this;
                    rec3.ShowDialog();
                }
                else if (TabPage.SelectedTabPageIndex == 4)
                {
                    // Tab 4 passes empty strings for business type and option selection, while
                    // btnPickEdit_Click passes the row's values to the same dialog; the last
                    // argument names this form.
                    FrmSalesPriceSelPD pd_rec = new FrmSalesPriceSelPD(strRPNo, "", "", sCustCode, sCustName, "FrmStockOffer");
                    pd_rec.Owner = this;
                    pd_rec.ShowDialog();
                }
                else if (TabPage.SelectedTabPageIndex == 5)
                {
                    FrmStockRecItem3 rec3 = new FrmStockRecItem3(strRPNo, sCustCode, sCustName, 6);
                    rec3.Owner = this;
                    rec3.ShowDialog();
                }
                else if (TabPage.SelectedTabPageIndex == 6)
                {
                    FrmStockRecItem3 rec3 = new FrmStockRecItem3(strRPNo, sCustCode, sCustName, 7);
                    rec3.Owner = this;
                    rec3.ShowDialog();
                }
                else if (TabPage.SelectedTabPageIndex == 7)
                {
                    FrmStockRecItem3 rec3 = new FrmStockRecItem3(strRPNo, sCustCode, sCustName, 8);
                    rec3.Owner = this;
                    rec3.ShowDialog();
                }
                else if (TabPage.SelectedTabPageIndex == 8)
                {
                    FrmStockRecItem3 rec3 = new FrmStockRecItem3(strRPNo, sCustCode, sCustName,2);
                    rec3.Owner = this;
                    rec3.ShowDialog();
                }
                else if (TabPage.SelectedTabPageIndex == 9)
                {
                    FrmStockRecItem3 rec3 = new FrmStockRecItem3(strRPNo, sCustCode, sCustName,3);
                    rec3.Owner = this;
                    rec3.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown rather than rethrown, so the form stays open.
                MessageBox.Show(ex.Message, "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reloads the fee items of one type for the focused quote into that type's grid: type n
        /// goes to gridControl(n+1), so type 1 goes to gridControl2 and type 8 to gridControl9. Any
        /// other type runs the query but binds nothing. The focused row is not checked first; if it
        /// has no data row, the lookup throws and the catch shows the error.
        /// </summary>
        public void Load_RecItemData(int intType)
        {
            try
            {
                string strRPNo = gridView1.GetDataRow(gridView1.FocusedRowHandle)["RP_NO"].ToString();
                // The value columns are converted to float and aliased back to their own names, so
                // the grid binds them by the usual field names.
                strSQL = "select RT_Code,RT_NAME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,RP_Rec_CcyCode,convert(float,RP_Value)RP_Value,RP_Rec_NeedFlag,";
                strSQL += "convert(float,RP_Value1)RP_Value1,convert(float,RP_Value2)RP_Value2,convert(float,RP_Value3)RP_Value3,RP_PickAll,RP_DeliAll,";
                // The type is written as a quoted literal: type 4 gives RP_Rec_Type='4'. Rows come
                // sorted by ascending fee code.
                strSQL = strSQL+"RP_Rmk from TB_SalesPriceRecItem where RP_NO = '" + SqlText(strRPNo) + "' and RP_Rec_Type='" + intType + "' order by RP_Rec_Code";

                // VarAbstr.GetDataSetbysql runs the query, and only its first table is used below.
                DataSet ds = VarAbstr.GetDataSetbysql(strSQL, "");
                if (intType == 1)
                {
                    this.gridControl2.DataSource = ds.Tables[0];
                }
                else if (intType == 4)
                {
                    this.gridControl5.DataSource = ds.Tables[0];
                }
                else if (intType == 5)
                {
                    this.gridControl6.DataSource = ds.Tables[0];
                }
                else if (intType == 6)
                {
                    this.gridControl7.DataSource = ds.Tables[0];
                }
                else if (intType == 7)
                {
                    this.gridControl8.DataSource = ds.Tables[0];
                }
                else if (intType == 8)
                {
                    this.gridControl9.DataSource = ds.Tables[0];
                }
                else if (intType == 2)
                {
                    this.gridControl3.DataSource = ds.Tables[0];
                }
                else if (intType == 3)
                {
                    this.gridControl4.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 加载线路费用信息；
        /// </summary>
        /// <param name="strRPNo">单据号；</param>
        public void Load_RouteData(string strRPNo)
        {
            try
            {
                //清空表；
                gridControl10.DataSource = null;
                // The left join keeps routes that have no main city, leaving RT_CITYNAME null, and
                // repeats a route once for each matching city row.
                strSQL = "select a.RT_CODE,a.RT_NUMCODE,a.RT_SHORTNAME,a.RT_NAME,b.RT_CITYNAME ";
                strSQL = strSQL + "from TB_SalesPriceRoute a left join TB_BaseRouteMainCity b on a.RT_CODE=b.RT_CODE where a.RP_NO = '" + SqlText(strRPNo) + "'";
                DataSet ds = VarAbstr.GetDataSetbysql(strSQL, "");
                // The grid was set to null before the query, so a failed query leaves it empty
                // instead of showing the previous quote's routes.
                gridControl10.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 加载相应单价条件数据；
        /// </summary>
        /// <param name="strRPNo">单据号；</param>
        public void Load_TruckData(string strRPNo)
        {
            try
            {
                //先清空；
                gridControl11.DataSource = null;
                // Truck price rows are those with RP_Rec_Type 'T'. They are listed by fee code in
                // descending order, the reverse of Load_RecItemData.
                strSQL = "select [RT_Code],[RT_NAME],[RP_TIME],[RP_PickAll],[RP_DeliAll],[RP_Rec_Code],[RP_Rec_Name],[RP_Rec_Unit],";
                // RP_Value becomes float while RP_Value1 is cast to real, a single-precision type.
                strSQL += "[RP_Rec_CcyCode],CONVERT(float,RP_Value)[RP_Value],cast(RP_Value1 as real)[RP_Value1],RP_PickAll,RP_DeliAll,";
                strSQL = strSQL + "[RP_Rmk] from TB_SalesPriceRecItem where RP_NO = '" + SqlText(strRPNo) + "' and RP_Rec_Type='T' order by RP_REC_Code desc";
                DataSet ds = VarAbstr.GetDataSetbysql(strSQL, "");
                gridControl11.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows the quote's units on labRPUnit in RP_SortNum order, each wrapped in brackets:
        /// units A and B give 【 A 】【 B 】.
        /// </summary>
        public void Load_GridUnitSel_Data(string strRPNo)
        {
            try
            {
                // Clearing the label first means no rows, or a failed query, leaves it blank
                // instead of keeping the last quote's units.
                labRPUnit.Text = "";
                //获取当前单号的报价单位；
                string strSql = "select RP_UNIT from TB_SalesPriceForCarInfo where RP_NO='" + SqlText(strRPNo) + "' Order by RP_SortNum ";
                DataSet ds = VarAbstr.GetDataSetbysql(strSql, "");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        labRPUnit.Text = labRPUnit.Text + "【 " + ds.Tables[0].Rows[i]["RP_UNIT"].ToString() + " 】";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 显示当前报价时效；
        /// </summary>
        /// <param name="strRPNo"></param>
        public void Load_GridTimeSel_Data(string strRPNo)
        {
            try
            {
                // Cleared before the query for the same reason as labRPUnit: a quote with no time
                // rows shows nothing.
                labRPTime.Text = "";
                //获取当前单号的报价时效；
                string strSql = "select RP_TIME from TB_SalesPriceRouteTime where RP_NO='" + SqlText(strRPNo) + "' order by RP_SortNum ";
                DataSet ds = VarAbstr.GetDataSetbysql(strSql, "");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each RP_TIME value is appended in RP_SortNum order, so times T1 and T2
                        // give 【 T1 】【 T2 】.
                        labRPTime.Text = labRPTime.Text + "【 " + ds.Tables[0].Rows[i]["RP_TIME"].ToString() + " 】";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shared by the fee buttons. It switches to the tab of fee type intType and refreshes
        /// through gridViewCilck_Execute. Then, if the focused quote has a number and is not
        /// approved, it opens that type's editor modally. intType must be 0 to 8 to index the tab
        /// table; any other value throws, and since there is no try block here, the exception
        /// leaves the click handler.
        /// </summary>
        private void LoadBaseData( int intType)
        {
            if ((gridView1.DataRowCount == 0) || (gridView1.FocusedRowHandle < 0)) return;
            // The handle is saved before gridViewCilck_Execute runs, and every later read uses it,
            // so all the fields come from the row that was focused at click time.
            int index = gridView1.FocusedRowHandle;
            // Each type selects the tab that shows it, as in gridViewCilck_Execute: types 1, 2, 3
            // go to tabs 2, 8, 9 and types 4 to 8 to tabs 3 to 7. The switch and the call below
            // run before the number and approval checks, so the tab changes even when editing is
            // then refused.
            TabPage.SelectedTabPageIndex = new int[] { 0, 2, 8, 9, 3, 4, 5, 6, 7 }[intType];
            gridViewCilck_Execute();
            string strRPNo = gridView1.GetDataRow(index)["RP_NO"].ToString().Trim();
            if (strRPNo == "")
            {
                MessageBox.Show("    请选择报价单号！       ", "提示");
                return;
            }

            // The status is trimmed here, so 已审核 followed by spaces also counts as approved.
            string strRPStatus = gridView1.GetDataRow(index)["RP_STATUS"].ToString().Trim();
            if (strRPStatus == "已审核" || gridView1.GetDataRow(index)["Signer"].ToString() != "")
            {
                MessageBox.Show("报价已审核，不能再操作！  ", "提示");
                return;
            }
            string sCustCode = gridView1.GetDataRow(index)["RP_Cust_Code"].ToString();
            string sCustName = gridView1.GetDataRow(index)["RP_Cust_Name"].ToString();
            // Type 1 uses FrmStockRecItem2 and every other type uses FrmStockRecItem3, the same as
            // the tab double-click path; both receive intType as their last argument.
            if (intType == 1)
            {
                FrmStockRecItem2 rec = new FrmStockRecItem2(strRPNo, sCustCode, sCustName, intType);
                rec.Owner = this;
                rec.ShowDialog();
            }
            else
            {
                FrmStockRecItem3 rec3 = new FrmStockRecItem3(strRPNo, sCustCode, sCustName, intType);
                rec3.Owner = this;
                rec3.ShowDialog();
            }
        }
        /// <summary>
        /// Fee type 1 selects tab 2 and opens FrmStockRecItem2.
        /// </summary>
        private void btnRec1_Click(object sender, System.EventArgs e)
        {
            LoadBaseData(1);
        }
        private void btnRec2_Click(object sender, System.EventArgs e)
        {
            LoadBaseData(2);
        }
        /// <summary>
        /// Fee type 3 selects tab 9 and opens FrmStockRecItem3.
        /// </summary>
        private void btnRec3_Click(object sender, System.EventArgs e)
        {
            LoadBaseData(3);
        }
        private void btnRec4_Click(object sender, System.EventArgs e)
        {
            LoadBaseData(4);
        }
        /// <summary>
        /// Follows the steps of LoadBaseData with tab 4 fixed. It opens FrmSalesPriceSelPD with the
        /// row's business type and option selection, where the tab double-click passes empty
        /// strings.
        /// </summary>
        private void btnPickEdit_Click(object sender, System.EventArgs e)
        {
            if ((gridView1.DataRowCount == 0) || (gridView1.FocusedRowHandle < 0)) return;
            int index = gridView1.FocusedRowHandle;
            // The tab is switched and refreshed before the number and approval checks, so it
            // changes even when the edit is refused.
            TabPage.SelectedTabPageIndex = 4;
            gridViewCilck_Execute();
            string strRPNo = gridView1.GetDataRow(index)["RP_NO"].ToString().Trim();
            if (strRPNo == "")
            {
                MessageBox.Show("    请选择报价单号！       ", "提示");
                return;
            }
            string strRPStatus = gridView1.GetDataRow(index)["RP_STATUS"].ToString().Trim();
            if (strRPStatus == "已审核" || gridView1.GetDataRow(index)["Signer"].ToString() != "")
            {
                MessageBox.Show("    报价已审核，不能再操作！  ", "提示");
                return;
            }
            string RP_BusinessType = gridView1.GetDataRow(index)["RP_BusinessType"].ToString();  //业务类型
            string RP_OptSel = gridView1.GetDataRow(index)["RP_OptSel"].ToString();     //当前选择类型；
            string sCustCode = gridView1.GetDataRow(index)["RP_Cust_Code"].ToString();
            string sCustName = gridView1.GetDataRow(index)["RP_Cust_Name"].ToString();

            FrmSalesPriceSelPD pd_rec = new FrmSalesPriceSelPD(strRPNo, RP_BusinessType, RP_OptSel, sCustCode, sCustName, "FrmStockOffer");
            pd_rec.Owner = this;
            pd_rec.ShowDialog();
        }

        /// <summary>
        /// Fee types 6, 7 and 8 select tabs 5, 6 and 7 and open FrmStockRecItem3.
        /// </summary>
        private void btnRec6_Click(object sender, System.EventArgs e)
        {
            LoadBaseData(6);
        }
        private void btnRec7_Click(object sender, System.EventArgs e)
        {
            LoadBaseData(7);
        }
        private void btnRec8_Click(object sender, System.EventArgs e)
        {
            LoadBaseData(8);
        }
    }
}
