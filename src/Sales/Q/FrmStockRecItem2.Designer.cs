namespace SalesSystem.Sales.Q
{
    partial class FrmStockRecItem2
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // labAddr, Com_PSCity, RT_Code, RT_NAME: 清关不按地点报价
            // 
            this.labAddr.Visible = false;
            this.Com_PSCity.Visible = false;
            this.RT_Code.Visible = false;
            this.RT_NAME.Visible = false;
            // 
            // FrmStockRecItem2
            // 
            this.Name = "FrmStockRecItem2";
            this.ResumeLayout(false);
        }
    }
}
