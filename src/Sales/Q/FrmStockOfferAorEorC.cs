/*
 * Opens one customer price quote header in TB_SalesPriceMain in one of three modes: add (1), edit
 * or view (2), or copy (3). The mode, the view flag and the source RP_NO come in through the
 * three-argument constructor; Load reads them to pick a loader, and Save reads them again to pick
 * an INSERT, an UPDATE or a copy batch. Every mode first runs an overlap check on the customer's
 * other quotes that are not 'D'. After any save path, the Owner is cast to FrmStockOffer, its
 * InitLoadData is called and the form closes, so the caller must show this form with a
 * FrmStockOffer as Owner.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;

using DevExpress.XtraEditors.Repository;

namespace SalesSystem.Sales.Q
{
    public partial class FrmStockOfferAorEorC : Form
    {
        /// <summary>
        /// Read only in mode 2: "Y" sets the view title and disables Save, "N" sets the edit title,
        /// and any other value leaves the designer title.
        /// </summary>
        private string strIsNotEdit = "";
        /// <summary>
        /// 1, 2 and 3 select the add, edit and copy paths in both Load and Save. The parameterless
        /// constructor leaves it at 0, so neither Load nor Save touches any data.
        /// </summary>
        private int IntAorEorC = 0;

        /// <summary>
        /// RP_NO of the source record. In mode 2 it is the UPDATE key and is left out of the
        /// overlap check. In mode 3 it is the row whose detail rows are copied. Mode 1 does not use
        /// it.
        /// </summary>
        private string strRPNo = "";
        /// <summary>
        /// Created once with the form and reused on every button click. The chosen customer is read
        /// back from VarAbstr fields, not from this instance.
        /// </summary>
        private FrmSearchCust _objSearchCust = new FrmSearchCust();
        public FrmStockOffer _objSalePrice;
        /// <summary>
        /// Leaves IntAorEorC at 0, so Load fills nothing and Save skips all three write branches.
        /// </summary>
        public FrmStockOfferAorEorC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so InitializeComponent runs before the mode fields are set. The fields
        /// are only read when Load fires, which is later.
        /// </summary>
        public FrmStockOfferAorEorC(int _objAorEorC, string _objIsNotEdit, string _objRPNo)
            : this()
        {
            IntAorEorC = _objAorEorC;
            strIsNotEdit = _objIsNotEdit;
            strRPNo = _objRPNo;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. O'Brien
        /// becomes O''Brien. Null becomes "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// These are three separate ifs with no else. Any value outside 1 to 3 leaves the designer
        /// defaults, such as BalanceDays "15" and empty dates.
        /// </summary>
        private void FrmStockOfferAorEorC_Load(object sender, EventArgs e)
        {
            if (IntAorEorC == 1)
            {
                Load_TextData_AddNew();
                this.Cust_Code.Focus();
            }
            if (IntAorEorC == 2)
            {
                if (strIsNotEdit == "Y")
                {
                    // Only the Save button is disabled here. The fields are still loaded, and
                    // Close stays available.
                    this.Text = "【查看】";
                    this.btnSave.Enabled = false;
                }
                else if (strIsNotEdit == "N")
                {
                    this.Text = "【修改】";
                }
                Load_TextData_Edit();
                this.Cust_Code.Focus();
            }
            if (IntAorEorC == 3)
            {
                Load_TextData_Copy();
                this.Cust_Code.Focus();
            }

        }
        #region 页面数据处理
        #region 页面数据加载
        /// <summary>
        /// Fills defaults for a new quote. The designer supplies the combo item lists, so these
        /// indexes depend on their order.
        /// </summary>
        private void Load_TextData_AddNew()
        {
            try
            {
                this.Start_Date.Text = DateTime.Now.ToString("yyyy-MM-dd");
                this.Cust_Code.Focus();
                this.com_CarType.SelectedIndex = 0;
                // Index 1 picks the second designer item in each list: the second currency, and
                // the first 6% invoice type for the tax rate. com_CarType gets its first item.
                this.Com_CcyCode.SelectedIndex = 1;
                this.Com_OptTaxRate.SelectedIndex = 1;
                // The validity runs one year minus one day. A start on the 10th of a month gives
                // an end on the 9th of the same month a year later, which keeps Save's
                // start-before-end check satisfied.
                this.End_Date.Text = DateTime.Now.AddYears(1).AddDays(-1).ToString("yyyy-MM-dd");
                this.Cust_Name.Text = "";
                this.Cust_Name_Eng.Text = "";

                // Overrides the designer's "15". Each of these assignments raises the control's
                // TextChanged handler, which passes the control to FuncLoadList.WhetherNumber2.
                this.BalanceDays.Text = "30";
                this.AccountsDay.Text = "1";
                this.CheckAccoutDay.Text = "10";
                this.PaymentDay.Text = "25";
                this.VolumeWeightRate.Text = "220";

                //加载销售员列表
                LoadSalesInfo();

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The inner join with T_custExisting brings in Cust_Name_Eng. A quote whose customer code
        /// has no T_custExisting row returns no rows, and the form stays blank. Any exception stops
        /// the filling part-way and is shown in a message box.
        /// </summary>
        private void Load_TextData_Edit()
        {
            try
            {
                string strSql;
                strSql = "select b.Cust_Name_Eng,a.* from TB_SalesPriceMain a,T_custExisting b ";
                strSql = strSql + "where a.RP_CUST_CODE =b.Cust_Code and a.RP_NO ='" + strRPNo + "'";
                DataSet page_Ds = VarAbstr.GetDataSetbysql(strSql, "");
                if (page_Ds.Tables[0].Rows.Count > 0)
                {
                    this.Cust_Code.Text = page_Ds.Tables[0].Rows[0]["RP_Cust_Code"].ToString();
                    this.Cust_Name.Text = page_Ds.Tables[0].Rows[0]["RP_Cust_Name"].ToString();
                    this.Cust_Name_Eng.Text = page_Ds.Tables[0].Rows[0]["Cust_Name_Eng"].ToString();
                    this.com_CarType.Text = page_Ds.Tables[0].Rows[0]["RP_TruckType"].ToString(); //客户种类
                    // The date is parsed from its string and reformatted to yyyy-MM-dd to match
                    // the editor mask. An empty value makes Convert.ToDateTime throw, and the
                    // catch skips the rest of the loading.
                    this.Start_Date.Text = Convert.ToDateTime(page_Ds.Tables[0].Rows[0]["RP_Start_Date"].ToString()).ToString("yyyy-MM-dd");
                    this.End_Date.Text = Convert.ToDateTime(page_Ds.Tables[0].Rows[0]["RP_End_Date"].ToString()).ToString("yyyy-MM-dd");
                    // Removing the search button and making the field read-only pins the customer
                    // in edit mode. The UPDATE below never writes the customer columns.
                    this.Cust_Code.Properties.Buttons.Clear();
                    this.Cust_Code.Properties.ReadOnly = true;
                    //加载销售员列表
                    LoadSalesInfo();
                    // LoadSalesInfo has just preselected the current user. The stored salesperson
                    // replaces that only when it is not blank.
                    if (page_Ds.Tables[0].Rows[0]["RP_SalesName"].ToString() != "")
                    {
                        this.Com_SaleName.Text = page_Ds.Tables[0].Rows[0]["RP_SalesName"].ToString();
                    }
                    this.Com_CcyCode.Text = page_Ds.Tables[0].Rows[0]["RP_Currency"].ToString();
                    // Any value other than "月结", including empty, selects Opt_Value2. Both radio
                    // buttons sit in panelControl1, so checking one clears the other.
                    if (page_Ds.Tables[0].Rows[0]["Cust_BalanceType"].ToString() == "月结")
                    {
                        this.Opt_Value1.Checked = true;
                    }
                    else
                    {
                        this.Opt_Value2.Checked = true;
                    }
                    // Conversion.Val reads the leading number and gives 0 for empty text. For
                    // example "220.00" becomes the double 220 and shows as "220".
                    this.VolumeWeightRate.Text = Conversion.Val(page_Ds.Tables[0].Rows[0]["VolumeWeightRate"].ToString()).ToString();
                    this.BalanceDays.Text = page_Ds.Tables[0].Rows[0]["BalanceDays"].ToString();
                    this.AccountsDay.Text = page_Ds.Tables[0].Rows[0]["AccountsDay"].ToString();

                    this.CheckAccoutDay.Text = page_Ds.Tables[0].Rows[0]["CheckAccoutDay"].ToString();
                    this.PaymentDay.Text = page_Ds.Tables[0].Rows[0]["PaymentDay"].ToString();
                    this.RP_Cal_CurrRate.Text = page_Ds.Tables[0].Rows[0]["RP_Cal_CurrRate"].ToString();

                    // Both boxes are set explicitly. Their CheckedChanged handlers also run and
                    // enable Com_OptTaxRate only when the tax-inclusive box is on.
                    if (page_Ds.Tables[0].Rows[0]["OptTaxRateFlag"].ToString() == "1")
                    {
                        this.Chk_OptTaxFlag1.Checked = true;
                        this.Chk_OptTaxFlag2.Checked = false;
                    }
                    else
                    {
                        this.Chk_OptTaxFlag1.Checked = false;
                        this.Chk_OptTaxFlag2.Checked = true;
                    }
                    this.Com_OptTaxRate.Text = page_Ds.Tables[0].Rows[0]["OPtTaxRateName"].ToString();
                    this.txtRMK.Text = page_Ds.Tables[0].Rows[0]["RP_RMK"].ToString();
                    // The stored codes "1", "2" and "3" map to combo indexes 0, 1 and 2. Any other
                    // code, including the "0" Save writes for no choice, leaves the combo as it
                    // was.
                    if (page_Ds.Tables[0].Rows[0]["RP_CHGWT_TYPE"].ToString() == "1")
                    {
                        this.com_CHGType.SelectedIndex = 0;
                    }
                    else if (page_Ds.Tables[0].Rows[0]["RP_CHGWT_TYPE"].ToString() == "2")
                    {
                        this.com_CHGType.SelectedIndex = 1;
                    }
                    else if (page_Ds.Tables[0].Rows[0]["RP_CHGWT_TYPE"].ToString() == "3")
                    {
                        this.com_CHGType.SelectedIndex = 2;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies every header field except the customer, which the user must choose again.
        /// Cust_Code keeps its search button and stays editable. The copied date range is checked
        /// against the new customer's quotes at save.
        /// </summary>
        private void Load_TextData_Copy()
        {
            try
            {
                string strSql;
                strSql = "select b.Cust_Name_Eng,a.* from TB_SalesPriceMain a,T_custExisting b ";
                strSql = strSql + "where a.RP_CUST_CODE =b.Cust_Code and a.RP_NO ='" + strRPNo + "'";
                DataSet page_Ds = VarAbstr.GetDataSetbysql(strSql, "");
                if (page_Ds.Tables[0].Rows.Count > 0)
                {
                    this.Cust_Code.Text = "";
                    this.Cust_Name.Text = "";
                    this.Cust_Name_Eng.Text = "";
                    this.com_CarType.Text = page_Ds.Tables[0].Rows[0]["RP_TruckType"].ToString();
                    this.Start_Date.Text = Convert.ToDateTime(page_Ds.Tables[0].Rows[0]["RP_Start_Date"].ToString()).ToString("yyyy-MM-dd");
                    this.End_Date.Text = Convert.ToDateTime(page_Ds.Tables[0].Rows[0]["RP_End_Date"].ToString()).ToString("yyyy-MM-dd");
                    //载入销售员
                    LoadSalesInfo();
                    if (page_Ds.Tables[0].Rows[0]["RP_SalesName"].ToString() != "")
                    {
                        this.Com_SaleName.Text = page_Ds.Tables[0].Rows[0]["RP_SalesName"].ToString();
                    }
                    this.Com_CcyCode.Text = page_Ds.Tables[0].Rows[0]["RP_Currency"].ToString();
                    if (page_Ds.Tables[0].Rows[0]["Cust_BalanceType"].ToString() == "月结")
                    {
                        this.Opt_Value1.Checked = true;
                    }
                    else
                    {
                        this.Opt_Value2.Checked = true;
                    }
                    this.VolumeWeightRate.Text = Conversion.Val(page_Ds.Tables[0].Rows[0]["VolumeWeightRate"].ToString()).ToString();
                    this.BalanceDays.Text = page_Ds.Tables[0].Rows[0]["BalanceDays"].ToString();
                    this.AccountsDay.Text = page_Ds.Tables[0].Rows[0]["AccountsDay"].ToString();

                    this.CheckAccoutDay.Text = page_Ds.Tables[0].Rows[0]["CheckAccoutDay"].ToString();
                    this.PaymentDay.Text = page_Ds.Tables[0].Rows[0]["PaymentDay"].ToString();
                    this.RP_Cal_CurrRate.Text = page_Ds.Tables[0].Rows[0]["RP_Cal_CurrRate"].ToString();

                    if (page_Ds.Tables[0].Rows[0]["OptTaxRateFlag"].ToString() == "1")
                    {
                        this.Chk_OptTaxFlag1.Checked = true;
                        this.Chk_OptTaxFlag2.Checked = false;
                    }
                    else
                    {
                        this.Chk_OptTaxFlag1.Checked = false;
                        this.Chk_OptTaxFlag2.Checked = true;
                    }
                    this.Com_OptTaxRate.Text = page_Ds.Tables[0].Rows[0]["OPtTaxRateName"].ToString();
                    this.txtRMK.Text = page_Ds.Tables[0].Rows[0]["RP_RMK"].ToString();
                    if (page_Ds.Tables[0].Rows[0]["RP_CHGWT_TYPE"].ToString() == "1")
                    {
                        this.com_CHGType.SelectedIndex = 0;
                    }
                    else if (page_Ds.Tables[0].Rows[0]["RP_CHGWT_TYPE"].ToString() == "2")
                    {
                        this.com_CHGType.SelectedIndex = 1;
                    }
                    else if (page_Ds.Tables[0].Rows[0]["RP_CHGWT_TYPE"].ToString() == "3")
                    {
                        this.com_CHGType.SelectedIndex = 2;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Clear_Text()
        {
            this.Cust_Code.Text = "";
            this.Cust_Name.Text = "";
            this.Cust_Name_Eng.Text = "";

        }
        /// <summary>
        /// Clears the items first so repeated calls do not duplicate them. Each item is
        /// "code-name", and Save relies on that when it takes the text before the first '-' as the
        /// sales code.
        /// </summary>
        private void LoadSalesInfo()
        {
            try
            {
                this.Com_SaleName.Properties.Items.Clear();
                string strSql = "select (Employee_Code+'-'+Employee_Name) as salMan from T_sysUserManage ";
                strSql += "where IsSalesMan='Y' and User_State ='Y' order by Employee_Code";
                DataSet page_Ds = VarAbstr.GetDataSetbysql(strSql, "");
                for (int i = 0; i < page_Ds.Tables[0].Rows.Count; i++)
                {
                    this.Com_SaleName.Properties.Items.Add(page_Ds.Tables[0].Rows[i]["salMan"].ToString());
                }
                // Preselects the logged-in user's code-name whenever it is set. The edit and copy
                // loaders override it afterwards with the stored salesperson.
                if (VarAbstr.g_UserCodeName != "")
                {
                    this.Com_SaleName.Text = VarAbstr.g_UserCodeName;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        /// <summary>
        /// Copies the selection only when the dialog returns OK. Cancel leaves the code and names
        /// unchanged.
        /// </summary>
        private void Cust_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (_objSearchCust.ShowDialog() == DialogResult.OK)
            {
                this.Cust_Code.Text = VarAbstr.strCust_No;
                this.Cust_Name.Text = VarAbstr.strCust_Name;
                this.Cust_Name_Eng.Text = VarAbstr.strCust_Name_Eng;
            }
        }
        #endregion
        #region 控件数值变更事件
        /// <summary>
        /// Runs on every text change, including programmatic ones during loading. The result of
        /// WhetherNumber2 is ignored here. The other three handlers work the same way.
        /// </summary>
        private void BalanceDays_TextChanged(object sender, EventArgs e)
        {
            FuncLoadList.WhetherNumber2(BalanceDays);
        }
        private void CheckAccoutDay_TextChanged(object sender, EventArgs e)
        {
            FuncLoadList.WhetherNumber2(CheckAccoutDay);
        }
        private void PaymentDay_TextChanged(object sender, EventArgs e)
        {
            FuncLoadList.WhetherNumber2(PaymentDay);
        }
        private void AccountsDay_TextChanged(object sender, EventArgs e)
        {
            FuncLoadList.WhetherNumber2(AccountsDay);
        } 
        #endregion
        #region 窗口全局事件
        /// <summary>
        /// Enter looks up the typed code among customers with System_State 'Y'. A hit fills both
        /// names and updates the shared VarAbstr customer-name fields. A miss clears the code and
        /// both names and refocuses the code box.
        /// </summary>
        private void Cust_Code_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    string strSql = "select Cust_Code,Cust_Name,Cust_Name_Eng,Main_Business_Man from T_custExisting ";
                    strSql = strSql + "where System_State = 'Y' and  Cust_Code = '" + SqlText(this.Cust_Code.Text.Trim()) + "'";
                    DataSet page_Ds = VarAbstr.GetDataSetbysql(strSql, "");
                    if (page_Ds.Tables[0].Rows.Count > 0)
                    {
                        VarAbstr.strCust_Name = page_Ds.Tables[0].Rows[0]["Cust_Name"].ToString();
                        this.Cust_Name.Text = page_Ds.Tables[0].Rows[0]["Cust_Name"].ToString();
                        VarAbstr.strCust_Name_Eng = page_Ds.Tables[0].Rows[0]["Cust_Name_Eng"].ToString();
                        this.Cust_Name_Eng.Text = page_Ds.Tables[0].Rows[0]["Cust_Name_Eng"].ToString();
                    }
                    else
                    {
                        this.Cust_Code.Text = "";
                        this.Cust_Name.Text = "";
                        this.Cust_Name_Eng.Text = "";
                        this.Cust_Code.Focus();
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        /// <summary>
        /// KeyPreview is on, so the form sees Return first. Focus moves forward through tab stops,
        /// into nested containers, and wraps from the last control to the first.
        /// </summary>
        private void FrmStockOfferAorEorC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Validates the input in order, aborting at the first failure. It then runs the write path
        /// for the current mode, refreshes the owner list and closes. Every exception, including a
        /// failed conversion in the SQL building, ends in the single message box at the bottom, and
        /// the form stays open.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.Cust_Code.Text.Trim() == "")
                {
                    MessageBox.Show("请选择客户资料！", "提示", MessageBoxButtons.OK);
                    this.Cust_Code.Focus();
                    return;
                }

                //客户编号必须存在
                string strSql = "select Cust_Code,Cust_Name,Cust_Name_Eng,Main_Business_Man from T_custExisting ";
                // The code must exist and have a System_State other than 'D'. This is looser than
                // the Enter lookup, which accepts only 'Y'.
                strSql = strSql + "where System_State<>'D' and Cust_Code = '" + SqlText(this.Cust_Code.Text.Trim()) + "'";
                DataSet page_Ds = VarAbstr.GetDataSetbysql(strSql, "");
                if (page_Ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("客户编号不存在！", "提示", MessageBoxButtons.OK);
                    return;
                }

                if (this.Cust_Name.Text.Trim() == "")
                {
                    MessageBox.Show("客户中文名称不能为空,请重新输入！", "提示", MessageBoxButtons.OK);
                    this.Cust_Name.Focus();
                    return;
                }
                // The empty check must come first because Convert.ToDateTime throws on "". A start
                // equal to the end is rejected by the >= test below.
                if (this.Start_Date.Text == "" || this.End_Date.Text == "")
                {
                    MessageBox.Show("日期不能为空！            ", "提示");
                    this.Start_Date.Focus();
                    return;
                }
                if (Convert.ToDateTime(this.Start_Date.Text) >= Convert.ToDateTime(this.End_Date.Text))
                {
                    MessageBox.Show("此报价的结束日期不能小于或等于开始日期！", "提示");
                    this.End_Date.Focus();
                    return;
                }
                // A false result from WhetherNumber returns without any message from this method.
                if (!FuncLoadList.WhetherNumber(CheckAccoutDay))
                {
                    return;
                }
                if (!FuncLoadList.WhetherNumber(AccountsDay))
                {
                    return;
                }
                // Val must fall in 1 to 31: "0" and "32" are rejected, "31" passes. BalanceDays
                // and PaymentDay get no range check. Empty or non-integer text in any of the four
                // day fields makes Convert.ToInt32 throw later, which ends in the catch.
                if (Conversion.Val(CheckAccoutDay.Text.Trim()) <= 0 || Conversion.Val(CheckAccoutDay.Text.Trim()) > 31)
                {
                    MessageBox.Show("无效的免仓期！", "提示", MessageBoxButtons.OK);
                    this.CheckAccoutDay.Focus();
                    return;
                }
                if (Conversion.Val(AccountsDay.Text.Trim()) <= 0 || Conversion.Val(AccountsDay.Text.Trim()) > 31)
                {
                    MessageBox.Show("无效的帐单截止日！", "提示", MessageBoxButtons.OK);
                    this.AccountsDay.Focus();
                    return;
                }

                // Maps the invoice type to a tax percent: indexes 0 and 4 give 0, 1 and 2 give 6,
                // and 3 gives 9. No selection (-1) matches no case and keeps 0.
                int intOptTaxRate = 0;
                switch (Com_OptTaxRate.SelectedIndex)
                {
                    case 0:
                        intOptTaxRate = 0;
                        break;
                    case 1:
                        intOptTaxRate = 6;
                        break;
                    case 2:
                        intOptTaxRate = 6;
                        break;
                    case 3:
                        intOptTaxRate = 9;
                        break;
                    case 4:
                        intOptTaxRate = 0;
                        break;
                }
                // A tax-exclusive price forces the combo back to its first item and the rate to 0.
                // The visible combo changes too, so OptTaxRateName is written from item 0.
                if (this.Chk_OptTaxFlag2.Checked == true)
                {
                    this.Com_OptTaxRate.SelectedIndex = 0;
                    intOptTaxRate = 0;
                }
                // A blank rate is stored as 0. Otherwise WhetherNumber2 must return true before
                // Convert.ToDecimal runs. The designer caps the field at 6 characters.
                decimal obyArate;
                obyArate = 0;
                if (this.RP_Cal_CurrRate.Text != "")
                {
                    if (!FuncLoadList.WhetherNumber2(RP_Cal_CurrRate))
                    {
                        return;
                    }
                    obyArate = Convert.ToDecimal(this.RP_Cal_CurrRate.Text.Trim());
                }
                string strCust_BalanceType = "";
                if (this.Opt_Value1.Checked == true)
                {
                    strCust_BalanceType = "月结";
                }
                else
                {
                    strCust_BalanceType = "现结";
                }
                // Written as the quoted text '1' or '0'. The loaders compare the column with "1"
                // to restore the checkboxes.
                int intOptTaxFlag;
                intOptTaxFlag = 0;
                if (this.Chk_OptTaxFlag1.Checked == true)
                {
                    intOptTaxFlag = 1;
                }
                // Reverses the loader mapping: indexes 0 to 2 give "1" to "3". No selection writes
                // "0", which the loaders do not map back.
                string RP_CHGWT_TYPE = "0";
                if(com_CHGType.SelectedIndex==0)
                {
                    RP_CHGWT_TYPE = "1";
                }
                else if(com_CHGType.SelectedIndex==1)
                {
                    RP_CHGWT_TYPE = "2";
                }
                else if (com_CHGType.SelectedIndex==2)
                {
                    RP_CHGWT_TYPE = "3";
                }
                 
                // This local decimal shadows the VolumeWeightRate control, which is reached
                // through this. Blank means 0. Non-numeric text throws in Convert.ToDecimal,
                // unlike the loaders' Val.
                decimal VolumeWeightRate = 0;
                if (this.VolumeWeightRate.Text.Trim() != "")
                {
                    VolumeWeightRate = Convert.ToDecimal(this.VolumeWeightRate.Text.Trim());
                }
                // The overlap test finds any quote for this customer not in 'D' where the existing
                // end >= the new start and the existing start <= the new end. With existing days
                // 10 to 20 and new days 20 to 25, 20>=20 and 10<=25 both hold, so ranges that only
                // touch count as a clash.
                if (IntAorEorC == 1)
                {
                    strSql = "select top 1 RP_NO from TB_SalesPriceMain ";
                    strSql = strSql + "where RP_Cust_Code='" + SqlText(this.Cust_Code.Text.Trim()) + "' and RP_STATUS <> 'D' and RP_End_Date>='" + this.Start_Date.Text + "' and RP_Start_Date<=@End_Date";
                    // Only the end date goes in as a parameter. The start date is inlined as text.
                    DataSet RP_Ds = VarAbstr.GetDataSetbysql(strSql, "", VarAbstr.Parameter("@End_Date", this.End_Date.Text));
                    if (RP_Ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("此客户已存在相同日期内的报价,请检查日期时间段！", "提示");
                        return;
                    }
                    // The sequence number is fetched only after the overlap check passes, so a
                    // rejected save uses no number.
                    string rpno = VarAbstr.GetSeqNoByYYMM("RP");

                    strSql = "insert into TB_SalesPriceMain(RP_NO,RP_Cust_Code,RP_Cust_Name,RP_Year,RP_BusinessType,";
                    strSql = strSql + "RP_Start_Date,RP_End_Date,RP_SalesCode,RP_SalesName,VolumeWeightRate,RP_Currency,Cust_BalanceType,BalanceDays,";
                    strSql = strSql + "AccountsDay,RP_Cal_CurrRate,CheckAccoutDay,PaymentDay,OptTaxRateFlag,";
                    strSql = strSql + "OptTaxRateName,OptTaxRate,RP_RMK,RP_STATUS,Recorder,RecordDate,RP_TruckType,RP_CHGWT_TYPE) values (";

                    strSql = strSql + "'" + rpno + "','" + SqlText(this.Cust_Code.Text.Trim()) + "',";
                    // RP_Year is the first four characters of the yyyy-MM-dd start text. The
                    // business type is a fixed value.
                    strSql = strSql + "'" + SqlText(this.Cust_Name.Text.Trim()) + "','" + this.Start_Date.Text.Substring(0, 4) + "','B10-国际货代',";
                    strSql = strSql + "'" + VarAbstr.MyDATE(this.Start_Date.Text) + "','" + VarAbstr.MyDATE(this.End_Date.Text.ToString()) + "',";
                    // Takes the text before the first '-', e.g. "E01-Name" gives "E01". With no
                    // '-', IndexOf returns -1 and Substring throws, which ends in the catch.
                    strSql = strSql + "'" + SqlText(this.Com_SaleName.Text.Trim().Substring(0, this.Com_SaleName.Text.Trim().IndexOf("-"))) + "',";
                    strSql = strSql + "'" + SqlText(this.Com_SaleName.Text.Trim()) + "'," + VolumeWeightRate + ",";
                    strSql = strSql + "'" + this.Com_CcyCode.Text.Trim() + "','" + strCust_BalanceType + "',";
                    strSql = strSql + Convert.ToInt32(this.BalanceDays.Text.Trim()) + "," + Convert.ToInt32(this.AccountsDay.Text.Trim()) + ",";
                    strSql = strSql + obyArate + "," + Convert.ToInt32(this.CheckAccoutDay.Text.Trim()) + ",";
                    strSql = strSql + Convert.ToInt32(this.PaymentDay.Text.Trim()) + ",";
                    strSql = strSql + "'" + intOptTaxFlag + "','" + this.Com_OptTaxRate.Text.Trim() + "'," + intOptTaxRate + ", ";
                    // New headers start with RP_STATUS 'N'. The overlap queries exclude only 'D',
                    // so 'N' rows take part in them.
                    strSql = strSql + "'" + SqlText(this.txtRMK.Text.Trim()) + "','N',";
                    strSql = strSql + "'" + VarAbstr.g_UserCodeName + "',getdate(),'" + SqlText(this.com_CarType.Text.Trim()) + "','" + RP_CHGWT_TYPE + "')";
                    VarAbstr.DoSqlString(strSql);
                    MessageBox.Show("新增资料 保存成功！         ", "提示");
                }
                // A row clashes if it contains the new start, contains the new end, or lies wholly
                // inside the new range. Together these cover any intersection, as in modes 1 and
                // 3. The row being edited is excluded by RP_NO.
                if (IntAorEorC == 2)
                {
                    strSql = "select top 1 RP_NO from TB_SalesPriceMain where RP_Cust_Code= '" + SqlText(this.Cust_Code.Text.Trim()) + "' ";
                    strSql = strSql + "and RP_STATUS <> 'D' and RP_NO<>'" + strRPNo + "' ";
                    strSql = strSql + "and ((RP_Start_Date<='" + this.Start_Date.Text + "' and RP_End_Date >='" + this.Start_Date.Text + "') ";
                    strSql = strSql + "or (RP_Start_Date <='" + this.End_Date.Text + "' and RP_End_Date >='" + this.End_Date.Text + "') or (RP_Start_Date>=";
                    strSql = strSql + "'" + this.Start_Date.Text + "' and RP_End_Date<='" + this.End_Date.Text + "'))";
                    DataSet RP_Ds = VarAbstr.GetDataSetbysql(strSql, "");
                    if (RP_Ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("此客户报价日期时间段冲突,请检查！", "提示", MessageBoxButtons.OK);
                        return;
                    }

                    // Leaves the customer, RP_Year, business type, status and Recorder untouched.
                    // Unlike the INSERT, the sales code comes from VarAbstr.GetInfoCode.
                    strSql = "update TB_SalesPriceMain set RP_TruckType='" + SqlText(this.com_CarType.Text.Trim()) + "',";
                    strSql = strSql + "RP_Start_Date='" + this.Start_Date.Text.Trim() + "',RP_End_Date='" + this.End_Date.Text.Trim() + "',";
                    strSql = strSql + "RP_SalesCode='" + SqlText(VarAbstr.GetInfoCode(this.Com_SaleName.Text.Trim(), "-")) + "',RP_SalesName='" + SqlText(this.Com_SaleName.Text) + "',";
                    strSql = strSql + "VolumeWeightRate=" + VolumeWeightRate + ",RP_Currency='" + this.Com_CcyCode.Text.Trim() + "',";
                    strSql = strSql + "Cust_BalanceType='" + strCust_BalanceType + "',";
                    strSql = strSql + "BalanceDays=" + Convert.ToInt32(this.BalanceDays.Text.Trim()) + ",AccountsDay=" + Convert.ToInt32(this.AccountsDay.Text.Trim()) + ",";
                    strSql = strSql + "RP_Cal_CurrRate=" + obyArate + ",";
                    strSql = strSql + "CheckAccoutDay=" + Convert.ToInt32(this.CheckAccoutDay.Text.Trim()) + ",";
                    strSql = strSql + "PaymentDay=" + Convert.ToInt32(this.PaymentDay.Text.Trim()) + ",";
                    strSql = strSql + "OptTaxRateFlag='" + intOptTaxFlag + "',";
                    strSql = strSql + "OptTaxRateName='" + this.Com_OptTaxRate.Text.Trim() + "',OptTaxRate='" + intOptTaxRate + "',";
                    strSql = strSql + "RP_RMK='" + SqlText(this.txtRMK.Text.Trim()) + "',";
                    // Edits stamp Modifier and ModifyDate, while inserts stamp Recorder and
                    // RecordDate.
                    strSql = strSql + "Modifier='" + VarAbstr.g_UserCodeName + "',ModifyDate=getdate(),RP_CHGWT_TYPE='" + RP_CHGWT_TYPE + "' ";
                    strSql = strSql + "where RP_NO = '" + strRPNo + "'";
                    VarAbstr.DoSqlString(strSql);
                    MessageBox.Show("修改资料 保存成功！            ", "提示");
                }
                string strSql1, strSql2, strSql3;
                // Uses the same overlap test as mode 1. It then builds the header INSERT and the
                // detail copies as one ';'-joined string and sends it in a single DoSqlString call
                // after all the SQL is built.
                if (IntAorEorC == 3)
                {
                    strSql = "select top 1 RP_NO from TB_SalesPriceMain where RP_Cust_Code='" + SqlText(this.Cust_Code.Text.Trim()) + "' ";
                    strSql = strSql + "and RP_STATUS <> 'D' and RP_End_Date>='" + this.Start_Date.Text + "' and RP_Start_Date<=@End_Date";
                    DataSet RP_Ds = VarAbstr.GetDataSetbysql(strSql, "", VarAbstr.Parameter("@End_Date", this.End_Date.Text));
                    if (RP_Ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("此客户已存在相同业务类型的报价,请检查时间段！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                    string rpno = VarAbstr.GetSeqNoByYYMM("RP");
                    strSql2 = "insert into TB_SalesPriceMain(RP_NO,RP_Cust_Code,RP_Cust_Name,RP_Year,RP_BusinessType,";
                    strSql2 += "RP_Start_Date,RP_End_Date,RP_SalesCode,RP_SalesName,VolumeWeightRate,RP_Currency,Cust_BalanceType,BalanceDays,";
                    strSql2 += "AccountsDay,RP_Cal_CurrRate,CheckAccoutDay,PaymentDay,OptTaxRateFlag,";
                    strSql2 += "OptTaxRateName,OptTaxRate,RP_RMK,RP_STATUS,Recorder,RecordDate,RP_TruckType,RP_CHGWT_TYPE) values (";
                    strSql2 = strSql2 + "'" + rpno + "','" + SqlText(this.Cust_Code.Text.Trim()) + "',";
                    strSql2 = strSql2 + "'" + SqlText(this.Cust_Name.Text.Trim()) + "','" + this.Start_Date.Text.Substring(0, 4) + "','B10-国际货代',";
                    strSql2 = strSql2 + "'" + VarAbstr.MyDATE(this.Start_Date.Text) + "','" + VarAbstr.MyDATE(this.End_Date.Text.ToString()) + "',";
                    strSql2 = strSql2 + "'" + SqlText(this.Com_SaleName.Text.Trim().Substring(0, this.Com_SaleName.Text.Trim().IndexOf("-"))) + "',";
                    strSql2 = strSql2 + "'" + SqlText(this.Com_SaleName.Text.Trim()) + "'," + VolumeWeightRate + ",";
                    strSql2 = strSql2 + "'" + this.Com_CcyCode.Text.Trim() + "','" + strCust_BalanceType + "',";
                    strSql2 = strSql2 + Convert.ToInt32(this.BalanceDays.Text.Trim()) + "," + Convert.ToInt32(this.AccountsDay.Text.Trim()) + ",";
                    strSql2 = strSql2 + obyArate + "," + Convert.ToInt32(this.CheckAccoutDay.Text.Trim()) + ",";
                    strSql2 = strSql2 + Convert.ToInt32(this.PaymentDay.Text.Trim()) + ",";
                    strSql2 = strSql2 + "'" + intOptTaxFlag + "','" + this.Com_OptTaxRate.Text.Trim() + "'," + intOptTaxRate + ", ";
                    strSql2 = strSql2 + "'" + SqlText(this.txtRMK.Text.Trim()) + "','N',";
                    strSql2 = strSql2 + "'" + VarAbstr.g_UserCodeName + "',getdate(),'" + SqlText(this.com_CarType.Text.Trim()) + "','" + RP_CHGWT_TYPE + "')";

                    //client RP Item
                    strSql1 = "insert into TB_SalesPriceRecItem(RP_NO,RT_Code,RP_Rec_Type,RT_NAME,RP_TIME,RP_Rec_Code,RP_Rec_Name,";
                    strSql1 += "RP_Rec_Unit,RP_Rec_CcyCode,RP_Addr_Code,RP_Value,RP_Value1,RP_Value2,";
                    strSql1 += "RP_Value3,RP_Rec_NeedFlag,RP_PickAll,RP_DeliAll,RP_Rmk,Recorder,RecordDate,Modifier,ModifyDate,RP_Admin_Code) ";
                    // The alias form RP_NO='new number' puts the new quote number on each copied
                    // row. Recorder and RecordDate are replaced, while Modifier, ModifyDate and
                    // the other columns are copied as they are.
                    strSql1 = strSql1 + "select RP_NO='" + rpno + "',RT_Code,RP_Rec_Type,RT_NAME,RP_TIME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,";
                    strSql1 += "RP_Rec_CcyCode,RP_Addr_Code,RP_Value,RP_Value1,RP_Value2,RP_Value3,RP_Rec_NeedFlag,";
                    strSql1 = strSql1 + "RP_PickAll,RP_DeliAll,RP_Rmk,Recorder='" + VarAbstr.g_UserCodeName + "',RecordDate=getdate(),";
                    strSql1 = strSql1 + "Modifier,ModifyDate,RP_Admin_Code from TB_SalesPriceRecItem where RP_NO='" + strRPNo + "'";

                    strSql2 = strSql2 + ";" + strSql1;
                    // Car Info
                    strSql1 = "insert into TB_SalesPriceForCarInfo select RP_NO='" + rpno + "',RP_UNIT,RP_SortNum from TB_SalesPriceForCarInfo where RP_NO='" + strRPNo + "'";
                    strSql2 = strSql2 + ";" + strSql1;

                    // 配送时间
                    strSql1 = "insert into TB_SalesPriceRouteTime select RP_NO='" + rpno + "',RP_TIME,RP_SortNum from TB_SalesPriceRouteTime where RP_NO='" + strRPNo + "'";
                    strSql2 = strSql2 + ";" + strSql1;

                    // CP_Route
                    strSql3 = "select RP_NO from TB_SalesPriceRoute where RP_NO='" + strRPNo + "'";
                    // This existence query runs before the batch, so route rows are appended only
                    // when the source quote has any. The other detail copies are always appended.
                    DataSet route_Ds = VarAbstr.GetDataSetbysql(strSql3, "");
                    if (route_Ds.Tables[0].Rows.Count > 0)
                    {
                        strSql1 = "insert into TB_SalesPriceRoute(RP_NO,RT_CODE,RT_NO,RT_NUMCODE,RT_NAME,RT_SHORTNAME,RT_FINDNAME) ";
                        strSql1 = strSql1 + "select RP_NO='" + rpno + "',RT_CODE,RT_NO,RT_NUMCODE,RT_NAME,RT_SHORTNAME,RT_FINDNAME ";
                        strSql1 = strSql1 + "from TB_SalesPriceRoute where RP_NO='" + strRPNo + "'";

                        strSql2 = strSql2 + ";" + strSql1;
                    }
                    //提交数据库
                    VarAbstr.DoSqlString(strSql2);
                    MessageBox.Show("复制资料 保存成功！           ", "提示");
                }
                // Runs after any mode, even when nothing was written. A missing Owner or one that
                // is not a FrmStockOffer throws into the catch after the data is already saved,
                // and the form stays open.
                FrmStockOffer list = (FrmStockOffer)this.Owner;
                list.InitLoadData();
                this.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region 选项点击操作
        /// <summary>
        /// Keeps exactly one tax box checked. Unchecking this one checks the other, and the nested
        /// event sets this box to its current value, which raises no further event, so the chain
        /// stops. The rate combo is enabled only for tax-inclusive prices.
        /// </summary>
        private void Chk_OptTaxFlag1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Chk_OptTaxFlag1.Checked == true)
            {
                this.Chk_OptTaxFlag2.Checked = false;
                this.Com_OptTaxRate.Enabled = true;
            }
            else
            {
                this.Chk_OptTaxFlag2.Checked = true;
                this.Com_OptTaxRate.Enabled = false;
            }
        }
        /// <summary>
        /// The mirror of Chk_OptTaxFlag1_CheckedChanged: checking the exclusive box clears the
        /// inclusive one and disables the rate combo, and unchecking it checks the inclusive box
        /// again.
        /// </summary>
        private void Chk_OptTaxFlag2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Chk_OptTaxFlag2.Checked == true)
            {
                this.Chk_OptTaxFlag1.Checked = false;
                this.Com_OptTaxRate.Enabled = false;
            }
            else
            {
                this.Chk_OptTaxFlag1.Checked = true;
                this.Com_OptTaxRate.Enabled = true;
            }
        }
        #endregion
    }
}
