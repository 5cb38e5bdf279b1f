namespace SalesSystem
{
    partial class FrmFindPDCity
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFindPDCity));
            this.P1 = new DevExpress.XtraEditors.PanelControl();
            this.btnFindName = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtCodeName = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.s1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.GridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Addr_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Num_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Addr_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdminArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PlaceProperty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdminCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.P1)).BeginInit();
            this.P1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1)).BeginInit();
            this.s1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.Controls.Add(this.btnFindName);
            this.P1.Controls.Add(this.txtCodeName);
            this.P1.Controls.Add(this.label1);
            this.P1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(585, 48);
            this.P1.TabIndex = 37;
            // 
            // btnFindName
            // 
            this.btnFindName.ImageIndex = 0;
            this.btnFindName.ImageList = this.imageList1;
            this.btnFindName.Location = new System.Drawing.Point(366, 15);
            this.btnFindName.Name = "btnFindName";
            this.btnFindName.Size = new System.Drawing.Size(60, 23);
            this.btnFindName.TabIndex = 1;
            this.btnFindName.Text = "查询";
            this.btnFindName.Click += new System.EventHandler(this.btnFindName_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "查找.ico");
            // 
            // txtCodeName
            // 
            this.txtCodeName.Location = new System.Drawing.Point(109, 15);
            this.txtCodeName.Name = "txtCodeName";
            this.txtCodeName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodeName.Properties.Appearance.Options.UseFont = true;
            this.txtCodeName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodeName.Size = new System.Drawing.Size(236, 23);
            this.txtCodeName.TabIndex = 0;
            this.txtCodeName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeName_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(88, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "地点代码/名称:";
            // 
            // s1
            // 
            this.s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s1.Horizontal = false;
            this.s1.Location = new System.Drawing.Point(0, 0);
            this.s1.Name = "s1";
            this.s1.Panel1.Controls.Add(this.P1);
            this.s1.Panel1.Text = "Panel1";
            this.s1.Panel2.Controls.Add(this.GridMain);
            this.s1.Panel2.Text = "Panel2";
            this.s1.Size = new System.Drawing.Size(589, 378);
            this.s1.SplitterPosition = 52;
            this.s1.TabIndex = 38;
            this.s1.Text = "splitContainerControl1";
            // 
            // GridMain
            // 
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.EmbeddedNavigator.Name = "";
            this.GridMain.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridMain.Location = new System.Drawing.Point(0, 0);
            this.GridMain.MainView = this.gridView1;
            this.GridMain.Name = "GridMain";
            this.GridMain.Size = new System.Drawing.Size(585, 316);
            this.GridMain.TabIndex = 7;
            this.GridMain.TabStop = false;
            this.GridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            this.GridMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridMain_MouseDown);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Addr_Code,
            this.Num_Code,
            this.Addr_Name,
            this.AdminArea,
            this.PlaceProperty,
            this.AdminCode});
            this.gridView1.GridControl = this.GridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // Addr_Code
            // 
            this.Addr_Code.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Addr_Code.AppearanceHeader.Options.UseFont = true;
            this.Addr_Code.Caption = "地点编码";
            this.Addr_Code.FieldName = "Addr_Code";
            this.Addr_Code.Name = "Addr_Code";
            this.Addr_Code.SummaryItem.DisplayFormat = "总记录数：{0}";
            this.Addr_Code.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.Addr_Code.Visible = true;
            this.Addr_Code.VisibleIndex = 0;
            this.Addr_Code.Width = 95;
            // 
            // Num_Code
            // 
            this.Num_Code.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Num_Code.AppearanceHeader.Options.UseFont = true;
            this.Num_Code.Caption = "数字代码";
            this.Num_Code.FieldName = "Num_Code";
            this.Num_Code.Name = "Num_Code";
            this.Num_Code.Visible = true;
            this.Num_Code.VisibleIndex = 1;
            this.Num_Code.Width = 94;
            // 
            // Addr_Name
            // 
            this.Addr_Name.Caption = "地点名称";
            this.Addr_Name.FieldName = "Addr_Name";
            this.Addr_Name.Name = "Addr_Name";
            this.Addr_Name.Visible = true;
            this.Addr_Name.VisibleIndex = 2;
            this.Addr_Name.Width = 144;
            // 
            // AdminArea
            // 
            this.AdminArea.Caption = "直属地区名称";
            this.AdminArea.FieldName = "AdminArea";
            this.AdminArea.Name = "AdminArea";
            this.AdminArea.Visible = true;
            this.AdminArea.VisibleIndex = 3;
            this.AdminArea.Width = 112;
            // 
            // PlaceProperty
            // 
            this.PlaceProperty.Caption = "地点属性";
            this.PlaceProperty.FieldName = "PlaceProperty";
            this.PlaceProperty.Name = "PlaceProperty";
            this.PlaceProperty.Visible = true;
            this.PlaceProperty.VisibleIndex = 4;
            this.PlaceProperty.Width = 96;
            // 
            // AdminCode
            // 
            this.AdminCode.Caption = "AdminCode";
            this.AdminCode.FieldName = "AdminCode";
            this.AdminCode.Name = "AdminCode";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GridMain;
            this.gridView2.Name = "gridView2";
            // 
            // FrmFindPDCity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 378);
            this.Controls.Add(this.s1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFindPDCity";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择";
            this.Load += new System.EventHandler(this.FrmFindPDCity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.P1)).EndInit();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1)).EndInit();
            this.s1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl P1;
        private DevExpress.XtraEditors.SimpleButton btnFindName;
        private DevExpress.XtraEditors.TextEdit txtCodeName;
        private DevExpress.XtraEditors.SplitContainerControl s1;
        private DevExpress.XtraGrid.GridControl GridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Addr_Code;
        private DevExpress.XtraGrid.Columns.GridColumn Num_Code;
        private DevExpress.XtraGrid.Columns.GridColumn Addr_Name;
        private DevExpress.XtraGrid.Columns.GridColumn AdminArea;
        private DevExpress.XtraGrid.Columns.GridColumn PlaceProperty;
        private DevExpress.XtraGrid.Columns.GridColumn AdminCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label1;
    }
}
