/*
 * Drives the quotation list and its add, edit, view and copy dialog through their event handlers,
 * as a user would, and checks the rows written to TB_SalesPriceMain and its detail tables. Helpers
 * seed a customer and quotations with fixed terms. Another helper opens the list filtered to one
 * quotation number. Ui.Run takes the starting action and then one lambda or string for each form
 * or message it meets in turn. The tests compare Ui.Messages in order, so each refused save must
 * show exactly one message.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using SalesSystem.Sales.Q;
using Xunit;

namespace SalesSystem.Tests
{
    /// <summary>Add, edit, view and copy through FrmStockOfferAorEorC, opened from the list.</summary>
    public class QuotationDialogTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so TestDb.Login runs before each one.
        /// </summary>
        public QuotationDialogTests()
        {
            TestDb.Login();
        }

        /// <summary>
        /// The customer's quotations are deleted before the customer is recreated, so each run
        /// starts with none for that code, which the later counts rely on.
        /// </summary>
        private static void Customer(string code)
        {
            VarAbstr.DoSqlString("delete from TB_SalesPriceMain where RP_Cust_Code=@c; delete from T_custExisting where Cust_Code=@c;"
                + "insert into T_custExisting(Cust_Code,Cust_Name,Cust_Name_Eng,System_State) values (@c,@n,@e,'Y')",
                VarAbstr.Parameter("@c", code), VarAbstr.Parameter("@n", "测试客户" + code), VarAbstr.Parameter("@e", "Test " + code));
        }

        /// <summary>
        /// Every seeded quotation has the same business type, currency and balance terms; only
        /// number, customer, dates and status vary, and the sales name is the logged-in user's.
        /// </summary>
        private static void Quotation(string rpNo, string cust, string start, string end, string status)
        {
            VarAbstr.DoSqlString("delete from TB_SalesPriceMain where RP_NO=@no;"
                + "insert into TB_SalesPriceMain(RP_NO,RP_Cust_Code,RP_Cust_Name,RP_Year,RP_BusinessType,RP_Start_Date,RP_End_Date,RP_SalesCode,RP_SalesName,"
                + "RP_Currency,Cust_BalanceType,BalanceDays,AccountsDay,CheckAccoutDay,PaymentDay,OptTaxRateFlag,RP_STATUS) "
                + "values (@no,@c,'测试客户','2040','B10-国际货代',@s,@e,'admin',@sales,'USD','月结',30,1,10,25,'0',@st)",
                VarAbstr.Parameter("@no", rpNo), VarAbstr.Parameter("@c", cust), VarAbstr.Parameter("@s", DateTime.Parse(start)),
                VarAbstr.Parameter("@e", DateTime.Parse(end)), VarAbstr.Parameter("@sales", VarAbstr.g_UserCodeName), VarAbstr.Parameter("@st", status));
        }

        /// <summary>The list, searched down to one quotation number, with that row focused.</summary>
        private static FrmStockOffer List(string rpNo)
        {
            var list = new FrmStockOffer();
            list.Show();
            // The number goes into the search box before InitLoadData, so the grid loads only
            // matching quotations.
            Ui.Get<Control>(list, "txtRP_NO").Text = rpNo;
            list.InitLoadData();
            return list;
        }

        private static void Set(Form f, string control, string text)
        {
            Ui.Get<Control>(f, control).Text = text;
        }

        [Fact]
        public void Job5_AddPicksTheCustomerNumbersAndInsertsTheQuotation()
        {
            Customer("TADD");
            // listed collects the grid's quotation numbers after the add dialog has saved, which
            // shows that the list reloads with the new row.
            var listed = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var list = List("");
                // The second lambda drives the add form, and its Cust_Code_ButtonClick opens the
                // customer search handled by the third lambda; the trailing OK string goes with
                // the save message.
                Ui.Call(list, "btnAddnew_ItemClick", null, null);
                var view = Ui.Get<GridView>(list, "gridView1");
                for (int i = 0; i < view.DataRowCount; i++) listed.Add(view.GetDataRow(i)["RP_NO"].ToString());
            }, (Action<Form>)(f =>
            {
                Ui.Call(f, "Cust_Code_ButtonClick", null, null);
                Set(f, "Start_Date", "2040-01-01");
                Set(f, "End_Date", "2040-12-31");
                Ui.Call(f, "btnSave_ItemClick", null, null);
            }), (Action<Form>)(search =>
            {
                Set(search, "txtCodeName", "TADD");
                Ui.Call(search, "btnFindName_Click", null, EventArgs.Empty);
                Ui.Call(search, "btnOK_Click", null, EventArgs.Empty);
            }), "OK");

            // The message text ends in spaces and must match exactly.
            Assert.Contains("新增资料 保存成功！         ", Ui.Messages);
            string rpNo = TestDb.Scalar("select RP_NO from TB_SalesPriceMain where RP_Cust_Code='TADD'").ToString();
            Assert.Contains(rpNo, listed);
            // New numbers are RP, the current two-digit year and month, then digits.
            Assert.Matches("^RP" + DateTime.Now.ToString("yyMM") + "\\d+$", rpNo);
            var row = VarAbstr.GetDataSetbysql("select * from TB_SalesPriceMain where RP_NO='" + rpNo + "'", "").Tables[0].Rows[0];
            Assert.Equal("TADD", row["RP_Cust_Code"]);
            Assert.Equal("测试客户TADD", row["RP_Cust_Name"]);
            // The saved row keeps the typed end date, starts unapproved as N and takes admin as
            // the sales code.
            Assert.Equal(new DateTime(2040, 12, 31), row["RP_End_Date"]);
            Assert.Equal("N", row["RP_STATUS"]);
            Assert.Equal("admin", row["RP_SalesCode"]);
        }

        [Fact]
        public void Job5_SaveChecksRefuseWithTheirMessages()
        {
            Customer("TCHK");
            Quotation("RPTESTCHK1", "TCHK", "2041-01-01", "2041-12-31", "N");
            Ui.Run(() =>
            {
                var f = new FrmStockOfferAorEorC(1, "", "");
                f.Show();
                // Each save below meets one check in turn, in the order of the expected messages:
                // no customer, unknown code, end not after start, a zero CheckAccoutDay, then a
                // period overlapping RPTESTCHK1.
                Ui.Call(f, "btnSave_ItemClick", null, null);
                Set(f, "Cust_Code", "NOPE");
                Ui.Call(f, "btnSave_ItemClick", null, null);
                Set(f, "Cust_Code", "TCHK");
                // Pressing Enter in Cust_Code looks the customer up and fills Cust_Name, which the
                // later saves need.
                Ui.Call(f, "Cust_Code_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal("测试客户TCHK", Ui.Get<Control>(f, "Cust_Name").Text);
                Set(f, "Start_Date", "2042-05-01");
                Set(f, "End_Date", "2042-04-30");
                Ui.Call(f, "btnSave_ItemClick", null, null);
                Set(f, "End_Date", "2042-12-31");
                Set(f, "CheckAccoutDay", "0");
                Ui.Call(f, "btnSave_ItemClick", null, null);
                Set(f, "CheckAccoutDay", "10");
                // 2041-06-01 to 2042-12-31 overlaps the seeded 2041 quotation, so this save is
                // refused as well.
                Set(f, "Start_Date", "2041-06-01");
                Ui.Call(f, "btnSave_ItemClick", null, null);
                // The days fields check their text as it changes.
                Set(f, "BalanceDays", "3x");
                Assert.Equal("", Ui.Get<Control>(f, "BalanceDays").Text);
            });
            Assert.Equal(new[] { "请选择客户资料！", "客户编号不存在！", "此报价的结束日期不能小于或等于开始日期！", "无效的免仓期！",
                "此客户已存在相同日期内的报价,请检查日期时间段！", "此处应输入的是数字类型！" }, Ui.Messages);
            // Only the seeded quotation exists afterwards, so none of the refused saves wrote a
            // row.
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("select count(*) from TB_SalesPriceMain where RP_Cust_Code='TCHK'")));
        }

        [Fact]
        public void Job6_EditUpdates_OverlapAndApprovalRefuse_ViewCannotSave()
        {
            Customer("TEDT");
            Quotation("RPTESTEDT1", "TEDT", "2042-01-01", "2042-12-31", "N");
            Quotation("RPTESTEDT2", "TEDT", "2043-01-01", "2043-12-31", "N");
            Ui.Run(() =>
            {
                // The first edit opens a form that moves the end date into 2043, the second edit
                // reopens it with a valid date, and the double-click opens it only for viewing.
                var list = List("RPTESTEDT1");
                Ui.Call(list, "btnEdit_ItemClick", null, null);
                Ui.Call(list, "btnEdit_ItemClick", null, null);
                Ui.Call(list, "gridView1_DoubleClick", null, EventArgs.Empty);
            }, (Action<Form>)(f =>
            {
                Assert.Equal("【修改】", f.Text);
                // 2043-03-31 runs into RPTESTEDT2, which starts 2043-01-01, so this save is
                // refused with the conflict message.
                Set(f, "End_Date", "2043-03-31");
                Ui.Call(f, "btnSave_ItemClick", null, null);
                f.Close();
            }), "OK", (Action<Form>)(f =>
            {
                // Ending on 2042-11-30 stays inside 2042 and clashes with nothing, so this save
                // goes through.
                Set(f, "End_Date", "2042-11-30");
                Ui.Call(f, "btnSave_ItemClick", null, null);
            }), "OK", (Action<Form>)(f =>
            {
                Assert.Equal("【查看】", f.Text);
                Assert.False(Ui.Get<BarButtonItem>(f, "btnSave").Enabled);
                Assert.Equal("2042-11-30", Ui.Get<Control>(f, "End_Date").Text);
                f.Close();
            }));
            Assert.Equal(new[] { "此客户报价日期时间段冲突,请检查！", "修改资料 保存成功！            " }, Ui.Messages);
            Assert.Equal(new DateTime(2042, 11, 30), TestDb.Scalar("select RP_End_Date from TB_SalesPriceMain where RP_NO='RPTESTEDT1'"));

            // Once the status is Y, the list refuses to open the editor and only shows its
            // message.
            VarAbstr.DoSqlString("update TB_SalesPriceMain set RP_STATUS='Y' where RP_NO='RPTESTEDT1'");
            Ui.Run(() => Ui.Call(List("RPTESTEDT1"), "btnEdit_ItemClick", null, null));
            Assert.Equal(new[] { "记录已审核,不能修改!" }, Ui.Messages);
        }

        [Fact]
        public void Job7_CopyMakesANewQuotationWithItsDetails()
        {
            Customer("TCPY");
            // The source quotation must already exist with rows in all four detail tables, and the
            // loop below asserts that each count is above zero.
            const string from = "RP26010001";
            Ui.Run(() =>
            {
                var list = List(from);
                Ui.Call(list, "btnCopy_ItemClick", null, null);
            }, (Action<Form>)(f =>
            {
                // Copying clears the customer, so a new one must be entered and looked up before
                // saving.
                Assert.Equal("", Ui.Get<Control>(f, "Cust_Code").Text);
                Set(f, "Cust_Code", "TCPY");
                Ui.Call(f, "Cust_Code_KeyPress", null, new KeyPressEventArgs('\r'));
                Ui.Call(f, "btnSave_ItemClick", null, null);
            }), "OK");
            Assert.Contains("复制资料 保存成功！           ", Ui.Messages);
            string rpNo = TestDb.Scalar("select RP_NO from TB_SalesPriceMain where RP_Cust_Code='TCPY'").ToString();
            foreach (string table in new[] { "TB_SalesPriceRecItem", "TB_SalesPriceForCarInfo", "TB_SalesPriceRouteTime", "TB_SalesPriceRoute" })
            {
                long source = Convert.ToInt64(TestDb.Scalar("select count(*) from " + table + " where RP_NO='" + from + "'"));
                Assert.True(source > 0, table);
                // Each detail table gets as many rows under the new number as the source has.
                Assert.Equal(source, Convert.ToInt64(TestDb.Scalar("select count(*) from " + table + " where RP_NO='" + rpNo + "'")));
            }
        }
    }
}
