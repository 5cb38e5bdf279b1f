using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;

namespace SalesSystem
{
    /// <summary>
    /// 全局变量与数据访问：the session of the signed-in user, and every read and write of the
    /// database. The connection is the App.config connectionStrings entry "SalesSystem", opened
    /// through the factory its providerName names.
    /// </summary>
    public static class VarAbstr
    {
        #region 会话变量
        /// <summary>登录用户名 (T_sysUserManage.User_Name)</summary>
        public static string UserName = "";
        /// <summary>Employee_Code-Employee_Name of the user, used as recorder, modifier and signer.</summary>
        public static string g_UserCodeName = "";
        public static string CompanyCode = "";
        public static bool IsSuperUser = false;
        /// <summary>Height of the working area, for splitter positions.</summary>
        public static int ValH = 0;
        /// <summary>Name of the form that opened FrmFindPDCity, so it knows whom to hand the pick to.</summary>
        public static string obj_frmName = "";
        /// <summary>true: the city finder fills the origin; false: the destination.</summary>
        public static bool FlagAdress = false;
        /// <summary>"T" 提货 / "P" 派送, for the city finder's filter.</summary>
        public static string strTiPai = "";
        /// <summary>Customer picked in FrmSearchCust.</summary>
        public static string strCust_No = "";
        public static string strCust_Name = "";
        public static string strCust_Name_Eng = "";
        #endregion

        #region 数据库访问
        private static DbProviderFactory factory;
        private static string connectionString;

        private static DbProviderFactory Factory()
        {
            if (factory == null)
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["SalesSystem"];
                if (cs == null)
                    throw new Exception("App.config 中缺少数据库连接 SalesSystem！");
                connectionString = cs.ConnectionString;
                factory = DbProviderFactories.GetFactory(cs.ProviderName);
            }
            return factory;
        }

        private static DbConnection OpenConnection()
        {
            DbConnection conn = Factory().CreateConnection();
            conn.ConnectionString = connectionString;
            conn.Open();
            return conn;
        }

        /// <summary>A parameter for new SQL, e.g. Parameter("@RP_NO", no) for "... where RP_NO=@RP_NO".</summary>
        public static DbParameter Parameter(string name, object value)
        {
            DbParameter p = Factory().CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? DBNull.Value;
            return p;
        }

        /// <summary>Runs a query; the result tables are named after tableName (or "Table" when empty).</summary>
        public static DataSet GetDataSetbysql(string sql, string tableName, params DbParameter[] ps)
        {
            DataSet ds = new DataSet();
            using (DbConnection conn = OpenConnection())
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                if (ps != null) cmd.Parameters.AddRange(ps);
                try
                {
                    DbDataAdapter da = factory.CreateDataAdapter();
                    da.SelectCommand = cmd;
                    if (string.IsNullOrEmpty(tableName))
                        da.Fill(ds);
                    else
                        da.Fill(ds, tableName);
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
            return ds;
        }

        /// <summary>
        /// Runs the whole text (statements joined by ";") in one transaction: all of it is written
        /// or, when a statement fails, nothing, and the error is thrown. Returns the rows affected.
        /// </summary>
        public static int DoSqlString(string sql, params DbParameter[] ps)
        {
            using (DbConnection conn = OpenConnection())
            using (DbTransaction tran = conn.BeginTransaction())
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.Transaction = tran;
                cmd.CommandText = sql;
                if (ps != null) cmd.Parameters.AddRange(ps);
                try
                {
                    int rows = cmd.ExecuteNonQuery();
                    tran.Commit();
                    return rows;
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// 取单号：prefix + yyMM + a 4-digit number that follows on within the month and starts again
        /// at 0001 each month, e.g. RP26120001. The counter row (TB_SysSeqNo) is raised and read in
        /// one transaction; the update locks it, so two users never get the same number.
        /// </summary>
        public static string GetSeqNoByYYMM(string prefix)
        {
            string yymm = DateTime.Now.ToString("yyMM");
            for (int attempt = 0; ; attempt++)
            {
                using (DbConnection conn = OpenConnection())
                using (DbTransaction tran = conn.BeginTransaction())
                using (DbCommand cmd = conn.CreateCommand())
                {
                    cmd.Transaction = tran;
                    cmd.Parameters.Add(Parameter("@Type", prefix));
                    cmd.Parameters.Add(Parameter("@YYMM", yymm));
                    try
                    {
                        cmd.CommandText = "update TB_SysSeqNo set SEQ_No = SEQ_No + 1 where SEQ_Type = @Type and SEQ_YYMM = @YYMM";
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            // First number of the month. A second user inserting at the same time
                            // hits the primary key and tries again with the update.
                            cmd.CommandText = "insert into TB_SysSeqNo(SEQ_Type, SEQ_YYMM, SEQ_No) values (@Type, @YYMM, 1)";
                            cmd.ExecuteNonQuery();
                        }
                        cmd.CommandText = "select SEQ_No from TB_SysSeqNo where SEQ_Type = @Type and SEQ_YYMM = @YYMM";
                        int no = Convert.ToInt32(cmd.ExecuteScalar());
                        tran.Commit();
                        return prefix + yymm + no.ToString("0000");
                    }
                    catch (DbException)
                    {
                        tran.Rollback();
                        if (attempt >= 2) throw;
                    }
                    finally
                    {
                        cmd.Parameters.Clear();
                    }
                }
            }
        }

        /// <summary>仓库下拉：CODE-Name of each warehouse in use; the first is selected.</summary>
        public static void LoadWareHouse(ComboBoxEdit comStock)
        {
            comStock.Properties.Items.Clear();
            DataSet ds = GetDataSetbysql("select STK_Code,STK_Name from TB_BaseWareHouse where STK_State = @State order by STK_Code", "", Parameter("@State", "Y"));
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                comStock.Properties.Items.Add(ds.Tables[0].Rows[i]["STK_Code"].ToString().Trim() + "-" + ds.Tables[0].Rows[i]["STK_Name"].ToString().Trim());
            }
            if (ds.Tables[0].Rows.Count > 0)
                comStock.SelectedIndex = 0;
        }
        #endregion

        #region 字符处理
        /// <summary>The code of "CODE-Name": the part before the first separator (all of it when there is none).</summary>
        public static string GetInfoCode(string codeName, string separator)
        {
            if (codeName == null) return "";
            int i = codeName.IndexOf(separator, StringComparison.Ordinal);
            return i < 0 ? codeName : codeName.Substring(0, i);
        }

        /// <summary>The name of "CODE-Name": the part after the first separator ("" when there is none).</summary>
        public static string GetInfoName(string codeName, string separator)
        {
            if (codeName == null) return "";
            int i = codeName.IndexOf(separator, StringComparison.Ordinal);
            return i < 0 ? "" : codeName.Substring(i + separator.Length);
        }

        /// <summary>A date text (or a DateTime's text) as yyyy-MM-dd; empty stays empty, other text is returned as given.</summary>
        public static string MyDATE(string dateText)
        {
            if (dateText == null || dateText.Trim() == "") return "";
            DateTime d;
            if (DateTime.TryParse(dateText.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(dateText.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d.ToString("yyyy-MM-dd");
            return dateText;
        }

        /// <summary>A whole number without sign, e.g. a pallet count: "12" yes, "1.5", "-3" and "" no.</summary>
        public static bool IsNumeric(string text)
        {
            return text != null && Regex.IsMatch(text.Trim(), @"^\+?\d+$");
        }

        /// <summary>A number that may have a sign and decimals, e.g. a price: "45", "-1.25" yes, "" and "1." no.</summary>
        public static bool IsNumeric2(string text)
        {
            return text != null && Regex.IsMatch(text.Trim(), @"^[-+]?\d+(\.\d+)?$");
        }
        #endregion
    }
}
