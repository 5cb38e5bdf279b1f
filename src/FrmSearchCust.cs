using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace SalesSystem
{
    /// <summary>
    /// 客户查询：the pick goes back through VarAbstr.strCust_No, strCust_Name and strCust_Name_Eng.
    /// </summary>
    public partial class FrmSearchCust : Form
    {
        public FrmSearchCust()
        {
            InitializeComponent();
        }

        private void FrmSearchCust_Load(object sender, EventArgs e)
        {
            txtCodeName.Focus();
            Search_CodeName();
        }

        /// <summary>
        /// Lists the active customers whose code or name holds the search text.
        /// </summary>
        private void Search_CodeName()
        {
            try
            {
                string SQL = "select Cust_Code,Cust_Name,Cust_Name_Eng from T_custExisting where System_State = 'Y'";
                SQL += " and (Cust_Code like @Find or Cust_Name like @Find) order by Cust_Code";
                DataSet rs = VarAbstr.GetDataSetbysql(SQL, "", VarAbstr.Parameter("@Find", "%" + txtCodeName.Text.Trim() + "%"));
                GridMain.DataSource = rs.Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFindName_Click(object sender, EventArgs e)
        {
            Search_CodeName();
        }

        private void txtCodeName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Search_CodeName();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount == 0 || gridView1.FocusedRowHandle < 0)
            {
                MessageBox.Show("请选择客户！", "提示", MessageBoxButtons.OK);
                return;
            }
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            VarAbstr.strCust_No = dr["Cust_Code"].ToString().Trim();
            VarAbstr.strCust_Name = dr["Cust_Name"].ToString().Trim();
            VarAbstr.strCust_Name_Eng = dr["Cust_Name_Eng"].ToString().Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void GridMain_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = this.gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow)
            {
                btnOK_Click(sender, e);
            }
        }

        private void FrmSearchCust_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without a pick hands back nothing.
            if (this.DialogResult != DialogResult.OK)
            {
                VarAbstr.strCust_No = "";
                VarAbstr.strCust_Name = "";
                VarAbstr.strCust_Name_Eng = "";
            }
        }
    }
}
