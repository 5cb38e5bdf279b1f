/*
 * Lets the user pick a place from TB_BaseAddressInfo for whichever form VarAbstr.obj_frmName
 * names, then hands the choice back to that form. Loading clears the caller's static result fields
 * and runs Disp_All_Data, which builds a query for that caller and records stkCode.
 * Search_CodeName later reuses that stkCode and adds the typed filter, so the load must run before
 * any search. Enter in the text box or the button reruns the search, and Ctrl+C copies a cell. A
 * left double-click on a row writes its name and code into the caller's static fields, calls the
 * caller's FuzhiData and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace SalesSystem
{
    public partial class FrmFindPDCity : Form
    {
        public FrmFindPDCity()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the last query result; each query replaces it, and the grid binds to the first
        /// table's DefaultView.
        /// </summary>
        DataSet rs = new DataSet();
        /// <summary>
        /// Rebuilt in full by each query method before it is run.
        /// </summary>
        string SQL = "";
        /// <summary>
        /// Set by Disp_All_Data for the five callers it lists and read by Search_CodeName; other
        /// callers leave it unset, and their search path never reads it.
        /// </summary>
        private string stkCode;

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'K
        /// becomes O''K; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmFindPDCity_Load(object sender, EventArgs e)
        {
            // Clearing both caller forms' fields first means a dialog closed without a
            // double-click hands back empty values instead of an earlier pick.
            SalesSystem.Sales.Q.FrmSalesPriceSelPD.str_PSCity = "";
            SalesSystem.Sales.Q.FrmSalesPriceSelPD.str_PickCode = "";
            SalesSystem.Sales.Q.FrmStockRecItem3.str_PSCity = "";
            SalesSystem.Sales.Q.FrmStockRecItem3.str_PickCode = "";
            txtCodeName.Focus();
            Disp_All_Data();
        }

        private void Disp_All_Data()
        {
            try
            {
                // Each case picks the site and the area filter for one caller form; every result
                // is sorted by AdminArea, then Num_Code.
                switch (VarAbstr.obj_frmName)
                {
                    case "FrmSalesPriceSelPD":
                        // Only this caller takes its site from its own str_Com_Stock through
                        // GetInfoCode with the "-" separator; the other cases fix it at USWH.
                        stkCode = VarAbstr.GetInfoCode
                            (SalesSystem.Sales.Q.FrmSalesPriceSelPD.str_Com_Stock, "-");
                        SQL = "select Addr_Code,Num_Code,Addr_Name,AdminCode,AdminArea,BussinArea,PlaceProperty ";
                        SQL = SQL + "from TB_BaseAddressInfo where STK_Code ='" + EscapeSql(stkCode) + "' ";
                        // With strTiPai "T" the FBA仓库 area is left out; FrmStockRecItem3 below
                        // always leaves it out, and FrmStockAdjust never does.
                        if (VarAbstr.strTiPai == "T")
                        {
                            SQL += " and AdminArea<>'FBA仓库'";
                        }
                        SQL += " order by AdminArea,Num_Code";
                        break;
                    case "FrmBillChargeManualAorE":
                        stkCode = "USWH";
                        SQL = "select Addr_Code,Num_Code,Addr_Name,AdminCode,AdminArea,BussinArea,PlaceProperty ";
                        SQL = SQL + "from TB_BaseAddressInfo where STK_Code ='" + stkCode + "' ";
                        if (VarAbstr.strTiPai == "T")
                        {
                            SQL += " and AdminArea<>'FBA仓库'";
                        }
                        SQL += " order by AdminArea,Num_Code";
                        break;
                    case "FrmPayForManualMainAorE":
                        stkCode = "USWH";
                        SQL = "select Addr_Code,Num_Code,Addr_Name,AdminCode,AdminArea,BussinArea,PlaceProperty ";
                        SQL = SQL + "from TB_BaseAddressInfo where STK_Code ='" + stkCode + "'";
                        if (VarAbstr.strTiPai == "T")
                        {
                            SQL += " and AdminArea<>'FBA仓库'";
                        }
                        SQL += " order by AdminArea,Num_Code";
                        break;
                    case "FrmStockRecItem3":
                        stkCode = "USWH";
                        SQL = "select Addr_Code,Num_Code,Addr_Name,AdminCode,AdminArea,BussinArea,PlaceProperty from TB_BaseAddressInfo ";
                        SQL = SQL + "where STK_Code ='" + stkCode + "' and AdminArea<>'FBA仓库' order by AdminArea,Num_Code";
                        break;
                    case "FrmStockAdjust":
                        stkCode = "USWH";
                        SQL = "select Addr_Code,Num_Code,Addr_Name,AdminCode,AdminArea,BussinArea,PlaceProperty from TB_BaseAddressInfo ";
                        SQL += "where STK_Code ='USWH' order by AdminArea,Num_Code";
                        break;
                    default:
                        // Other callers get the list that Search_CodeName gives them.
                        Search_CodeName();
                        // Returning here skips the query below, since Search_CodeName has already
                        // bound the grid itself.
                        return;
                }
                rs = VarAbstr.GetDataSetbysql(SQL, "");
                // If the query or this binding throws, the catch shows the message and the grid
                // keeps whatever it showed before.
                GridMain.DataSource = rs.Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFindName_Click(object sender, EventArgs e)
        {
            Search_CodeName();
        }

        /// <summary>
        /// Re-runs the query with the search text applied. The listed callers stay on the stkCode
        /// site. With strTiPai "T", the search also drops Addr_Code 'WUS', which the initial load
        /// does not. FrmStockRecItem3 never lists the FBA area, as in its initial load.
        /// </summary>
        private void Search_CodeName()
        {
            try
            {
                // These are the same callers that Disp_All_Data gives a site to, so stkCode is
                // already set when their search runs.
                if (VarAbstr.obj_frmName == "FrmSalesPriceSelPD" 
                    || VarAbstr.obj_frmName == "FrmBillChargeManualAorE"
                    || VarAbstr.obj_frmName == "FrmStockRecItem3"
                    || VarAbstr.obj_frmName == "FrmStockAdjust"
                    || VarAbstr.obj_frmName == "FrmPayForManualMainAorE")
                {
                    SQL = "select Addr_Code,Num_Code,Addr_Name,AdminCode,AdminArea,BussinArea,PlaceProperty from TB_BaseAddressInfo ";
                    SQL = SQL + "where STK_Code ='" + EscapeSql(stkCode) + "'";
                    if (VarAbstr.strTiPai == "T")
                    {
                        SQL += " and AdminArea<>'FBA仓库' and Addr_Code<>'WUS'";
                    }
                    else if (VarAbstr.obj_frmName == "FrmStockRecItem3")
                    {
                        SQL += " and AdminArea<>'FBA仓库'";
                    }
                    // The text box upper-cases input, so typing ab'c adds the pattern '%AB''C%'
                    // against Addr_Code or Addr_Name; blank or spaces-only text adds no filter and
                    // lists the whole site.
                    if (txtCodeName.Text.Trim() != "")
                    { SQL = SQL + " and (Addr_Code like '%" + EscapeSql(txtCodeName.Text.Trim()) + "%' or Addr_Name like '%" + EscapeSql(txtCodeName.Text.Trim()) + "%')"; }
                    SQL += " order by AdminArea,Num_Code";
                }
                else
                {
                    SQL = "select Addr_Code,Num_Code,Addr_Name,AdminCode,AdminArea,BussinArea,PlaceProperty from TB_BaseAddressInfo ";
                    // Callers not listed above get every row whose levelnumber is below 3, with no
                    // site filter.
                    SQL += "where levelnumber<3";
                    if (txtCodeName.Text.Trim() != "")
                    { SQL = SQL + " and (Addr_Code like '%" + EscapeSql(txtCodeName.Text.Trim()) + "%' or Addr_Name like '%" + EscapeSql(txtCodeName.Text.Trim()) + "%')"; }
                    SQL += " order by AdminArea,Num_Code";
                }
                rs = VarAbstr.GetDataSetbysql(SQL, "");
                GridMain.DataSource = rs.Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtCodeName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reaches KeyPress as a carriage return and runs the same search as the button.
            if (e.KeyChar == '\r')
            {
                Search_CodeName();
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty grid has no focused cell to copy.
            if (gridView1.DataRowCount == 0)
            {
                return;
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Copies only the focused cell's value, not the whole row.
                Clipboard.SetDataObject(gridView1.GetFocusedRowCellValue(gridView1.FocusedColumn));
                e.Handled = true;
            }
        }

        private void GridMain_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so there is nothing to hand
                // back.
                if (gridView1.DataRowCount == 0 || gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                // Hit-testing the click point lets only double-clicks on a row count, not clicks
                // on headers, the footer or empty space.
                GridHitInfo hitInfo = this.gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

                // 判断光标是否在行范围内 
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    if (hitInfo.InRow)
                    {
                        // Only these two callers receive the pick; for any other caller a
                        // double-click on a row just closes the dialog.
                        switch (VarAbstr.obj_frmName)
                        {
                            case "FrmSalesPriceSelPD":
                                // Values are read from the focused row by column name, so
                                // gridView1 must keep its Addr_Name and Addr_Code columns.
                                SalesSystem.Sales.Q.FrmSalesPriceSelPD.str_PSCity =
                                    gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Addr_Name"]).ToString();
                                SalesSystem.Sales.Q.FrmSalesPriceSelPD.str_PickCode =
                                    gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Addr_Code"]).ToString();
                                // The dialog must be shown with this caller as its Owner; both
                                // static fields are set before FuzhiData runs, and a different
                                // Owner type makes the cast throw into the catch.
                                SalesSystem.Sales.Q.FrmSalesPriceSelPD ls = (SalesSystem.Sales.Q.FrmSalesPriceSelPD)this.Owner;
                                ls.FuzhiData();
                                break;
                            case "FrmStockRecItem3":
                                SalesSystem.Sales.Q.FrmStockRecItem3.str_PSCity =
                                    gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Addr_Name"]).ToString();
                                SalesSystem.Sales.Q.FrmStockRecItem3.str_PickCode =
                                    gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Addr_Code"]).ToString();
                                SalesSystem.Sales.Q.FrmStockRecItem3 ls2 = (SalesSystem.Sales.Q.FrmStockRecItem3)this.Owner;
                                ls2.FuzhiData();
                                break;
                        }

                        // Closing only after the hand-off means any failure above leaves the
                        // dialog open, with the error shown by the catch.
                        this.Close();
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
