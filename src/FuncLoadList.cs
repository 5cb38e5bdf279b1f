/*
 * Fills DevExpress combo editors and grid combo items with dropdown choices, from fixed lists or
 * from query results got through VarAbstr.GetDataSetbysql. It also turns codes into display text
 * or column numbers, reads a monthly exchange rate, spells money amounts in English words, and
 * checks numeric text boxes. Every combo loader clears its items before adding new ones, so
 * calling it again rebuilds the list without duplicates. Most methods wrap their work in try/catch
 * and return "", 0, null or true on error instead of throwing. Shared state is the static rate
 * fields here and the static user, company and customer values read from VarAbstr.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace SalesSystem
{
    /// <summary>
    /// Every member is static, so an instance holds no state; shared values live in static fields
    /// here or on VarAbstr.
    /// </summary>
    class FuncLoadList
    {
        #region 各种下拉菜单的加载

        /// <summary>
        /// Public static exchange-rate slots, one per currency pair and named first-by-second; each
        /// starts at 0, so a read before any assignment gives 0.
        /// </summary>
        public static double USD_by_RMB_Rate=0;
        public static double HKD_by_RMB_Rate=0;
        public static double USD_by_HKD_Rate=0;
        public static double JPY_by_HKD_Rate=0;
        public static double RMB_by_HKD_Rate=0;
        public static double USD_by_JPY_Rate=0;

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null gives "" and so matches an empty literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 载入业务类型
        /// </summary>
        /// <param name="CurrBusinessType">登录界面赋值</param>
        /// <returns></returns>
        public static string LoadBusinessType(ComboBoxEdit CurrBusinessType)
        {
            // Rebuilds the business-type list from TB_SYSPARAM rows of type BT, ordered by
            // PARA_CODE; a query error is swallowed and "" is returned.
            try
            {
                string strBusiType = "";
                CurrBusinessType.Properties.Items.Clear();

                // The concatenation gives each item the form CODE-VALUE, which callers can split
                // on the first hyphen to get the code back.
                string StrSql = @"select (PARA_CODE+'-'+PARA_VALUE1) as PARA from TB_SYSPARAM where PARA_TYPE='BT' order by PARA_CODE";
                DataSet DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                if (DSet1.Tables[0].Rows.Count > 0)
                {
                    // A leading blank item is added only when rows exist, so an empty result
                    // leaves the list with no items at all.
                    CurrBusinessType.Properties.Items.Add("");
                    for (int i = 0; i < DSet1.Tables[0].Rows.Count; i++)
                    {
                        CurrBusinessType.Properties.Items.Add(DSet1.Tables[0].Rows[i]["PARA"].ToString());
                    }
                }
                // strBusiType is never assigned after its declaration, so callers always get ""
                // from this method.
                return strBusiType;
            }
            catch { return ""; }
        }
        /// <summary>
        /// 载入业务类型
        /// </summary>
        /// <param name="CurrBusinessType"></param>
        /// <returns></returns>
        public static string Load_Table_BusinessType(RepositoryItemComboBox CurrBusinessType)
        {
            // Grid-editor twin of LoadBusinessType with the same query, except that no leading
            // blank item is added.
            try
            {
                string strBusiType = "";
                CurrBusinessType.Properties.Items.Clear();

                string StrSql = @"select (PARA_CODE+'-'+PARA_VALUE1) as PARA from TB_SYSPARAM where PARA_TYPE='BT' order by PARA_CODE";
                DataSet DSet1 = new DataSet();

                DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                for (int i = 0; i < DSet1.Tables[0].Rows.Count; i++)
                {
                    CurrBusinessType.Properties.Items.Add(DSet1.Tables[0].Rows[i]["PARA"].ToString());
                }

                return strBusiType;
            }
            catch { return ""; }
        }


        /// <summary>
        /// 载入车辆类型
        /// </summary>
        /// <param name="CurrTruckType"></param>
        /// <returns></returns>
        public static string LoadTruckType(RepositoryItemComboBox CurrTruckType)
        {
            // The grid version lists six truck types including OT; the ComboBoxEdit version below
            // lists only the first five.
            try
            {
                string strTruckType = "";
                CurrTruckType.Items.Clear();
                CurrTruckType.Items.Add("CN-国内车");
                CurrTruckType.Items.Add("CH-中港车");
                CurrTruckType.Items.Add("HH-港车");
                CurrTruckType.Items.Add("YN-越南车");
                CurrTruckType.Items.Add("US-美国车");
                CurrTruckType.Items.Add("OT-其它自选");
                return strTruckType;
            }
            catch { return ""; }
        }

        /// <summary>
        /// 载入车辆类型
        /// </summary>
        /// <param name="CurrTruckType"></param>
        /// <returns></returns>
        public static string Load_com_TruckType(ComboBoxEdit CurrTruckType)
        {
            // Five fixed CODE-name entries in the same order as LoadTruckType, without the OT
            // entry.
            try
            {
                string strTruckType = "";
                CurrTruckType.Properties.Items.Clear();
                CurrTruckType.Properties.Items.Add("CN-国内车");
                CurrTruckType.Properties.Items.Add("CH-中港车");
                CurrTruckType.Properties.Items.Add("HH-港车");
                CurrTruckType.Properties.Items.Add("YN-越南车");
                CurrTruckType.Properties.Items.Add("US-美国车");
                return strTruckType;
            }
            catch { return ""; }
        }


        /// <summary>
        /// 载入签收状态
        /// </summary>
        /// <param name="SignStatus"></param>
        /// <returns></returns>
        public static string LoadSignStatus(ComboBoxEdit SignStatus)
        {
            // Sign-off states are plain words with no code prefix, so the selected text itself is
            // the stored value.
            try
            {
                string strSignStatus = "";
                SignStatus.Properties.Items.Clear();
                SignStatus.Properties.Items.Add("正常");
                SignStatus.Properties.Items.Add("异常");
                SignStatus.Properties.Items.Add("破损");
                SignStatus.Properties.Items.Add("多货");
                SignStatus.Properties.Items.Add("少货");
                SignStatus.Properties.Items.Add("严重破损");
                SignStatus.Properties.Items.Add("其它");
                return strSignStatus;
            }
            catch { return ""; }
        }
        /// <summary>
        /// 载入装货类型
        /// </summary>
        /// <param name="CurrOptType"></param>
        /// <returns></returns>
        public static string LoadOptType(ComboBoxEdit CurrOptType)
        {
            try
            {
                string strOptType = "";
                CurrOptType.Properties.Items.Clear();
                CurrOptType.Properties.Items.Add("TL-专车");
                CurrOptType.Properties.Items.Add("PT-整车-专车");
                CurrOptType.Properties.Items.Add("TP-专车-整车");
                CurrOptType.Properties.Items.Add("SP-散拼");
                // Selecting index 0 makes TL the shown default, because this list has no blank
                // first item.
                CurrOptType.SelectedIndex = 0;
                return strOptType;
            }
            catch { return ""; }
        }

        /// <summary>
        /// 载入作业类型
        /// </summary>
        /// <param name="CurrTcType"></param>
        /// <returns></returns>
        public static string LoadTcType(RepositoryItemComboBox CurrTcType)
        {
            // Eleven fixed CODE-name entries, identical to Load_com_TcType; any change to one list
            // has to be made to the other as well.
            try
            {
                string strTcType = "";
                CurrTcType.Properties.Items.Clear();
                CurrTcType.Properties.Items.Add("PC-客户自送");
                CurrTcType.Properties.Items.Add("DC-客户自提");
                CurrTcType.Properties.Items.Add("PS-软通提货");
                CurrTcType.Properties.Items.Add("DS-软通派送");
                CurrTcType.Properties.Items.Add("TL-专车");
                CurrTcType.Properties.Items.Add("TS-整车");
                CurrTcType.Properties.Items.Add("TP-散拼");
                CurrTcType.Properties.Items.Add("TC-专拼");
                CurrTcType.Properties.Items.Add("TZ-整拼");
                CurrTcType.Properties.Items.Add("CS-整柜");
                CurrTcType.Properties.Items.Add("CP-散柜");
                return strTcType;
            }
            catch { return ""; }
        }

        /// <summary>
        /// 载入作业类型
        /// </summary>
        /// <param name="CurrTcType"></param>
        /// <returns></returns>
        public static string Load_com_TcType(ComboBoxEdit CurrTcType)
        {
            try
            {
                string strTcType = "";
                CurrTcType.Properties.Items.Clear();
                CurrTcType.Properties.Items.Add("PC-客户自送");
                CurrTcType.Properties.Items.Add("DC-客户自提");
                CurrTcType.Properties.Items.Add("PS-软通提货");
                CurrTcType.Properties.Items.Add("DS-软通派送");
                CurrTcType.Properties.Items.Add("TL-专车");
                CurrTcType.Properties.Items.Add("TS-整车");
                CurrTcType.Properties.Items.Add("TP-散拼");
                CurrTcType.Properties.Items.Add("TC-专拼");
                CurrTcType.Properties.Items.Add("TZ-整拼");
                CurrTcType.Properties.Items.Add("CS-整柜");
                CurrTcType.Properties.Items.Add("CP-散柜");
                return strTcType;
            }
            catch { return ""; }
        }
        /// <summary>
        /// 载入承运类型
        /// </summary>
        /// <param name="CurrCarInfoType"></param>
        /// <returns></returns>
        public static string Load_com_CarInfoAllType(ComboBoxEdit CurrCarInfoType)
        {
            //车辆类型，通过数据库生成
            try
            {
                // Transport models come from T_baseTrans_Type ordered by ReferenceID and are
                // trimmed before being added.
                CurrCarInfoType.Properties.Items.Clear();

                DataSet DSet1 = new DataSet();
              
                string StrSql = @"select * from T_baseTrans_Type order by ReferenceID";
                DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                if (DSet1.Tables[0].Rows.Count > 0)
                {
                    CurrCarInfoType.Properties.Items.Add("");
                    for (int i = 0; i < DSet1.Tables[0].Rows.Count; i++)
                    {
                        CurrCarInfoType.Properties.Items.Add(DSet1.Tables[0].Rows[i]["Trans_Model"].ToString().Trim());
                    }
                    // The editor text is set to the first model, not to the blank item, so a
                    // non-empty result shows the lowest ReferenceID by default.
                    CurrCarInfoType.Text = DSet1.Tables[0].Rows[0]["Trans_Model"].ToString().Trim();
                }
                // Returns the editor text; with no rows, the text is whatever it held before the
                // call.
                return CurrCarInfoType.Text;
            }
            catch { return ""; }
        }

        /// <summary>
        /// 载入操作公司代码
        /// </summary>
        /// <param name="CurrOpt_Code"></param>
        /// <returns></returns>
        public static string LoadOptCompCode(ComboBoxEdit CurrOpt_Code)
        {
            // Builds CODE-name items for operating companies; the query used depends on
            // VarAbstr.IsSuperUser.
            try
            {
                string strOpt_Code = "";
                CurrOpt_Code.Properties.Items.Clear();

                DataSet DSet1 = new DataSet();
                string StrSql = "";
                // In this branch only companies joined to the current user's rows in
                // T_sysUserCompanyPower are listed, and code SZC is left out.
                if (VarAbstr.IsSuperUser)
                {
                    StrSql = @"select a.Child_Company_Code,a.Company_Name_CH from T_sysUseCompany_Child a,T_sysUserCompanyPower b ";
                    // The user name goes through SqlQuote before it is placed inside the quoted
                    // literal.
                    StrSql += "where a.Child_Company_Code=b.Company_Code and b.User_Name = '" + SqlQuote(VarAbstr.UserName) + "' and Child_Company_Code<>'SZC'";
                    DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                    if (DSet1.Tables[0].Rows.Count > 0)
                    {
                        CurrOpt_Code.Properties.Items.Add("");
                        for (int i = 0; i < DSet1.Tables[0].Rows.Count; i++)
                        {
                            CurrOpt_Code.Properties.Items.Add(DSet1.Tables[0].Rows[i]["Child_Company_Code"].ToString().Trim() + "-" + DSet1.Tables[0].Rows[i]["Company_Name_CH"].ToString().Trim());
                        }
                    }
                    else
                    {
                        // With no permitted companies, the list falls back to the single entry
                        // VarAbstr.CompanyCode, with no blank item and no name part.
                        CurrOpt_Code.Properties.Items.Add(VarAbstr.CompanyCode);
                    }
                }
                else
                {
                    // Here every child company is listed; an empty table leaves the list empty and
                    // adds no fallback entry.
                    StrSql = @"select Child_Company_Code,Company_Name_CH from T_sysUseCompany_Child";
                    DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                    if (DSet1.Tables[0].Rows.Count > 0)
                    {
                        CurrOpt_Code.Properties.Items.Add("");
                        for (int i = 0; i < DSet1.Tables[0].Rows.Count; i++)
                        {
                            CurrOpt_Code.Properties.Items.Add(DSet1.Tables[0].Rows[i]["Child_Company_Code"].ToString().Trim() + "-" + DSet1.Tables[0].Rows[i]["Company_Name_CH"].ToString().Trim());
                        }
                    }
                }
                return strOpt_Code;
            }
            catch { return ""; }
        }

        /// <summary>
        /// 载入币种
        /// </summary>
        /// <param name="CurrCcyCode"></param>
        /// <returns></returns>
       
        public static string LoadCcyCode(ComboBoxEdit CurrCcyCode)
        {
            try
            {
                // Restricts currencies to RMB, USD and HKD and formats each as Sign-Name.
                CurrCcyCode.Properties.Items.Clear();
                DataSet DSet1 = new DataSet();
                string StrSql = @"select [Currency_Sign],[Currency_Type_Name] from [T_baseBalance_CurrencyType] where Currency_Sign in ('RMB','USD','HKD')";
                DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                if (DSet1.Tables[0].Rows.Count > 0)
                {
                    CurrCcyCode.Properties.Items.Add("");
                    for (int i = 0; i < DSet1.Tables[0].Rows.Count; i++)
                    {
                        CurrCcyCode.Properties.Items.Add(DSet1.Tables[0].Rows[i]["Currency_Sign"].ToString().Trim() + "-" + DSet1.Tables[0].Rows[i]["Currency_Type_Name"].ToString().Trim());
                    }
                    // The query has no ORDER BY, so the default shown is whichever of the three
                    // rows the database returns first.
                    CurrCcyCode.Text = DSet1.Tables[0].Rows[0]["Currency_Sign"].ToString().Trim() + "-" + DSet1.Tables[0].Rows[0]["Currency_Type_Name"].ToString().Trim();
                }
                // Returns the editor text, which keeps its earlier value when no rows come back.
                return CurrCcyCode.Text;
            }
            catch { return ""; }
        }
       
        /// <summary>
        ///  获取每月的最后一天汇率。
        /// </summary>
        /// <param name="strCurrency">币种</param>
        /// <returns></returns>
        public static double SetCcyDayRate(string strCurrency, string strYYMM)
        {
            try
            {
                // Starts at 1 so RMB, or a month with no matching rate row, yields a neutral rate
                // of 1; an exception yields 0 instead.
                double douRate = 1;
                DataSet DSet = new DataSet();
                string strCurr = "";
                // Maps the three supported codes to the Chinese currency names stored in
                // Contract_Currency; other codes leave strCurr empty.
                if (strCurrency == "RMB")
                {
                    strCurr = "人民币";
                }
                else if (strCurrency == "HKD")
                {
                    strCurr = "港币";
                }
                else if (strCurrency == "USD")
                {
                    strCurr = "美元";
                }
                // RMB against RMB needs no lookup, so the query runs only for other codes.
                if (strCurrency != "RMB")
                {
                    // The month string is passed to dbo.F_getRate, which computes the rate column;
                    // the table rows only decide whether a row comes back at all.
                    string StrSql = "select Contract_Currency,Balance_Currency,dbo.F_getRate(Contract_Currency,'RMB','" + SqlQuote(strYYMM) + "') as Exchange_Rate from ";
                    StrSql = StrSql + "T_baseBalanceExchange_RateDay where Contract_Currency='" + strCurr + "' and Balance_Currency='人民币' and ";
                    // Style 120 formats Rate_Day as yyyy-mm-dd hh:mi:ss and varchar(7) keeps the
                    // yyyy-mm prefix, so strYYMM must be in that yyyy-mm form to match; GROUP BY
                    // collapses the month's days into one row.
                    StrSql = StrSql + "convert(varchar(7),Rate_Day,120)='" + SqlQuote(strYYMM) + "' group by Contract_Currency,Balance_Currency";
                    DSet = VarAbstr.GetDataSetbysql(StrSql, "");
                    if (DSet.Tables[0].Rows.Count > 0)
                    {
                        // Val reads the leading numeric part of the text and gives 0 when there is
                        // none, so a non-numeric rate becomes 0 rather than an exception.
                        douRate = Microsoft.VisualBasic.Conversion.Val(DSet.Tables[0].Rows[0]["Exchange_Rate"].ToString().Trim());
                    }
                }
                return douRate;
            }
            catch { return 0; }
        }
        #endregion

        #region "获取运输流程描述，为0的起始字符串一定要用单引号括起来"

        /// <summary>
        /// Maps a node code ND01 to ND16 to its stage message; any other code, including null,
        /// falls through and gives "".
        /// </summary>
        public static string GetNodeDesc(string CurrNode)
        {
            string strTransactStatus = "";
            switch (CurrNode)
            {
                case "ND01":
                    strTransactStatus = "[ 订单 ] 已下达！";
                    break;
                case "ND02":
                    strTransactStatus = "[ 订单 ] 已确认！";
                    break;
                case "ND03":
                    strTransactStatus = "[ 提货 ] 订单已生成！";
                    break;
                case "ND04":
                    strTransactStatus = "[ 提货 ] 车辆已发车！";
                    break;
                case "ND05":
                    strTransactStatus = "[ 提货 ] 车辆已到仓！";
                    break;
                case "ND06":
                    strTransactStatus = "[ 干线 ] 订单已生成！";
                    break;
                case "ND07":
                    strTransactStatus = "[ 干线 ] 车辆已发车！";
                    break;
                case "ND08":
                    strTransactStatus = "[ 干线 ] 车辆已到达！";
                    break;
                case "ND09":
                    strTransactStatus = "[ 派送 ] 订单已生成！";
                    break;
                case "ND10":
                    strTransactStatus = "[ 派送 ] 车辆已发车！";
                    break;
                case "ND11":
                    strTransactStatus = "[ 派送 ] 车辆已交货！";
                    break;
                case "ND12":
                    strTransactStatus = "[ 自送 ] 订单已生成！";
                    break;
                case "ND13":
                    strTransactStatus = "[ 自送 ] 车辆已到仓！";
                    break;
                case "ND14":
                    strTransactStatus = "[ 自提 ] 订单已生成！";
                    break;
                case "ND15":
                    strTransactStatus = "[ 自提 ] 车辆已到仓！";
                    break;
                case "ND16":
                    strTransactStatus = "[ 运单 ] 已完成签收！";
                    break;
            }
            return strTransactStatus;
        }
        #endregion

        #region " 获得对应表达的费用代码-计费单位,返回值为int类型的表达列的列数 "
        /// <summary>
        /// Maps a charge code plus unit to the grid column holding it, from 5 for TIN-2T to 18 for
        /// T07-点; an unknown key gives 0, which callers must treat as no column.
        /// </summary>
        public static int GetColNum(string ChgCodeAndUnit)
        {
            int iRowCol = 0;
            switch (ChgCodeAndUnit)
            {
                case "TIN-2T":
                    iRowCol = 5;
                    break;
                case "TIN-3T":
                    iRowCol = 6;
                    break;
                case "TIN-5T":
                    iRowCol = 7;
                    break;
                case "TIN-8T":
                    iRowCol = 8;
                    break;
                case "TIN-10T":
                    iRowCol = 9;
                    break;
                case "TIN-40HQ":
                    iRowCol = 10;
                    break;
                case "TIN-45HQ":
                    iRowCol = 11;
                    break;
                case "TIN-53HQ":
                    iRowCol = 12;
                    break;
                case "T05-吨车":
                    iRowCol = 13;
                    break;
                case "T05-柜车":
                    iRowCol = 14;
                    break;
                case "T04-吨车":
                    iRowCol = 15;
                    break;
                case "T04-柜车":
                    iRowCol = 16;
                    break;
                case "T06-点":
                    iRowCol = 17;
                    break;
                case "T07-点":
                    iRowCol = 18;
                    break;

            }
            return iRowCol;
        }
        #endregion


        #region " 给运单号添加空格 "
        public static string WbNO_SetLengh(string CurrWbNO)
        {
            // Puts two spaces after every character, including the last, so AB1 becomes "A  B  1
            // "; a null argument throws, since there is no try here.
            char[] WbNOChar = CurrWbNO.ToCharArray();
            string strWbNO = "";
            for (int i = 0; i < CurrWbNO.Length; i++)
            {
                strWbNO = strWbNO + WbNOChar[i].ToString() + "  ";
            }
            return strWbNO;
        }
        #endregion


        #region " 获得车型与柜车的对应关系 "
        /// <summary>
        /// Classifies a truck size as a ton truck or a container truck; sizes not listed, such as
        /// 1T, give "".
        /// </summary>
        public static string GetTruckType(string CurrTruckType)
        {
            try
            {
                string Trans_Model;
                switch (CurrTruckType)
                {
                    case "2T":
                        Trans_Model = "吨车";
                        break;
                    case "3T":
                        Trans_Model = "吨车";
                        break;
                    case "5T":
                        Trans_Model = "吨车";
                        break;
                    case "8T":
                        Trans_Model = "吨车";
                        break;
                    case "10T":
                        Trans_Model = "吨车";
                        break;
                    case "40HQ":
                        Trans_Model = "柜车";
                        break;
                    case "45HQ":
                        Trans_Model = "柜车";
                        break;
                    case "53HQ":
                        Trans_Model = "柜车";
                        break;
                    default:
                        Trans_Model = "";
                        break;
                }
                return Trans_Model;
            }
            catch { return ""; }
        }
        #endregion

        /// <summary>
        /// 载入单机票单位
        /// </summary>
        /// <param name="CurrPickUnit"></param>
        /// <returns></returns>
        public static string Load_com_PickUnit(ComboBoxEdit CurrPickUnit)
        {
            try
            {
                // The blank first item lets the user clear the unit; the units are fixed and
                // include KG and CBM alongside truck sizes.
                string strPickUnit = "";
                CurrPickUnit.Properties.Items.Clear();
                CurrPickUnit.Properties.Items.Add("");
                CurrPickUnit.Properties.Items.Add("KG");
                CurrPickUnit.Properties.Items.Add("CBM");
                CurrPickUnit.Properties.Items.Add("1T");
                CurrPickUnit.Properties.Items.Add("2T");
                CurrPickUnit.Properties.Items.Add("3T");
                CurrPickUnit.Properties.Items.Add("5T");
                CurrPickUnit.Properties.Items.Add("8T");
                CurrPickUnit.Properties.Items.Add("10T");
                CurrPickUnit.Properties.Items.Add("40HQ");

                return strPickUnit;
            }
            catch { return ""; }
        }

        #region //载入地区
        public static string SearchAddress(string strCodeName)
        {
            try
            {
                // Looks up one address code and returns CODE-name from the first matching row, or
                // "" when none matches or the query fails.
                string strAddress = "";
                string StrSql = "select Addr_Code,Addr_Name from TB_BaseAddressInfo where Addr_Code = '" + SqlQuote(strCodeName) + "'";
                DataSet DSet1 = new DataSet();
                DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                if (DSet1.Tables[0].Rows.Count > 0)
                {
                    strAddress = DSet1.Tables[0].Rows[0]["Addr_Code"].ToString().Trim() + "-" + DSet1.Tables[0].Rows[0]["Addr_Name"].ToString().Trim();
                }

                return strAddress;
            }
            catch { return ""; }
        }
        #endregion

        #region //载入客户代码
        public static string[] LoadCustCodeName()
        {
            try
            {
                string[] strCustCodeName;
                // ShowDialog blocks until the search form closes; the result is read from VarAbstr
                // afterwards, so disposing the form first loses nothing.
                FrmSearchCust CheckCust = new FrmSearchCust();
                CheckCust.ShowDialog();
                CheckCust.Dispose();
                // Both the number and the name must be non-empty for a selection to count.
                if (VarAbstr.strCust_No != "" && VarAbstr.strCust_Name != "")
                {
                    strCustCodeName = new string[] { VarAbstr.strCust_No, VarAbstr.strCust_Name };
                }
                else
                {
                    // A cancelled or partial selection gives an empty array, while an exception
                    // gives null, so callers must check for both.
                    strCustCodeName = new string[0];
                }
                return strCustCodeName;
            }
            catch { return null; }
        }
        #endregion

        #region //载入客户代码
        public static string LoadCustCode(string strCustName)
        {
            try
            {
                // Only active customers with System_State Y are matched by exact name; the first
                // row's code is returned, "" when none match and null on error.
                string strCustCode = "";
                string StrSql = "select Cust_Code,Cust_Name from T_custExisting where System_State = 'Y' and cust_name = '" + SqlQuote(strCustName) + "'";
                DataSet DSet1 = new DataSet();
                DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                if (DSet1.Tables[0].Rows.Count > 0)
                {
                    strCustCode = DSet1.Tables[0].Rows[0]["Cust_Code"].ToString();
                }

                return strCustCode;
            }
            catch { return null; }
        }
        #endregion

        #region "载入业务员姓名"
        public static string Load_SalesInfo(ComboBoxEdit CurrSaleName)
        {
            try
            {
                string strSaleName = "";
                CurrSaleName.Properties.Items.Clear();

                // Lists active salespeople as Code-Name, highest employee code first.
                string StrSql = @"select (Employee_Code+'-'+Employee_Name) as EmployeeMan from T_sysUserManage ";
                StrSql += "where IsSalesMan='Y' and User_State ='Y' order by Employee_Code desc";
                DataSet DSet1 = new DataSet();
                DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                CurrSaleName.Properties.Items.Add("");
                for (int i = 0; i < DSet1.Tables[0].Rows.Count; i++)
                {
                    CurrSaleName.Properties.Items.Add(DSet1.Tables[0].Rows[i]["EmployeeMan"].ToString());
                }
                // Index 0 is the blank item added before the loop, so the editor starts with no
                // salesperson chosen.
                CurrSaleName.SelectedIndex = 0;
                return strSaleName;
            }
            catch { return ""; }
        }
        #endregion

        #region "载入供应商类型"
        public static string LoadSupplierType(ComboBoxEdit CurrcACVen_Type)
        {
            try
            {
                // Supplier types are the PARA_VALUE1 texts of ACTYPE parameters, with no blank
                // first item.
                string strSupplierType = "";
                CurrcACVen_Type.Properties.Items.Clear();

                DataSet DSet1 = new DataSet();
                string StrSql = @"select PARA_CODE,PARA_DESC,PARA_VALUE1 from TB_SysParam where PARA_TYPE='ACTYPE'";
                DSet1 = VarAbstr.GetDataSetbysql(StrSql, "");
                if (DSet1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DSet1.Tables[0].Rows.Count; i++)
                    {
                        CurrcACVen_Type.Properties.Items.Add(DSet1.Tables[0].Rows[i]["PARA_VALUE1"].ToString().Trim());
                    }
                }
                else
                {
                    // With no ACTYPE rows, VarAbstr.CompanyCode becomes the only item.
                    CurrcACVen_Type.Properties.Items.Add(VarAbstr.CompanyCode);
                }
                return strSupplierType;
            }
            catch { return ""; }
        }
        #endregion

        #region //金额转换成英文名字
        /*
		* 描述：金额转换函数
		* 备注：本函数只精确到分
		*/
        //存放数字的数组
        private static readonly string[] enSmallNumber = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        //存放数字2-9所对应的字符
        private static readonly string[] enLargeNumber = { "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        //千位以上单位
        private static readonly string[] enUnit = { "", "Thousand", "Million", "Billion", "Trillion" };
        //把数字转换为字符串以供翻译成英语
        public static string GetEnString(string MoneyString)
        {
            // MoneyString must be non-empty: the sign check below runs before the try, so an empty
            // or null input throws to the caller. The integer part is spelt out in groups of three
            // digits from the right, then up to two cents digits are added.
            string retString = "";
            // A leading minus becomes the prefix Negative and is removed before parsing, so "-5"
            // gives "Negative Five".
            if (MoneyString.Substring(0, 1) == "-")
            {
                retString = "Negative ";
                MoneyString = MoneyString.Substring(1);
            }
            // Without a decimal point the whole string is the integer part and floats stays empty.
            string[] tempArray = MoneyString.Split('.');
            string interger = MoneyString;
            string floats = "";
            string strEnString = "";
            string hundredString = "";
            string tensString = "";
            string onesString = "";
            if (tempArray.Length > 1)
            {
                interger = tempArray[0];
                floats = tempArray[1];
            }
            //两位小数，把小数点取出来
            floats = floats + "00";
            // Padding with "00" and keeping two characters truncates without rounding: ".5" gives
            // 50 cents, ".239" gives 23 and no point gives 00.
            floats = floats.Substring(0, 2);
            try
            {
                // Icounter is the index of the last digit of the current group; the integer part
                // is spelt only when it has 1 to 15 digits, which fits the five enUnit entries, so
                // longer integers give no integer words.
                int Icounter = interger.Length - 1;
                int iTemp;
                int TriLiad;
                int BilLiad;
                int MilLiad;
                //把整数部分转化成英语
                if ((Icounter < 15) && (Icounter >= 0))
                {
                    // i counts groups from the right and indexes enUnit, so the second group gets
                    // Thousand and the third Million.
                    int i = 0;
                    while (Icounter >= 0)
                    {
                        //每三位为一组
                        hundredString = "";
                        tensString = "";
                        onesString = "";
                        // A full three-digit group is cut from the right end; an all-zero group
                        // such as 000 adds nothing, so 1000000 reads One Million with no Thousand.
                        if (Icounter >= 2)
                        {
                            // Convert.ToInt32 throws on non-digit text, for example a comma
                            // separator, and the catch then makes the whole result "".
                            iTemp = Convert.ToInt32(interger.Substring(Icounter - 2, 3));

                            if (iTemp != 0)
                            {
                                TriLiad = iTemp / 100; //百位数字
                                BilLiad = (iTemp - (TriLiad) * 100) / 10; //十位数字
                                // The group is split into hundreds, tens and ones digits, e.g. 234
                                // gives 2, 3 and 4.
                                MilLiad = iTemp - (TriLiad) * 100 - (BilLiad) * 10;	//个位数字
                                if (TriLiad != 0)
                                {
                                    hundredString = enSmallNumber[TriLiad] + " Hundred ";
                                }

                                if (BilLiad != 0)
                                {
                                    // Tens digit 1 selects a teen word directly from
                                    // enSmallNumber, e.g. 17 gives Seventeen, and no separate ones
                                    // word is added.
                                    if (BilLiad == 1)
                                    {
                                        tensString = enSmallNumber[BilLiad * 10 + MilLiad] + " ";
                                    }
                                    else
                                    {
                                        // enLargeNumber starts at Twenty, so tens digit 2 maps to
                                        // index 0.
                                        tensString = enLargeNumber[BilLiad - 2] + " ";
                                        if (MilLiad != 0)
                                        {
                                            onesString = enSmallNumber[MilLiad] + " ";
                                        }
                                    }
                                }
                                else
                                {
                                    if (MilLiad != 0)
                                    {
                                        onesString = enSmallNumber[MilLiad] + " ";
                                    }
                                }

                                // A hyphen goes between tens and ones, as in "Thirty-Four".
                                if (onesString != "")
                                {
                                    // Each new group is put in front of the text built so far. For
                                    // 1234 the first pass gives "Two Hundred Thirty-Four" followed
                                    // by spaces, and the next pass prepends "One Thousand".
                                    strEnString = hundredString + tensString.Trim() + (tensString != "" ? "-" : "") + onesString + enUnit[i] + " " + strEnString;
                                }
                                else
                                {
                                    strEnString = hundredString + tensString + enUnit[i] + " " + strEnString;
                                }
                            }
                        }
                        else
                        {
                            // The leftmost group of one or two digits takes this path; for 12345
                            // it reads 12 as Twelve and then adds Thousand.
                            iTemp = Convert.ToInt32(interger.Substring(0, Icounter + 1));
                            if (iTemp != 0)
                            {
                                BilLiad = iTemp / 10; //十位数字
                                MilLiad = iTemp - (BilLiad) * 10;	//个位数字
                                if (BilLiad != 0)
                                {
                                    if (BilLiad == 1)
                                    {
                                        tensString = enSmallNumber[BilLiad * 10 + MilLiad] + " ";
                                    }
                                    else
                                    {
                                        tensString = enLargeNumber[BilLiad - 2] + " ";
                                        if (MilLiad != 0)
                                        {
                                            onesString = enSmallNumber[MilLiad] + " ";
                                        }
                                    }
                                }
                                else
                                {
                                    if (MilLiad != 0)
                                    {
                                        onesString = enSmallNumber[MilLiad] + " ";
                                    }
                                }
                                // In this path tens and ones are joined by a plain space, and the
                                // unit word follows them.
                                strEnString = tensString + onesString + enUnit[i] + " " + strEnString;
                            }
                        }
                        i++;
                        // Moving the index back by three positions it on the next group to the
                        // left; the loop ends once it goes below zero.
                        Icounter = Icounter - 3;
                    }
                    // Trailing spaces left by empty unit words, such as enUnit[0], are removed.
                    strEnString = strEnString.TrimEnd();
                }

                //把小数点后的数单位转为英文
                tensString = "";
                onesString = "";
                // Cents use the same tens and ones rules; 00 adds nothing, so a whole amount has
                // no Cents part.
                iTemp = Convert.ToInt32(floats);
                if (iTemp != 0)
                {
                    BilLiad = iTemp / 10; //十位数字
                    MilLiad = iTemp - (BilLiad) * 10;	//个位数字
                    if (BilLiad != 0)
                    {
                        if (BilLiad == 1)
                        {
                            tensString = enSmallNumber[BilLiad * 10 + MilLiad] + " ";
                        }
                        else
                        {
                            tensString = enLargeNumber[BilLiad - 2] + " ";
                            if (MilLiad != 0)
                            {
                                onesString = enSmallNumber[MilLiad] + " ";
                            }
                        }
                    }
                    else
                    {
                        if (MilLiad != 0)
                        {
                            onesString = enSmallNumber[MilLiad] + " ";
                        }
                    }
                    // A zero or empty integer part makes the result start with Cents, e.g. 0.05
                    // gives "Cents Five"; otherwise 1234.5 gives "One Thousand Two Hundred
                    // Thirty-Four And Cents Fifty".
                    if (strEnString.Length > 0)
                    {
                        strEnString = strEnString + " And Cents " + tensString + onesString;
                    }
                    else
                    {
                        strEnString = "Cents " + tensString + onesString;
                    }
                }
                strEnString = strEnString.TrimEnd();
                // The Negative prefix is added only at the end, so a failed parse inside the try
                // still returns "" with no prefix.
                return retString + strEnString;
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region "判断是否为数字输入"
        public static bool WhetherNumber(TextEdit txt)
        {
            try
            {
                // An empty or blank box is rejected quietly, with no message and no clearing of
                // the box.
                if (txt.Text.Trim() == "")
                    return false;
                // Accepts one optional plus sign followed by digits only; "0" and "+007" pass,
                // while "-1" and "1.5" fail.
                System.Text.RegularExpressions.Regex regExp1 = new System.Text.RegularExpressions.Regex("^\\+?\\d+$");//验证是否为正整数
                if (!regExp1.IsMatch(txt.Text.Trim()))
                {
                    // On failure the user is told, the box is cleared and gets focus back so a new
                    // value can be typed.
                    MessageBox.Show("此处应输入的是数字类型！");
                    txt.Text = "";
                    txt.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any exception here counts as valid input.
                return true;
            }
        }

        public static bool WhetherNumber2(TextEdit txt)
        {
            try
            {
                if (txt.Text.Trim() == "")
                    return false;
                // Accepts an optional minus, digits and an optional fraction with at least one
                // digit; "5", "-2.50" pass, while ".5", "5." and "+5" fail.
                System.Text.RegularExpressions.Regex regExp1 = new System.Text.RegularExpressions.Regex(@"^[-]?\d+(\.\d+)?$");//验证是否为可带负号的小数
                if (!regExp1.IsMatch(txt.Text.Trim()))
                {
                    MessageBox.Show("此处应输入的是数字类型！");
                    txt.Text = "";
                    txt.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // As in WhetherNumber, an exception counts as valid input.
                return true;
            }
        }
        #endregion

    }
}
