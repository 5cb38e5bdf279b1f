namespace SalesSystem
{
    partial class FrmSearchCust
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.P1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindName = new DevExpress.XtraEditors.SimpleButton();
            this.txtCodeName = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.s1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.GridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Cust_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cust_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cust_Name_Eng = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.P1)).BeginInit();
            this.P1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1)).BeginInit();
            this.s1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.Controls.Add(this.btnOK);
            this.P1.Controls.Add(this.btnFindName);
            this.P1.Controls.Add(this.txtCodeName);
            this.P1.Controls.Add(this.label1);
            this.P1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(585, 48);
            this.P1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(432, 15);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnFindName
            // 
            this.btnFindName.Location = new System.Drawing.Point(366, 15);
            this.btnFindName.Name = "btnFindName";
            this.btnFindName.Size = new System.Drawing.Size(60, 23);
            this.btnFindName.TabIndex = 1;
            this.btnFindName.Text = "查询";
            this.btnFindName.Click += new System.EventHandler(this.btnFindName_Click);
            // 
            // txtCodeName
            // 
            this.txtCodeName.Location = new System.Drawing.Point(109, 15);
            this.txtCodeName.Name = "txtCodeName";
            this.txtCodeName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodeName.Properties.Appearance.Options.UseFont = true;
            this.txtCodeName.Size = new System.Drawing.Size(236, 23);
            this.txtCodeName.TabIndex = 0;
            this.txtCodeName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeName_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "客户代码/名称:";
            // 
            // s1
            // 
            this.s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s1.Horizontal = false;
            this.s1.Location = new System.Drawing.Point(0, 0);
            this.s1.Name = "s1";
            this.s1.Panel1.Controls.Add(this.P1);
            this.s1.Panel2.Controls.Add(this.GridMain);
            this.s1.Size = new System.Drawing.Size(589, 378);
            this.s1.SplitterPosition = 52;
            this.s1.TabIndex = 1;
            // 
            // GridMain
            // 
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridMain.Location = new System.Drawing.Point(0, 0);
            this.GridMain.MainView = this.gridView1;
            this.GridMain.Name = "GridMain";
            this.GridMain.Size = new System.Drawing.Size(585, 316);
            this.GridMain.TabIndex = 7;
            this.GridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GridMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridMain_MouseDown);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Cust_Code,
            this.Cust_Name,
            this.Cust_Name_Eng});
            this.gridView1.GridControl = this.GridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // Cust_Code
            // 
            this.Cust_Code.Caption = "客户代码";
            this.Cust_Code.FieldName = "Cust_Code";
            this.Cust_Code.Name = "Cust_Code";
            this.Cust_Code.Visible = true;
            this.Cust_Code.VisibleIndex = 0;
            this.Cust_Code.Width = 100;
            // 
            // Cust_Name
            // 
            this.Cust_Name.Caption = "客户名称";
            this.Cust_Name.FieldName = "Cust_Name";
            this.Cust_Name.Name = "Cust_Name";
            this.Cust_Name.Visible = true;
            this.Cust_Name.VisibleIndex = 1;
            this.Cust_Name.Width = 200;
            // 
            // Cust_Name_Eng
            // 
            this.Cust_Name_Eng.Caption = "英文名称";
            this.Cust_Name_Eng.FieldName = "Cust_Name_Eng";
            this.Cust_Name_Eng.Name = "Cust_Name_Eng";
            this.Cust_Name_Eng.Visible = true;
            this.Cust_Name_Eng.VisibleIndex = 2;
            this.Cust_Name_Eng.Width = 240;
            // 
            // FrmSearchCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 378);
            this.Controls.Add(this.s1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSearchCust";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户查询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSearchCust_FormClosing);
            this.Load += new System.EventHandler(this.FrmSearchCust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.P1)).EndInit();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1)).EndInit();
            this.s1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl P1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnFindName;
        private DevExpress.XtraEditors.TextEdit txtCodeName;
        private DevExpress.XtraEditors.SplitContainerControl s1;
        private DevExpress.XtraGrid.GridControl GridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Cust_Code;
        private DevExpress.XtraGrid.Columns.GridColumn Cust_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Cust_Name_Eng;
        private System.Windows.Forms.Label label1;
    }
}
