/*
 * Drives the fee-item editors, the pick/delivery editor and the city finder through their private
 * handlers, starting each from a quotation list searched down to one test quotation. Each test
 * first rewrites that quotation's header and fee lines in the database with Quotation and Line. It
 * then hands Ui.Run an action on the list plus one callback for each form that opens, in the order
 * they open, and each callback steers its form by setting control text and invoking handlers by
 * name. What the forms show is captured into locals inside the callbacks and asserted after Ui.Run
 * returns, together with the message texts in Ui.Messages and rows read back from the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using SalesSystem.Sales.Q;
using Xunit;

namespace SalesSystem.Tests
{
    /// <summary>
    /// The fee-item editors (FrmStockRecItem2 / 3), the pick/delivery editor (FrmSalesPriceSelPD) and
    /// the city finder (FrmFindPDCity), opened as FrmStockOffer opens them.
    /// </summary>
    public class FeeEditorTests
    {
        public FeeEditorTests()
        {
            // xUnit builds a new instance for every test, so the login runs before each one.
            TestDb.Login();
        }

        /// <summary>A quotation of the user (散拼) with the given fee lines.</summary>
        private static void Quotation(string rpNo, string status, string lines)
        {
            // Deletes the header and every fee line of the number first, so a rerun starts from
            // the same rows. The sales name is the logged-in user's, and status comes from the
            // caller: the tests pass "N" for open and later set "Y" for approved. Any Line
            // statements are appended to the same batch and reuse the @no parameter.
            VarAbstr.DoSqlString("delete from TB_SalesPriceMain where RP_NO=@no;delete from TB_SalesPriceRecItem where RP_NO=@no;"
                + "insert into TB_SalesPriceMain(RP_NO,RP_Cust_Code,RP_Cust_Name,RP_Year,RP_BusinessType,RP_OptSel,RP_Start_Date,RP_End_Date,RP_SalesCode,RP_SalesName,"
                + "RP_Currency,Cust_BalanceType,BalanceDays,AccountsDay,CheckAccoutDay,PaymentDay,OptTaxRateFlag,RP_STATUS) "
                + "values (@no,'C003','测试客户','2044','B10-国际货代','散拼','2044-01-01','2044-12-31','admin',@sales,'RMB','月结',30,1,10,25,'0',@st)" + lines,
                VarAbstr.Parameter("@no", rpNo), VarAbstr.Parameter("@sales", VarAbstr.g_UserCodeName), VarAbstr.Parameter("@st", status));
        }

        /// <summary>
        /// Builds one insert statement for TB_SalesPriceRecItem, prefixed with ';' so that several
        /// can be chained onto Quotation's batch. value, range and value3 are spliced in unquoted
        /// as numbers. range fills RP_Value1 and RP_Value2, so "1,3" makes a step from 1 to 3,
        /// which the delete prompt later shows as 区间为【1-3 】; the default "0,0" means no step.
        /// </summary>
        private static string Line(string type, string rt, string rtName, string code, string name, string unit, string ccy, string value, string value3, string range = "0,0")
        {
            return ";insert into TB_SalesPriceRecItem(RP_NO,RP_Rec_Type,RT_Code,RT_NAME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,RP_Rec_CcyCode,RP_Value,RP_Value1,RP_Value2,RP_Value3,"
                + "RP_Rec_NeedFlag,RP_PickAll,RP_DeliAll,RP_Services) values (@no,'" + type + "','" + rt + "','" + rtName + "','" + code + "','" + name + "','" + unit + "','"
                + ccy + "'," + value + "," + range + "," + value3 + ",'N','Y','Y','卡车')";
        }

        /// <summary>The list searched down to one quotation, with the given detail tab selected.</summary>
        private static FrmStockOffer List(string rpNo, int tab)
        {
            // The list is shown before it is searched, and the search goes through txtRP_NO and
            // InitLoadData so only the one quotation is listed.
            var list = new FrmStockOffer();
            list.Show();
            Ui.Get<Control>(list, "txtRP_NO").Text = rpNo;
            list.InitLoadData();
            // Picks the detail tab whose grid the test reads later; for example, 2 holds type-1
            // fee lines and 0 holds routes.
            Ui.Get<XtraTabControl>(list, "TabPage").SelectedTabPageIndex = tab;
            return list;
        }

        /// <summary>
        /// Reads the grid's bound DataTable rather than its view. Each row's named columns are
        /// joined with commas and the row is closed with ';', giving for example
        /// "1002,150,20.5,USD;".
        /// </summary>
        private static string Shown(FrmStockOffer list, string grid, params string[] cols)
        {
            string s = "";
            foreach (DataRow r in ((DataTable)Ui.Get<GridControl>(list, grid).DataSource).Rows)
                s += string.Join(",", cols.Select(c => Convert.ToString(r[c]))) + ";";
            return s;
        }

        // FrmStockRecItem2 inherits its controls and handlers from FrmStockRecItem3.
        private static object Call3(Form f, string method, params object[] args)
        {
            // Private members of a base class are not returned by GetMethod on a derived type, so
            // the lookup is made on FrmStockRecItem3 and then invoked on f, which may be a
            // FrmStockRecItem2.
            return typeof(FrmStockRecItem3).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
        }

        private static T Get3<T>(Form f, string field)
        {
            // Same base-type lookup as Call3, for a private field; the value is cast to T, so a
            // wrong T throws here.
            return (T)typeof(FrmStockRecItem3).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static void Set3(Form f, string control, string text)
        {
            Get3<Control>(f, control).Text = text;
        }

        private static void Set(Form f, string control, string text)
        {
            Ui.Get<Control>(f, control).Text = text;
        }

        /// <summary>A double-click on a row of the finder's list, as the grid hands it to GridMain_MouseDown.</summary>
        private static void DoubleClickRow(Form finder, int row)
        {
            // Sets the focused row first, because the handler is given only a mouse position.
            var grid = Ui.Get<GridControl>(finder, "GridMain");
            Ui.Get<GridView>(finder, "gridView1").FocusedRowHandle = row;
            // Finds the DataGridView that sits inside the GridControl, because the click position
            // has to come from its cell layout.
            var dgv = grid.Controls.OfType<DataGridView>().First();
            // Takes the display rectangle of the first visible column's cell in that row.
            Rectangle r = dgv.GetCellDisplayRectangle(dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row, false);
            // Builds a left-button event with a click count of 2 at 3 pixels inside the cell, and
            // passes it as if the grid itself had raised it.
            Ui.Call(finder, "GridMain_MouseDown", grid, new MouseEventArgs(MouseButtons.Left, 2, r.X + 3, r.Y + 3, 0));
        }

        private static string Cities(Form finder)
        {
            // Lists the Addr_Code of each row the view currently shows, each closed with ';', so
            // it reflects the last search; one match gives "LAX;".
            var v = Ui.Get<GridView>(finder, "gridView1");
            return string.Concat(Enumerable.Range(0, v.DataRowCount).Select(i => v.GetDataRow(i)["Addr_Code"] + ";"));
        }

        [Fact]
        public void Job18_CustomsFeeEditorAddsRemovesAndSaves_TheTabShowsIt()
        {
            // The quotation starts with one customs fee line, 1001 at 300 RMB, so the editor opens
            // with a row to delete.
            Quotation("RPTESTFE1", "N", Line("1", "", "", "1001", "报关费", "票", "RMB", "300", "0"));
            string shown = "";
            Form editor = null;
            bool addressShown = true;
            Ui.Run(() =>
            {
                var list = List("RPTESTFE1", 2);
                // Double-clicking the type-1 tab opens the editor that the callback below
                // receives; the tab's grid is read only after that callback has finished.
                Ui.Call(list, "TabPage_DoubleClick", null, EventArgs.Empty);
                shown = Shown(list, "gridControl2", "RP_Rec_Code", "RP_Value", "RP_Value3", "RP_Rec_CcyCode");
            }, (Action<Form>)(f =>
            {
                editor = f;
                // Recorded so the test can assert that this editor hides the address box.
                addressShown = Get3<Control>(f, "Com_PSCity").Visible;
                // Adding before any fee item is chosen gives the first expected message.
                Call3(f, "btnAdd_Click", null, EventArgs.Empty);
                Set3(f, "comSer", "1002-清关费");
                Set3(f, "txtValue", "abc");
                // A non-numeric price 'abc' is refused with the second message.
                Call3(f, "btnAdd_Click", null, EventArgs.Empty);
                Set3(f, "txtValue", "150");
                Set3(f, "txtValue3", "20.5");
                // A valid add of 150 with 20.5; pressing Add again with the same item gives the
                // third message, the duplicate warning.
                Call3(f, "btnAdd_Click", null, EventArgs.Empty);
                Call3(f, "btnAdd_Click", null, EventArgs.Empty);
                // Row 0 is the preloaded 1001 line; deleting it raises the confirmation that is
                // the fourth message.
                Get3<GridView>(f, "gridView3").FocusedRowHandle = 0;
                Call3(f, "btnDelete_Click", null, EventArgs.Empty);
                // Saving gives the last message, and the save is expected to stamp Recorder with
                // the current user.
                Call3(f, "btnSave_ItemClick", null, null);
            }));
            Assert.Equal(new[] { "请选择收费项目！", "单价不能为空，请输入数值！", "【1002-清关费】已存在相同报价 ！", "确认要删除【 1001】-【报关费】吗？", "费用项目保存成功！" }, Ui.Messages);
            Assert.IsType<FrmStockRecItem2>(editor);
            Assert.False(addressShown);
            // Only the line added here survives, and it comes back with currency USD.
            Assert.Equal("1002,150,20.5,USD;", shown);
            Assert.Equal(VarAbstr.g_UserCodeName, TestDb.Scalar("select Recorder from TB_SalesPriceRecItem where RP_NO='RPTESTFE1' and RP_Rec_Type='1'"));

            // An approved quotation opens no editor.
            VarAbstr.DoSqlString("update TB_SalesPriceMain set RP_STATUS='Y' where RP_NO='RPTESTFE1'");
            // Ui.Messages holds only this run's messages; btnRec1_Click refuses because the
            // quotation is now approved, and no editor opens.
            Ui.Run(() => Ui.Call(List("RPTESTFE1", 2), "btnRec1_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "报价已审核，不能再操作！  " }, Ui.Messages);
        }

        [Fact]
        public void Job18_FeeEditorTakesTheAddressFromTheCityFinder_AndSaves()
        {
            // The quotation has no lines, so the only line after saving is the one added in the
            // editor.
            Quotation("RPTESTFE3", "N", "");
            // As left by the delivery option of the pick/delivery editor.
            VarAbstr.strTiPai = "P";
            string cities = "", fba = "", found = "", shown = "";
            Ui.Run(() =>
            {
                var list = List("RPTESTFE3", 0);
                // Opens the editor handled by the second callback; gridControl5 is read after it
                // closes.
                Ui.Call(list, "btnRec4_Click", null, EventArgs.Empty);
                shown = Shown(list, "gridControl5", "RT_Code", "RT_NAME", "RP_Rec_Code", "RP_Value", "RP_Value3");
            }, (Action<Form>)(f =>
            {
                // Opens the city finder handled by the third callback; the city double-clicked
                // there (LAX) becomes the line's route code and name.
                Ui.Call(f, "Com_PSCity_ButtonClick", null, null);
                Set(f, "comSer", "4002-上架费");
                Set(f, "comUnit", "箱");
                Set(f, "txtValue", "2.5");
                // txtValue3 "x" is refused with "请输入数值！" and no line is added; the second Add with
                // 10 succeeds.
                Set(f, "txtValue3", "x");
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                Set(f, "txtValue3", "10");
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnSave_ItemClick", null, null);
            }), (Action<Form>)(finder =>
            {
                // Before any search the finder lists five codes in a fixed order.
                cities = Cities(finder);
                // "FBA" matches nothing, so the list is empty.
                Set(finder, "txtCodeName", "FBA");
                Ui.Call(finder, "btnFindName_Click", null, EventArgs.Empty);
                fba = Cities(finder);
                // "LA" narrows the list to LAX alone, and LAX is then double-clicked and handed
                // back.
                Set(finder, "txtCodeName", "LA");
                Ui.Call(finder, "btnFindName_Click", null, EventArgs.Empty);
                found = Cities(finder);
                DoubleClickRow(finder, 0);
            }));
            Assert.Equal("WUS;LAX;SFO;SEA;NYC;", cities);
            Assert.Equal("", fba);
            Assert.Equal("LAX;", found);
            Assert.Equal(new[] { "请输入数值！", "费用项目保存成功！" }, Ui.Messages);
            Assert.Equal("LAX,洛杉矶,4002,2.5,10;", shown);
        }

        [Fact]
        public void Job15_PickDeliveryEditor_AddEditDeleteImportSave()
        {
            // Two type-5 lines are preloaded: a pick line LAX-WUS with no step and a delivery line
            // WUS-LGB8 with the step 1 to 3.
            Quotation("RPTESTPD1", "N", Line("5", "LAX-WUS", "洛杉矶-美国软通仓", "5001", "提货服务费", "KG", "USD", "0.35", "60")
                + Line("5", "WUS-LGB8", "美国软通仓-长滩FBA仓", "5011", "卡派服务费", "板", "USD", "40", "40", "1,3"));
            // Builds the rate sheet: captions on the third row (index 2), two SBD1 rows below
            // them, then a text-only remark row.
            string sheet = Path.Combine(Path.GetTempPath(), "fee_fba_rates.xlsx");
            IWorkbook wb = new XSSFWorkbook();
            ISheet ws = wb.CreateSheet("Sheet1");
            string[] head = { "FBA CODE", "From", "To", "Min", "Rate/Pallet", "Remark" };
            // GetRow(2) returns null only for the first caption, so the row is created once and
            // reused for the others.
            for (int i = 0; i < head.Length; i++) (ws.GetRow(2) ?? ws.CreateRow(2)).CreateCell(i).SetCellValue(head[i]);
            // Each entry is From, To, Min and Rate/Pallet. After import, From and To land in
            // RP_Value1 and RP_Value2 and Min in RP_Value3, as asserted for the 1-to-3 row (1, 3,
            // 40); the rates 55 and 50 appear as RP_Value.
            double[][] rates = { new double[] { 1, 3, 40, 55 }, new double[] { 4, 6, 40, 50 } };
            for (int j = 0; j < rates.Length; j++)
            {
                IRow r = ws.CreateRow(3 + j);
                r.CreateCell(0).SetCellValue("SBD1");
                for (int i = 0; i < 4; i++) r.CreateCell(i + 1).SetCellValue(rates[j][i]);
                r.CreateCell(5).SetCellValue("");
            }
            ws.CreateRow(5).CreateCell(0).SetCellValue("备注：不含税");
            // The test expects the import dialog to be answered with this file, the last string
            // given to Ui.Run.
            using (var fs = File.Create(sheet)) wb.Write(fs);

            bool addAfterClear = false, pickMode = false;
            string shown = "";
            Ui.Run(() =>
            {
                var list = List("RPTESTPD1", 0);
                Ui.Call(list, "btnPickEdit_Click", null, EventArgs.Empty);
                shown = Shown(list, "gridControl6", "RT_Code", "RP_Rec_Code", "RP_Value");
            }, (Action<Form>)(f =>
            {
                // Delivery: destination through the finder.
                Ui.Call(f, "Com_PECity_ButtonClick", null, null);
                // This Add has no Min value, so it is refused with "Min值不能为空".
                Set(f, "comSer", "5011-卡派服务费");
                Set(f, "comUnit", "板");
                Set(f, "txtValue", "50");
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                // Min 30 with the step 1 to 3 is accepted for the destination picked in the
                // finder, which yields the route code WUS-ONT8.
                Set(f, "txtValue3", "30");
                Set(f, "comExtent", "1");
                Set(f, "comExtent1", "3");
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                // The step 2 to 5 overlaps 1 to 3, so it is refused with "阶梯报价范围已存在".
                Set(f, "comExtent", "2");
                Set(f, "comExtent1", "5");
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                // A double-click on the loaded pick line opens it as a pick line; cancel, delete it.
                var v = Ui.Get<GridView>(f, "gridView3");
                v.FocusedRowHandle = 0;
                Ui.Call(f, "gridView3_DoubleClick", null, EventArgs.Empty);
                pickMode = Ui.Get<RadioButton>(f, "OptPick").Checked;
                Ui.Call(f, "btnClear_Click", null, EventArgs.Empty);
                addAfterClear = Ui.Get<Control>(f, "btnAdd").Enabled;
                Ui.Call(f, "btnDelete_Click", null, EventArgs.Empty);
                // Edit the loaded LGB8 line, now the first row, and save the line.
                v.FocusedRowHandle = 0;
                Ui.Call(f, "gridView3_DoubleClick", null, EventArgs.Empty);
                Set(f, "txtValue", "45");
                Ui.Call(f, "btnEdit_Click", null, EventArgs.Empty);
                // Delete the ONT8 line, import the rate sheet, save.
                v.FocusedRowHandle = Enumerable.Range(0, v.DataRowCount).First(i => v.GetDataRow(i)["RT_Code"].ToString() == "WUS-ONT8");
                Ui.Call(f, "btnDelete_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnInport_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnSave_ItemClick", null, null);
            }), (Action<Form>)(finder =>
            {
                // Searching "ONT" and taking the first row gives the delivery destination used for
                // the WUS-ONT8 lines.
                Set(finder, "txtCodeName", "ONT");
                Ui.Call(finder, "btnFindName_Click", null, EventArgs.Empty);
                DoubleClickRow(finder, 0);
            }), "OK", "OK", "OK", "OK", sheet);
            Assert.Equal(new[] { "Min值不能为空，请输入数值！", "阶梯报价范围已存在,请检查！", "确认要删除【 LAX-WUS】-【5001-提货服务费】,区间为【0-0 】的数据？",
                "确认要删除【 WUS-ONT8】-【5011-卡派服务费】,区间为【1-3 】的数据？", "提派费用录入保存成功！" }, Ui.Messages);
            Assert.True(addAfterClear);
            Assert.True(pickMode);
            // Sorts the captured rows so the result does not depend on grid order; the empty piece
            // after the final ';' is dropped. The pick line and ONT8 are gone, LGB8 is at 45, and
            // the sheet added two SBD1 rows.
            Assert.Equal("WUS-LGB8,5011,45;WUS-SBD1,5011,50;WUS-SBD1,5011,55;", string.Concat(shown.Split(';').Where(x => x != "").OrderBy(x => x).Select(x => x + ";")));
            var t = VarAbstr.GetDataSetbysql("select RT_NAME,RP_Value1,RP_Value2,RP_Value3 from TB_SalesPriceRecItem where RP_NO='RPTESTPD1' and RT_Code='WUS-SBD1' order by RP_Value1", "").Tables[0];
            // The sheet gives only the code SBD1, so this route name has to be filled in during
            // import.
            Assert.Equal("美国软通仓-圣贝纳迪诺FBA仓", t.Rows[0]["RT_NAME"]);
            // Compared as decimals because the step and Min columns come back from the database as
            // decimal values.
            Assert.Equal(new object[] { 1m, 3m, 40m }, new[] { t.Rows[0]["RP_Value1"], t.Rows[0]["RP_Value2"], t.Rows[0]["RP_Value3"] });
        }

        [Fact]
        public void Job15_PickDeliveryEditor_DeleteAllThenSave_LeavesNoLines()
        {
            Quotation("RPTESTPD2", "N", Line("5", "LAX-WUS", "洛杉矶-美国软通仓", "5001", "提货服务费", "KG", "USD", "0.35", "60"));
            int afterCancel = -1, afterOk = -1;
            // The test expects the first delete-all prompt to be answered Cancel and the second
            // OK.
            Ui.Run(() => Ui.Call(List("RPTESTPD2", 0), "btnPickEdit_Click", null, EventArgs.Empty), (Action<Form>)(f =>
            {
                var v = Ui.Get<GridView>(f, "gridView3");
                Ui.Call(f, "BtnDelAll_Click", null, EventArgs.Empty);
                // After Cancel the single preloaded row is still there; after OK the grid is
                // empty.
                afterCancel = v.DataRowCount;
                Ui.Call(f, "BtnDelAll_Click", null, EventArgs.Empty);
                afterOk = v.DataRowCount;
                Ui.Call(f, "btnSave_ItemClick", null, null);
            }), "Cancel", "OK");
            Assert.Equal(1, afterCancel);
            Assert.Equal(0, afterOk);
            // Saving an empty grid removes every stored line of the quotation. count(*) is
            // converted to long so the check does not depend on the provider's integer type.
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("select count(*) from TB_SalesPriceRecItem where RP_NO='RPTESTPD2'")));
        }

        [Fact]
        public void Job16_CityFinderListsSearchesAndHandsBackTheDoubleClickedRow()
        {
            Quotation("RPTESTPD3", "N", "");
            string all = "", found = "", origin = "";
            Ui.Run(() =>
            {
                // The pick/delivery editor is built directly with the quotation number, business
                // type, option, customer code and name, and the calling form's name.
                var pd = new FrmSalesPriceSelPD("RPTESTPD3", "B10-国际货代", "散拼", "C003", "测试客户", "FrmStockOffer");
                pd.Show();
                Ui.Call(pd, "Com_PSCity_ButtonClick", null, null);
                origin = Ui.Get<Control>(pd, "Com_PSCity").Text;
            }, (Action<Form>)(finder =>
            {
                all = Cities(finder);
                Set(finder, "txtCodeName", "SE");
                // An Enter key press in the search box runs the same search as the Find button;
                // "SE" leaves only SEA.
                Ui.Call(finder, "txtCodeName_KeyPress", null, new KeyPressEventArgs('\r'));
                found = Cities(finder);
                DoubleClickRow(finder, 0);
            }));
            Assert.Equal("WUS;LAX;SFO;SEA;NYC;", all);
            Assert.Equal("SEA;", found);
            Assert.Equal("SEA-西雅图", origin);
            // The picked code is also kept in the static str_PickCode, so it can still be read
            // after the forms are gone.
            Assert.Equal("SEA", FrmSalesPriceSelPD.str_PickCode);
        }
    }
}
