/*
 * Checks the shared list loaders, rate lookups, code lookups, number-to-words conversion and
 * numeric text checks in FuncLoadList against the test database. The loaders fill DevExpress
 * editors inside Ui.Run. The customer search is driven through its own form. Some checks depend on
 * static user state in VarAbstr, which these tests set and only partly restore.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Xunit;

namespace SalesSystem.Tests
{
    public class FuncLoadListTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so TestDb.Login runs before each one.
        /// </summary>
        public FuncLoadListTests()
        {
            TestDb.Login();
        }

        [Fact]
        public void Job29_ListLoadersFillTheirDropDowns()
        {
            Ui.Run(() =>
            {
                var business = new ComboBoxEdit();
                FuncLoadList.LoadBusinessType(business);
                // LoadBusinessType puts a blank entry first, so no business type need be picked;
                // the repository-item loader below has no blank entry.
                Assert.Equal("", business.Properties.Items[0]);
                Assert.Contains("B10-国际货代", business.Properties.Items.Cast<object>());

                var table = new RepositoryItemComboBox();
                FuncLoadList.Load_Table_BusinessType(table);
                Assert.NotEqual("", table.Properties.Items[0]);

                var opt = new ComboBoxEdit();
                FuncLoadList.LoadOptType(opt);
                Assert.Equal("TL-专车", opt.Text);

                var trans = new ComboBoxEdit();
                string first = FuncLoadList.Load_com_CarInfoAllType(trans);
                // The returned text is the first model in ReferenceID order, while the list itself
                // still opens with a blank entry.
                Assert.Equal(TestDb.Scalar("select Trans_Model from T_baseTrans_Type order by ReferenceID").ToString().Trim(), first);
                Assert.Equal("", trans.Properties.Items[0]);

                var ccy = new ComboBoxEdit();
                FuncLoadList.LoadCcyCode(ccy);
                // Four currency codes are loaded, and the second one, not the first, becomes the
                // shown text.
                Assert.Equal(4, ccy.Properties.Items.Count);
                Assert.Equal(ccy.Properties.Items[1], ccy.Text);

                // A super user with no company mapped gets only the own company code.
                var comp = new ComboBoxEdit();
                // IsSuperUser and UserName are static on VarAbstr, so they reach every later
                // caller in the process; only IsSuperUser is set back here.
                VarAbstr.IsSuperUser = true;
                VarAbstr.UserName = "nobody";
                FuncLoadList.LoadOptCompCode(comp);
                Assert.Equal(new object[] { VarAbstr.CompanyCode }, comp.Properties.Items.Cast<object>());
                VarAbstr.IsSuperUser = false;
                // A normal user gets a blank first entry followed by at least one company code.
                FuncLoadList.LoadOptCompCode(comp);
                Assert.Equal("", comp.Properties.Items[0]);
                Assert.True(comp.Properties.Items.Count > 1);
            });
        }

        [Fact]
        public void Job30_MonthRateIsTheLastRateDayOfTheMonth_RmbIsOne()
        {
            // Rows for the test month are deleted first, so reruns find only the three inserted
            // rates.
            VarAbstr.DoSqlString("delete from T_baseBalanceExchange_RateDay where convert(varchar(7),Rate_Day,120)='2031-03'");
            VarAbstr.DoSqlString("insert into T_baseBalanceExchange_RateDay(Contract_Currency,Balance_Currency,Rate_Day,Exchange_Rate) values ('美元','人民币','2031-03-02',7.1);"
                + "insert into T_baseBalanceExchange_RateDay(Contract_Currency,Balance_Currency,Rate_Day,Exchange_Rate) values ('美元','人民币','2031-03-30',7.25);"
                + "insert into T_baseBalanceExchange_RateDay(Contract_Currency,Balance_Currency,Rate_Day,Exchange_Rate) values ('港币','人民币','2031-03-30',0.92)");
            // USD has rates on the 2nd (7.1) and the 30th (7.25), and the month rate is the later
            // 7.25; the codes USD and HKD find the rows stored under their Chinese names, compared
            // to six decimal places.
            Assert.Equal(7.25, FuncLoadList.SetCcyDayRate("USD", "2031-03"), 6);
            Assert.Equal(0.92, FuncLoadList.SetCcyDayRate("HKD", "2031-03"), 6);
            Assert.Equal(1, FuncLoadList.SetCcyDayRate("RMB", "2031-03"));
            // April 2031 has no rows, so the rate falls back to 1, the same value RMB always gets.
            Assert.Equal(1, FuncLoadList.SetCcyDayRate("USD", "2031-04"));
        }

        [Fact]
        public void Job31_CodeLookups()
        {
            Assert.Equal("[ 提货 ] 车辆已到仓！", FuncLoadList.GetNodeDesc("ND05"));
            // The column number is looked up from the full code-and-name text, so the bare code
            // T05 gives 0.
            Assert.Equal(14, FuncLoadList.GetColNum("T05-柜车"));
            Assert.Equal(0, FuncLoadList.GetColNum("T05"));
            Assert.Equal("柜车", FuncLoadList.GetTruckType("40HQ"));
            Assert.Equal("", FuncLoadList.GetTruckType("1T"));
            // Each character of the number is followed by two spaces, so AB becomes A, two spaces,
            // B, two spaces.
            Assert.Equal("A  B  ", FuncLoadList.WbNO_SetLengh("AB"));

            // Codes compare without case, as in SQL Server's usual collation.
            var addr = VarAbstr.GetDataSetbysql("select Addr_Code,Addr_Name from TB_BaseAddressInfo order by Addr_Code", "").Tables[0].Rows[0];
            // The result joins the trimmed code and name with a hyphen.
            Assert.Equal(addr["Addr_Code"].ToString().Trim() + "-" + addr["Addr_Name"].ToString().Trim(), FuncLoadList.SearchAddress(addr["Addr_Code"].ToString().ToLower()));

            var cust = VarAbstr.GetDataSetbysql("select Cust_Code,Cust_Name from T_custExisting where System_State='Y' order by Cust_Code", "").Tables[0].Rows[0];
            Assert.Equal(cust["Cust_Code"].ToString(), FuncLoadList.LoadCustCode(cust["Cust_Name"].ToString()));

            // The customer search hands the picked row back.
            string[] picked = null;
            // The second lambda fills the search box with the customer code, runs the search and
            // confirms, and LoadCustCodeName returns the trimmed code and name.
            Ui.Run(() => picked = FuncLoadList.LoadCustCodeName(), (Action<Form>)(f =>
            {
                Ui.Get<TextEdit>(f, "txtCodeName").Text = cust["Cust_Code"].ToString();
                Ui.Call(f, "btnFindName_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
            }));
            Assert.Equal(new[] { cust["Cust_Code"].ToString().Trim(), cust["Cust_Name"].ToString().Trim() }, picked);

            // Closing the search without a pick gives an empty array.
            Ui.Run(() => picked = FuncLoadList.LoadCustCodeName(), (Action<Form>)(f => f.Close()));
            Assert.Empty(picked);
        }

        [Fact]
        public void Job32_AmountsInEnglishWords()
        {
            // The .5 is read as fifty cents, and the words are in title case with a hyphen in
            // Thirty-Four.
            Assert.Equal("One Thousand Two Hundred Thirty-Four And Cents Fifty", FuncLoadList.GetEnString("1234.5"));
            // A minus sign becomes a leading Negative, and no And appears between groups or inside
            // hundreds, as 101 and 1005 also show.
            Assert.Equal("Negative Twenty One Thousand", FuncLoadList.GetEnString("-21000"));
            Assert.Equal("One Hundred One", FuncLoadList.GetEnString("101"));
            Assert.Equal("One Thousand Five", FuncLoadList.GetEnString("1005"));
            // Groups that are all zeros are dropped, so 1000000 is just One Million and 120000 has
            // no trailing zero words.
            Assert.Equal("One Million", FuncLoadList.GetEnString("1000000"));
            Assert.Equal("One Hundred Twenty Thousand", FuncLoadList.GetEnString("120000"));
        }

        [Fact]
        public void Job33_NumericChecksClearAndRefuseOtherText()
        {
            Ui.Run(() =>
            {
                var box = new TextEdit();
                box.Text = "+12";
                // WhetherNumber accepts a signed whole number but refuses a decimal point and
                // empties the box.
                Assert.True(FuncLoadList.WhetherNumber(box));
                box.Text = "1.5";
                Assert.False(FuncLoadList.WhetherNumber(box));
                Assert.Equal("", box.Text);

                box.Text = "-1.5";
                // WhetherNumber2 also allows a decimal point with a sign; once the box is empty it
                // still returns false.
                Assert.True(FuncLoadList.WhetherNumber2(box));
                box.Text = "1a5";
                Assert.False(FuncLoadList.WhetherNumber2(box));
                Assert.Equal("", box.Text);
                Assert.False(FuncLoadList.WhetherNumber2(box));
            });
            // Only the first recorded message is checked, which is the warning raised by the first
            // refused text.
            Assert.Equal(new[] { "此处应输入的是数字类型！" }, Ui.Messages.GetRange(0, 1));
        }
    }
}
