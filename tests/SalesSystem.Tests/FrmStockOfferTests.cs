/*
 * Exercises the quotation list through its own private handlers: listing, search, paging, details,
 * delete, approval, layout, export, print and copy. Each test inserts header rows directly, with
 * numbers chosen so they sort where it needs them under the list's RP_NO-descending order. It then
 * opens the form inside Ui.Run, sets filter boxes, invokes handlers by name and captures what the
 * grids, labels and pager show. Assertions check those captures, the message texts in Ui.Messages,
 * files written to disk and the stored status. The trailing strings given to Ui.Run are the
 * replies the tests expect to give to the form's prompts and file dialogs, in order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using SalesSystem.Sales.Q;
using Xunit;

namespace SalesSystem.Tests
{
    /// <summary>The quotation list FrmStockOffer: list, search, paging, details, delete, approve,
    /// grid settings, print and Ctrl+C, through the form's own handlers.</summary>
    public class FrmStockOfferTests
    {
        public FrmStockOfferTests()
        {
            // xUnit builds a new instance for every test, so the login runs before each one.
            TestDb.Login();
        }

        /// <summary>A quotation of the B10 type. Numbers RP0Z.. sort after the other tests' ones (the list is by RP_NO descending).</summary>
        private static void Quotation(string rpNo, string cust, string custName, string end, string status,
            string salesCode = "admin", string salesName = "admin-张伟", string businessType = "B10-国际货代")
        {
            // Writes only the header row, after deleting any earlier one with the same number. The
            // start date is fixed in the past and the end date comes from the caller, which
            // decides whether an approved quotation shows as expired. Sales and business type
            // default to the logged-in user's and to the B10 type, which are the ones the list
            // shows.
            VarAbstr.DoSqlString("delete from TB_SalesPriceMain where RP_NO=@no;"
                + "insert into TB_SalesPriceMain(RP_NO,RP_Cust_Code,RP_Cust_Name,RP_Year,RP_BusinessType,RP_OptSel,RP_Start_Date,RP_End_Date,"
                + "RP_SalesCode,RP_SalesName,RP_Currency,RP_STATUS) values (@no,@c,@n,'2030',@bt,'整车',@s,@e,@sc,@sn,'USD',@st)",
                VarAbstr.Parameter("@no", rpNo), VarAbstr.Parameter("@c", cust), VarAbstr.Parameter("@n", custName),
                VarAbstr.Parameter("@bt", businessType), VarAbstr.Parameter("@s", new DateTime(2020, 1, 1)),
                VarAbstr.Parameter("@e", DateTime.Parse(end)), VarAbstr.Parameter("@sc", salesCode),
                VarAbstr.Parameter("@sn", salesName), VarAbstr.Parameter("@st", status));
        }

        private static FrmStockOffer Open()
        {
            // Job1 reads the rows right after this, so the list fills its first page without any
            // search.
            var f = new FrmStockOffer();
            f.Show();
            return f;
        }

        /// <summary>Searches with the filter boxes through the Seek button.</summary>
        private static void Seek(FrmStockOffer f, string rpNo, string code = "", string name = "", string sales = "")
        {
            // All four boxes are set on every call, so a filter left from an earlier Seek never
            // carries over; "" leaves that field unfiltered. Matching is partial: "0Z2" finds
            // RP0Z2A and RP0Z2B.
            Ui.Get<Control>(f, "txtRP_NO").Text = rpNo;
            Ui.Get<Control>(f, "txtINQ_Code").Text = code;
            Ui.Get<Control>(f, "txtINQ_Name").Text = name;
            Ui.Get<Control>(f, "txtINQ_SaleName").Text = sales;
            Ui.Call(f, "btnSeek_ItemClick", null, null);
        }

        private static List<string> Listed(FrmStockOffer f, string field = "RP_NO")
        {
            // Takes one value per row in displayed order; for RP_STATUS the value is the shown
            // text, such as 未审核, not the stored code.
            var view = Ui.Get<GridView>(f, "gridView1");
            var list = new List<string>();
            for (int i = 0; i < view.DataRowCount; i++) list.Add(view.GetDataRow(i)[field].ToString());
            return list;
        }

        private static void Focus(FrmStockOffer f, string rpNo)
        {
            // Uses the number's position in Listed as the row handle.
            Ui.Get<GridView>(f, "gridView1").FocusedRowHandle = Listed(f).IndexOf(rpNo);
        }

        private static string Status(string rpNo)
        {
            // Returns the stored code ('N', 'Y' or 'D') rather than the text the grid shows.
            return TestDb.Scalar("select RP_STATUS from TB_SalesPriceMain where RP_NO='" + rpNo + "'").ToString();
        }

        [Fact]
        public void Job1_TheListShowsTheUsersQuotationsWithColouredStatusOnePageAtATime()
        {
            // A is approved and B is open; C is approved but already past its end date; D belongs
            // to S002; E is marked deleted; F belongs to another sales code; G has another
            // business type. Only A to D should be listed.
            Quotation("RPZZ1A", "TFSO1", "列表客户", "2040-12-31", "Y");
            Quotation("RPZZ1B", "TFSO1", "列表客户", "2040-12-31", "N");
            Quotation("RPZZ1C", "TFSO1", "列表客户", "2020-06-30", "Y");
            Quotation("RPZZ1D", "TFSO1", "列表客户", "2040-12-31", "N", "S002", "S002-李娜");
            Quotation("RPZZ1E", "TFSO1", "列表客户", "2040-12-31", "D");
            Quotation("RPZZ1F", "TFSO1", "列表客户", "2040-12-31", "N", "X999", "X999-外人");
            Quotation("RPZZ1G", "TFSO1", "列表客户", "2040-12-31", "N", businessType: "B20-其他");
            // Gives D one route, because D sorts first and is the row whose routes show in
            // gridView10.
            VarAbstr.DoSqlString("delete from TB_SalesPriceRoute where RP_NO='RPZZ1D';"
                + "insert into TB_SalesPriceRoute(RP_NO,RT_CODE,RT_NUMCODE,RT_NAME,RT_SHORTNAME) values ('RPZZ1D','SZ-LA','001','深圳-洛杉矶','深洛')");
            // Counts what the pager should report: every row not deleted, of the B10 type and
            // owned by admin or S002.
            int total = Convert.ToInt32(TestDb.Scalar("select count(*) from TB_SalesPriceMain where RP_STATUS<>'D' and RP_BusinessType='B10-国际货代' and RP_SalesCode in ('admin','S002')"));

            List<string> listed = null, status = null;
            var colour = new Dictionary<string, Color>();
            int rowsTotal = 0, routes = -1;
            string label = null;
            try
            {
                Ui.Run(() =>
                {
                    var f = Open();
                    var view = Ui.Get<GridView>(f, "gridView1");
                    listed = Listed(f);
                    status = Listed(f, "RP_STATUS");
                    rowsTotal = Ui.Get<SOP_Lib.PageControls>(f, "pageControls1").RowsTotal;
                    label = Ui.Get<Control>(f, "LabRPNo").Text;
                    routes = Ui.Get<GridView>(f, "gridView10").DataRowCount;
                    foreach (string no in new[] { "RPZZ1A", "RPZZ1B", "RPZZ1C" })
                    {
                        // Builds the style arguments for each quotation's status cell and runs the
                        // grid's style handler on them, then reads back the text colour it chose.
                        var e = new RowCellStyleEventArgs(listed.IndexOf(no), view.Columns["RP_STATUS"], new AppearanceObject());
                        Ui.Call(f, "gridView9_RowCellStyle", view, e);
                        colour[no] = e.Appearance.ForeColor;
                    }
                });
            }
            finally
            {
                // These sort first; removed so the other tests find their quotations on page 1.
                VarAbstr.DoSqlString("delete from TB_SalesPriceRoute where RP_NO like 'RPZZ1%'; delete from TB_SalesPriceMain where RP_NO like 'RPZZ1%'");
            }

            // The RPZZ numbers sort above all the others, so in descending order they open the
            // list as D, C, B, A.
            Assert.Equal(new[] { "RPZZ1D", "RPZZ1C", "RPZZ1B", "RPZZ1A" }, listed.Take(4));
            Assert.DoesNotContain("RPZZ1E", listed);
            Assert.DoesNotContain("RPZZ1F", listed);
            Assert.DoesNotContain("RPZZ1G", listed);
            // C is approved but its end date has passed, so it shows 已过期 instead of 已审核.
            Assert.Equal(new[] { "未审核", "已过期", "未审核", "已审核" }, status.Take(4));
            Assert.Equal(total, rowsTotal);
            // Twenty rows per page, so at most 20 are listed even when more match.
            Assert.Equal(Math.Min(20, total), listed.Count);
            // Approved shows green, open shows brown and expired shows blue.
            Assert.Equal(Color.Green, colour["RPZZ1A"]);
            Assert.Equal(Color.Brown, colour["RPZZ1B"]);
            Assert.Equal(Color.Blue, colour["RPZZ1C"]);
            Assert.Equal("RPZZ1D", label);
            Assert.Equal(1, routes);
        }

        [Fact]
        public void Job2_SearchByNumberCustomerCodeNameAndSalesWithSeekRefreshAndF5()
        {
            Quotation("RP0Z2A", "TFSO2A", "搜索甲公司", "2040-12-31", "N");
            Quotation("RP0Z2B", "TFSO2B", "搜索乙公司", "2040-12-31", "N", "S002", "S002-李娜");
            List<string> byNo = null, byCode = null, byName = null, bySales = null;
            Ui.Run(() =>
            {
                var f = Open();
                Seek(f, "0Z2");
                byNo = Listed(f);
                // The code filter is also partial: "SO2A" finds only TFSO2A.
                Seek(f, "", "SO2A");
                byCode = Listed(f);
                Ui.Get<Control>(f, "txtINQ_Code").Text = "";
                Ui.Get<Control>(f, "txtINQ_Name").Text = "乙公";
                // Refresh searches with whatever the filter boxes hold at that moment.
                Ui.Call(f, "btnReflesh_ItemClick", null, null);
                byName = Listed(f);
                Ui.Get<Control>(f, "txtINQ_Name").Text = "";
                Ui.Get<Control>(f, "txtINQ_SaleName").Text = "李娜";
                // F5 on the form runs the same search.
                Ui.Call(f, "FrmStockOffer_KeyDown", f, new KeyEventArgs(Keys.F5));
                bySales = Listed(f);
            });

            Assert.Equal(new[] { "RP0Z2B", "RP0Z2A" }, byNo);
            Assert.Equal(new[] { "RP0Z2A" }, byCode);
            Assert.Equal(new[] { "RP0Z2B" }, byName);
            // Only containment is checked, because other quotations owned by S002 may also match.
            Assert.Contains("RP0Z2B", bySales);
            Assert.DoesNotContain("RP0Z2A", bySales);
        }

        [Fact]
        public void Job3_ThePagerMovesThroughThePagesOfTheLastSearch()
        {
            // Creates RP0Z301 to RP0Z325, all with the customer code TFSO3.
            for (int i = 1; i <= 25; i++)
                Quotation("RP0Z3" + i.ToString("00"), "TFSO3", "分页客户", "2040-12-31", "N");
            List<string> page1 = null, page2 = null, back = null;
            string info = null;
            Ui.Run(() =>
            {
                var f = Open();
                Seek(f, "", "TFSO3");
                page1 = Listed(f);
                var pager = Ui.Get<SOP_Lib.PageControls>(f, "pageControls1");
                // Edited but not searched: the pager keeps the last search.
                Ui.Get<Control>(f, "txtINQ_Code").Text = "NOSUCH";
                Ui.Get<Button>(pager, "btnNext").PerformClick();
                page2 = Listed(f);
                info = Ui.Get<Label>(pager, "labInfo").Text;
                Ui.Get<Button>(pager, "btnFirst").PerformClick();
                back = Listed(f);
            });

            // 25 rows at 20 per page: page 1 holds RP0Z325 down to RP0Z306 and page 2 holds
            // RP0Z305 to RP0Z301, so the pager reads 2/2 with 25 rows.
            Assert.Equal(Enumerable.Range(6, 20).Reverse().Select(i => "RP0Z3" + i.ToString("00")), page1);
            Assert.Equal(Enumerable.Range(1, 5).Reverse().Select(i => "RP0Z3" + i.ToString("00")), page2);
            Assert.Equal("第 2/2 页 共 25 条", info);
            Assert.Equal(page1, back);
        }

        [Fact]
        public void Job4_TheSelectedTabShowsTheFocusedQuotationsDetails()
        {
            Quotation("RP0Z4A", "TFSO4", "明细客户", "2040-12-31", "N");
            Quotation("RP0Z4B", "TFSO4", "明细客户", "2040-12-31", "N");
            // Gives A a route, two transit times, one unit and one fee line for each type from 1
            // to 8 and T, each named 费用 plus its type. B gets nothing.
            string sql = "delete from TB_SalesPriceRecItem where RP_NO='RP0Z4A'; delete from TB_SalesPriceRoute where RP_NO='RP0Z4A';"
                + "delete from TB_SalesPriceRouteTime where RP_NO='RP0Z4A'; delete from TB_SalesPriceForCarInfo where RP_NO='RP0Z4A';"
                + "insert into TB_SalesPriceRoute(RP_NO,RT_CODE,RT_NUMCODE,RT_NAME,RT_SHORTNAME) values ('RP0Z4A','SZ-LA','001','深圳-洛杉矶','深洛');"
                + "insert into TB_SalesPriceRouteTime(RP_NO,RP_TIME,RP_SortNum) values ('RP0Z4A','3天',1),('RP0Z4A','5天',2);"
                + "insert into TB_SalesPriceForCarInfo(RP_NO,RP_UNIT,RP_SortNum) values ('RP0Z4A','板',1);";
            foreach (string type in new[] { "1", "2", "3", "4", "5", "6", "7", "8", "T" })
                sql += "insert into TB_SalesPriceRecItem(RP_NO,RP_Rec_Type,RT_Code,RT_NAME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,RP_Rec_CcyCode,RP_Value) "
                    + "values ('RP0Z4A','" + type + "','SZ-LA','深圳-洛杉矶','F" + type + "','费用" + type + "','票','USD',10);";
            VarAbstr.DoSqlString(sql);
            // tab -> (detail view, fee type it shows)
            var tabs = new Dictionary<int, Tuple<string, string>>
            {
                { 1, Tuple.Create("gridView11", "T") }, { 2, Tuple.Create("gridView2", "1") }, { 3, Tuple.Create("gridView5", "4") },
                { 4, Tuple.Create("gridView6", "5") }, { 5, Tuple.Create("gridView7", "6") }, { 6, Tuple.Create("gridView8", "7") },
                { 7, Tuple.Create("gridView9", "8") }, { 8, Tuple.Create("gridView3", "2") }, { 9, Tuple.Create("gridView4", "3") }
            };
            var shown = new Dictionary<int, string>();
            string route = null, time = null, unit = null, otherLabel = null;
            int otherRows = -1;
            Ui.Run(() =>
            {
                var f = Open();
                Seek(f, "RP0Z4");
                Focus(f, "RP0Z4A");
                var tab = Ui.Get<XtraTabControl>(f, "TabPage");
                tab.SelectedTabPageIndex = 0;
                // TabPage_Click is called after every change of the selected index, so the test
                // does not depend on the tab's events firing.
                Ui.Call(f, "TabPage_Click", tab, EventArgs.Empty);
                route = Ui.Get<GridView>(f, "gridView10").GetDataRow(0)["RT_CODE"].ToString();
                time = Ui.Get<Control>(f, "labRPTime").Text;
                unit = Ui.Get<Control>(f, "labRPUnit").Text;
                foreach (var t in tabs)
                {
                    tab.SelectedTabPageIndex = t.Key;
                    Ui.Call(f, "TabPage_Click", tab, EventArgs.Empty);
                    var view = Ui.Get<GridView>(f, t.Value.Item1);
                    // Stores the line's name when exactly one row is shown and otherwise the row
                    // count, so a wrong tab shows in the failure text.
                    shown[t.Key] = view.DataRowCount == 1 ? view.GetDataRow(0)["RP_Rec_Name"].ToString() : view.DataRowCount + " rows";
                }
                // Another row: the selected tab (9) reloads for it.
                Focus(f, "RP0Z4B");
                otherLabel = Ui.Get<Control>(f, "LabRPNo").Text;
                otherRows = Ui.Get<GridView>(f, "gridView4").DataRowCount;
            });

            Assert.Equal("SZ-LA", route);
            // The two transit times are joined in their sort order, each in 【 】.
            Assert.Equal("【 3天 】【 5天 】", time);
            Assert.Equal("【 板 】", unit);
            foreach (var t in tabs)
                Assert.Equal("费用" + t.Value.Item2, shown[t.Key]);
            Assert.Equal("RP0Z4B", otherLabel);
            // Focusing B reloads the selected tab without any click, and B has no type-3 lines.
            Assert.Equal(0, otherRows);
        }

        [Fact]
        public void Issue12_SectionButtonsSelectTheTabOfTheirType()
        {
            Quotation("RP0Z5A", "TFSO5", "按钮客户", "2040-12-31", "Y");
            var tabOf = new Dictionary<string, int>();
            Ui.Run(() =>
            {
                var f = Open();
                Seek(f, "RP0Z5A");
                var tab = Ui.Get<XtraTabControl>(f, "TabPage");
                // Approved, so each button selects its tab and then refuses to open the editor.
                foreach (string b in new[] { "btnRec1", "btnRec2", "btnRec3", "btnRec4", "btnRec6", "btnRec7", "btnRec8" })
                {
                    // Each button selects its section's tab before it checks approval; because the
                    // quotation is approved, each one then refuses with a message.
                    Ui.Call(f, b + "_Click", null, EventArgs.Empty);
                    tabOf[b] = tab.SelectedTabPageIndex;
                }
            });

            // The buttons do not map to tabs in order: Rec1 goes to 2, Rec2 to 8, Rec3 to 9, Rec4
            // to 3, Rec6 to 5, Rec7 to 6 and Rec8 to 7.
            Assert.Equal(2, tabOf["btnRec1"]);
            Assert.Equal(8, tabOf["btnRec2"]);
            Assert.Equal(9, tabOf["btnRec3"]);
            Assert.Equal(3, tabOf["btnRec4"]);
            Assert.Equal(5, tabOf["btnRec6"]);
            Assert.Equal(6, tabOf["btnRec7"]);
            Assert.Equal(7, tabOf["btnRec8"]);
            Assert.Equal(7, Ui.Messages.Count(m => m.StartsWith("报价已审核")));
        }

        [Fact]
        public void Job8_DeleteAsksThenMarksTheQuotationDeletedAndRefusesApprovedOnes()
        {
            Quotation("RP0Z8A", "TFSO8", "删除客户", "2040-12-31", "N");
            Quotation("RP0Z8B", "TFSO8", "删除客户", "2040-12-31", "Y");
            List<string> afterCancel = null, afterDelete = null;
            Ui.Run(() =>
            {
                var f = Open();
                Seek(f, "RP0Z8");
                Focus(f, "RP0Z8A");
                // The first prompt is answered Cancel, so A is still listed.
                Ui.Call(f, "btnDelete_ItemClick", null, null);
                afterCancel = Listed(f);
                Focus(f, "RP0Z8A");
                // The Delete key on the grid asks the same question; this time the answer is OK.
                Ui.Call(f, "GridMain_KeyDown", f, new KeyEventArgs(Keys.Delete));
                afterDelete = Listed(f);
                Focus(f, "RP0Z8B");
                // An approved quotation is refused outright, without a prompt.
                Ui.Call(f, "btnDelete_ItemClick", null, null);
            }, "Cancel", "OK", "OK", "OK");

            Assert.Contains("RP0Z8A", afterCancel);
            // Deletion only sets the status to 'D', and the list hides such rows, so only B is
            // left.
            Assert.Equal(new[] { "RP0Z8B" }, afterDelete);
            Assert.Equal("D", Status("RP0Z8A"));
            Assert.Equal("Y", Status("RP0Z8B"));
            Assert.Equal(new[] { "确认要删除报价编号为【 RP0Z8A】的数据？", "确认要删除报价编号为【 RP0Z8A】的数据？",
                "删除 资料完成！            ", "报价已审核,不能删除!" }, Ui.Messages);
        }

        [Fact]
        public void Job9_ApproveAndUnapproveWithSignerAndTime()
        {
            Quotation("RP0Z9A", "TFSO9", "审核客户", "2040-12-31", "N");
            string shownApproved = null, shownOpen = null;
            object signer = null, signed = null, signerAfter = null, signedAfter = null;
            Ui.Run(() =>
            {
                var f = Open();
                Seek(f, "RP0Z9A");
                // Approving asks first; after OK the row shows 已审核, and the signer and sign time
                // are stored.
                Ui.Call(f, "btnSignIn_ItemClick", null, null);
                shownApproved = Listed(f, "RP_STATUS")[0];
                signer = TestDb.Scalar("select Signer from TB_SalesPriceMain where RP_NO='RP0Z9A'");
                signed = TestDb.Scalar("select SignerDate from TB_SalesPriceMain where RP_NO='RP0Z9A'");
                // A second approve is refused with "所选记录已审核"; unapproving then asks, and after OK
                // the signer fields are cleared.
                Ui.Call(f, "btnSignIn_ItemClick", null, null);
                Ui.Call(f, "btnSignOut_ItemClick", null, null);
                shownOpen = Listed(f, "RP_STATUS")[0];
                signerAfter = TestDb.Scalar("select Signer from TB_SalesPriceMain where RP_NO='RP0Z9A'");
                signedAfter = TestDb.Scalar("select SignerDate from TB_SalesPriceMain where RP_NO='RP0Z9A'");
                // A second unapprove is refused with "所选记录未审核".
                Ui.Call(f, "btnSignOut_ItemClick", null, null);
            }, "OK", "OK", "OK", "OK", "OK", "OK");

            Assert.Equal("已审核", shownApproved);
            Assert.Equal(VarAbstr.g_UserCodeName, signer);
            // Allows an hour between the stored sign time and the test clock.
            Assert.True((DateTime.Now - Convert.ToDateTime(signed)).Duration() < TimeSpan.FromHours(1));
            Assert.Equal("未审核", shownOpen);
            Assert.Equal("N", Status("RP0Z9A"));
            Assert.Equal(DBNull.Value, signerAfter);
            Assert.Equal(DBNull.Value, signedAfter);
            Assert.Equal(new[] { "确定要【审核】【RP0Z9A】 的记录？", "报价单资料【审核】成功！            ", "所选记录已审核！     ",
                "确定要【反审核】【RP0Z9A】 的记录？", "报价单资料【反审核】成功！            ", "所选记录未审核！     " }, Ui.Messages);
        }

        [Fact]
        public void Job10_ExportWritesTheFocusedQuotationAndItsLoadedDetailTab()
        {
            // The test expects the save dialog to be answered with this path.
            string file = Path.Combine(Path.GetTempPath(), "货代协议报价测试.xls");
            Ui.Run(() =>
            {
                var f = Open();
                // The assertions rely on RP26010001 already being in the test database with the
                // route SZ-LA.
                Seek(f, "RP26010001");
                Ui.Call(f, "btnExport_ItemClick", null, null);
            }, file);

            using (var fs = File.OpenRead(file))
            {
                var book = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
                var main = book.GetSheetAt(0);
                Assert.Equal("货代协议报价", main.SheetName);
                // The number column is found by its caption in the header row rather than by a
                // fixed position.
                var captions = main.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                Assert.Equal("RP26010001", main.GetRow(1).GetCell(captions.IndexOf("报价编号")).StringCellValue);
                // The route tab is the one loaded, so it is the one detail sheet.
                Assert.Equal(2, book.NumberOfSheets);
                Assert.Equal("运输路线", book.GetSheetAt(1).SheetName);
                Assert.Equal("SZ-LA", book.GetSheetAt(1).GetRow(1).GetCell(0).StringCellValue);
            }
            File.Delete(file);
        }

        [Fact]
        public void Job11_TheSavedColumnLayoutIsRestoredOnTheNextStart()
        {
            // The layout is saved to one file for each user, form and view, under GridLayout next
            // to the program.
            string file = Path.Combine(Application.StartupPath, "GridLayout", "admin_FrmStockOffer_gridView1.xml");
            int nameIndex = -1;
            bool remarkShown = true;
            try
            {
                Ui.Run(() =>
                {
                    var f = Open();
                    var view = Ui.Get<GridView>(f, "gridView1");
                    // Moves the customer name to position 1 and hides the remark, then saves; the
                    // reopened form must show the same layout.
                    view.Columns["RP_Cust_Name"].VisibleIndex = 1;
                    view.Columns["RP_RMK"].Visible = false;
                    Ui.Call(f, "btnGridSet_ItemClick", null, null);
                    f.Close();
                    var again = Open();
                    var view2 = Ui.Get<GridView>(again, "gridView1");
                    nameIndex = view2.Columns["RP_Cust_Name"].VisibleIndex;
                    remarkShown = view2.Columns["RP_RMK"].Visible;
                });
            }
            finally
            {
                // The file is deleted even on failure, so the next start gets the default layout.
                File.Delete(file);
            }

            Assert.Equal(new[] { "列表网格设置保存成功！       " }, Ui.Messages);
            Assert.Equal(1, nameIndex);
            Assert.False(remarkShown);
        }

        [Fact]
        public void Job12_PrintDrawsTheListPageOnThePdfPrinter()
        {
            Quotation("RP0Z12A", "TFSO12", "打印客户", "2040-12-31", "N");
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Starts two seconds early so a file time rounded down still counts.
            DateTime start = DateTime.Now.AddSeconds(-2);
            Ui.Run(() =>
            {
                var f = Open();
                Seek(f, "RP0Z12A");
                Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty);
            }, "OK");

            FileInfo pdf = null;
            // Printing finishes after the handler returns, so the test polls every 500 ms for up
            // to 30 seconds for a non-empty PDF written since start.
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.Exists(dir) ? new DirectoryInfo(dir).GetFiles("*.pdf").FirstOrDefault(p => p.LastWriteTime >= start && p.Length > 0) : null;
            }
            // A successful print shows no message.
            Assert.Empty(Ui.Messages);
            Assert.NotNull(pdf);
        }

        [Fact]
        public void Job13_CtrlCCopiesTheFocusedCell()
        {
            Quotation("RP0Z13A", "TFSO13", "复制客户", "2040-12-31", "N");
            string copied = null;
            bool handled = false;
            Ui.Run(() =>
            {
                var f = Open();
                Seek(f, "RP0Z13A");
                var view = Ui.Get<GridView>(f, "gridView1");
                view.FocusedColumn = view.Columns["RP_Cust_Name"];
                var key = new KeyEventArgs(Keys.Control | Keys.C);
                // The key event is raised as if from the grid control, with the customer-name cell
                // focused.
                Ui.Call(f, "GridMain_KeyDown", Ui.Get<GridControl>(f, "gridControl1"), key);
                handled = key.Handled;
                copied = Clipboard.GetText();
            });

            // Handled must be set, so the grid's own copy does not also run; the clipboard holds
            // only that cell's text.
            Assert.True(handled);
            Assert.Equal("复制客户", copied);
        }
    }
}
