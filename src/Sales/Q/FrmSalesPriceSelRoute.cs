/*
 * Edits the route, time-limit and unit lists of one quote, using strNo as the key for every query
 * and for the save. Load reads the selectable base routes into a combo box and reads the quote's
 * current rows into three tables bound to grids. The add buttons append rows that are not already
 * present, and the delete buttons remove the focused row after the user confirms. Save deletes and
 * reinserts all three child lists in one batched SQL call, then updates the main record's modifier
 * and modify date. It then asks the owning form to reload its lists and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace SalesSystem.Sales.Q
{
    /// <summary>
    /// 报价线路、时效、单位编辑（FrmStockOffer 线路页双击打开）。
    /// </summary>
    public partial class FrmSalesPriceSelRoute : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reused by each load query in turn; save builds its own statement string.
        /// </summary>
        string strSQL = "";
        string strNo = "";
        /// <summary>
        /// The business type, option, customer code and customer name are only shown in labels.
        /// </summary>
        string strBusinessType = "";
        string strOptSel = "";
        string strCustCode = "";
        string strCustName = "";
        string strCurrency = "";
        /// <summary>
        /// Its row order matches the order of the Com_Route items, so the combo box's SelectedIndex
        /// indexes straight into this table.
        /// </summary>
        DataTable dt_BaseRoute;
        /// <summary>
        /// Carries RT_CITYNAME from the join for display, but save does not write that column.
        /// </summary>
        DataTable dt_Route;
        DataTable dt_Time;
        DataTable dt_Unit;

        #region 窗体初始化
        public FrmSalesPriceSelRoute()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The six values are set after InitializeComponent has run through this().
        /// </summary>
        public FrmSalesPriceSelRoute(string _objNo, string _objBusinessType, string _objOptSel, string _objCustCode, string _objCustName, string _objCurrency) : this()
        {
            strNo = _objNo;
            strBusinessType = _objBusinessType;
            strOptSel = _objOptSel;
            strCustCode = _objCustCode;
            strCustName = _objCustName;
            strCurrency = _objCurrency;
        }
        #endregion

        private void FrmSalesPriceSelRoute_Load(object sender, EventArgs e)
        {
            try
            {
                LabQt_No.Text = strNo;
                Lab_BusinessType.Text = strBusinessType;
                Lab_OptSel.Text = strOptSel;
                Lab_CustName.Text = "【" + strCustCode + "】" + strCustName;
                // Fills the unit picker that btnAddUnit_Click reads by text.
                FuncLoadList.Load_com_PickUnit(comUnit);

                //可选线路
                strSQL = "select RT_CODE,RT_NUMCODE,RT_SHORTNAME,RT_NAME,RT_CITYNAME from TB_BaseRouteMainCity order by RT_CODE";
                dt_BaseRoute = VarAbstr.GetDataSetbysql(strSQL, "").Tables[0];
                // Clearing first keeps the item positions aligned with dt_BaseRoute rows.
                Com_Route.Properties.Items.Clear();
                for (int i = 0; i < dt_BaseRoute.Rows.Count; i++)
                {
                    // Item text is code and name joined by a hyphen, e.g. code A01 with name X
                    // shows as "A01-X".
                    Com_Route.Properties.Items.Add(dt_BaseRoute.Rows[i]["RT_CODE"].ToString() + "-" + dt_BaseRoute.Rows[i]["RT_NAME"].ToString());
                }

                DbParameter p = VarAbstr.Parameter("@RP_NO", strNo);
                strSQL = "select a.RT_CODE,a.RT_NUMCODE,a.RT_SHORTNAME,a.RT_NAME,b.RT_CITYNAME from TB_SalesPriceRoute a ";
                // The left join keeps quote routes that have no match in the base table, showing
                // them with an empty city name.
                strSQL += "left join TB_BaseRouteMainCity b on a.RT_CODE=b.RT_CODE where a.RP_NO=@RP_NO order by a.RT_CODE";
                dt_Route = VarAbstr.GetDataSetbysql(strSQL, "", p).Tables[0];
                GridRoute.DataSource = dt_Route;

                // Ordering by RP_SortNum gives back the order save wrote, since save numbers the
                // rows by their grid position.
                strSQL = "select RP_TIME from TB_SalesPriceRouteTime where RP_NO=@RP_NO order by RP_SortNum";
                dt_Time = VarAbstr.GetDataSetbysql(strSQL, "", VarAbstr.Parameter("@RP_NO", strNo)).Tables[0];
                GridTime.DataSource = dt_Time;

                strSQL = "select RP_UNIT from TB_SalesPriceForCarInfo where RP_NO=@RP_NO order by RP_SortNum";
                dt_Unit = VarAbstr.GetDataSetbysql(strSQL, "", VarAbstr.Parameter("@RP_NO", strNo)).Tables[0];
                GridUnit.DataSource = dt_Unit;
            }
            catch (Exception ex)
            {
                // A failed query only shows a message, and the form stays open.
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAddRoute_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when no route is chosen.
                if (Com_Route.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择线路！", "提示"); Com_Route.Focus(); return;
                }
                // Depends on the item and row alignment built in Load.
                DataRow baseRow = dt_BaseRoute.Rows[Com_Route.SelectedIndex];
                for (int i = 0; i < gridViewRoute.DataRowCount; i++)
                {
                    // Duplicates are found by RT_CODE among the rows the grid view currently
                    // shows.
                    if (gridViewRoute.GetDataRow(i)["RT_CODE"].ToString() == baseRow["RT_CODE"].ToString())
                    {
                        MessageBox.Show("线路【" + baseRow["RT_CODE"].ToString() + "】已存在！", "提示"); return;
                    }
                }
                DataRow NewRow = dt_Route.NewRow();
                NewRow["RT_CODE"] = baseRow["RT_CODE"];
                NewRow["RT_NUMCODE"] = baseRow["RT_NUMCODE"];
                NewRow["RT_SHORTNAME"] = baseRow["RT_SHORTNAME"];
                NewRow["RT_NAME"] = baseRow["RT_NAME"];
                NewRow["RT_CITYNAME"] = baseRow["RT_CITYNAME"];
                dt_Route.Rows.Add(NewRow);
                // Focuses the appended row, which shows last when the grid is unsorted.
                gridViewRoute.FocusedRowHandle = gridViewRoute.DataRowCount - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAddTime_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is trimmed before the check, so input made only of whitespace is
                // rejected.
                if (txtTime.Text.Trim() == "")
                {
                    MessageBox.Show("请输入时效！", "提示"); txtTime.Focus(); return;
                }
                for (int i = 0; i < gridViewTime.DataRowCount; i++)
                {
                    // The trimmed input is compared to each stored value with plain string
                    // equality, which is case-sensitive.
                    if (gridViewTime.GetDataRow(i)["RP_TIME"].ToString() == txtTime.Text.Trim())
                    {
                        MessageBox.Show("时效【" + txtTime.Text.Trim() + "】已存在！", "提示"); return;
                    }
                }
                DataRow NewRow = dt_Time.NewRow();
                NewRow["RP_TIME"] = txtTime.Text.Trim();
                dt_Time.Rows.Add(NewRow);
                gridViewTime.FocusedRowHandle = gridViewTime.DataRowCount - 1;
                // Clears the box for the next entry; the unit picker is not cleared after an add.
                txtTime.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAddUnit_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the picker's text, not its selected index.
                if (comUnit.Text.Trim() == "")
                {
                    MessageBox.Show("请选择单位！", "提示"); comUnit.Focus(); return;
                }
                for (int i = 0; i < gridViewUnit.DataRowCount; i++)
                {
                    // Same duplicate rule as for times: exact match on the trimmed text.
                    if (gridViewUnit.GetDataRow(i)["RP_UNIT"].ToString() == comUnit.Text.Trim())
                    {
                        MessageBox.Show("单位【" + comUnit.Text.Trim() + "】已存在！", "提示"); return;
                    }
                }
                DataRow NewRow = dt_Unit.NewRow();
                NewRow["RP_UNIT"] = comUnit.Text.Trim();
                dt_Unit.Rows.Add(NewRow);
                gridViewUnit.FocusedRowHandle = gridViewUnit.DataRowCount - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelRoute_Click(object sender, EventArgs e)
        {
            DeleteFocusedRow(gridViewRoute, "RT_CODE");
        }

        private void btnDelTime_Click(object sender, EventArgs e)
        {
            DeleteFocusedRow(gridViewTime, "RP_TIME");
        }

        private void btnDelUnit_Click(object sender, EventArgs e)
        {
            DeleteFocusedRow(gridViewUnit, "RP_UNIT");
        }

        private void DeleteFocusedRow(GridView view, string field)
        {
            // Returns with nothing to do when the grid is empty or the focused handle is negative,
            // which means no data row is focused.
            if (view.DataRowCount == 0 || view.FocusedRowHandle < 0)
            {
                return;
            }
            // The confirmation names the row by the given field, such as the route code.
            if (MessageBox.Show("确认要删除【" + view.GetDataRow(view.FocusedRowHandle)[field].ToString() + "】？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Removes the row from the bound table as well, so the save loops, which read the
            // view, no longer see it.
            view.DeleteRow(view.FocusedRowHandle);
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Collects the parameters for the whole batch; @RP_NO and @Modifier are shared by
                // all statements.
                List<DbParameter> ps = new List<DbParameter>();
                ps.Add(VarAbstr.Parameter("@RP_NO", strNo));
                ps.Add(VarAbstr.Parameter("@Modifier", VarAbstr.g_UserCodeName));
                // Clearing the three child lists first lets the loops below write the grids' full
                // contents, so removed rows disappear from the database.
                string ExecSql = "delete from TB_SalesPriceRoute where RP_NO=@RP_NO;";
                ExecSql += "delete from TB_SalesPriceRouteTime where RP_NO=@RP_NO;";
                ExecSql += "delete from TB_SalesPriceForCarInfo where RP_NO=@RP_NO";
                for (int i = 0; i < gridViewRoute.DataRowCount; i++)
                {
                    DataRow row = gridViewRoute.GetDataRow(i);
                    // The row index suffix keeps parameter names unique within the batch, e.g.
                    // rows 0 and 1 use @RT_CODE0 and @RT_CODE1.
                    ExecSql += ";insert into TB_SalesPriceRoute(RP_NO,RT_CODE,RT_NUMCODE,RT_SHORTNAME,RT_NAME) values (@RP_NO,@RT_CODE" + i + ",@RT_NUMCODE" + i + ",@RT_SHORTNAME" + i + ",@RT_NAME" + i + ")";
                    ps.Add(VarAbstr.Parameter("@RT_CODE" + i, row["RT_CODE"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RT_NUMCODE" + i, row["RT_NUMCODE"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RT_SHORTNAME" + i, row["RT_SHORTNAME"].ToString()));
                    ps.Add(VarAbstr.Parameter("@RT_NAME" + i, row["RT_NAME"].ToString()));
                }
                for (int i = 0; i < gridViewTime.DataRowCount; i++)
                {
                    ExecSql += ";insert into TB_SalesPriceRouteTime(RP_NO,RP_TIME,RP_SortNum) values (@RP_NO,@RP_TIME" + i + ",@TimeSort" + i + ")";
                    ps.Add(VarAbstr.Parameter("@RP_TIME" + i, gridViewTime.GetDataRow(i)["RP_TIME"].ToString()));
                    // Sort numbers start at 1, so the third time row is stored with 3.
                    ps.Add(VarAbstr.Parameter("@TimeSort" + i, i + 1));
                }
                for (int i = 0; i < gridViewUnit.DataRowCount; i++)
                {
                    ExecSql += ";insert into TB_SalesPriceForCarInfo(RP_NO,RP_UNIT,RP_SortNum) values (@RP_NO,@RP_UNIT" + i + ",@UnitSort" + i + ")";
                    ps.Add(VarAbstr.Parameter("@RP_UNIT" + i, gridViewUnit.GetDataRow(i)["RP_UNIT"].ToString()));
                    ps.Add(VarAbstr.Parameter("@UnitSort" + i, i + 1));
                }
                // Records who saved and when, using the database server's clock through getdate().
                ExecSql += ";update TB_SalesPriceMain set Modifier=@Modifier,ModifyDate=getdate() where RP_NO=@RP_NO";

                // The deletes, inserts and update are sent as one semicolon-joined command with
                // one parameter array.
                VarAbstr.DoSqlString(ExecSql, ps.ToArray());
                MessageBox.Show("线路、时效及单位保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Owner is set only when the caller passes itself as owner; otherwise the refresh
                // is skipped.
                FrmStockOffer Frm = this.Owner as FrmStockOffer;
                if (Frm != null)
                {
                    Frm.Load_RouteData(strNo);
                    Frm.Load_GridUnitSel_Data(strNo);
                    Frm.Load_GridTimeSel_Data(strNo);
                }
                // Closes only after a successful save; on an exception the form stays open with
                // the user's edits.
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

        /// <summary>
        /// Shared by the three grid views, so the view is taken from sender.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = (GridView)sender;
            // Returns early on an empty grid, where no cell is focused.
            if (view.DataRowCount == 0)
                return;
            if ((e.Control) & (e.KeyCode == Keys.C))
            {
                // Copies the value of the focused cell in the focused column, and e.Handled stops
                // the view from also handling Ctrl+C itself.
                Clipboard.SetDataObject(view.GetFocusedRowCellValue(view.FocusedColumn));
                e.Handled = true;
            }
        }
    }
}
