/*
 * Exports sales and transport records to .xls workbooks, either by filling a template from the
 * FmtList folder or by building a sheet from a DataSet or DevExpress grids. Most export methods
 * follow one path: query through VarAbstr.GetDataSetbysql with the key passed through SqlText, ask
 * for a target path, copy the template there, write header cells, then write detail lines while
 * inserting a row after each so the template's footer moves down, save, and return the result of a
 * final message box. Aspose.Cells does the editing in most methods. The RCL, cargo and
 * ExcOperateExcel methods drive a running Excel through interop and end it with PublicMethod.Kill
 * after Quit. The static IsOk flag is the only shared state, and only ExportData writes it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid.Views.Grid;
using Aspose.Cells;

namespace SalesSystem.Sales.P
{
    /// <summary>
    /// Holds only static members, so callers use it without an instance; the one static field is
    /// the state shared between calls.
    /// </summary>
    public class ExportExcel
    {
        /// <summary>
        /// Set to true when ExportData starts and to false when it catches an exception. It lets a
        /// caller tell a saved path from an error message, since both come back as strings. No
        /// other method in this class reads or writes it.
        /// </summary>
        public static bool IsOk = true;

        /// <summary>
        /// Doubles each single quote so the value stays inside the '...' literal of the query
        /// strings built below. For example, O'Neil becomes O''Neil. A null argument becomes an
        /// empty string, so the query then compares against ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        //导出配载明细清单
        public static DialogResult SetExportToExcel(string strPCNo)
        {
            // Builds the load list for one PC_NO from the PCList_Fmt.xls template with
            // Aspose.Cells. A dismissed save dialog returns DialogResult.Cancel. Every other path
            // returns the result of the message box it shows last, whether that box reports no
            // data, success or an exception.
            DataSet DSA; string strSql = "";

            try
            {
                //生成 EXCEL
                strSql = "select * from V_Export_RationsMain where PC_NO='" + SqlText(strPCNo) + "'";
                // Only row 0 of this header result is read, for both the header cells and the
                // footer; any further rows are ignored.
                DSA = VarAbstr.GetDataSetbysql(strSql, "");
                // With no header row there is nothing to export, so the user is told and neither
                // the save dialog nor a file is created.
                if (DSA.Tables[0].Rows.Count == 0)
                {
                    return MessageBox.Show("未找到相关的配载明细信息, 请确认！   ", "提示");
                }

                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel文件 (*.xls)|*.xls";
                // The suggested file name is the PC_NO itself; the filter supplies the .xls
                // extension.
                fileDialog.FileName = strPCNo;
                DialogResult result = fileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return DialogResult.Cancel;
                }

                //模板路径
                string strTempFil = Environment.CurrentDirectory + "\\FmtList\\PCList_Fmt.xls";

                //生成文件路径
                string strF = fileDialog.FileName;

                //生成流
                FileInfo t = new FileInfo(strF);
                // Any existing file at the chosen path is removed and replaced by a fresh copy of
                // the template, so no content from an earlier export survives.
                if (t.Exists)
                {
                    t.Delete();
                }
                // A missing template makes File.Copy throw. The catch below turns that into an
                // error box, and no workbook is written.
                File.Copy(strTempFil, strF, true);

                // Aspose.Cells indices are zero-based: Cells[2, 1] is Excel cell B3, so the header
                // block fills Excel rows 3 and 4 of the template.
                Workbook book = new Workbook(strF);
                Worksheet sheet = book.Worksheets[0];
                string RationsBegin = DSA.Tables[0].Rows[0]["PC_BEGINNAME"].ToString().Trim();
                string RationsTrans = DSA.Tables[0].Rows[0]["PC_TransNAME"].ToString().Trim();
                string RationsEnd = DSA.Tables[0].Rows[0]["PC_ENDNAME"].ToString().Trim();
                sheet.Cells[2, 1].PutValue(strPCNo);
                sheet.Cells[2, 3].PutValue(DSA.Tables[0].Rows[0]["PC_CAR_NO"].ToString().Trim());
                // Driver name and phone are joined with ' / '. A blank phone still leaves the
                // separator after the name.
                sheet.Cells[2, 8].PutValue(DSA.Tables[0].Rows[0]["PC_SJ_NAME"].ToString().Trim() + " / " + DSA.Tables[0].Rows[0]["PC_SJ_PHONE"].ToString().Trim());
                sheet.Cells[3, 1].PutValue(VarAbstr.MyDATE(DSA.Tables[0].Rows[0]["PC_DATE"].ToString()));
                // An empty transit name gives a two-stop route, 'Begin => End'. Otherwise the
                // transit stop sits between them, for example 'A => B => C'.
                if (RationsTrans == "")
                {
                    sheet.Cells[3, 3].PutValue(RationsBegin + " => " + RationsEnd);
                }
                else
                {
                    sheet.Cells[3, 3].PutValue(RationsBegin + " => " + RationsTrans + " => " + RationsEnd);
                }
                sheet.Cells[3, 8].PutValue(DSA.Tables[0].Rows[0]["PC_Plan_ArriveDateTime"].ToString().Trim());
                sheet.Cells[3, 13].PutValue(DSA.Tables[0].Rows[0]["PC_INOUT_CARGO_NO"].ToString().Trim());
                // Detail lines start at zero-based row 6 (Excel row 7). NROW always points at the
                // next row to fill and is later used to place the footer cells.
                int NROW = 6;
                // rg and style stay null until a line needs highlighting; see the pallet
                // comparison at the end of the loop.
                Range rg = null;
                Aspose.Cells.Style style = null;
                // Ordering by PC_WB_NO makes the line order on the sheet follow the waybill
                // number.
                strSql = "select * from V_Export_RationsDet where PC_NO='" + SqlText(strPCNo) + "' order by PC_WB_NO";
                DataSet DSB = VarAbstr.GetDataSetbysql(strSql, "");
                // With no detail rows, NROW stays 6, so the footer values are written at
                // zero-based rows 9 and 12.
                if (DSB.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DSB.Tables[0].Rows.Count; i++)
                    {
                        sheet.Cells[NROW, 0].PutValue(DSB.Tables[0].Rows[i]["PC_WB_NO"].ToString().Trim());
                        sheet.Cells[NROW, 1].PutValue(DSB.Tables[0].Rows[i]["BK_BillCustName"].ToString().Trim());
                        sheet.Cells[NROW, 2].PutValue(DSB.Tables[0].Rows[i]["PC_ShipperName"].ToString().Trim());
                        sheet.Cells[NROW, 3].PutValue(DSB.Tables[0].Rows[i]["PC_ConsigneeName"].ToString().Trim());
                        sheet.Cells[NROW, 4].PutValue(DSB.Tables[0].Rows[i]["PC_DestCity_Name"].ToString().Trim());
                        sheet.Cells[NROW, 5].PutValue(DSB.Tables[0].Rows[i]["PC_InvoiceNumber"].ToString().Trim());
                        sheet.Cells[NROW, 6].PutValue(DSB.Tables[0].Rows[i]["PC_GoodsName"].ToString().Trim());
                        // Numeric columns go through Conversion.Val so Excel receives numbers, not
                        // text. Val reads the leading number and ignores the rest: '12.5kg'
                        // becomes 12.5, and an empty or non-numeric value becomes 0.
                        sheet.Cells[NROW, 7].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_VOL"].ToString().Trim()));
                        sheet.Cells[NROW, 8].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_PLT"].ToString().Trim()));
                        sheet.Cells[NROW, 9].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_CTN"].ToString().Trim()));
                        sheet.Cells[NROW, 10].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_PCS"].ToString().Trim()));
                        sheet.Cells[NROW, 11].PutValue(DSB.Tables[0].Rows[i]["BK_RPT_SPECList"].ToString().Trim());
                        sheet.Cells[NROW, 12].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_QTY"].ToString().Trim()));
                        sheet.Cells[NROW, 13].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_VOL_WT"].ToString().Trim()));
                        sheet.Cells[NROW, 14].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_WT"].ToString().Trim()));
                        sheet.Cells[NROW, 15].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_Value"].ToString().Trim()));
                        sheet.Cells[NROW, 16].PutValue(DSB.Tables[0].Rows[i]["PC_CCY_Code"].ToString().Trim());
                        sheet.Cells[NROW, 17].PutValue(DSB.Tables[0].Rows[i]["PC_Cust_Rmk"].ToString().Trim());
                        // A line is flagged when PC_PLT differs from BK_TOT_PLT after Val
                        // conversion, for example 2 against 3, or a blank (0) against 1. Equal
                        // values, including two blanks, are not flagged.
                        if (Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_PLT"].ToString().Trim()) !=
                            Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["BK_TOT_PLT"].ToString().Trim()))
                        {
                            // The style is read from the line's own cell so its font and borders
                            // are kept, and only a solid cyan fill is added.
                            style = sheet.Cells[NROW, 1].GetStyle();
                            style.ForegroundColor = Color.Cyan;
                            style.Pattern = BackgroundType.Solid;
                            // The highlight range is one row high and 17 columns wide, starting at
                            // column A of the current line.
                            rg = sheet.Cells.CreateRange(NROW, 0, 1, 17);
                        }
                        // After a line is filled, the cursor moves down and a blank row is
                        // inserted there. This pushes the template's footer rows down by one for
                        // each detail line.
                        NROW++;
                        sheet.Cells.InsertRows(NROW, 1);
                        // The captured style is applied after the insert. The insert happens below
                        // the captured row, so the range still covers the flagged line.
                        if (rg != null)
                        {
                            rg.SetStyle(style);
                        }
                    }
                }
                // Footer cells are placed relative to NROW because the inserted rows moved them.
                // With two detail lines, NROW ends at 8, so Recorder goes to zero-based row 11 and
                // PC_OPT_Info to row 14.
                sheet.Cells[NROW + 3, 1].PutValue(DSA.Tables[0].Rows[0]["Recorder"].ToString().Trim());
                sheet.Cells[NROW + 6, 0].PutValue(DSA.Tables[0].Rows[0]["PC_OPT_Info"].ToString().Trim());
                // The filled workbook is saved back over the template copy at the chosen path.
                book.Save(strF);
                GC.Collect();

                // The success box's DialogResult is what the caller receives.
                return MessageBox.Show("[ 配载明细清单 ] 导出完成！！！");
            }
            catch (Exception ex)
            {
                // Any exception from the queries, the file copy or Aspose is shown with its
                // message, and the box's result is returned. If the failure comes after the copy,
                // the chosen path holds the unfilled template.
                return MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //导出配载明细清单(Person)
        public static DialogResult SetExportToExcel_Person(string CurrPC_NO)
        {
            // Same flow as SetExportToExcel, but with the PCList_Fmt_Person.xls template and one
            // extra detail column, BK_ConsigneePerson at column 4. Every later detail column and
            // the right-hand header cells sit one column further right.
            DataSet DSA; string StrSql = "";

            try
            {
                //生成 EXCEL
                StrSql = "select * from V_Export_RationsMain where PC_NO='" + SqlText(CurrPC_NO) + "'";
                DSA = VarAbstr.GetDataSetbysql(StrSql, "");
                // An empty header result stops the export before any dialog or file work.
                if (DSA.Tables[0].Rows.Count == 0)
                {
                    return MessageBox.Show("未找到相关的配载明细信息, 请确认！            ", "提示");
                }

                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel文件 (*.xls)|*.xls";
                fileDialog.FileName = CurrPC_NO;
                DialogResult result = fileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return DialogResult.Cancel;
                }

                // This template's columns must line up with the indices below, which run one
                // column wider than those used with PCList_Fmt.xls.
                string strTempFil = Environment.CurrentDirectory + "\\FmtList\\PCList_Fmt_Person.xls";
                string strF = fileDialog.FileName;
                FileInfo t = new FileInfo(strF);
                if (t.Exists)
                {
                    t.Delete();
                }
                File.Copy(strTempFil, strF, true);

                Workbook book = new Workbook(strF);
                Worksheet sheet = book.Worksheets[0];
                string RationsBegin = DSA.Tables[0].Rows[0]["PC_BEGINNAME"].ToString().Trim();
                string RationsTrans = DSA.Tables[0].Rows[0]["PC_TransNAME"].ToString().Trim();
                string RationsEnd = DSA.Tables[0].Rows[0]["PC_ENDNAME"].ToString().Trim();
                sheet.Cells[2, 1].PutValue(CurrPC_NO);
                sheet.Cells[2, 3].PutValue(DSA.Tables[0].Rows[0]["PC_CAR_NO"].ToString().Trim());
                // Driver and phone move to column 9 here, one to the right of the standard layout.
                sheet.Cells[2, 9].PutValue(DSA.Tables[0].Rows[0]["PC_SJ_NAME"].ToString().Trim() + " / " + DSA.Tables[0].Rows[0]["PC_SJ_PHONE"].ToString().Trim());
                sheet.Cells[3, 1].PutValue(VarAbstr.MyDATE(DSA.Tables[0].Rows[0]["PC_DATE"].ToString()));
                if (RationsTrans == "")
                {
                    sheet.Cells[3, 3].PutValue(RationsBegin + " => " + RationsEnd);
                }
                else
                {
                    sheet.Cells[3, 3].PutValue(RationsBegin + " => " + RationsTrans + " => " + RationsEnd);
                }
                sheet.Cells[3, 9].PutValue(DSA.Tables[0].Rows[0]["PC_Plan_ArriveDateTime"].ToString().Trim());
                // The cargo number lands in column 14 instead of 13, again because of the extra
                // column.
                sheet.Cells[3, 14].PutValue(DSA.Tables[0].Rows[0]["PC_INOUT_CARGO_NO"].ToString().Trim());
                // Detail rows start at zero-based row 6, as in the standard layout.
                int NROW = 6;
                Range rg = null;
                Aspose.Cells.Style style = null;
                StrSql = "select * from V_Export_RationsDet where PC_NO='" + SqlText(CurrPC_NO) + "' order by PC_WB_NO";
                DataSet DSB = VarAbstr.GetDataSetbysql(StrSql, "");
                if (DSB.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DSB.Tables[0].Rows.Count; i++)
                    {
                        sheet.Cells[NROW, 0].PutValue(DSB.Tables[0].Rows[i]["PC_WB_NO"].ToString().Trim());
                        sheet.Cells[NROW, 1].PutValue(DSB.Tables[0].Rows[i]["BK_BillCustName"].ToString().Trim());
                        sheet.Cells[NROW, 2].PutValue(DSB.Tables[0].Rows[i]["PC_ShipperName"].ToString().Trim());
                        sheet.Cells[NROW, 3].PutValue(DSB.Tables[0].Rows[i]["PC_ConsigneeName"].ToString().Trim());
                        // The column inserted here is why every following index is one higher than
                        // in SetExportToExcel.
                        sheet.Cells[NROW, 4].PutValue(DSB.Tables[0].Rows[i]["BK_ConsigneePerson"].ToString().Trim());
                        sheet.Cells[NROW, 5].PutValue(DSB.Tables[0].Rows[i]["PC_DestCity_Name"].ToString().Trim());
                        sheet.Cells[NROW, 6].PutValue(DSB.Tables[0].Rows[i]["PC_InvoiceNumber"].ToString().Trim());
                        sheet.Cells[NROW, 7].PutValue(DSB.Tables[0].Rows[i]["PC_GoodsName"].ToString().Trim());
                        sheet.Cells[NROW, 8].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_VOL"].ToString().Trim()));
                        sheet.Cells[NROW, 9].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_PLT"].ToString().Trim()));
                        sheet.Cells[NROW, 10].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_CTN"].ToString().Trim()));
                        sheet.Cells[NROW, 11].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_PCS"].ToString().Trim()));
                        sheet.Cells[NROW, 12].PutValue(DSB.Tables[0].Rows[i]["BK_RPT_SPECList"].ToString().Trim());
                        sheet.Cells[NROW, 13].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_QTY"].ToString().Trim()));
                        sheet.Cells[NROW, 14].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_VOL_WT"].ToString().Trim()));
                        sheet.Cells[NROW, 15].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_WT"].ToString().Trim()));
                        sheet.Cells[NROW, 16].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_Value"].ToString().Trim()));
                        sheet.Cells[NROW, 17].PutValue(DSB.Tables[0].Rows[i]["PC_CCY_Code"].ToString().Trim());
                        sheet.Cells[NROW, 18].PutValue(DSB.Tables[0].Rows[i]["PC_Cust_Rmk"].ToString().Trim());
                        // Lines whose pallet count after Val differs from BK_TOT_PLT get the cyan
                        // fill, as in the standard layout.
                        if (Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["PC_PLT"].ToString().Trim()) !=
                            Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["BK_TOT_PLT"].ToString().Trim()))
                        {
                            style = sheet.Cells[NROW, 1].GetStyle();
                            style.ForegroundColor = Color.Cyan;
                            style.Pattern = BackgroundType.Solid;
                            // The highlight covers 18 columns here instead of 17, following the
                            // wider layout.
                            rg = sheet.Cells.CreateRange(NROW, 0, 1, 18);
                        }
                        NROW++;
                        // The row inserted below each line moves the footer down, so the footer
                        // positions depend on the detail count.
                        sheet.Cells.InsertRows(NROW, 1);
                        if (rg != null)
                        {
                            rg.SetStyle(style);
                        }
                    }
                }
                // With three detail lines, NROW ends at 9, so Recorder lands at zero-based row 12
                // and PC_OPT_Info at row 15.
                sheet.Cells[NROW + 3, 1].PutValue(DSA.Tables[0].Rows[0]["Recorder"].ToString().Trim());
                sheet.Cells[NROW + 6, 0].PutValue(DSA.Tables[0].Rows[0]["PC_OPT_Info"].ToString().Trim());
                book.Save(strF);
                GC.Collect();

                return MessageBox.Show("[ 配载明细清单 ] 导出完成！                ", "提示");
            }
            catch (Exception ex)
            {
                return MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //收货确认清单
        public static DialogResult SetExportToExcel_RCL(string str_TC_WB_NO)
        {
            // Produces the receipt confirmation sheet for one waybill through Excel interop
            // instead of Aspose.Cells, shows it in print preview, then closes Excel. totWt and
            // intCount hold the summed label weights and the label count used by the total row.
            DataSet DataSetA; string strSql = ""; double totWt = 0; int intCount = 0; string strCarNO = "";

            try
            {
                // The join returns rows only when a TB_InStockRegist row has RPT_WB_NO equal to
                // the waybill. Row 0 supplies every header value.
                strSql = "select a.BK_ShipperName,a.BK_ConsigneeName,a.BK_InvNo_List,a.BK_RPT_TOTAL_PLT,";
                strSql += "a.BK_RPT_TOTAL_CTN,a.BK_RPT_TOTAL_PCS,b.RPT_NO,b.RPT_DATE,b.RPT_TRUCK,b.RPT_DestName ";
                strSql = strSql + "from TB_CustBookingInfo a,TB_InStockRegist b " +
                    "where a.BK_WB_NO='" + SqlText(str_TC_WB_NO) + "' and a.BK_WB_NO=b.RPT_WB_NO";
                DataSetA = VarAbstr.GetDataSetbysql(strSql, "");
                // Without a registration row the sheet is not produced; the user is told and no
                // file is created.
                if (DataSetA.Tables[0].Rows.Count == 0)
                {
                    return MessageBox.Show("所选记录没有进行入仓登记, 不能打印RCL！            ", "提示");
                }

                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel文件 (*.xls)|*.xls";
                fileDialog.FileName = str_TC_WB_NO;
                DialogResult result = fileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return DialogResult.Cancel;
                }

                // The template is copied to the chosen path, and the copy is then edited in place.
                string strTempFil = Environment.CurrentDirectory + "\\FmtList\\NewRCLFormat.xls";
                string strF = fileDialog.FileName;
                FileInfo t = new FileInfo(strF);
                if (t.Exists)
                {
                    t.Delete();
                }
                File.Copy(strTempFil, strF, true);

                // From here the sheet is edited through a live Excel instance. Interop Cells
                // indices are one-based, so Cells[7, 2] is B7.
                Excel.Application excel = new Excel.ApplicationClass();
                Excel.Workbook mybook;
                Excel.Worksheet mysheet;
                // Missing.Value fills every optional COM argument of Workbooks.Open, so Excel uses
                // its own defaults for them.
                System.Object missing = System.Reflection.Missing.Value;
                //获得Sheet模块
                mybook = excel.Workbooks.Open(strF, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                mysheet = (Excel.Worksheet)mybook.Worksheets[1];
                // The window is made visible before any cell is written, so the user sees the
                // workbook being filled and the print preview that follows.
                excel.Visible = true;
                // The waybill number is wrapped in asterisks before WbNO_SetLengh is called. The
                // format {0,0} sets a field width of 0, so its result is written without padding.
                mysheet.Cells[3, 8] = string.Format("{0,0}", FuncLoadList.WbNO_SetLengh("*" + str_TC_WB_NO + "*"));
                mysheet.Cells[7, 2] = str_TC_WB_NO;
                // GetInfoName is called only when RPT_NO is not empty; otherwise K7 keeps whatever
                // the template has.
                if (DataSetA.Tables[0].Rows[0]["RPT_NO"].ToString() != "")
                {
                    mysheet.Cells[7, 11] = VarAbstr.GetInfoName(DataSetA.Tables[0].Rows[0]["RPT_NO"].ToString(), "-");
                }
                mysheet.Cells[8, 2] = DataSetA.Tables[0].Rows[0]["BK_InvNo_List"].ToString();
                mysheet.Cells[8, 11] = DataSetA.Tables[0].Rows[0]["RPT_DATE"].ToString();
                // Pallet, carton and piece totals are joined into one text cell, for example '3板 /
                // 40箱  / 200件'.
                mysheet.Cells[9, 2] = DataSetA.Tables[0].Rows[0]["BK_RPT_TOTAL_PLT"].ToString() + "板 / " +
                                                                DataSetA.Tables[0].Rows[0]["BK_RPT_TOTAL_CTN"].ToString() + "箱  / " +
                                                                DataSetA.Tables[0].Rows[0]["BK_RPT_TOTAL_PCS"].ToString() + "件";
                mysheet.Cells[9, 10] = DataSetA.Tables[0].Rows[0]["RPT_DestName"].ToString();
                mysheet.Cells[10, 2] = DataSetA.Tables[0].Rows[0]["BK_ShipperName"].ToString();
                mysheet.Cells[10, 10] = DataSetA.Tables[0].Rows[0]["BK_ConsigneeName"].ToString();
                // The truck number is held until the end because its row depends on how many label
                // rows get inserted.
                strCarNO = DataSetA.Tables[0].Rows[0]["RPT_TRUCK"].ToString();

                //表格 一行标签号及重量，依次向下填充
                //从第14行开始
                int RowNum = 14;//Excel的第行数
                int InsertRows = 0;//插入行数

                string BKweight = "";
                // Each TB_LabelList row for the waybill becomes one line of the label table.
                strSql = "select * from TB_LabelList where BK_WB_NO='" + SqlText(str_TC_WB_NO) + "'";
                DataSet DSC = VarAbstr.GetDataSetbysql(strSql, "");

                // With no labels, no label lines and no total are written, InsertRows stays 0, and
                // the truck goes to row 35.
                if (DSC.Tables[0].Rows.Count > 0)
                {
                    intCount = DSC.Tables[0].Rows.Count;
                    for (int i = 0; i < DSC.Tables[0].Rows.Count; i++)
                    {
                        // BK_WT is written as its raw string but summed through Val, so '12.5'
                        // adds 12.5 and a blank adds 0.
                        BKweight = DSC.Tables[0].Rows[i]["BK_WT"].ToString();
                        totWt = totWt + Microsoft.VisualBasic.Conversion.Val(BKweight);
                        mysheet.Cells[RowNum, 1] = DSC.Tables[0].Rows[i]["BK_CARGO_ID"].ToString();
                        // A zero or blank weight leaves column M empty on that line instead of
                        // showing 0.
                        if (Microsoft.VisualBasic.Conversion.Val(BKweight) != 0)
                        {
                            mysheet.Cells[RowNum, 13] = BKweight;
                        }
                        RowNum++;
                        // The template holds ten label rows (14-23). From the tenth label on, a row
                        // is inserted for each label still to come, so the total row and truck row
                        // move down by InsertRows. With 12 labels, the total goes to row 26 and the
                        // truck to row 37.
                        if (i >= 9 && i < intCount - 1)
                        {
                            // InsertRows counts the extra rows so that the two fixed positions
                            // below can be moved by the same amount.
                            InsertRows++;
                            Excel.Range r = mysheet.Rows[RowNum, missing] as Excel.Range;
                            r.Insert(Excel.XlInsertShiftDirection.xlShiftDown, missing);
                        }
                    }
                    // The total goes to column M only when the sum is not zero, at row 24 plus the
                    // inserted rows.
                    if (totWt != 0)
                    {
                        mysheet.Cells[24 + InsertRows, 13] = totWt.ToString();
                    }
                }

                // The truck number goes to column H at row 35 plus the inserted rows.
                mysheet.Cells[35 + InsertRows, 8] = strCarNO;

                // Saving before the preview means the file on disk holds the filled sheet whatever
                // the user does in the preview.
                mybook.Save();

                // The argument true lets the user change page settings while previewing.
                mybook.PrintPreview(true);
                mybook.Close(missing, fileDialog.FileNames, missing);
                // Quit alone may leave the Excel process running; Kill then ends it through the
                // window handle of this instance.
                excel.Quit();

                PublicMethod.Kill(excel);

                // Success returns the result of an information box, the same kind of DialogResult
                // the other paths return.
                return MessageBox.Show("【 RCL(收货确认) 】 操作完成！                ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                return MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //导出【 舱单表(10行内) 】
        public static DialogResult SetExportToExcel_Cargo(string CurrPC_NO)
        {
            // Fills the cargo manifest template through Excel interop. The truck header comes from
            // TB_TransTruckInfo and its lines from TB_TransTruckDet, and the pieces and weight are
            // summed into the header. Excel stays hidden and is closed with no preview.
            DataSet DataSetA; string strSql = "";

            try
            {
                //生成 EXCEL
                strSql = "select PC_NO,PC_DATE,PC_CAR_NO,PC_CarType,PC_SJ_NAME,PC_SJ_PHONE,PC_BEGINNAME,PC_TransNAME,PC_ENDNAME,PC_INOUT_CARGO_NO,PC_ContNo,";
                // Planned start and arrival are converted in SQL with style 120 and cut to 16
                // characters, which gives 'yyyy-mm-dd hh:mi' text.
                strSql += "convert(varchar(16),PC_Plan_StartDateTime ,120) as PC_Plan_StartDateTime,convert(varchar(16),PC_Plan_ArriveDateTime ,120) as PC_Plan_ArriveDateTime ";
                strSql = strSql + "from TB_TransTruckInfo where PC_NO='" + SqlText(CurrPC_NO) + "'";
                DataSetA = VarAbstr.GetDataSetbysql(strSql, "");
                // An empty header result returns the message box result before any dialog appears.
                if (DataSetA.Tables[0].Rows.Count == 0)
                {
                    return MessageBox.Show("未找到相关的舱单信息，请确认！                ", "提示");
                }

                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel文件 (*.xls)|*.xls";
                fileDialog.FileName = CurrPC_NO;
                DialogResult result = fileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return DialogResult.Cancel;
                }

                //模板存放路径
                string strTempFil = Environment.CurrentDirectory + "\\FmtList\\Cargo10_Fmt.xls";

                //生成EXCEL文件路径
                string strF = fileDialog.FileName;

                //生成文件流
                FileInfo t = new FileInfo(strF);
                if (t.Exists)
                {
                    t.Delete();
                }
                File.Copy(strTempFil, strF, true);

                Excel.Application excel = new Excel.ApplicationClass();
                Excel.Workbook mybook;
                Excel.Worksheet mysheet;
                System.Object missing = System.Reflection.Missing.Value;
                //获得Sheet模块
                mybook = excel.Workbooks.Open(strF, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                // Worksheets is one-based in interop, so index 1 is the first sheet; all Cells
                // indices below are one-based as well.
                mysheet = (Excel.Worksheet)mybook.Worksheets[1];

                mysheet.Cells[3, 5] = DataSetA.Tables[0].Rows[0]["PC_CarType"].ToString();
                mysheet.Cells[3, 7] = DataSetA.Tables[0].Rows[0]["PC_CAR_NO"].ToString();
                mysheet.Cells[3, 9] = DataSetA.Tables[0].Rows[0]["PC_SJ_NAME"].ToString();
                mysheet.Cells[4, 2] = VarAbstr.MyDATE(DataSetA.Tables[0].Rows[0]["PC_DATE"].ToString());
                mysheet.Cells[4, 4] = DataSetA.Tables[0].Rows[0]["PC_INOUT_CARGO_NO"].ToString();
                mysheet.Cells[4, 8] = DataSetA.Tables[0].Rows[0]["PC_ContNo"].ToString();
                // Unlike the Aspose exports, these values are not trimmed, so a transit name made
                // only of spaces counts as present and appears between the arrows.
                if (DataSetA.Tables[0].Rows[0]["PC_TransNAME"].ToString() == "")
                {
                    mysheet.Cells[6, 6] = DataSetA.Tables[0].Rows[0]["PC_BEGINNAME"].ToString() + " => " + DataSetA.Tables[0].Rows[0]["PC_ENDNAME"].ToString();
                }

                else
                {
                    mysheet.Cells[6, 6] = DataSetA.Tables[0].Rows[0]["PC_BEGINNAME"].ToString() + " => " + DataSetA.Tables[0].Rows[0]["PC_TransNAME"].ToString() + " => " + DataSetA.Tables[0].Rows[0]["PC_ENDNAME"].ToString();
                }

                // Lines start at Excel row 10. The totals are written into row 7 after the loop.
                int NROW = 10;
                int intTotPcs = 0; decimal decTotWt = 0;
                strSql = "select PC_CD_NO,PC_ShipperName,PC_ConsigneeName,PC_PCS,";
                // PC_WT and PC_Value are cast to real in SQL, so the text written to the sheet is
                // the float form of the stored value.
                strSql += "cast(PC_WT as real)PC_WT,cast(PC_Value as real)PC_Value,PC_CCY_Code,PC_GoodsName ";
                strSql = strSql + "from TB_TransTruckDet where PC_No='" + SqlText(CurrPC_NO) + "'";
                // DataSetA is reused for the lines. Every header value has already been written,
                // so the header table is no longer needed.
                DataSetA = VarAbstr.GetDataSetbysql(strSql, "");

                if (DataSetA.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DataSetA.Tables[0].Rows.Count; i++)
                    {
                        mysheet.Cells[NROW, 1] = DataSetA.Tables[0].Rows[i]["PC_CD_NO"].ToString();
                        mysheet.Cells[NROW, 2] = DataSetA.Tables[0].Rows[i]["PC_ShipperName"].ToString();
                        mysheet.Cells[NROW, 3] = DataSetA.Tables[0].Rows[i]["PC_ConsigneeName"].ToString();
                        mysheet.Cells[NROW, 4] = DataSetA.Tables[0].Rows[i]["PC_PCS"].ToString();
                        mysheet.Cells[NROW, 5] = DataSetA.Tables[0].Rows[i]["PC_WT"].ToString();
                        // Pieces are whole numbers, weights keep their fractions.
                        intTotPcs += (int)Microsoft.VisualBasic.Conversion.Val(DataSetA.Tables[0].Rows[i]["PC_PCS"].ToString());
                        // Val returns a double that is then cast to decimal: '2.5' adds 2.5, and a
                        // blank adds 0.
                        decTotWt += (decimal)Microsoft.VisualBasic.Conversion.Val(DataSetA.Tables[0].Rows[i]["PC_WT"].ToString());
                        mysheet.Cells[NROW, 6] = DataSetA.Tables[0].Rows[i]["PC_Value"].ToString();
                        mysheet.Cells[NROW, 7] = DataSetA.Tables[0].Rows[i]["PC_CCY_Code"].ToString();
                        // The package type is the same fixed text on every line.
                        mysheet.Cells[NROW, 8] = "CT 纸板箱";
                        mysheet.Cells[NROW, 10] = DataSetA.Tables[0].Rows[i]["PC_GoodsName"].ToString();

                        NROW++;
                        // A row is inserted below each filled line, so the template rows after the
                        // table move down one per line.
                        Excel.Range r = mysheet.Rows[NROW, missing] as Excel.Range;
                        r.Insert(Excel.XlInsertShiftDirection.xlShiftDown, missing);
                    }
                    // Totals are written only when lines exist; otherwise row 7 keeps the template
                    // content.
                    mysheet.Cells[7, 2] = intTotPcs.ToString();
                    mysheet.Cells[7, 4] = decTotWt.ToString();
                }

                mybook.Save();

                // The workbook was saved just before, so it is closed without further changes and
                // Excel is quit.
                mybook.Close(missing, fileDialog.FileNames, missing);
                excel.Quit();

                // The process behind this Excel instance is killed after Quit, so no hidden
                // instance stays open.
                PublicMethod.Kill(excel);

                return MessageBox.Show("[ 舱单表(10行内) ] 导出完成！                ", "提示");
            }
            catch (Exception ex)
            {
                return MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //
        //导出配载明细清单(V_GoodsLoading)
        //
        public static DialogResult SetExportToExcel_TransTruckDet(string CurrPC_NO)
        {
            // Variant of the load list that reads its header directly from TB_TransTruckInfo and
            // its lines from V_GoodsLoading, using the PCList_Fmt_HK.xls template and
            // Aspose.Cells.
            DataSet DSA; string StrSql = "";

            try
            {
                //生成 EXCEL
                StrSql = "select PC_NO,PC_DATE,PC_CAR_NO,PC_SJ_NAME,PC_SJ_PHONE,PC_BEGINNAME,PC_TransNAME,PC_ENDNAME,PC_INOUT_CARGO_NO,";
                StrSql += "convert(varchar(16),PC_Plan_StartDateTime ,120) as PC_Plan_StartDateTime,convert(varchar(16),PC_Plan_ArriveDateTime ,120) as PC_Plan_ArriveDateTime,";
                // Recorder is selected here because it is written below the lines.
                StrSql = StrSql + "PC_OPT_Info,Recorder from TB_TransTruckInfo where PC_NO='" + SqlText(CurrPC_NO) + "'";
                DSA = VarAbstr.GetDataSetbysql(StrSql, "");
                // No header row means the user is told and nothing is written.
                if (DSA.Tables[0].Rows.Count == 0)
                {
                    return MessageBox.Show("未找到相关的配载明细信息, 请确认！     ", "提示");
                }

                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel文件 (*.xls)|*.xls";
                fileDialog.FileName = CurrPC_NO;
                DialogResult result = fileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return DialogResult.Cancel;
                }

                string strTempFil = Environment.CurrentDirectory + "\\FmtList\\PCList_Fmt_HK.xls";
                string strF = fileDialog.FileName;
                FileInfo t = new FileInfo(strF);
                if (t.Exists)
                {
                    t.Delete();
                }
                File.Copy(strTempFil, strF, true);

                Workbook book = new Workbook(strF);
                Worksheet sheet = book.Worksheets[0];
                sheet.Cells[2, 1].PutValue(CurrPC_NO);
                sheet.Cells[2, 3].PutValue(DSA.Tables[0].Rows[0]["PC_CAR_NO"].ToString().Trim());
                sheet.Cells[2, 11].PutValue(DSA.Tables[0].Rows[0]["PC_SJ_NAME"].ToString().Trim() + " / " + DSA.Tables[0].Rows[0]["PC_SJ_PHONE"].ToString().Trim());
                // The date string is trimmed before it is passed to MyDATE; the other two load
                // list methods pass it untrimmed.
                sheet.Cells[3, 1].PutValue(VarAbstr.MyDATE(DSA.Tables[0].Rows[0]["PC_DATE"].ToString().Trim()));
                string RationsBegin = DSA.Tables[0].Rows[0]["PC_BEGINNAME"].ToString().Trim();
                string RationsTrans = DSA.Tables[0].Rows[0]["PC_TransNAME"].ToString().Trim();
                string RationsEnd = DSA.Tables[0].Rows[0]["PC_ENDNAME"].ToString().Trim();
                if (RationsTrans == "")
                {
                    sheet.Cells[3, 3].PutValue(RationsBegin + " => " + RationsEnd);
                }
                else
                {
                    sheet.Cells[3, 3].PutValue(RationsBegin + " => " + RationsTrans + " => " + RationsEnd);
                }
                sheet.Cells[3, 11].PutValue(DSA.Tables[0].Rows[0]["PC_Plan_ArriveDateTime"].ToString().Trim());
                // The header uses columns 11 and 17 here because the detail table of this template
                // is wider.
                sheet.Cells[3, 17].PutValue(DSA.Tables[0].Rows[0]["PC_INOUT_CARGO_NO"].ToString().Trim());
                int NROW = 6;
                // Lines are matched on TC_NO and ordered by waybill number, then by inbound
                // waybill number.
                StrSql = "select * from V_GoodsLoading where TC_NO='" + SqlText(CurrPC_NO) + "' order by 运单号码,入库运单号";
                DataSet DSB = VarAbstr.GetDataSetbysql(StrSql, "");
                if (DSB.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DSB.Tables[0].Rows.Count; i++)
                    {
                        sheet.Cells[NROW, 0].PutValue(DSB.Tables[0].Rows[i]["运单号码"].ToString().Trim());
                        sheet.Cells[NROW, 1].PutValue(DSB.Tables[0].Rows[i]["入库备案号"].ToString().Trim());
                        // The shipper comes from 发货人E and falls back to 发货人 when that is blank
                        // after trimming. The consignee below follows the same rule with 收货人E and
                        // 收货人.
                        if (DSB.Tables[0].Rows[i]["发货人E"].ToString().Trim() == "")
                        {
                            sheet.Cells[NROW, 2].PutValue(DSB.Tables[0].Rows[i]["发货人"].ToString().Trim());
                        }
                        else
                        {
                            sheet.Cells[NROW, 2].PutValue(DSB.Tables[0].Rows[i]["发货人E"].ToString().Trim());
                        }
                        if (DSB.Tables[0].Rows[i]["收货人E"].ToString().Trim() == "")
                        {
                            sheet.Cells[NROW, 3].PutValue(DSB.Tables[0].Rows[i]["收货人"].ToString().Trim());
                        }
                        else
                        {
                            sheet.Cells[NROW, 3].PutValue(DSB.Tables[0].Rows[i]["收货人E"].ToString().Trim());
                        }
                        sheet.Cells[NROW, 4].PutValue(DSB.Tables[0].Rows[i]["发票号"].ToString().Trim());
                        sheet.Cells[NROW, 5].PutValue(DSB.Tables[0].Rows[i]["入库发票号"].ToString().Trim());
                        sheet.Cells[NROW, 6].PutValue(DSB.Tables[0].Rows[i]["入库运单号"].ToString().Trim());
                        sheet.Cells[NROW, 7].PutValue(DSB.Tables[0].Rows[i]["申报名称"].ToString().Trim());
                        // Quantities, weight, volume and amount go through Val so they arrive as
                        // numbers, with blanks as 0.
                        sheet.Cells[NROW, 8].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["BK_ITM_PLT"].ToString().Trim()));
                        sheet.Cells[NROW, 9].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["BK_ITM_CTN"].ToString().Trim()));
                        sheet.Cells[NROW, 10].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["BK_ITM_PCS"].ToString().Trim()));
                        sheet.Cells[NROW, 11].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["BK_ITM_QTY"].ToString().Trim()));
                        sheet.Cells[NROW, 12].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["BK_ITM_WT"].ToString().Trim()));
                        sheet.Cells[NROW, 13].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["体积M3"].ToString().Trim()));
                        sheet.Cells[NROW, 14].PutValue(Microsoft.VisualBasic.Conversion.Val(DSB.Tables[0].Rows[i]["BK_ITM_AMT"].ToString().Trim()));
                        sheet.Cells[NROW, 15].PutValue(DSB.Tables[0].Rows[i]["BK_ITM_CcyCode"].ToString().Trim());
                        // Columns 16 to 18 are not written, so the template's content there stays.
                        // The spec list and destination go to columns 19 and 20.
                        sheet.Cells[NROW, 19].PutValue(DSB.Tables[0].Rows[i]["BK_RPT_SpecList"].ToString().Trim());
                        sheet.Cells[NROW, 20].PutValue(DSB.Tables[0].Rows[i]["目的地"].ToString().Trim());
                        NROW++;
                        // The row inserted below each line moves the template footer down one row
                        // per line.
                        sheet.Cells.InsertRows(NROW, 1);
                    }
                }
                // Recorder is written three rows below the cursor first, and the two deletes that
                // follow pull it up by two. With 5 lines, NROW is 11, so Recorder is written at 14
                // and ends at 12.
                sheet.Cells[NROW + 3, 1].PutValue(DSA.Tables[0].Rows[0]["Recorder"].ToString().Trim());
                // Both deletes hit row NROW; the second removes the row the first one moved up.
                // Together they drop the blank row left by the last insert and the row below it.
                for (int i = 0; i < 2; i++)
                    sheet.Cells.DeleteRows(NROW, 1);//删除行
                // The result is saved over the template copy at the chosen path.
                book.Save(strF);
                GC.Collect();

                return MessageBox.Show("[ 配载明细清单 ] 导出完成！                ", "提示");
            }
            catch (Exception ex)
            {
                return MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //导出DataSet数据到Excel
        public static DialogResult DataExPortToExcel(DataSet ds, string strSheetName, int intIsOpen)
        {
            // Writes the first table of any DataSet to a new workbook, with the column captions as
            // a grey bold header in row 0 and each data row below it, all as text. When intIsOpen
            // is 1, the saved file is opened afterwards.
            try
            {

                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel文件 (*.xls)|*.xls";
                fileDialog.FileName = strSheetName;
                DialogResult result = fileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return DialogResult.Cancel;
                }

                Workbook MyBook = new Workbook();
                Aspose.Cells.Worksheet MySheet = MyBook.Worksheets[0];
                // The sheet is named after today's date as yyyyMMdd. The suggested file name comes
                // from strSheetName.
                MyBook.Worksheets[0].Name = System.DateTime.Now.ToString("yyyyMMdd"); ;
                // Both styles start from the style of cell B1 in the new sheet. MyStyle becomes
                // the header look, and MyStyleBlack only adds thin borders.
                Aspose.Cells.Style MyStyle = MySheet.Cells[0, 1].GetStyle();
                Aspose.Cells.Style MyStyleBlack = MySheet.Cells[0, 1].GetStyle();
                MyStyle.ForegroundColor = System.Drawing.Color.DarkGray;
                MyStyle.Pattern = Aspose.Cells.BackgroundType.Solid;
                MyStyle.Font.IsBold = true; //设置粗体 
                MyStyle.Borders[Aspose.Cells.BorderType.TopBorder].LineStyle = Aspose.Cells.CellBorderType.Thin;
                MyStyle.Borders[Aspose.Cells.BorderType.LeftBorder].LineStyle = Aspose.Cells.CellBorderType.Thin;
                MyStyle.Borders[Aspose.Cells.BorderType.RightBorder].LineStyle = Aspose.Cells.CellBorderType.Thin;
                MyStyle.Borders[Aspose.Cells.BorderType.BottomBorder].LineStyle = Aspose.Cells.CellBorderType.Thin;
                MyStyleBlack.Borders[Aspose.Cells.BorderType.TopBorder].LineStyle = Aspose.Cells.CellBorderType.Thin;
                MyStyleBlack.Borders[Aspose.Cells.BorderType.LeftBorder].LineStyle = Aspose.Cells.CellBorderType.Thin;
                MyStyleBlack.Borders[Aspose.Cells.BorderType.RightBorder].LineStyle = Aspose.Cells.CellBorderType.Thin;
                MyStyleBlack.Borders[Aspose.Cells.BorderType.BottomBorder].LineStyle = Aspose.Cells.CellBorderType.Thin;
                // The header range is one row tall and as wide as the table's column count, with a
                // row height of 24.
                Aspose.Cells.Range rg = MySheet.Cells.CreateRange(0, 0, 1, ds.Tables[0].Columns.Count);
                rg.RowHeight = 24;
                if (rg != null)
                {
                    rg.SetStyle(MyStyle);
                }

                // Sheet row i holds table row i - 1 because row 0 is the header. An empty table
                // skips the loop, so the header row is styled but gets no captions.
                for (int i = 1; i < ds.Tables[0].Rows.Count + 1; i++)  //行
                {
                    for (int j = 0; j < ds.Tables[0].Columns.Count; j++) //列
                    {
                        // The captions are rewritten for every data row, which gives the same
                        // header as writing them once.
                        MySheet.Cells[0, j].PutValue(ds.Tables[0].Columns[j].Caption);
                        // Each data row gets the bordered style and a height of 24.
                        rg = MySheet.Cells.CreateRange(i, 0, 1, ds.Tables[0].Columns.Count);
                        rg.RowHeight = 24;
                        if (rg != null)
                        {
                            rg.SetStyle(MyStyleBlack);
                        }
                        // Values go in through ToString, so numbers and dates arrive as text and
                        // DBNull as an empty string.
                        MySheet.Cells[i, j].PutValue(ds.Tables[0].Rows[i - 1][j].ToString());
                        // AutoFitColumn recomputes the width from the content on each pass. The 30
                        // pixels added next are therefore applied to a fresh fit each time and do
                        // not accumulate.
                        MySheet.AutoFitColumn(j, 0, ds.Tables[0].Rows.Count);
                        MySheet.Cells.SetColumnWidthPixel(j, MySheet.Cells.GetColumnWidthPixel(j) + 30);
                    }
                }

                MyBook.Save(fileDialog.FileName);

                GC.Collect();
                // Only a value of exactly 1 opens the file in its associated program.
                if (intIsOpen == 1)
                {
                    Process.Start(fileDialog.FileName);
                }
                // Success returns the result of a plain message box, while a dismissed dialog
                // returns DialogResult.Cancel.
                return MessageBox.Show("数据导出完成！！！");
            }
            catch (Exception ex)
            {
                return MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="Fil">Excel文件路径</param>
        /// <param name="IsNotDelThe">处理方式: 1-删行 其他-不删行</param>
        /// <param name="IsDelCol">是否删除第一列</param>
        /// <param name="intIsOpen">保存后是否打开 0-不打开 1-打开</param>
        /// <returns></returns>
        public static string OperateExcel(string Fil, int IsNotDelThe, int IsDelCol, int intIsOpen)
        {
            // Post-processes an existing workbook in place with Aspose.Cells and reports the
            // outcome as a string: empty on success, the exception message on failure.
            try
            {
                Workbook book = new Workbook(Fil);
                Worksheet sheet = book.Worksheets[0];
                if (IsNotDelThe == 1)
                {
                    // Deletes the third row (zero-based 2). The second FreezePanes call replaces
                    // the first, so the final freeze keeps the top two rows fixed.
                    sheet.Cells.DeleteRows(2, 1); sheet.FreezePanes(1, 0, 1, 0); sheet.FreezePanes(2, 0, 2, 0);
                }
                else
                {
                    // Any value other than 1 deletes no row and freezes only the top row.
                    sheet.FreezePanes(1, 0, 1, 0);
                }
                if (IsDelCol == 1)
                {
                    // Column A is removed after the freeze is set, and the other columns shift
                    // left.
                    sheet.Cells.DeleteColumn(0);
                }
                // The file is overwritten at the same path it was read from.
                book.Save(Fil);
                GC.Collect();
                if (intIsOpen == 1)
                {
                    // Opening happens only after the save, so the program that opens it sees the
                    // changes.
                    Process.Start(Fil);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="Fil">Excel文件路径</param>
        /// <param name="IsNotDelThe">处理方式: 0-跳行 1-删行 2-直出</param>
        /// <param name="IsDelCol">是否删除第一列</param>
        /// <param name="intIsOpen">保存后是否打开 0-不打开 1-打开</param>
        /// <returns></returns>
        public static string ExcOperateExcel(string Fil, int IsNotDelThe, int IsDelCol, int intIsOpen)
        {
            // Interop counterpart of OperateExcel. It opens the file in a hidden Excel, applies
            // the row, freeze and column changes through the active window, saves in place, quits,
            // and ends the Excel process.
            try
            {
                Excel.Application excel = new Excel.ApplicationClass();

                object missing = System.Type.Missing;
                excel.Visible = false;
                Excel.Workbook MyBook = excel.Workbooks.Open(Fil, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

                Excel.Worksheet MySheet = (Excel.Worksheet)MyBook.Worksheets[1];

                // Zero values are hidden through a window setting of the workbook that is being
                // saved.
                excel.ActiveWindow.DisplayZeros = false;

                if (IsNotDelThe == 1)
                {
                    // Rows are one-based here, so row 3 is the row that OperateExcel removes with
                    // index 2.
                    Excel.Range r = MySheet.Rows[3, missing] as Excel.Range;
                    r.Delete(missing);
                    // SplitRow 2 together with FreezePanes keeps the top two rows fixed.
                    excel.ActiveWindow.SplitRow = 2;
                    excel.ActiveWindow.FreezePanes = true;
                }
                else if (IsNotDelThe == 2)
                {
                    excel.ActiveWindow.SplitRow = 2;
                    excel.ActiveWindow.FreezePanes = true;
                }
                else if (IsNotDelThe == 0)
                {
                    excel.ActiveWindow.SplitRow = 1;
                    excel.ActiveWindow.FreezePanes = true;
                }

                
                if (IsDelCol == 1)
                {
                    // Column 1 is column A in interop numbering.
                    Excel.Range r = MySheet.Columns[1, missing] as Excel.Range;
                    r.Delete(missing);
                }
                MyBook.Save();
                excel.Quit();
                GC.Collect();
                // Kill runs after Quit and before the file is opened, so the editing instance is
                // gone when the file is opened again.
                PublicMethod.Kill(excel);
                if (intIsOpen == 1)
                {
                    // The file is opened only for an intIsOpen of 1. Either way, success returns
                    // an empty string.
                    Process.Start(Fil);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        //导出EXCEL
        public static string ExportData(string FName, GridView gridView1, int FR, GridView gridView2)
        {
            // IsOk is reset first, so a caller that reads it after this call sees the outcome of
            // this call only.
            IsOk = true;
            // A null first grid returns an empty string with no dialog, and IsOk stays true.
            if (gridView1 == null) return "";
            try
            {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel文件 (*.xls)|*.xls";
                // The default file name is FName followed by today's date as yyyyMMdd.
                fileDialog.FileName = FName + DateTime.Now.ToString("yyyyMMdd");
                DialogResult result = fileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    // 'No' tells the caller the dialog was dismissed. The other returns are the
                    // saved path on success and the exception message on failure, which IsOk tells
                    // apart.
                    return "No";
                }

                string strF = fileDialog.FileName;
                FileInfo t = new FileInfo(strF);
                if (t.Exists)
                {
                    t.Delete();
                }

                // The old file was deleted above, so OpenOrCreate makes a new zero-length file
                // here. Writing an empty byte array leaves it empty before the workbook is built
                // on that path.
                using (FileStream fs = new FileStream(strF, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write))
                {
                    byte[] data = System.Text.Encoding.Default.GetBytes("");
                    fs.Write(data, 0, data.Length);
                }

                Workbook book = new Workbook(strF);
                // The first sheet takes FName as its name.
                book.Worksheets[0].Name = FName;
                Worksheet sheet = book.Worksheets[0];
                Aspose.Cells.Range rg = null;
                Aspose.Cells.Style style = null;
                // The header style gets a silver fill and grey left and top borders, starting from
                // the style of cell B1.
                style = sheet.Cells[0, 1].GetStyle();
                style.ForegroundColor = Color.Silver;
                style.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.Gray);
                style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                style.Pattern = BackgroundType.Solid;
                // A first column named Sel is left out. The header range is one column narrower,
                // and every later column is written one position to the left.
                if (gridView1.Columns[0].FieldName == "Sel")
                {
                    rg = sheet.Cells.CreateRange(0, 0, 1, gridView1.Columns.Count-1);
                }
                else
                {
                    rg = sheet.Cells.CreateRange(0, 0, 1, gridView1.Columns.Count);
                }
                sheet.Cells.SetRowHeight(0, 21d);
                if (rg != null)
                {
                    rg.SetStyle(style);
                }
                
                // The first sheet gets a single data row: the values of gridView1's focused row,
                // under the captions in row 0.
                int r = 1;
                sheet.Cells.SetRowHeight(r, 18d);

                if (gridView1.Columns[0].FieldName == "Sel")
                {
                    for (FR = 1; FR < gridView1.Columns.Count; FR++)
                    {
                        // Each value comes from the DataRow behind the focused row, looked up by
                        // field name, trimmed, and written as text.
                        string txt = gridView1.GetDataRow(gridView1.FocusedRowHandle)[gridView1.Columns[FR].FieldName].ToString().Trim();
                        sheet.Cells.SetColumnWidth(FR - 1, 12d);
                        sheet.Cells[0, FR - 1].PutValue(gridView1.Columns[FR].Caption);
                        sheet.Cells[r, FR - 1].PutValue(txt);
                    }
                }
                else
                {
                    for (FR = 0; FR < gridView1.Columns.Count; FR++)
                    {
                        string txt = gridView1.GetDataRow(gridView1.FocusedRowHandle)[gridView1.Columns[FR].FieldName].ToString().Trim();
                        sheet.Cells.SetColumnWidth(FR, 12d);
                        sheet.Cells[0, FR].PutValue(gridView1.Columns[FR].Caption);
                        sheet.Cells[r, FR].PutValue(txt);
                    }
                }

                // A blank row is inserted below the single data row before the top row is frozen.
                r++;
                sheet.Cells.InsertRows(r, 1);
                sheet.FreezePanes(1, 0, 1, 0);

                // A second sheet named 明细记录 receives every data row of gridView2. A null gridView2
                // throws here, which leads to the catch and IsOk false.
                book.Worksheets.Add("明细记录");
                Worksheet sheetD = book.Worksheets[1];
                style = sheetD.Cells[0, 1].GetStyle();
                style.ForegroundColor = Color.Silver;
                style.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.Gray);
                style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                style.Pattern = BackgroundType.Solid;
                rg = sheetD.Cells.CreateRange(0, 0, 1, gridView2.Columns.Count);
                sheetD.Cells.SetRowHeight(0, 21d);
                if (rg != null)
                {
                    rg.SetStyle(style);
                }

                // rR is the sheet row for the next record and always equals j + 1, which is why
                // the border code can address Cells[j + 1, rD].
                int rR = 1; int rD = 0;
                for (int j = 0; j < gridView2.DataRowCount; j++)
                {
                    sheetD.Cells.SetRowHeight(rR, 18d);
                    for (rD = 0; rD < gridView2.Columns.Count; rD++)
                    {
                        sheetD.Cells.SetColumnWidth(rD, 12d);
                        // The captions are rewritten on every record. When gridView2 has no data
                        // rows, the header row is styled but has no captions.
                        sheetD.Cells[0, rD].PutValue(gridView2.Columns[rD].Caption);
                        sheetD.Cells[rR, rD].PutValue(gridView2.GetDataRow(j)[gridView2.Columns[rD].FieldName].ToString().Trim());

                        // Each data cell gets thin grey left and top borders added on top of its
                        // existing style.
                        Aspose.Cells.Cell ce = sheetD.Cells[j + 1, rD];
                        Aspose.Cells.Style cs = ce.GetStyle();
                        cs.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.Gray);
                        cs.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                        ce.SetStyle(cs);
                    }
                    rR++;
                    // A blank row is inserted after each record, matching the other exports in
                    // this class.
                    sheetD.Cells.InsertRows(rR, 1);
                }
                sheetD.FreezePanes(1, 0, 1, 0);

                book.Save(strF);
                GC.Collect();
                // A successful export always opens the saved file in its associated program.
                Process.Start(strF);

                return strF;
            }
            catch (Exception ex)
            {
                // The message is returned in place of a path, so callers must check IsOk before
                // treating the result as a file name.
                IsOk = false;
                return ex.Message;
            }
        }

        /// <summary>
        /// Builds the devanning and delivery list for one waybill. Header values come from
        /// TB_CustBookingInfo, and detail lines come from TB_CustBookingDetail grouped by
        /// destination, with a bold subtotal row closing each group. Cancelling the save dialog
        /// returns DialogResult.No, not Cancel as the other exports do.
        /// </summary>
        public static DialogResult ExportDevanning_List(string strWbNo)
        {
            DataSet DataSetA; string strSql = "";

            try
            {
                strSql = "select convert(varchar,BK_Date,23)BK_Date,BK_BillCustName,BK_CHGUNIT_F,BK_INOUT_CARGO_NO ";
                strSql = strSql + "from TB_CustBookingInfo where BK_WB_NO='" + SqlText(strWbNo) + "'";
                // Only row 0 of the booking result is used for the header, the suggested file name
                // and the sheet name.
                DataSetA = VarAbstr.GetDataSetbysql(strSql, "");
                if (DataSetA.Tables[0].Rows.Count == 0)
                {
                    return MessageBox.Show("没有找到相关数据！", "提示");
                }

                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel文件 (*.xls)|*.xls";
                // The suggested file name is the BK_INOUT_CARGO_NO value followed by the
                // template's name.
                fileDialog.FileName = DataSetA.Tables[0].Rows[0]["BK_INOUT_CARGO_NO"].ToString().Trim() + "拆柜&派送清单";
                DialogResult result = fileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return DialogResult.No;
                }

                string strF = fileDialog.FileName;
                string strTempFil = Environment.CurrentDirectory + "\\FmtList\\拆柜&派送清单.xls";
                FileInfo t = new FileInfo(strF);
                if (t.Exists)
                {
                    t.Delete();
                }
                File.Copy(strTempFil, strF, true);

                // OpenOrCreate does not truncate and zero bytes are written, so this block leaves
                // the copied template unchanged.
                using (FileStream fs = new FileStream(strF, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write))
                {
                    byte[] data = System.Text.Encoding.Default.GetBytes("");
                    fs.Write(data, 0, data.Length);
                }

                Workbook book = new Workbook(strF);
                // The first sheet is renamed to the BK_INOUT_CARGO_NO value.
                book.Worksheets[0].Name = DataSetA.Tables[0].Rows[0]["BK_INOUT_CARGO_NO"].ToString().Trim();
                Worksheet sheet = book.Worksheets[0];
                Aspose.Cells.Range rg = null;
                Aspose.Cells.Range rg1 = null;
                Aspose.Cells.Style style = null;
                Aspose.Cells.Style style1 = null;                
                sheet.Cells[1, 1].PutValue(DataSetA.Tables[0].Rows[0]["BK_BillCustName"].ToString().Trim());
                sheet.Cells[1, 4].PutValue(DataSetA.Tables[0].Rows[0]["BK_CHGUNIT_F"].ToString().Trim());
                sheet.Cells[1, 6].PutValue(DataSetA.Tables[0].Rows[0]["BK_INOUT_CARGO_NO"].ToString().Trim());
                sheet.Cells[1, 9].PutValue(strWbNo);

                // intNROW starts at zero-based row 4, below the template header. strDeliToOld
                // holds the key of the current group, and the three totals add up that group.
                int intNROW = 4; string strDeliTo = ""; string strDeliToOld = ""; 
                int intCtn = 0; decimal decWt = 0; decimal decVol = 0;
                // Detail is summed per delivery type, warehouse code, item number and FBA value,
                // then sorted by delivery type descending and warehouse code. Grouping below
                // compares each line only with the one before it, so a key that appears in two
                // separate runs gets two subtotals.
                strSql = "select BK_DeliType,BK_DeliTo_WhCode,BK_ITM_NO,BK_FBA,sum(BK_RPT_CTN) as BK_RPT_CTN,sum(BK_RPT_WT) as BK_RPT_WT,";
                strSql = strSql + "sum(BK_RPT_VOL) as BK_RPT_VOL from TB_CustBookingDetail where BK_WB_NO='" + SqlText(strWbNo) + "' ";
                strSql += "group by BK_DeliType,BK_DeliTo_WhCode,BK_ITM_NO,BK_FBA order by BK_DeliType desc,BK_DeliTo_WhCode";
                DataSet DataSetB = VarAbstr.GetDataSetbysql(strSql, "");
                if (DataSetB.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DataSetB.Tables[0].Rows.Count; i++)
                    {
                        // Each row is first set to non-bold, with left-aligned columns C to F. A
                        // subtotal row then overrides this with bold in its own branch.
                        style1 = sheet.Cells[intNROW, 1].GetStyle();
                        style1.Font.IsBold = false;
                        rg1 = sheet.Cells.CreateRange(intNROW, 2, 1, 4);                       
                        style1.HorizontalAlignment = TextAlignmentType.Left;
                        if (rg1 != null)
                        {
                            rg1.SetStyle(style1);
                        }

                        style = sheet.Cells[intNROW, 1].GetStyle();
                        style.Font.IsBold = false;
                        rg = sheet.Cells.CreateRange(intNROW, 1, 1, 1);
                        if (rg != null)
                        {
                            rg.SetStyle(style);
                        }

                        // For the two truck delivery types, the group key is the upper-cased
                        // warehouse code; for any other type, it is the upper-cased delivery type
                        // itself.
                        if (DataSetB.Tables[0].Rows[i]["BK_DeliType"].ToString().Trim() == "卡车" ||
                           DataSetB.Tables[0].Rows[i]["BK_DeliType"].ToString().Trim() == "卡派")
                        { strDeliTo = DataSetB.Tables[0].Rows[i]["BK_DeliTo_WhCode"].ToString().Trim().ToUpper();}
                        else
                        { strDeliTo = DataSetB.Tables[0].Rows[i]["BK_DeliType"].ToString().Trim().ToUpper();}


                        // The first line (old key empty) or a line with the same key joins the
                        // current group and is written as a detail row. Once the stored key is
                        // empty, the next line joins regardless of its own key.
                        if (strDeliToOld == "" || strDeliToOld == strDeliTo)
                        {
                            intCtn = intCtn + (int)Microsoft.VisualBasic.Conversion.Val(DataSetB.Tables[0].Rows[i]["BK_RPT_CTN"].ToString().Trim());
                            decWt = decWt + (decimal)Microsoft.VisualBasic.Conversion.Val(DataSetB.Tables[0].Rows[i]["BK_RPT_WT"].ToString().Trim());
                            decVol = decVol + (decimal)Microsoft.VisualBasic.Conversion.Val(DataSetB.Tables[0].Rows[i]["BK_RPT_VOL"].ToString().Trim());
                            sheet.Cells[intNROW, 0].PutValue(DataSetB.Tables[0].Rows[i]["BK_ITM_NO"].ToString().Trim());
                            sheet.Cells[intNROW, 1].PutValue(DataSetB.Tables[0].Rows[i]["BK_FBA"].ToString().Trim());
                            sheet.Cells[intNROW, 2].PutValue((int)Microsoft.VisualBasic.Conversion.Val(DataSetB.Tables[0].Rows[i]["BK_RPT_CTN"].ToString().Trim()));
                            sheet.Cells[intNROW, 3].PutValue((decimal)Microsoft.VisualBasic.Conversion.Val(DataSetB.Tables[0].Rows[i]["BK_RPT_WT"].ToString().Trim()));
                            sheet.Cells[intNROW, 4].PutValue((decimal)Microsoft.VisualBasic.Conversion.Val(DataSetB.Tables[0].Rows[i]["BK_RPT_VOL"].ToString().Trim()));
                            sheet.Cells[intNROW, 5].PutValue(DataSetB.Tables[0].Rows[i]["BK_DeliTo_WhCode"].ToString().Trim());
                            sheet.Cells[intNROW, 6].PutValue(DataSetB.Tables[0].Rows[i]["BK_DeliType"].ToString().Trim());
                        }
                        else
                        {
                            // A key change writes the finished group's subtotal on this row
                            // instead of the current line's details, then clears the totals.
                            sheet.Cells[intNROW, 1].PutValue("小计: ");
                            sheet.Cells[intNROW, 2].PutValue(intCtn);
                            sheet.Cells[intNROW, 3].PutValue(decWt);
                            sheet.Cells[intNROW, 4].PutValue(decVol);

                            style1 = sheet.Cells[intNROW, 1].GetStyle();
                            style1.Font.IsBold = true;
                            rg1 = sheet.Cells.CreateRange(intNROW, 2, 1, 4);
                            style1.HorizontalAlignment = TextAlignmentType.Left;
                            if (rg1 != null)
                            {
                                rg1.SetStyle(style1);
                            }

                            style = sheet.Cells[intNROW, 1].GetStyle();
                            style.Font.IsBold = true;
                            rg = sheet.Cells.CreateRange(intNROW, 1, 1, 1);
                            if (rg != null)
                            {
                                rg.SetStyle(style);
                            }

                            intCtn = 0;
                            decWt = 0;
                            decVol = 0;
                            // Stepping i back makes the loop handle the same line again on the
                            // next pass. The key was already stored, so that line then joins the
                            // new group. With keys A, A, B: rows 4 and 5 get the A lines, row 6
                            // gets the A subtotal, row 7 gets B, and the final subtotal lands on
                            // row 8.
                            i--;
                        }
                        // The key is stored on both branches, so the line handled again after a
                        // subtotal matches its own group.
                        strDeliToOld = strDeliTo;
                        intNROW++;
                        // A blank row is inserted below every written row, whether detail or
                        // subtotal, so the template rows below keep moving down.
                        sheet.Cells.InsertRows(intNROW, 1);
                    }
                    // The last group has no following key change, so its subtotal is written here
                    // after the loop.
                    sheet.Cells[intNROW, 1].PutValue("小计: ");
                    sheet.Cells[intNROW, 2].PutValue(intCtn);
                    sheet.Cells[intNROW, 3].PutValue(decWt);
                    sheet.Cells[intNROW, 4].PutValue(decVol);

                    style1 = sheet.Cells[intNROW, 1].GetStyle();
                    style1.Font.IsBold = true;
                    rg1 = sheet.Cells.CreateRange(intNROW, 2, 1, 4);
                    style1.HorizontalAlignment = TextAlignmentType.Left;
                    if (rg1 != null)
                    {
                        rg1.SetStyle(style1);
                    }

                    style = sheet.Cells[intNROW, 1].GetStyle();
                    style.Font.IsBold = true;
                    rg = sheet.Cells.CreateRange(intNROW, 1, 1, 1);
                    if (rg != null)
                    {
                        rg.SetStyle(style);
                    }

                    // The top four rows are frozen only when detail lines exist. With no lines,
                    // the sheet keeps just the header values.
                    sheet.FreezePanes(4, 0, 4, 0);
                }

                // The workbook is saved over the template copy, whether or not any lines were
                // found.
                book.Save(strF);
                GC.Collect();

                return MessageBox.Show("[ 拆柜&派送清单 ] 导出完成！                ", "提示");
            }
            catch (Exception ex)
            {
                return MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Nested helper that ends the Excel process behind an interop Application object.
        /// </summary>
        public class PublicMethod
        {
            /// <summary>
            /// Win32 call that returns the id of the thread that created the window and writes the
            /// id of the owning process to ID.
            /// </summary>
            [DllImport("User32.dll", CharSet = CharSet.Auto)]
            public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);
            /// <summary>
            /// Maps excel.Hwnd to its process and kills that process at once. Anything unsaved in
            /// that instance is lost, so the callers save and quit first.
            /// </summary>
            public static void Kill(Microsoft.Office.Interop.Excel.Application excel)
            {
                IntPtr hwnd = new IntPtr(excel.Hwnd);
                int processId = 0;
                // processId stays 0 if the handle has no owning thread. GetProcessById(0) then fails
                // rather than killing Excel.
                GetWindowThreadProcessId(hwnd, out processId);
                // GetProcessById throws if no process has that id, and the callers' catch blocks
                // then report the message.
                System.Diagnostics.Process process = System.Diagnostics.Process.GetProcessById(processId);
                process.Kill();
            }
        }
    }
}
