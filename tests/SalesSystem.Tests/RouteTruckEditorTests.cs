/*
 * Tests that drive the route/lead-time/unit editor and the truck-rate editor through the quotation
 * list, then check the list's tabs and the database tables. Each test first seeds one quotation
 * with Quotation. List builds the searched list on a chosen tab. Double-clicking the tab opens the
 * editor, and the second delegate passed to Ui.Run scripts that editor. After the run, the test
 * compares Ui.Messages and the tab contents with the rows that were saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using SalesSystem.Sales.Q;
using Xunit;

namespace SalesSystem.Tests
{
    /// <summary>The route editor and the truck-rate editor, opened from FrmStockOffer's tabs.</summary>
    public class RouteTruckEditorTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the login runs before each test.
        /// </summary>
        public RouteTruckEditorTests()
        {
            TestDb.Login();
        }

        /// <summary>A quotation of the user with one route, lead time and unit.</summary>
        private static void Quotation(string rpNo, string status, string route, string routeName, string time, string unit)
        {
            // Deletes the quotation's rows in all five tables before inserting, so a test can run
            // again and start from a single route, lead time and unit with sort number 1.
            VarAbstr.DoSqlString("delete from TB_SalesPriceMain where RP_NO=@no;delete from TB_SalesPriceRoute where RP_NO=@no;"
                + "delete from TB_SalesPriceRouteTime where RP_NO=@no;delete from TB_SalesPriceForCarInfo where RP_NO=@no;"
                + "delete from TB_SalesPriceRecItem where RP_NO=@no;"
                + "insert into TB_SalesPriceMain(RP_NO,RP_Cust_Code,RP_Cust_Name,RP_Year,RP_BusinessType,RP_OptSel,RP_Start_Date,RP_End_Date,RP_SalesCode,RP_SalesName,"
                + "RP_Currency,Cust_BalanceType,BalanceDays,AccountsDay,CheckAccoutDay,PaymentDay,OptTaxRateFlag,RP_STATUS) "
                + "values (@no,'C003','测试客户','2044','B10-国际货代','散拼','2044-01-01','2044-12-31','admin',@sales,'RMB','月结',30,1,10,25,'0',@st);"
                + "insert into TB_SalesPriceRoute(RP_NO,RT_CODE,RT_NAME) values (@no,@rt,@rtName);"
                + "insert into TB_SalesPriceRouteTime(RP_NO,RP_TIME,RP_SortNum) values (@no,@time,1);"
                + "insert into TB_SalesPriceForCarInfo(RP_NO,RP_UNIT,RP_SortNum) values (@no,@unit,1)",
                VarAbstr.Parameter("@no", rpNo), VarAbstr.Parameter("@sales", VarAbstr.g_UserCodeName), VarAbstr.Parameter("@st", status),
                VarAbstr.Parameter("@rt", route), VarAbstr.Parameter("@rtName", routeName), VarAbstr.Parameter("@time", time), VarAbstr.Parameter("@unit", unit));
        }

        /// <summary>The list searched down to one quotation, with the given detail tab selected.</summary>
        private static FrmStockOffer List(string rpNo, int tab)
        {
            var list = new FrmStockOffer();
            list.Show();
            // The quotation number must be in the search box before InitLoadData runs, so the list
            // and its tabs hold only this quotation.
            Ui.Get<Control>(list, "txtRP_NO").Text = rpNo;
            list.InitLoadData();
            // Index 0 is the route tab and index 1 is the truck-rate tab, as the two tests use
            // them.
            Ui.Get<XtraTabControl>(list, "TabPage").SelectedTabPageIndex = tab;
            return list;
        }

        private static void Set(Form f, string control, string text)
        {
            Ui.Get<Control>(f, control).Text = text;
        }

        [Fact]
        public void Job18_RouteEditorAddsRemovesAndSaves_TheRouteTabShowsIt()
        {
            Quotation("RPTESTRT1", "N", "HK-LA", "香港-洛杉矶", "7-10天", "KG");
            string routes = "", time = "", unit = "";
            // The first delegate opens the editor and, after it closes, reads what the route tab
            // shows. The second delegate works the editor form.
            Ui.Run(() =>
            {
                var list = List("RPTESTRT1", 0);
                Ui.Call(list, "TabPage_DoubleClick", null, EventArgs.Empty);
                var shown = (DataTable)Ui.Get<GridControl>(list, "gridControl10").DataSource;
                foreach (DataRow r in shown.Rows) routes += r["RT_CODE"] + ";";
                time = Ui.Get<Control>(list, "labRPTime").Text;
                unit = Ui.Get<Control>(list, "labRPUnit").Text;
            }, (Action<Form>)(f =>
            {
                // The first add runs with no route chosen and gives the first expected message.
                // The add of HK-LA, which the quotation already has, gives the duplicate message.
                Ui.Call(f, "btnAddRoute_Click", null, EventArgs.Empty);
                Set(f, "Com_Route", "HK-LA-香港-洛杉矶");
                Ui.Call(f, "btnAddRoute_Click", null, EventArgs.Empty);
                Set(f, "Com_Route", "SZ-SEA-深圳-西雅图");
                Ui.Call(f, "btnAddRoute_Click", null, EventArgs.Empty);
                Set(f, "txtTime", "10-12天");
                Ui.Call(f, "btnAddTime_Click", null, EventArgs.Empty);
                Set(f, "comUnit", "5T");
                Ui.Call(f, "btnAddUnit_Click", null, EventArgs.Empty);
                // Row 0 is the seeded HK-LA, so the delete asks to confirm that route, and only
                // SZ-SEA stays after saving.
                Ui.Get<GridView>(f, "gridViewRoute").FocusedRowHandle = 0;
                Ui.Call(f, "btnDelRoute_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnSave_ItemClick", null, null);
            }));
            Assert.Equal(new[] { "请选择线路！", "线路【HK-LA】已存在！", "确认要删除【HK-LA】？", "线路、时效及单位保存成功！" }, Ui.Messages);
            Assert.Equal("SZ-SEA;", routes);
            // Lead times and units are appended, not replaced, so the labels show the seeded value
            // and the new value in bracket pairs.
            Assert.Equal("【 7-10天 】【 10-12天 】", time);
            Assert.Equal("【 KG 】【 5T 】", unit);
            Assert.Equal("深西", TestDb.Scalar("select RT_SHORTNAME from TB_SalesPriceRoute where RP_NO='RPTESTRT1' and RT_CODE='SZ-SEA'"));
            // The added unit comes after the seeded KG (sort number 1), so it gets sort number 2.
            Assert.Equal(2, Convert.ToInt32(TestDb.Scalar("select RP_SortNum from TB_SalesPriceForCarInfo where RP_NO='RPTESTRT1' and RP_UNIT='5T'")));

            // An approved quotation opens no editor.
            VarAbstr.DoSqlString("update TB_SalesPriceMain set RP_STATUS='Y' where RP_NO='RPTESTRT1'");
            // In this second run Ui.Messages holds only the one message from the approved
            // quotation.
            Ui.Run(() => Ui.Call(List("RPTESTRT1", 0), "TabPage_DoubleClick", null, EventArgs.Empty));
            Assert.Equal(new[] { "报价已审核,不能再进行编辑!" }, Ui.Messages);
        }

        [Fact]
        public void Job18_TruckEditorAddsRemovesAndSaves_TheTruckTabShowsIt()
        {
            Quotation("RPTESTQT1", "N", "SZ-NY", "深圳-纽约", "5-7天", "40HQ");
            // Seeds one existing rate row (TIN, 4100 USD), so the editor opens with a row that the
            // test later deletes.
            VarAbstr.DoSqlString("insert into TB_SalesPriceRecItem(RP_NO,RP_Rec_Type,RT_Code,RT_NAME,RP_TIME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,RP_Rec_CcyCode,RP_Value,RP_Value1,RP_PickAll,RP_DeliAll) "
                + "values ('RPTESTQT1','T','SZ-NY','深圳-纽约','5-7天','TIN','干线运输费','40HQ','USD',4100,1,'Y','Y')");
            string shown = "";
            Ui.Run(() =>
            {
                var list = List("RPTESTQT1", 1);
                Ui.Call(list, "TabPage_DoubleClick", null, EventArgs.Empty);
                foreach (DataRow r in ((DataTable)Ui.Get<GridControl>(list, "gridControl11").DataSource).Rows)
                    shown += r["RT_Code"] + "," + r["RP_Rec_Code"] + "," + r["RP_Value"] + ";";
            }, (Action<Form>)(f =>
            {
                // The currency box starts at RMB, and the saved row keeps that currency.
                Assert.Equal("RMB", Ui.Get<Control>(f, "Com_CcyCode").Text);
                Set(f, "Com_Route", "SZ-NY-深圳-纽约");
                Set(f, "Com_Time", "5-7天");
                Set(f, "comSer", "T04-提货费");
                Set(f, "comUnit", "40HQ");
                // A value that is not numeric stops the add and gives the first expected message.
                // The add below, with 950, succeeds.
                Set(f, "txtValue", "abc");
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                Set(f, "txtValue", "950");
                Set(f, "txtValue1", "2");
                Ui.Get<CheckBox>(f, "chkPickAll").Checked = true;
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                // Row 0 is the seeded TIN row, so only the new T04 row stays after saving.
                Ui.Get<GridView>(f, "gridView3").FocusedRowHandle = 0;
                Ui.Call(f, "btnDelete_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnSave_ItemClick", null, null);
            }));
            Assert.Equal(new[] { "单价不能为空，请输入数值！", "确认要删除【SZ-NY】-【TIN-干线运输费】的数据？", "单价条件保存成功！" }, Ui.Messages);
            Assert.Equal("SZ-NY,T04,950;", shown);
            var row = VarAbstr.GetDataSetbysql("select * from TB_SalesPriceRecItem where RP_NO='RPTESTQT1'", "").Tables[0].Rows[0];
            Assert.Equal("T", row["RP_Rec_Type"]);
            Assert.Equal("5-7天", row["RP_TIME"]);
            Assert.Equal("RMB", row["RP_Rec_CcyCode"]);
            Assert.Equal(2m, row["RP_Value1"]);
            Assert.Equal("Y", row["RP_PickAll"]);
            // chkPickAll was checked and the delivery box was left alone, so the flags are saved
            // as Y and N.
            Assert.Equal("N", row["RP_DeliAll"]);
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("select count(*) from TB_SalesPriceRecItem where RP_NO='RPTESTQT1'")));
        }
    }
}
