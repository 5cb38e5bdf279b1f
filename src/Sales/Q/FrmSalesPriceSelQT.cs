/*
 * Edits the truck charge price lines (RP_Rec_Type 'T') of one quote, keyed by strNo. On load it
 * fills the route, time, unit and charge-item lists from the database and binds the quote's
 * existing 'T' rows to the grid through dt_Truck. Add and delete change only that in-memory table.
 * Save rewrites every 'T' row of the quote in one batch, asks the owning FrmStockOffer to reload,
 * and closes the form. dt_Route and dt_RecItem stay row-aligned with their combo boxes, so a
 * selected index picks the matching data row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SalesSystem.Sales.Q
{
    /// <summary>
    /// 报价单价条件（卡车费用，RP_Rec_Type='T'）编辑（FrmStockOffer 单价页双击打开）。
    /// </summary>
    public partial class FrmSalesPriceSelQT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch buffer reused for each query in Load; it holds no state between methods.
        /// </summary>
        string strSQL = "";
        string strNo = "";
        string strBusinessType = "";
        string strOptSel = "";
        string strCustCode = "";
        string strCustName = "";
        string strCurrency = "";
        /// <summary>
        /// Rows are in the same order as the Com_Route items, so Com_Route.SelectedIndex indexes
        /// straight into this table in btnAdd_Click; sorting or filtering either one would pair a
        /// choice with the wrong route.
        /// </summary>
        DataTable dt_Route;
        /// <summary>
        /// Aligned with the comSer items the same way dt_Route is aligned with Com_Route.
        /// </summary>
        DataTable dt_RecItem;
        /// <summary>
        /// Grid data source: Add appends here and DeleteRow removes from here, while Save reads the
        /// grid's rows to build its inserts.
        /// </summary>
        DataTable dt_Truck;

        #region 窗体初始化
        public FrmSalesPriceSelQT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the values are stored; Load copies them
        /// into the labels later.
        /// </summary>
        public FrmSalesPriceSelQT(string _objNo, string _objBusinessType, string _objOptSel, string _objCustCode, string _objCustName, string _objCurrency) : this()
        {
            strNo = _objNo;
            strBusinessType = _objBusinessType;
            strOptSel = _objOptSel;
            strCustCode = _objCustCode;
            strCustName = _objCustName;
            strCurrency = _objCurrency;
        }
        #endregion

        private void FrmSalesPriceSelQT_Load(object sender, EventArgs e)
        {
            try
            {
                LabQt_No.Text = strNo;
                Lab_BusinessType.Text = strBusinessType;
                Lab_OptSel.Text = strOptSel;
                Lab_CustName.Text = "【" + strCustCode + "】" + strCustName;
                // A blank or whitespace currency falls back to USD, e.g. "  " becomes "USD".
                Com_CcyCode.Text = strCurrency.Trim() == "" ? "USD" : strCurrency.Trim();

                //本报价的线路
                strSQL = "select RT_CODE,RT_NAME from TB_SalesPriceRoute where RP_NO=@RP_NO order by RT_CODE";
                // Each combo item is "code-name" taken from row i, which keeps the index alignment
                // described above.
                dt_Route = VarAbstr.GetDataSetbysql(strSQL, "", VarAbstr.Parameter("@RP_NO", strNo)).Tables[0];
                Com_Route.Properties.Items.Clear();
                for (int i = 0; i < dt_Route.Rows.Count; i++)
                {
                    Com_Route.Properties.Items.Add(dt_Route.Rows[i]["RT_CODE"].ToString() + "-" + dt_Route.Rows[i]["RT_NAME"].ToString());
                }

                //本报价的时效
                strSQL = "select RP_TIME from TB_SalesPriceRouteTime where RP_NO=@RP_NO order by RP_SortNum";
                DataSet rs = VarAbstr.GetDataSetbysql(strSQL, "", VarAbstr.Parameter("@RP_NO", strNo));
                Com_Time.Properties.Items.Clear();
                // The leading empty item lets a line have no time; that empty text then takes part
                // in the duplicate check and is saved as RP_TIME.
                Com_Time.Properties.Items.Add("");
                for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                {
                    Com_Time.Properties.Items.Add(rs.Tables[0].Rows[i]["RP_TIME"].ToString());
                }

                //本报价的单位，没有则用提货单位
                strSQL = "select RP_UNIT from TB_SalesPriceForCarInfo where RP_NO=@RP_NO order by RP_SortNum";
                rs = VarAbstr.GetDataSetbysql(strSQL, "", VarAbstr.Parameter("@RP_NO", strNo));
                // Uses the quote's own car units when there are any; otherwise FuncLoadList
                // supplies the general pick-unit list.
                if (rs.Tables[0].Rows.Count > 0)
                {
                    comUnit.Properties.Items.Clear();
                    for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                    {
                        comUnit.Properties.Items.Add(rs.Tables[0].Rows[i]["RP_UNIT"].ToString());
                    }
                }
                else
                {
                    FuncLoadList.Load_com_PickUnit(comUnit);
                }

                //收费项目
                strSQL = "select RecCode,RecName from TB_BaseRecItemInfo where RecType=@RecType order by RecCode";
                // Only charge items of type 'T' are offered, matching the rec type this form
                // saves.
                dt_RecItem = VarAbstr.GetDataSetbysql(strSQL, "", VarAbstr.Parameter("@RecType", "T")).Tables[0];
                comSer.Properties.Items.Clear();
                for (int i = 0; i < dt_RecItem.Rows.Count; i++)
                {
                    comSer.Properties.Items.Add(dt_RecItem.Rows[i]["RecCode"].ToString().Trim() + "-" + dt_RecItem.Rows[i]["RecName"].ToString().Trim());
                }

                // The values are converted to float so the column types match the doubles that
                // btnAdd_Click writes into new rows.
                strSQL = "select RT_Code,RT_NAME,RP_TIME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,RP_Rec_CcyCode,convert(float,RP_Value)RP_Value,";
                strSQL += "convert(float,RP_Value1)RP_Value1,RP_PickAll,RP_DeliAll,RP_Rmk from TB_SalesPriceRecItem ";
                strSQL += "where RP_NO=@RP_NO and RP_Rec_Type='T' order by RP_Rec_Code desc";
                dt_Truck = VarAbstr.GetDataSetbysql(strSQL, "", VarAbstr.Parameter("@RP_NO", strNo)).Tables[0];
                GridRecItem.DataSource = dt_Truck;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order, and the first failure shows a prompt, focuses the field
                // and leaves without adding anything.
                if (Com_Route.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择线路！", "提示"); Com_Route.Focus(); return;
                }
                if (comSer.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择收费项目！", "提示"); comSer.Focus(); return;
                }
                if (comUnit.Text.Trim() == "")
                {
                    MessageBox.Show("请选择单位！", "提示"); comUnit.Focus(); return;
                }
                if (Com_CcyCode.Text.Trim() == "")
                {
                    MessageBox.Show("请选择币种！", "提示"); Com_CcyCode.Focus(); return;
                }
                if (!VarAbstr.IsNumeric2(txtValue.Text.Trim()))
                {
                    MessageBox.Show("单价不能为空，请输入数值！", "提示"); txtValue.Focus(); return;
                }
                // The second value is optional and is validated only when something was typed.
                if (txtValue1.Text.Trim() != "" && !VarAbstr.IsNumeric(txtValue1.Text.Trim()))
                {
                    MessageBox.Show("请输入数值！", "提示"); txtValue1.Focus(); return;
                }
                DataRow routeRow = dt_Route.Rows[Com_Route.SelectedIndex];
                DataRow recRow = dt_RecItem.Rows[comSer.SelectedIndex];
                // A duplicate is the same route, time, charge code and unit. Currency and values
                // are not compared, so the same route/time/code/unit with a different price is
                // still rejected.
                for (int i = 0; i < gridView3.DataRowCount; i++)
                {
                    DataRow row = gridView3.GetDataRow(i);
                    if (row["RT_Code"].ToString() == routeRow["RT_CODE"].ToString() && row["RP_TIME"].ToString() == Com_Time.Text.Trim()
                        && row["RP_Rec_Code"].ToString() == recRow["RecCode"].ToString().Trim() && row["RP_Rec_Unit"].ToString() == comUnit.Text.Trim())
                    {
                        MessageBox.Show("线路【" + routeRow["RT_CODE"].ToString() + "】已存在相同报价 ！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                DataRow NewRow = dt_Truck.NewRow();
                NewRow["RT_Code"] = routeRow["RT_CODE"];
                NewRow["RT_NAME"] = routeRow["RT_NAME"];
                NewRow["RP_TIME"] = Com_Time.Text.Trim();
                NewRow["RP_Rec_Code"] = recRow["RecCode"].ToString().Trim();
                NewRow["RP_Rec_Name"] = recRow["RecName"].ToString().Trim();
                NewRow["RP_Rec_Unit"] = comUnit.Text.Trim();
                NewRow["RP_Rec_CcyCode"] = Com_CcyCode.Text.Trim();
                NewRow["RP_Value"] = Convert.ToDouble(txtValue.Text.Trim());
                // An empty second value is stored as 0, e.g. "" gives 0 and "12.5" gives 12.5.
                NewRow["RP_Value1"] = txtValue1.Text.Trim() == "" ? 0 : Convert.ToDouble(txtValue1.Text.Trim());
                NewRow["RP_PickAll"] = chkPickAll.Checked ? "Y" : "N";
                NewRow["RP_DeliAll"] = chkDeliAll.Checked ? "Y" : "N";
                NewRow["RP_Rmk"] = txtRMK.Text;
                dt_Truck.Rows.Add(NewRow);
                // Moves focus to the last data row so the grid scrolls to the bottom.
                gridView3.FocusedRowHandle = gridView3.DataRowCount - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty or no data row has focus.
            if (gridView3.DataRowCount == 0 || gridView3.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow row = gridView3.GetDataRow(gridView3.FocusedRowHandle);
            if (MessageBox.Show("确认要删除【" + row["RT_Code"].ToString() + "】-【" + row["RP_Rec_Code"].ToString() + "-" + row["RP_Rec_Name"].ToString() + "】的数据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Removes the row only from dt_Truck; the database changes only when Save runs.
            gridView3.DeleteRow(gridView3.FocusedRowHandle);
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // @RP_NO and @User are added once and shared by every statement. Per-row
                // parameters get the row index as a suffix, so row 0 uses @RT_Code0 and row 1 uses
                // @RT_Code1, and the names never collide.
                List<DbParameter> ps = new List<DbParameter>();
                ps.Add(VarAbstr.Parameter("@RP_NO", strNo));
                ps.Add(VarAbstr.Parameter("@User", VarAbstr.g_UserCodeName));
                // All existing 'T' rows are deleted first, then one insert is added for each grid
                // row, so the stored set ends up exactly equal to the grid's rows. With an empty
                // grid only the delete and the main-table update run.
                string ExecSql = "delete from TB_SalesPriceRecItem where RP_NO=@RP_NO and RP_Rec_Type='T'";
                for (int i = 0; i < gridView3.DataRowCount; i++)
                {
                    DataRow row = gridView3.GetDataRow(i);
                    ExecSql += ";insert into TB_SalesPriceRecItem(RP_NO,RP_Rec_Type,RT_Code,RT_NAME,RP_TIME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,";
                    ExecSql += "RP_Rec_CcyCode,RP_Value,RP_Value1,RP_Value2,RP_Value3,RP_Rec_NeedFlag,RP_PickAll,RP_DeliAll,RP_Rmk,Recorder,RecordDate) values (";
                    ExecSql += "@RP_NO,'T',@RT_Code" + i + ",@RT_NAME" + i + ",@RP_TIME" + i + ",@RP_Rec_Code" + i + ",@RP_Rec_Name" + i + ",@RP_Rec_Unit" + i + ",";
                    // RP_Value2 and RP_Value3 are always 0 and RP_Rec_NeedFlag is always 'N'.
                    // RecordDate comes from the server clock through getdate().
                    ExecSql += "@RP_Rec_CcyCode" + i + ",@RP_Value" + i + ",@RP_Value1" + i + ",0,0,'N',@RP_PickAll" + i + ",@RP_DeliAll" + i + ",@RP_Rmk" + i + ",@User,getdate())";
                    ps.Add(VarAbstr.Parameter("@RT_Code" + i, row["RT_Code"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RT_NAME" + i, row["RT_NAME"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RP_TIME" + i, row["RP_TIME"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RP_Rec_Code" + i, row["RP_Rec_Code"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RP_Rec_Name" + i, row["RP_Rec_Name"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RP_Rec_Unit" + i, row["RP_Rec_Unit"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RP_Rec_CcyCode" + i, row["RP_Rec_CcyCode"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RP_Value" + i, Convert.ToDecimal(row["RP_Value"])));
                    // A null second value is saved as 0, matching what btnAdd_Click writes for an
                    // empty entry.
                    ps.Add(VarAbstr.Parameter("@RP_Value1" + i, row["RP_Value1"] == DBNull.Value ? 0m : Convert.ToDecimal(row["RP_Value1"])));
                    ps.Add(VarAbstr.Parameter("@RP_PickAll" + i, row["RP_PickAll"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RP_DeliAll" + i, row["RP_DeliAll"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RP_Rmk" + i, row["RP_Rmk"].ToString()));
                }
                // Stamps the quote header with the current user and time, even when no rows are
                // inserted.
                ExecSql += ";update TB_SalesPriceMain set Modifier=@User,ModifyDate=getdate() where RP_NO=@RP_NO";

                // The delete, the inserts and the update all go out in a single DoSqlString call.
                VarAbstr.DoSqlString(ExecSql, ps.ToArray());
                MessageBox.Show("单价条件保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Refreshes the owner's truck data only when the owner is a FrmStockOffer; either
                // way the form then closes.
                FrmStockOffer Frm = this.Owner as FrmStockOffer;
                if (Frm != null)
                {
                    Frm.Load_TruckData(strNo);
                }
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the grid edits kept, so the user can try
                // Save again.
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing without saving discards every add and delete made in the grid.
            Close();
        }

        private void gridView3_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridView3.DataRowCount == 0)
                return;
            // Ctrl+C copies only the focused cell's value. Setting Handled marks the key as dealt
            // with, so the grid's own copy handling does not also run.
            if ((e.Control) & (e.KeyCode == Keys.C))
            {
                Clipboard.SetDataObject(gridView3.GetFocusedRowCellValue(gridView3.FocusedColumn));
                e.Handled = true;
            }
        }
    }
}
