/*
 * Edits the fee-item rows of one quotation number for one RP_Rec_Type. Load fills the item combo
 * from TB_BaseRecItemInfo for that type and binds the saved TB_SalesPriceRecItem rows to the grid
 * through dt_RecItem. Add and delete change only that in-memory table until save writes it back.
 * Save replaces every row of this number and type in one SQL batch, stamps the main record, has
 * the owning FrmStockOffer reload the same type, and closes. The location for new rows comes from
 * FrmFindPDCity, which fills the static fields and then calls FuzhiData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SalesSystem.Sales.Q
{
    /// <summary>
    /// 费用项目编辑：报价单某一类费用（RP_Rec_Type 2,3,4,6,7,8）的明细，地点经 FrmFindPDCity 选择。
    /// FrmStockRecItem2 用同一窗体编辑类型 1（清关服务），不选地点。
    /// </summary>
    public partial class FrmStockRecItem3 : Form
    {
        /// <summary>
        /// These fields are static, so the finder can set them without a reference to this
        /// instance. Their values outlive the form and stay until the next pick overwrites them.
        /// </summary>
        public static string str_PSCity = "";
        public static string str_PickCode = "";

        // 下标即 RP_Rec_Type，与 FrmStockOffer 各费用页签一致。
        private static readonly string[] TypeNames = { "", "清关服务", "空运货代", "海运货代", "海外仓服务", "提货和卡派服务", "空运", "海运", "包仓和其他非主营业务" };
        // 保存时逐行写入的列（RP_NO、RP_Rec_Type、Recorder、RecordDate 另写）。
        private static readonly string[] SaveColumns = { "RT_Code", "RT_NAME", "RP_Rec_Code", "RP_Rec_Name", "RP_Rec_Unit", "RP_Rec_CcyCode",
            "RP_Value", "RP_Value1", "RP_Value2", "RP_Value3", "RP_Rec_NeedFlag", "RP_PickAll", "RP_DeliAll", "RP_Rmk" };

        string strNo = "";
        string strCustCode = "";
        string strCustName = "";
        int intType;
        /// <summary>
        /// Both stay empty until a location is picked, so a row added first gets an empty RT_Code
        /// and RT_NAME. The duplicate check in btnAdd_Click compares against this empty code too.
        /// </summary>
        string val_PickCode = "";
        string val_PickName = "";
        /// <summary>
        /// This is the grid's data source and the only copy of the edits. Save reads it and never
        /// re-queries. It is null if Load_RecItem never ran.
        /// </summary>
        DataSet dt_RecItem;

        /// <summary>
        /// type indexes TypeNames on load. A value outside 0..8 throws there, the load handler
        /// shows the error, and the grid is left unbound.
        /// </summary>
        public FrmStockRecItem3(string rpNo, string custCode, string custName, int type)
        {
            InitializeComponent();
            strNo = rpNo;
            strCustCode = custCode;
            strCustName = custName;
            intType = type;
        }

        private void FrmStockRecItem3_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TypeNames[intType];
                LabQt_No.Text = strNo;
                Lab_CustName.Text = "【" + strCustCode + "】" + strCustName;
                // Each entry is built as "code-name". btnAdd_Click splits the chosen text at "-"
                // to get the code and the name back.
                DataSet rs = VarAbstr.GetDataSetbysql("select RecCode,RecName from TB_BaseRecItemInfo where RecType=@type order by RecCode", "",
                    VarAbstr.Parameter("@type", intType.ToString()));
                comSer.Properties.Items.Clear();
                foreach (DataRow dr in rs.Tables[0].Rows)
                {
                    comSer.Properties.Items.Add(dr["RecCode"].ToString().Trim() + "-" + dr["RecName"].ToString().Trim());
                }
                // SelectedIndex 0 needs both lists to have design-time items; an empty list throws
                // here.
                comUnit.SelectedIndex = 0;
                Com_CcyCode.SelectedIndex = 0;
                // This runs last, so if any earlier step throws, dt_RecItem stays null. Add and
                // save then fail with an error message.
                Load_RecItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Load_RecItem()
        {
            // The column list matches SaveColumns, so save can read every column by name from the
            // bound table.
            string strSQL = "select RT_Code,RT_NAME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,RP_Rec_CcyCode,convert(float,RP_Value)RP_Value,RP_Rec_NeedFlag,";
            strSQL += "convert(float,RP_Value1)RP_Value1,convert(float,RP_Value2)RP_Value2,convert(float,RP_Value3)RP_Value3,RP_PickAll,RP_DeliAll,";
            strSQL += "RP_Rmk from TB_SalesPriceRecItem where RP_NO=@no and RP_Rec_Type=@type order by RP_Rec_Code";
            dt_RecItem = VarAbstr.GetDataSetbysql(strSQL, "", VarAbstr.Parameter("@no", strNo), VarAbstr.Parameter("@type", intType.ToString()));
            // The grid and the table share rows, so Rows.Add and gridView3.DeleteRow show up in
            // both.
            GridRecItem.DataSource = dt_RecItem.Tables[0];
        }

        private void Com_PSCity_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VarAbstr.obj_frmName = "FrmStockRecItem3";
            // The finder is modal and owned by this form. It is disposed as soon as ShowDialog
            // returns.
            FrmFindPDCity FCity = new FrmFindPDCity();
            FCity.Owner = this;
            FCity.ShowDialog();
            FCity.Dispose();
        }

        /// <summary>FrmFindPDCity 双击地点后回调：str_PickCode、str_PSCity 已填好。</summary>
        public void FuzhiData()
        {
            Com_PSCity.Text = str_PickCode + "-" + str_PSCity;
            val_PickCode = str_PickCode;
            val_PickName = str_PSCity;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order, and the first failure focuses its control and stops.
                if (comSer.Text == "")
                {
                    MessageBox.Show("请选择收费项目！", "提示", MessageBoxButtons.OK); comSer.Focus(); return;
                }
                if (comUnit.Text == "")
                {
                    MessageBox.Show("请选择单位！", "提示", MessageBoxButtons.OK); comUnit.Focus(); return;
                }
                if (!VarAbstr.IsNumeric2(txtValue.Text.Trim()))
                {
                    MessageBox.Show("单价不能为空，请输入数值！", "提示"); txtValue.Focus(); return;
                }
                // The extra value is optional. Left blank, Val("") stores 0 in RP_Value3.
                if (txtValue3.Text.Trim() != "" && !VarAbstr.IsNumeric2(txtValue3.Text.Trim()))
                {
                    MessageBox.Show("请输入数值！", "提示"); txtValue3.Focus(); return;
                }
                string recCode = VarAbstr.GetInfoCode(comSer.Text, "-").Trim();
                // Select() with no filter returns current rows only, so rows deleted in this
                // session do not block adding them again.
                foreach (DataRow dr in dt_RecItem.Tables[0].Select())
                {
                    // The duplicate key is location code + item code + unit. For example, item A
                    // per KG at location X twice is rejected, but item A per CBM at X is accepted.
                    // Currency and price are not part of the key.
                    if (dr["RT_Code"].ToString() == val_PickCode && dr["RP_Rec_Code"].ToString() == recCode && dr["RP_Rec_Unit"].ToString() == comUnit.Text)
                    {
                        MessageBox.Show("【" + comSer.Text + "】已存在相同报价 ！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                DataRow NewRow = dt_RecItem.Tables[0].NewRow();
                NewRow["RT_Code"] = val_PickCode;
                NewRow["RT_NAME"] = val_PickName;
                NewRow["RP_Rec_Code"] = recCode;
                NewRow["RP_Rec_Name"] = VarAbstr.GetInfoName(comSer.Text, "-").Trim();
                NewRow["RP_Rec_Unit"] = comUnit.Text;
                NewRow["RP_Rec_CcyCode"] = Com_CcyCode.Text;
                // Val reads the leading numeric part of the text, which IsNumeric2 has already
                // checked.
                NewRow["RP_Value"] = Microsoft.VisualBasic.Conversion.Val(txtValue.Text.Trim());
                // Rows added here always get 0 for RP_Value1 and RP_Value2 and "N" for all three
                // flags.
                NewRow["RP_Value1"] = 0;
                NewRow["RP_Value2"] = 0;
                NewRow["RP_Value3"] = Microsoft.VisualBasic.Conversion.Val(txtValue3.Text.Trim());
                NewRow["RP_Rec_NeedFlag"] = "N";
                NewRow["RP_PickAll"] = "N";
                NewRow["RP_DeliAll"] = "N";
                NewRow["RP_Rmk"] = txtRMK.Text;
                dt_RecItem.Tables[0].Rows.Add(NewRow);
                // The new row is appended to the table, so focusing the last view row selects it
                // while the grid is unsorted.
                gridView3.FocusedRowHandle = gridView3.DataRowCount - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is focused or the grid is empty, so there is no row to delete.
            if (gridView3.DataRowCount == 0 || gridView3.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = gridView3.GetDataRow(gridView3.FocusedRowHandle);
            if (MessageBox.Show("确认要删除【 " + dr["RP_Rec_Code"].ToString() + "】-【" + dr["RP_Rec_Name"].ToString() + "】吗？", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Removes the row from the bound table. It is then absent from the Select() used by
            // save, so the delete-then-insert drops it.
            gridView3.DeleteRow(gridView3.FocusedRowHandle);
        }

        /// <summary>删除本单该类型的全部明细再逐行插入，一个事务内完成。</summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // @no, @type and @user are shared. Per-row parameters are suffixed with the row
                // index (row 0 gives @RT_Code0, row 1 gives @RT_Code1), so each row adds 14
                // parameters.
                List<DbParameter> ps = new List<DbParameter>();
                ps.Add(VarAbstr.Parameter("@no", strNo));
                ps.Add(VarAbstr.Parameter("@type", intType.ToString()));
                ps.Add(VarAbstr.Parameter("@user", VarAbstr.g_UserCodeName));
                // The delete comes first, so the inserts become the full set. An empty grid leaves
                // only the delete and update, which clears this type for the quotation.
                string sql = "delete from TB_SalesPriceRecItem where RP_NO=@no and RP_Rec_Type=@type";
                int i = 0;
                foreach (DataRow dr in dt_RecItem.Tables[0].Select())
                {
                    sql += ";insert into TB_SalesPriceRecItem(RP_NO,RP_Rec_Type," + string.Join(",", SaveColumns) + ",Recorder,RecordDate) values (@no,@type";
                    foreach (string col in SaveColumns)
                    {
                        sql += ",@" + col + i;
                        // dr[col] works because SaveColumns lists exactly the columns Load_RecItem
                        // selects, plus none added only in memory.
                        ps.Add(VarAbstr.Parameter("@" + col + i, dr[col]));
                    }
                    sql += ",@user,getdate())";
                    i++;
                }
                sql += ";update TB_SalesPriceMain set Modifier=@user,ModifyDate=getdate() where RP_NO=@no";
                VarAbstr.DoSqlString(sql, ps.ToArray());
                MessageBox.Show("费用项目保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Only a FrmStockOffer owner is refreshed, and only for this type's page. Any
                // other owner gets no callback.
                FrmStockOffer frm = this.Owner as FrmStockOffer;
                if (frm != null)
                {
                    frm.Load_RecItemData(intType);
                }
                // The form closes only on success. After an error it stays open with the unsaved
                // edits still in the grid.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void gridView3_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridView3.DataRowCount == 0)
                return;
            // Ctrl+C copies just the focused cell's value, not the whole row.
            if (e.Control && e.KeyCode == Keys.C)
            {
                Clipboard.SetDataObject(gridView3.GetFocusedRowCellValue(gridView3.FocusedColumn));
                e.Handled = true;
            }
        }
    }
}
