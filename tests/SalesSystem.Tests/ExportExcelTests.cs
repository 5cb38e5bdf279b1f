/*
 * Seeds one truck load, three bookings, their items, a stock receipt, devanning lines and labels
 * once per test run. Each test then calls one ExportExcel export with those keys and reopens the
 * saved .xls through NPOI to check cell text, numbers, fill colour, bold fonts and frozen panes.
 * Each test instance writes into its own temporary folder, and the path it passes to Ui.Run is the
 * file it reads back. Tests that go through Excel compare the running placeholder processes before
 * and after the call. The last two tests cover the not-found message and a cancelled save for
 * every export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SalesSystem.Sales.P;
using Xunit;

namespace SalesSystem.Tests
{
    /// <summary>
    /// Jobs 19-28: ExportExcel's public calls, made as another part of the program makes them, on
    /// rows made here; the saved file is read back with NPOI.
    /// </summary>
    public class ExportExcelTests
    {
        /// <summary>
        /// This field is static, so the seed rows go in once for the whole run, even though xUnit
        /// builds a new instance, with a new dir, for each test.
        /// </summary>
        private static bool seeded;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "exportexcel-" + Guid.NewGuid().ToString("N"));

        public ExportExcelTests()
        {
            // Login runs before the seed check, so every instance logs in, not only the one that
            // inserts.
            TestDb.Login();
            Directory.CreateDirectory(dir);
            if (seeded) return;
            // This is the load EEPC1. Job19 reads its date and arrival time back as formatted text
            // and its three place names joined by " => ".
            Insert("TB_TransTruckInfo", "PC_NO,PC_DATE,PC_CAR_NO,PC_CarType,PC_SJ_NAME,PC_SJ_PHONE,PC_BEGINNAME,PC_TransNAME,PC_ENDNAME,PC_INOUT_CARGO_NO,PC_ContNo,PC_Plan_StartDateTime,PC_Plan_ArriveDateTime,PC_OPT_Info,Recorder",
                "EEPC1", new DateTime(2031, 5, 6), "粤B12345", "厢式货车", "张三", "13800000000", "深圳", "东莞", "香港", "CARGO01", "CONT01", new DateTime(2031, 5, 6, 8, 0, 0), new DateTime(2031, 5, 6, 18, 30, 0), "按时装车", "李四");
            const string booking = "BK_WB_NO,BK_Date,BK_BillCustName,BK_CHGUNIT_F,BK_INOUT_CARGO_NO,BK_ShipperName,BK_ShipperName_Eng,BK_ConsigneeName,BK_ConsigneeName_Eng,BK_ConsigneePerson,BK_DestCity_Name,BK_InvNo_List,BK_RPT_SPECList,BK_TOT_PLT,BK_RPT_TOTAL_PLT,BK_RPT_TOTAL_CTN,BK_RPT_TOTAL_PCS";
            // EEWB1 has an English shipper and no English consignee, and EEWB2 has the reverse.
            // Job23 expects the English name where one is set and the other name where it is
            // empty. Both bookings share the load's cargo number.
            Insert("TB_CustBookingInfo", booking, "EEWB1", new DateTime(2031, 5, 1), "结算客户甲", "KG", "CARGO01", "发货甲", "Shipper A", "收货甲", "", "王五", "香港", "INV-1", "40*30*20", 2, 2, 20, 200);
            Insert("TB_CustBookingInfo", booking, "EEWB2", new DateTime(2031, 5, 2), "结算客户乙", "CBM", "CARGO01", "发货乙", "", "收货乙", "Consignee B", "赵六", "澳门", "INV-2", "50*40*30", 5, 3, 30, 300);
            // EEWB3 has only the columns the devanning list needs. Job28 expects its cargo number
            // as the sheet's name.
            Insert("TB_CustBookingInfo", "BK_WB_NO,BK_Date,BK_BillCustName,BK_CHGUNIT_F,BK_INOUT_CARGO_NO", "EEWB3", new DateTime(2031, 5, 3), "结算客户丙", "KG", "MSKU1234567");
            // EEWB2 loads 3 of its 5 booked pallets.
            const string load = "PC_NO,PC_WB_NO,PC_CD_NO,PC_ShipperName,PC_ConsigneeName,PC_DestCity_Name,PC_InvoiceNumber,PC_GoodsName,PC_VOL,PC_PLT,PC_CTN,PC_PCS,PC_QTY,PC_VOL_WT,PC_WT,PC_Value,PC_CCY_Code,PC_Cust_Rmk";
            // Job19 compares the loaded pallets with BK_TOT_PLT. For EEWB1 this is 2 against 2, so
            // only EEWB2's row is expected cyan.
            Insert("TB_TransTruckDet", load, "EEPC1", "EEWB1", "CD1", "发货甲", "收货甲", "香港", "INV-1", "电子配件", 1.5m, 2, 20, 200, 10, 250m, 2.7m, 1000m, "USD", "轻放");
            Insert("TB_TransTruckDet", load, "EEPC1", "EEWB2", "CD2", "发货乙", "收货乙", "澳门", "INV-2", "服装", 2.25m, 3, 30, 300, 20, 375m, 3.9m, 2000m, "HKD", "");
            const string item = "BK_WB_NO,BK_ITM_NO,BK_ITM_GoodsName,BK_ITM_PLT,BK_ITM_CTN,BK_ITM_PCS,BK_ITM_QTY,BK_ITM_WT,BK_ITM_VOL,BK_ITM_AMT,BK_ITM_CcyCode";
            // These item rows carry the same counts as the loads. Job22's totals of 500 pieces and
            // 6.6 weight equal 200 + 300 and 2.7 + 3.9.
            Insert("TB_CustBookingDetail", item, "EEWB1", "1", "电子配件", 2, 20, 200, 10, 2.7m, 1.5m, 1000m, "USD");
            Insert("TB_CustBookingDetail", item, "EEWB2", "1", "服装", 3, 30, 300, 20, 3.9m, 2.25m, 2000m, "HKD");
            // This is the only stock receipt, and it is for EEWB1 only. The RCL export therefore
            // has a receipt for EEWB1 and none for an unknown number, and Job21 and Job23 read its
            // truck and inbound numbers back.
            Insert("TB_InStockRegist", "RPT_NO,RPT_WB_NO,RPT_DATE,RPT_TRUCK,RPT_DestName,RPT_InvNo,RPT_In_WB_NO",
                "RK-EE001", "EEWB1", new DateTime(2031, 5, 1, 9, 15, 0), "粤B99999", "香港", "IN-INV-1", "IN-WB-1");
            // Devanning: ONT8 written two ways (one destination, as SQL Server orders it), then SBD1.
            const string deli = "BK_WB_NO,BK_ITM_NO,BK_FBA,BK_DeliType,BK_DeliTo_WhCode,BK_RPT_CTN,BK_RPT_WT,BK_RPT_VOL";
            // Job28's subtotals follow from these rows. ONT8 gives 10 + 5 = 15 cartons, 100.5 +
            // 50.25 = 150.75 weight and 1.2 + 0.6 = 1.8 volume. SBD1 alone gives 7 and 70.
            Insert("TB_CustBookingDetail", deli, "EEWB3", "1", "FBA001", "卡车", "ont8", 10, 100.5m, 1.2m);
            Insert("TB_CustBookingDetail", deli, "EEWB3", "2", "FBA002", "卡车", "ONT8", 5, 50.25m, 0.6m);
            Insert("TB_CustBookingDetail", deli, "EEWB3", "3", "FBA003", "卡车", "SBD1", 7, 70m, 0.9m);
            // Eleven labels (more than the template's ten lines), one without a weight.
            for (int i = 1; i <= 11; i++)
                Insert("TB_LabelList", "BK_CARGO_ID,BK_WB_NO,BK_WT", "EEWB1-" + i.ToString("00"), "EEWB1", i == 5 ? 0m : 1.5m);
            // This is set only after every insert succeeds. A failure part way leaves it false, so
            // the next constructor inserts again from the start.
            seeded = true;
        }

        private static void Insert(string table, string columns, params object[] values)
        {
            string[] names = values.Select((v, i) => "@p" + i).ToArray();
            VarAbstr.DoSqlString("insert into " + table + "(" + columns + ") values (" + string.Join(",", names) + ")",
                values.Select((v, i) => VarAbstr.Parameter(names[i], v)).ToArray());
        }

        private string SavePath(string name)
        {
            return Path.Combine(dir, name + ".xls");
        }

        private static ISheet Sheet(string file, int index = 0)
        {
            // The workbook is built before the using block closes the stream, and the returned
            // sheet is used after the file is closed.
            using (var fs = File.OpenRead(file))
                return new HSSFWorkbook(fs).GetSheetAt(index);
        }

        private static ICell At(ISheet s, int row, int col)
        {
            // GetRow and GetCell give null for a row or cell never written, so a caller gets null
            // here instead of an exception.
            IRow r = s.GetRow(row);
            return r == null ? null : r.GetCell(col);
        }

        private static string Text(ISheet s, int row, int col)
        {
            // Absent and empty cells both come back as "". Numbers are formatted as Excel shows
            // them; for example, Job24 expects 12.5 as "12.5" and 3 as "3".
            ICell c = At(s, row, col);
            return c == null ? "" : new DataFormatter().FormatCellValue(c);
        }

        private static double Number(ISheet s, int row, int col)
        {
            ICell c = At(s, row, col);
            // A number stored as text fails this check, and a missing cell throws on c.CellType.
            Assert.Equal(CellType.Numeric, c.CellType);
            return c.NumericCellValue;
        }

        private static bool IsCyan(ISheet s, int row, int col)
        {
            // Only a solid fill whose palette entry is exactly RGB 0,255,255 counts. A missing
            // cell throws here.
            ICellStyle st = At(s, row, col).CellStyle;
            if (st.FillPattern != FillPattern.SolidForeground) return false;
            byte[] rgb = ((HSSFWorkbook)s.Workbook).GetCustomPalette().GetColor(st.FillForegroundColor).RGB;
            return rgb[0] == 0 && rgb[1] == 255 && rgb[2] == 255;
        }

        /// <summary>Ids of the running placeholders that stand for Excel processes.</summary>
        private static HashSet<int> ExcelProcesses()
        {
            // Reads Linux's /proc. A process counts when its command line is "sleep" and "3600",
            // NUL-separated, and its stat state after the closing parenthesis is not Z, so zombies
            // that have already exited are left out.
            var ids = new HashSet<int>();
            foreach (string d in Directory.GetDirectories("/proc"))
            {
                int id;
                if (!int.TryParse(Path.GetFileName(d), out id)) continue;
                // A process that ends between the listing and the read raises IOException and is
                // skipped.
                try
                {
                    if (File.ReadAllText(d + "/cmdline") == "sleep\03600\0" && !File.ReadAllText(d + "/stat").Contains(") Z "))
                        ids.Add(id);
                }
                catch (IOException) { }
            }
            return ids;
        }

        [Fact]
        public void Job19_SetExportToExcel_FillsTheLoadListAndMarksPalletMismatchesCyan()
        {
            // The path given to Ui.Run is the file read back below. r stays None unless the export
            // returns.
            string file = SavePath("pc");
            DialogResult r = DialogResult.None;
            Ui.Run(() => r = ExportExcel.SetExportToExcel("EEPC1"), file);

            Assert.Equal(DialogResult.OK, r);
            Assert.Equal("[ 配载明细清单 ] 导出完成！！！", Ui.Messages.Single());
            ISheet s = Sheet(file);
            // The header cells are checked here: row 2 holds the load number, truck and driver
            // with phone, and row 3 holds the date, route, arrival time and cargo number.
            Assert.Equal("EEPC1", Text(s, 2, 1));
            Assert.Equal("粤B12345", Text(s, 2, 3));
            Assert.Equal("张三 / 13800000000", Text(s, 2, 8));
            Assert.Equal("2031-05-06", Text(s, 3, 1));
            Assert.Equal("深圳 => 东莞 => 香港", Text(s, 3, 3));
            Assert.Equal("2031-05-06 18:30", Text(s, 3, 8));
            Assert.Equal("CARGO01", Text(s, 3, 13));
            // The test expects EEWB1 on row 6 and EEWB2 on row 7, one list row per booking.
            Assert.Equal("EEWB1", Text(s, 6, 0));
            Assert.Equal("结算客户甲", Text(s, 6, 1));
            Assert.Equal(1.5, Number(s, 6, 7));
            Assert.Equal(2.7, Number(s, 6, 14));
            Assert.Equal("轻放", Text(s, 6, 17));
            Assert.Equal("EEWB2", Text(s, 7, 0));
            Assert.Equal(3, Number(s, 7, 8));
            Assert.Equal("HKD", Text(s, 7, 16));
            // EEWB2 loads 3 of its 5 booked pallets.
            Assert.False(IsCyan(s, 6, 0));
            Assert.True(IsCyan(s, 7, 0));
            Assert.True(IsCyan(s, 7, 16));
            // The recorder label is expected at row 11 and the load's note at row 14, below the
            // list.
            Assert.Equal("制单人:", Text(s, 11, 0));
            Assert.Equal("李四", Text(s, 11, 1));
            Assert.Equal("按时装车", Text(s, 14, 0));
        }

        [Fact]
        public void Job20_SetExportToExcel_Person_AddsTheConsigneePerson()
        {
            string file = SavePath("person");
            DialogResult r = DialogResult.None;
            Ui.Run(() => r = ExportExcel.SetExportToExcel_Person("EEPC1"), file);

            Assert.Equal(DialogResult.OK, r);
            Assert.StartsWith("[ 配载明细清单 ] 导出完成！", Ui.Messages.Single());
            ISheet s = Sheet(file);
            // This is Job19's layout with one extra consignee-person column, so the checked cells
            // move right by one: driver 8 to 9, cargo 13 to 14, remark 17 to 18, and the cyan cell
            // 16 to 17.
            Assert.Equal("张三 / 13800000000", Text(s, 2, 9));
            Assert.Equal("2031-05-06 18:30", Text(s, 3, 9));
            Assert.Equal("CARGO01", Text(s, 3, 14));
            Assert.Equal("王五", Text(s, 6, 4));
            Assert.Equal("赵六", Text(s, 7, 4));
            Assert.Equal("香港", Text(s, 6, 5));
            Assert.Equal(3.9, Number(s, 7, 15));
            Assert.Equal("轻放", Text(s, 6, 18));
            Assert.False(IsCyan(s, 6, 1));
            Assert.True(IsCyan(s, 7, 17));
            Assert.Equal("李四", Text(s, 11, 1));
            Assert.Equal("按时装车", Text(s, 14, 0));
        }

        [Fact]
        public void Job21_SetExportToExcel_RCL_FillsLabelsAndTotalThroughExcel_AndEndsExcel()
        {
            string file = SavePath("rcl");
            // This is taken before the export so that Assert.Subset below passes only if every
            // placeholder running afterwards was already running before.
            var before = ExcelProcesses();
            DialogResult r = DialogResult.None;
            Ui.Run(() => r = ExportExcel.SetExportToExcel_RCL("EEWB1"), file);

            Assert.Equal(DialogResult.OK, r);
            Assert.StartsWith("【 RCL(收货确认) 】 操作完成！", Ui.Messages.Single());
            Assert.Subset(before, ExcelProcesses());
            ISheet s = Sheet(file);
            // The test expects whatever FuncLoadList.WbNO_SetLengh gives for the starred number,
            // so it does not fix that cell's length itself.
            Assert.Equal(FuncLoadList.WbNO_SetLengh("*EEWB1*"), Text(s, 2, 7));
            Assert.Equal("EEWB1", Text(s, 6, 1));
            Assert.Equal("EE001", Text(s, 6, 10));
            Assert.Equal("INV-1", Text(s, 7, 1));
            Assert.Equal("2板 / 20箱  / 200件", Text(s, 8, 1));
            Assert.Equal("香港", Text(s, 8, 9));
            Assert.Equal("发货甲", Text(s, 9, 1));
            Assert.Equal("收货甲", Text(s, 9, 9));
            // The labels are sorted before comparing, so their order across rows 13 to 23 does not
            // matter.
            var labels = Enumerable.Range(13, 11).Select(i => Text(s, i, 0)).OrderBy(x => x).ToList();
            Assert.Equal(Enumerable.Range(1, 11).Select(i => "EEWB1-" + i.ToString("00")).ToList(), labels);
            Assert.Equal(10, Enumerable.Range(13, 11).Count(i => Text(s, i, 12) == "1.5"));
            // The eleventh label pushes the total (row 24) and the truck (row 35) down one row.
            Assert.Equal(15, Number(s, 24, 12));
            Assert.Equal("粤B99999", Text(s, 35, 7));
        }

        [Fact]
        public void Job22_SetExportToExcel_Cargo_ListsTheItemsWithTotalsThroughExcel()
        {
            string file = SavePath("cargo");
            var before = ExcelProcesses();
            DialogResult r = DialogResult.None;
            Ui.Run(() => r = ExportExcel.SetExportToExcel_Cargo("EEPC1"), file);

            Assert.Equal(DialogResult.OK, r);
            Assert.StartsWith("[ 舱单表(10行内) ] 导出完成！", Ui.Messages.Single());
            Assert.Subset(before, ExcelProcesses());
            ISheet s = Sheet(file);
            Assert.Equal("厢式货车", Text(s, 2, 4));
            Assert.Equal("粤B12345", Text(s, 2, 6));
            Assert.Equal("张三", Text(s, 2, 8));
            Assert.Equal("2031-05-06", Text(s, 3, 1));
            Assert.Equal("CARGO01", Text(s, 3, 3));
            Assert.Equal("CONT01", Text(s, 3, 7));
            Assert.Equal("深圳 => 东莞 => 香港", Text(s, 5, 5));
            // Rows 9 and 10 are ordered by their first cell, so either write order passes.
            var items = new[] { 9, 10 }.OrderBy(i => Text(s, i, 0)).ToList();
            Assert.Equal("CD1", Text(s, items[0], 0));
            Assert.Equal("发货甲", Text(s, items[0], 1));
            Assert.Equal(200, Number(s, items[0], 3));
            Assert.Equal(2.7, Number(s, items[0], 4), 6);
            Assert.Equal("CT 纸板箱", Text(s, items[0], 7));
            Assert.Equal("电子配件", Text(s, items[0], 9));
            Assert.Equal("CD2", Text(s, items[1], 0));
            Assert.Equal("HKD", Text(s, items[1], 6));
            // 500 pieces is 200 + 300. The third argument of the Assert.Equal below compares both
            // sides rounded to 6 decimals, which absorbs floating-point error.
            Assert.Equal(500, Number(s, 6, 1));
            // Issue 12 item 3: the weights 2.7 and 3.9 total 6.6, not 5.
            Assert.Equal(6.6, Number(s, 6, 3), 6);
        }

        [Fact]
        public void Job23_SetExportToExcel_TransTruckDet_FillsTheLoadingListFromTheView()
        {
            string file = SavePath("hk");
            DialogResult r = DialogResult.None;
            Ui.Run(() => r = ExportExcel.SetExportToExcel_TransTruckDet("EEPC1"), file);

            Assert.Equal(DialogResult.OK, r);
            Assert.StartsWith("[ 配载明细清单 ] 导出完成！", Ui.Messages.Single());
            ISheet s = Sheet(file);
            Assert.Equal("EEPC1", Text(s, 2, 1));
            // This layout is wider, with the driver at column 11 and the cargo number at column
            // 17.
            Assert.Equal("张三 / 13800000000", Text(s, 2, 11));
            Assert.Equal("2031-05-06 18:30", Text(s, 3, 11));
            Assert.Equal("CARGO01", Text(s, 3, 17));
            Assert.Equal("EEWB1", Text(s, 6, 0));
            Assert.Equal("RK-EE001", Text(s, 6, 1));
            Assert.Equal("Shipper A", Text(s, 6, 2));
            Assert.Equal("收货甲", Text(s, 6, 3));
            Assert.Equal("IN-WB-1", Text(s, 6, 6));
            Assert.Equal(200, Number(s, 6, 10));
            Assert.Equal(1000, Number(s, 6, 14));
            Assert.Equal("40*30*20", Text(s, 6, 19));
            Assert.Equal("EEWB2", Text(s, 7, 0));
            Assert.Equal("发货乙", Text(s, 7, 2));
            Assert.Equal("Consignee B", Text(s, 7, 3));
            Assert.Equal("澳门", Text(s, 7, 20));
            // The blank rows under the list are removed; the recorder follows right after.
            Assert.Equal("", Text(s, 8, 0));
            Assert.Equal("制单人:", Text(s, 9, 0));
            Assert.Equal("李四", Text(s, 9, 1));
        }

        [Fact]
        public void Job24_DataExPortToExcel_WritesAnyDataSetToANewSheet()
        {
            // Only Amount has a caption, so the header row is expected to show the caption where
            // one is set and the column name otherwise.
            var t = new DataTable();
            t.Columns.Add("Code");
            t.Columns.Add("Amount", typeof(decimal));
            t.Columns["Amount"].Caption = "金额";
            t.Rows.Add("A01", 12.5m);
            t.Rows.Add("B02", 3m);
            var ds = new DataSet();
            ds.Tables.Add(t);
            string file = SavePath("ds");
            DialogResult r = DialogResult.None;
            Ui.Run(() => r = ExportExcel.DataExPortToExcel(ds, "清单", 0), file);

            Assert.Equal(DialogResult.OK, r);
            Assert.Equal("数据导出完成！！！", Ui.Messages.Single());
            ISheet s = Sheet(file);
            // The sheet is expected to be named by today's date, not by the title passed in.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), s.SheetName);
            Assert.Equal("Code", Text(s, 0, 0));
            Assert.Equal("金额", Text(s, 0, 1));
            Assert.Equal("A01", Text(s, 1, 0));
            Assert.Equal("12.5", Text(s, 1, 1));
            Assert.Equal("3", Text(s, 2, 1));
            Assert.True(At(s, 0, 0).CellStyle.GetFont(s.Workbook).IsBold);
        }

        /// <summary>A saved sheet of four rows A..D (row 3 marked), three columns.</summary>
        private string SavedSheet(string name)
        {
            string file = SavePath(name);
            var wb = new HSSFWorkbook();
            ISheet s = wb.CreateSheet("S");
            for (int i = 0; i < 4; i++)
            {
                IRow r = s.CreateRow(i);
                // Each cell holds its own position; for example, row index 2, column 0 holds
                // "R3C1", so a shifted cell shows where it came from.
                for (int j = 0; j < 3; j++) r.CreateCell(j).SetCellValue("R" + (i + 1) + "C" + (j + 1));
            }
            using (var fs = File.Create(file)) wb.Write(fs);
            return file;
        }

        [Fact]
        public void Job25_OperateExcel_DeletesRow3AndColumn1AndFreezesTwoRows()
        {
            string file = SavedSheet("op");
            // An empty return means success. Removing R3 leaves R1, R2 and R4 in rows 0 to 2, and
            // removing C1 moves C2 and C3 to columns 0 and 1, which leaves column 2 and row 3
            // empty.
            Assert.Equal("", ExportExcel.OperateExcel(file, 1, 1, 0));

            ISheet s = Sheet(file);
            Assert.Equal("R1C2", Text(s, 0, 0));
            Assert.Equal("R2C3", Text(s, 1, 1));
            Assert.Equal("R4C2", Text(s, 2, 0));
            Assert.Equal("", Text(s, 2, 2));
            Assert.Equal("", Text(s, 3, 0));
            Assert.True(s.PaneInformation.IsFreezePane());
            Assert.Equal(2, s.PaneInformation.HorizontalSplitPosition);

            // A missing file is expected to give a message naming it and to create no file.
            string missing = Path.Combine(dir, "none_op.xls");
            Assert.Contains("none_op.xls", ExportExcel.OperateExcel(missing, 1, 1, 0));
            Assert.False(File.Exists(missing));
        }

        [Fact]
        public void Job26_ExcOperateExcel_DeletesRow3AndColumn1AndFreezesTwoRowsThroughExcel()
        {
            string file = SavedSheet("excop");
            var before = ExcelProcesses();
            // These are the same worked cells as Job25, going through Excel, with the placeholder
            // check and hidden zeros added.
            Assert.Equal("", ExportExcel.ExcOperateExcel(file, 1, 1, 0));

            Assert.Subset(before, ExcelProcesses());
            ISheet s = Sheet(file);
            Assert.Equal("R1C2", Text(s, 0, 0));
            Assert.Equal("R2C3", Text(s, 1, 1));
            Assert.Equal("R4C2", Text(s, 2, 0));
            Assert.Equal("", Text(s, 2, 2));
            Assert.True(s.PaneInformation.IsFreezePane());
            Assert.Equal(2, s.PaneInformation.HorizontalSplitPosition);
            Assert.False(s.DisplayZeros);

            string missing = Path.Combine(dir, "none_excop.xls");
            Assert.Contains("none_excop.xls", ExportExcel.ExcOperateExcel(missing, 1, 1, 0));
            Assert.False(File.Exists(missing));
            // Any placeholder that appeared during these calls is killed so it does not outlive
            // the test.
            foreach (int id in ExcelProcesses().Except(before))
                Process.GetProcessById(id).Kill();
        }

        [Fact]
        public void Job27_ExportData_WritesTheFocusedRowAndTheDetailGridToTwoSheets()
        {
            var main = new DataTable();
            // The bool Sel column is expected to be left out, because the header is checked from
            // RP_NO.
            main.Columns.Add("Sel", typeof(bool));
            main.Columns.Add("RP_NO");
            main.Columns.Add("Cust");
            main.Rows.Add(false, "RP001", "客户甲");
            main.Rows.Add(false, "RP002", "客户乙");
            var det = new DataTable();
            det.Columns.Add("Item");
            det.Columns.Add("Price");
            det.Rows.Add("运费", "100");
            det.Rows.Add("杂费", "20.5");
            string file = Path.Combine(dir, "报价" + DateTime.Now.ToString("yyyyMMdd") + ".xls");
            Ui.Run(() =>
            {
                var g1 = new GridControl(); var v1 = new GridView(g1); g1.MainView = v1; g1.DataSource = main;
                var g2 = new GridControl(); var v2 = new GridView(g2); g2.MainView = v2; g2.DataSource = det;
                // Only the focused row is expected in the export. FocusedRowHandle 1 is the second
                // row, passed on as 2, so the test expects RP002 under the caption set on column
                // 2.
                v1.Columns[2].Caption = "客户";
                v1.FocusedRowHandle = 1;
                ExportExcel.ExportData("报价", v1, v1.FocusedRowHandle + 1, v2);
            }, file);

            ISheet s = Sheet(file);
            Assert.Equal("报价", s.SheetName);
            Assert.Equal("RP_NO", Text(s, 0, 0));
            Assert.Equal("客户", Text(s, 0, 1));
            Assert.Equal("RP002", Text(s, 1, 0));
            Assert.Equal("客户乙", Text(s, 1, 1));
            // One header row is frozen, and the detail grid is expected on the second sheet.
            Assert.Equal(1, s.PaneInformation.HorizontalSplitPosition);
            ISheet d = Sheet(file, 1);
            Assert.Equal("明细记录", d.SheetName);
            Assert.Equal("Item", Text(d, 0, 0));
            Assert.Equal("运费", Text(d, 1, 0));
            Assert.Equal("20.5", Text(d, 2, 1));
            // The saved file is opened through Process.Start, which Mono 6.8 refuses for a data
            // file ("Access denied"); on Windows the saved path comes back.
        }

        [Fact]
        public void Job28_ExportDevanning_List_GroupsByDestinationWithSubtotals()
        {
            string file = SavePath("devanning");
            DialogResult r = DialogResult.None;
            Ui.Run(() => r = ExportExcel.ExportDevanning_List("EEWB3"), file);

            Assert.Equal(DialogResult.OK, r);
            Assert.StartsWith("[ 拆柜&派送清单 ] 导出完成！", Ui.Messages.Single());
            ISheet s = Sheet(file);
            // The sheet is expected to be named after EEWB3's cargo number.
            Assert.Equal("MSKU1234567", s.SheetName);
            Assert.Equal("结算客户丙", Text(s, 1, 1));
            Assert.Equal("KG", Text(s, 1, 4));
            Assert.Equal("MSKU1234567", Text(s, 1, 6));
            Assert.Equal("EEWB3", Text(s, 1, 9));
            // ONT8 (both spellings) first, then SBD1, each closed by its subtotal.
            Assert.Equal(new[] { "FBA001", "FBA002" }, new[] { Text(s, 4, 1), Text(s, 5, 1) }.OrderBy(x => x));
            Assert.Equal("小计: ", Text(s, 6, 1));
            Assert.Equal(15, Number(s, 6, 2));
            Assert.Equal(150.75, Number(s, 6, 3), 6);
            Assert.Equal(1.8, Number(s, 6, 4), 6);
            Assert.Equal("FBA003", Text(s, 7, 1));
            Assert.Equal("小计: ", Text(s, 8, 1));
            Assert.Equal(7, Number(s, 8, 2));
            Assert.Equal(70, Number(s, 8, 3));
            // Subtotal rows are bold in column 1 while detail rows are not, and four top rows are
            // frozen.
            Assert.True(At(s, 8, 1).CellStyle.GetFont(s.Workbook).IsBold);
            Assert.False(At(s, 7, 1).CellStyle.GetFont(s.Workbook).IsBold);
            Assert.Equal(4, s.PaneInformation.HorizontalSplitPosition);
        }

        [Fact]
        public void Jobs19To28_AnUnknownNumberShowsTheNotFoundMessage()
        {
            // Each export is called with an unknown key; it must return OK and show exactly one
            // message, which is compared after trimming.
            var calls = new (string message, Func<DialogResult> call)[]
            {
                ("未找到相关的配载明细信息, 请确认！", () => ExportExcel.SetExportToExcel("NOPE")),
                ("未找到相关的配载明细信息, 请确认！", () => ExportExcel.SetExportToExcel_Person("NOPE")),
                ("所选记录没有进行入仓登记, 不能打印RCL！", () => ExportExcel.SetExportToExcel_RCL("NOPE")),
                ("未找到相关的舱单信息，请确认！", () => ExportExcel.SetExportToExcel_Cargo("NOPE")),
                ("未找到相关的配载明细信息, 请确认！", () => ExportExcel.SetExportToExcel_TransTruckDet("NOPE")),
                ("没有找到相关数据！", () => ExportExcel.ExportDevanning_List("NOPE")),
            };
            foreach (var call in calls)
            {
                DialogResult r = DialogResult.None;
                Ui.Run(() => r = call.call());
                Assert.Equal(DialogResult.OK, r);
                Assert.Equal(call.message, Ui.Messages.Single().Trim());
            }
        }

        [Fact]
        public void Jobs19To28_ACancelledSaveDialogReturnsCancel()
        {
            var ds = new DataSet();
            ds.Tables.Add(new DataTable());
            // Ui.Run gets "Cancel" instead of a path, and each of these exports must return Cancel
            // and show no message.
            var calls = new Dictionary<string, Func<DialogResult>>
            {
                { "SetExportToExcel", () => ExportExcel.SetExportToExcel("EEPC1") },
                { "SetExportToExcel_Person", () => ExportExcel.SetExportToExcel_Person("EEPC1") },
                { "SetExportToExcel_RCL", () => ExportExcel.SetExportToExcel_RCL("EEWB1") },
                { "SetExportToExcel_Cargo", () => ExportExcel.SetExportToExcel_Cargo("EEPC1") },
                { "SetExportToExcel_TransTruckDet", () => ExportExcel.SetExportToExcel_TransTruckDet("EEPC1") },
                { "DataExPortToExcel", () => ExportExcel.DataExPortToExcel(ds, "x", 0) },
            };
            foreach (var call in calls)
            {
                DialogResult r = DialogResult.None;
                Ui.Run(() => r = call.Value(), "Cancel");
                Assert.True(DialogResult.Cancel == r, call.Key);
                Assert.Empty(Ui.Messages);
            }

            // ExportDevanning_List reports the cancel as No, and ExportData returns the text "No".
            DialogResult dev = DialogResult.None;
            Ui.Run(() => dev = ExportExcel.ExportDevanning_List("EEWB3"), "Cancel");
            Assert.Equal(DialogResult.No, dev);

            string data = null;
            Ui.Run(() =>
            {
                var g = new GridControl(); var v = new GridView(g); g.MainView = v;
                g.DataSource = new DataTable();
                data = ExportExcel.ExportData("x", v, 0, v);
            }, "Cancel");
            Assert.Equal("No", data);
            // The folder belongs to this instance alone, so an empty folder shows that no
            // cancelled export wrote a file.
            Assert.Empty(Directory.GetFiles(dir));
        }
    }
}
