using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using SalesSystem.Sales.Q;

namespace SalesSystem
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：the user comes from the first argument or App.config.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                VarAbstr.UserName = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["UserName"];
                DataSet ds = VarAbstr.GetDataSetbysql("select Employee_Code,Employee_Name,IsSuperUser,Company_Code from T_sysUserManage where User_Name = @UserName", "", VarAbstr.Parameter("@UserName", VarAbstr.UserName));
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("用户【" + VarAbstr.UserName + "】不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataRow dr = ds.Tables[0].Rows[0];
                VarAbstr.g_UserCodeName = dr["Employee_Code"].ToString().Trim() + "-" + dr["Employee_Name"].ToString().Trim();
                VarAbstr.IsSuperUser = dr["IsSuperUser"].ToString() == "Y";
                VarAbstr.CompanyCode = dr["Company_Code"].ToString().Trim();
                VarAbstr.ValH = Screen.PrimaryScreen.WorkingArea.Height;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new FrmStockOffer());
        }
    }
}
