namespace SalesSystem.Sales.Q
{
    /// <summary>
    /// 清关服务（RP_Rec_Type 1）的费用项目编辑：与 FrmStockRecItem3 相同，只是不选地点。
    /// </summary>
    public partial class FrmStockRecItem2 : FrmStockRecItem3
    {
        public FrmStockRecItem2(string rpNo, string custCode, string custName, int type)
            : base(rpNo, custCode, custName, type)
        {
            InitializeComponent();
        }
    }
}
