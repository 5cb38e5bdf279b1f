namespace SalesSystem.Sales.Q
{
    partial class FrmSalesPriceSelRoute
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Lab_CustName = new DevExpress.XtraEditors.LabelControl();
            this.Lab_OptSel = new DevExpress.XtraEditors.LabelControl();
            this.Lab_BusinessType = new DevExpress.XtraEditors.LabelControl();
            this.LabQt_No = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupRoute = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Com_Route = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAddRoute = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelRoute = new DevExpress.XtraEditors.SimpleButton();
            this.GridRoute = new DevExpress.XtraGrid.GridControl();
            this.gridViewRoute = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RT_NUMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RT_SHORTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RT_CITYNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupTime = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTime = new DevExpress.XtraEditors.TextEdit();
            this.btnAddTime = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelTime = new DevExpress.XtraEditors.SimpleButton();
            this.GridTime = new DevExpress.XtraGrid.GridControl();
            this.gridViewTime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RP_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupUnit = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAddUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelUnit = new DevExpress.XtraEditors.SimpleButton();
            this.GridUnit = new DevExpress.XtraGrid.GridControl();
            this.gridViewUnit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RP_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRoute)).BeginInit();
            this.groupRoute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Com_Route.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTime)).BeginInit();
            this.groupTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUnit)).BeginInit();
            this.groupUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSave,
            this.btnClose});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 0;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "返回";
            this.btnClose.Id = 1;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.Lab_CustName);
            this.panelControl1.Controls.Add(this.Lab_OptSel);
            this.panelControl1.Controls.Add(this.Lab_BusinessType);
            this.panelControl1.Controls.Add(this.LabQt_No);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 26);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 38);
            this.panelControl1.TabIndex = 1;
            // 
            // Lab_CustName
            // 
            this.Lab_CustName.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_CustName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.Lab_CustName.Appearance.Options.UseFont = true;
            this.Lab_CustName.Appearance.Options.UseForeColor = true;
            this.Lab_CustName.Location = new System.Drawing.Point(400, 8);
            this.Lab_CustName.Name = "Lab_CustName";
            this.Lab_CustName.Size = new System.Drawing.Size(300, 17);
            this.Lab_CustName.Text = "XXXXX";
            // 
            // Lab_OptSel
            // 
            this.Lab_OptSel.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_OptSel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.Lab_OptSel.Appearance.Options.UseFont = true;
            this.Lab_OptSel.Appearance.Options.UseForeColor = true;
            this.Lab_OptSel.Location = new System.Drawing.Point(320, 8);
            this.Lab_OptSel.Name = "Lab_OptSel";
            this.Lab_OptSel.Size = new System.Drawing.Size(70, 17);
            this.Lab_OptSel.Text = "XXXXX";
            // 
            // Lab_BusinessType
            // 
            this.Lab_BusinessType.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_BusinessType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.Lab_BusinessType.Appearance.Options.UseFont = true;
            this.Lab_BusinessType.Appearance.Options.UseForeColor = true;
            this.Lab_BusinessType.Location = new System.Drawing.Point(200, 8);
            this.Lab_BusinessType.Name = "Lab_BusinessType";
            this.Lab_BusinessType.Size = new System.Drawing.Size(110, 17);
            this.Lab_BusinessType.Text = "XXXXX";
            // 
            // LabQt_No
            // 
            this.LabQt_No.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabQt_No.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LabQt_No.Appearance.Options.UseFont = true;
            this.LabQt_No.Appearance.Options.UseForeColor = true;
            this.LabQt_No.Location = new System.Drawing.Point(85, 8);
            this.LabQt_No.Name = "LabQt_No";
            this.LabQt_No.Size = new System.Drawing.Size(110, 17);
            this.LabQt_No.Text = "XXXXX";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 17);
            this.labelControl1.Text = "当前报价单号:";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupUnit);
            this.panelControl2.Controls.Add(this.groupTime);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(580, 64);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(420, 536);
            this.panelControl2.TabIndex = 3;
            // 
            // groupRoute
            // 
            this.groupRoute.Controls.Add(this.labelControl2);
            this.groupRoute.Controls.Add(this.Com_Route);
            this.groupRoute.Controls.Add(this.btnAddRoute);
            this.groupRoute.Controls.Add(this.btnDelRoute);
            this.groupRoute.Controls.Add(this.GridRoute);
            this.groupRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRoute.Location = new System.Drawing.Point(0, 64);
            this.groupRoute.Name = "groupRoute";
            this.groupRoute.Size = new System.Drawing.Size(580, 536);
            this.groupRoute.TabIndex = 2;
            this.groupRoute.Text = "线路";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(10, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 17);
            this.labelControl2.Text = "线路:";
            // 
            // Com_Route
            // 
            this.Com_Route.Location = new System.Drawing.Point(45, 28);
            this.Com_Route.Name = "Com_Route";
            this.Com_Route.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Com_Route.Properties.Appearance.Options.UseFont = true;
            this.Com_Route.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_Route.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Com_Route.Size = new System.Drawing.Size(300, 24);
            this.Com_Route.TabIndex = 0;
            // 
            // btnAddRoute
            // 
            this.btnAddRoute.Location = new System.Drawing.Point(355, 26);
            this.btnAddRoute.Name = "btnAddRoute";
            this.btnAddRoute.Size = new System.Drawing.Size(72, 28);
            this.btnAddRoute.TabIndex = 1;
            this.btnAddRoute.Text = "新增";
            this.btnAddRoute.Click += new System.EventHandler(this.btnAddRoute_Click);
            // 
            // btnDelRoute
            // 
            this.btnDelRoute.Location = new System.Drawing.Point(435, 26);
            this.btnDelRoute.Name = "btnDelRoute";
            this.btnDelRoute.Size = new System.Drawing.Size(72, 28);
            this.btnDelRoute.TabIndex = 2;
            this.btnDelRoute.Text = "删除";
            this.btnDelRoute.Click += new System.EventHandler(this.btnDelRoute_Click);
            // 
            // GridRoute
            // 
            this.GridRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRoute.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridRoute.Location = new System.Drawing.Point(2, 62);
            this.GridRoute.MainView = this.gridViewRoute;
            this.GridRoute.Name = "GridRoute";
            this.GridRoute.Size = new System.Drawing.Size(576, 472);
            this.GridRoute.TabIndex = 3;
            this.GridRoute.TabStop = false;
            this.GridRoute.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRoute});
            // 
            // gridViewRoute
            // 
            this.gridViewRoute.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewRoute.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewRoute.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewRoute.Appearance.Row.Options.UseFont = true;
            this.gridViewRoute.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RT_CODE,
            this.RT_NUMCODE,
            this.RT_SHORTNAME,
            this.RT_NAME,
            this.RT_CITYNAME});
            this.gridViewRoute.GridControl = this.GridRoute;
            this.gridViewRoute.Name = "gridViewRoute";
            this.gridViewRoute.OptionsBehavior.Editable = false;
            this.gridViewRoute.OptionsCustomization.AllowFilter = false;
            this.gridViewRoute.OptionsCustomization.AllowSort = false;
            this.gridViewRoute.OptionsView.ColumnAutoWidth = false;
            this.gridViewRoute.OptionsView.ShowGroupPanel = false;
            this.gridViewRoute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // RT_CODE
            // 
            this.RT_CODE.Caption = "线路代码";
            this.RT_CODE.FieldName = "RT_CODE";
            this.RT_CODE.Name = "RT_CODE";
            this.RT_CODE.Visible = true;
            this.RT_CODE.VisibleIndex = 0;
            this.RT_CODE.Width = 100;
            // 
            // RT_NUMCODE
            // 
            this.RT_NUMCODE.Caption = "数字代码";
            this.RT_NUMCODE.FieldName = "RT_NUMCODE";
            this.RT_NUMCODE.Name = "RT_NUMCODE";
            this.RT_NUMCODE.Visible = true;
            this.RT_NUMCODE.VisibleIndex = 1;
            this.RT_NUMCODE.Width = 70;
            // 
            // RT_SHORTNAME
            // 
            this.RT_SHORTNAME.Caption = "简称";
            this.RT_SHORTNAME.FieldName = "RT_SHORTNAME";
            this.RT_SHORTNAME.Name = "RT_SHORTNAME";
            this.RT_SHORTNAME.Visible = true;
            this.RT_SHORTNAME.VisibleIndex = 2;
            this.RT_SHORTNAME.Width = 80;
            // 
            // RT_NAME
            // 
            this.RT_NAME.Caption = "线路名称";
            this.RT_NAME.FieldName = "RT_NAME";
            this.RT_NAME.Name = "RT_NAME";
            this.RT_NAME.Visible = true;
            this.RT_NAME.VisibleIndex = 3;
            this.RT_NAME.Width = 180;
            // 
            // RT_CITYNAME
            // 
            this.RT_CITYNAME.Caption = "城市";
            this.RT_CITYNAME.FieldName = "RT_CITYNAME";
            this.RT_CITYNAME.Name = "RT_CITYNAME";
            this.RT_CITYNAME.Visible = true;
            this.RT_CITYNAME.VisibleIndex = 4;
            this.RT_CITYNAME.Width = 120;
            // 
            // groupTime
            // 
            this.groupTime.Controls.Add(this.labelControl3);
            this.groupTime.Controls.Add(this.txtTime);
            this.groupTime.Controls.Add(this.btnAddTime);
            this.groupTime.Controls.Add(this.btnDelTime);
            this.groupTime.Controls.Add(this.GridTime);
            this.groupTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupTime.Location = new System.Drawing.Point(2, 2);
            this.groupTime.Name = "groupTime";
            this.groupTime.Size = new System.Drawing.Size(416, 266);
            this.groupTime.TabIndex = 0;
            this.groupTime.Text = "时效";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(10, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 17);
            this.labelControl3.Text = "时效:";
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(45, 28);
            this.txtTime.Name = "txtTime";
            this.txtTime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTime.Properties.Appearance.Options.UseFont = true;
            this.txtTime.Size = new System.Drawing.Size(170, 23);
            this.txtTime.TabIndex = 0;
            // 
            // btnAddTime
            // 
            this.btnAddTime.Location = new System.Drawing.Point(225, 26);
            this.btnAddTime.Name = "btnAddTime";
            this.btnAddTime.Size = new System.Drawing.Size(72, 28);
            this.btnAddTime.TabIndex = 1;
            this.btnAddTime.Text = "新增";
            this.btnAddTime.Click += new System.EventHandler(this.btnAddTime_Click);
            // 
            // btnDelTime
            // 
            this.btnDelTime.Location = new System.Drawing.Point(305, 26);
            this.btnDelTime.Name = "btnDelTime";
            this.btnDelTime.Size = new System.Drawing.Size(72, 28);
            this.btnDelTime.TabIndex = 2;
            this.btnDelTime.Text = "删除";
            this.btnDelTime.Click += new System.EventHandler(this.btnDelTime_Click);
            // 
            // GridTime
            // 
            this.GridTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridTime.Location = new System.Drawing.Point(2, 62);
            this.GridTime.MainView = this.gridViewTime;
            this.GridTime.Name = "GridTime";
            this.GridTime.Size = new System.Drawing.Size(412, 202);
            this.GridTime.TabIndex = 3;
            this.GridTime.TabStop = false;
            this.GridTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTime});
            // 
            // gridViewTime
            // 
            this.gridViewTime.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewTime.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewTime.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewTime.Appearance.Row.Options.UseFont = true;
            this.gridViewTime.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RP_TIME});
            this.gridViewTime.GridControl = this.GridTime;
            this.gridViewTime.Name = "gridViewTime";
            this.gridViewTime.OptionsBehavior.Editable = false;
            this.gridViewTime.OptionsCustomization.AllowFilter = false;
            this.gridViewTime.OptionsCustomization.AllowSort = false;
            this.gridViewTime.OptionsView.ColumnAutoWidth = false;
            this.gridViewTime.OptionsView.ShowGroupPanel = false;
            this.gridViewTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // RP_TIME
            // 
            this.RP_TIME.Caption = "时效";
            this.RP_TIME.FieldName = "RP_TIME";
            this.RP_TIME.Name = "RP_TIME";
            this.RP_TIME.Visible = true;
            this.RP_TIME.VisibleIndex = 0;
            this.RP_TIME.Width = 300;
            // 
            // groupUnit
            // 
            this.groupUnit.Controls.Add(this.labelControl4);
            this.groupUnit.Controls.Add(this.comUnit);
            this.groupUnit.Controls.Add(this.btnAddUnit);
            this.groupUnit.Controls.Add(this.btnDelUnit);
            this.groupUnit.Controls.Add(this.GridUnit);
            this.groupUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupUnit.Location = new System.Drawing.Point(2, 268);
            this.groupUnit.Name = "groupUnit";
            this.groupUnit.Size = new System.Drawing.Size(416, 266);
            this.groupUnit.TabIndex = 1;
            this.groupUnit.Text = "单位";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(10, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 17);
            this.labelControl4.Text = "单位:";
            // 
            // comUnit
            // 
            this.comUnit.Location = new System.Drawing.Point(45, 28);
            this.comUnit.Name = "comUnit";
            this.comUnit.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comUnit.Properties.Appearance.Options.UseFont = true;
            this.comUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comUnit.Size = new System.Drawing.Size(170, 24);
            this.comUnit.TabIndex = 0;
            // 
            // btnAddUnit
            // 
            this.btnAddUnit.Location = new System.Drawing.Point(225, 26);
            this.btnAddUnit.Name = "btnAddUnit";
            this.btnAddUnit.Size = new System.Drawing.Size(72, 28);
            this.btnAddUnit.TabIndex = 1;
            this.btnAddUnit.Text = "新增";
            this.btnAddUnit.Click += new System.EventHandler(this.btnAddUnit_Click);
            // 
            // btnDelUnit
            // 
            this.btnDelUnit.Location = new System.Drawing.Point(305, 26);
            this.btnDelUnit.Name = "btnDelUnit";
            this.btnDelUnit.Size = new System.Drawing.Size(72, 28);
            this.btnDelUnit.TabIndex = 2;
            this.btnDelUnit.Text = "删除";
            this.btnDelUnit.Click += new System.EventHandler(this.btnDelUnit_Click);
            // 
            // GridUnit
            // 
            this.GridUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridUnit.Location = new System.Drawing.Point(2, 62);
            this.GridUnit.MainView = this.gridViewUnit;
            this.GridUnit.Name = "GridUnit";
            this.GridUnit.Size = new System.Drawing.Size(412, 202);
            this.GridUnit.TabIndex = 3;
            this.GridUnit.TabStop = false;
            this.GridUnit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUnit});
            // 
            // gridViewUnit
            // 
            this.gridViewUnit.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewUnit.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewUnit.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewUnit.Appearance.Row.Options.UseFont = true;
            this.gridViewUnit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RP_UNIT});
            this.gridViewUnit.GridControl = this.GridUnit;
            this.gridViewUnit.Name = "gridViewUnit";
            this.gridViewUnit.OptionsBehavior.Editable = false;
            this.gridViewUnit.OptionsCustomization.AllowFilter = false;
            this.gridViewUnit.OptionsCustomization.AllowSort = false;
            this.gridViewUnit.OptionsView.ColumnAutoWidth = false;
            this.gridViewUnit.OptionsView.ShowGroupPanel = false;
            this.gridViewUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // RP_UNIT
            // 
            this.RP_UNIT.Caption = "单位";
            this.RP_UNIT.FieldName = "RP_UNIT";
            this.RP_UNIT.Name = "RP_UNIT";
            this.RP_UNIT.Visible = true;
            this.RP_UNIT.VisibleIndex = 0;
            this.RP_UNIT.Width = 300;
            // 
            // FrmSalesPriceSelRoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.groupRoute);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSalesPriceSelRoute";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报价线路、时效及单位";
            this.Load += new System.EventHandler(this.FrmSalesPriceSelRoute_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupRoute)).EndInit();
            this.groupRoute.ResumeLayout(false);
            this.groupRoute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Com_Route.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTime)).EndInit();
            this.groupTime.ResumeLayout(false);
            this.groupTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUnit)).EndInit();
            this.groupUnit.ResumeLayout(false);
            this.groupUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl Lab_CustName;
        private DevExpress.XtraEditors.LabelControl Lab_OptSel;
        private DevExpress.XtraEditors.LabelControl Lab_BusinessType;
        private DevExpress.XtraEditors.LabelControl LabQt_No;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupRoute;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit Com_Route;
        private DevExpress.XtraEditors.SimpleButton btnAddRoute;
        private DevExpress.XtraEditors.SimpleButton btnDelRoute;
        private DevExpress.XtraGrid.GridControl GridRoute;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRoute;
        private DevExpress.XtraGrid.Columns.GridColumn RT_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn RT_NUMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn RT_SHORTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn RT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn RT_CITYNAME;
        private DevExpress.XtraEditors.GroupControl groupTime;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtTime;
        private DevExpress.XtraEditors.SimpleButton btnAddTime;
        private DevExpress.XtraEditors.SimpleButton btnDelTime;
        private DevExpress.XtraGrid.GridControl GridTime;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTime;
        private DevExpress.XtraGrid.Columns.GridColumn RP_TIME;
        private DevExpress.XtraEditors.GroupControl groupUnit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comUnit;
        private DevExpress.XtraEditors.SimpleButton btnAddUnit;
        private DevExpress.XtraEditors.SimpleButton btnDelUnit;
        private DevExpress.XtraGrid.GridControl GridUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnit;
        private DevExpress.XtraGrid.Columns.GridColumn RP_UNIT;
    }
}
