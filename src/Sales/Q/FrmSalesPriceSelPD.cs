/*
 * Edits the pickup and truck-delivery charge lines (record type '5') of one sales quote. On load,
 * the quote's rows are read from TB_SalesPriceRecItem into a DataSet that backs gridView3. Add,
 * edit, delete, delete-all and the Excel import change only that in-memory table. Save then
 * replaces every type '5' row of the quote in one SQL batch and stamps the quote's main record.
 * The origin and destination of a route come from the pickup/delivery option buttons, the
 * warehouse box and a city picker form, which reports back through static fields and FuzhiData.
 * Double-clicking a row loads it into the editors and sets strAorE to "E", so the edit button
 * rewrites that row through the same path as Add.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using SOP_Lib;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using Aspose.Cells;

namespace SalesSystem.Sales.Q
{
    public class FrmSalesPriceSelPD : System.Windows.Forms.Form
    {
        private DevExpress.XtraEditors.GroupControl groupControl2;
        public RadioButton OptDeli;
        public RadioButton OptPick;
        private DevExpress.XtraEditors.ComboBoxEdit Com_Stock;
        private DevExpress.XtraEditors.ComboBoxEdit Com_PECity;
        private DevExpress.XtraEditors.ComboBoxEdit Com_PSCity;
        private DevExpress.XtraEditors.ComboBoxEdit comExtent;
        private DevExpress.XtraEditors.ComboBoxEdit Com_CcyCode;
        private DevExpress.XtraEditors.TextEdit txtValue3;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.MemoEdit txtRMK;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl Lab_OptSel;
        private DevExpress.XtraEditors.LabelControl Lab_BusinessType;
        private DevExpress.XtraEditors.LabelControl LabQt_No;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridRecItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn RT_Code;
        private DevExpress.XtraGrid.Columns.GridColumn RT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn RP_Rec_Code;
        private DevExpress.XtraGrid.Columns.GridColumn RP_Rec_Name;
        private DevExpress.XtraGrid.Columns.GridColumn RP_Rec_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn RP_Rec_CcyCode;
        private DevExpress.XtraGrid.Columns.GridColumn RP_Value;
        private DevExpress.XtraGrid.Columns.GridColumn RP_Value1;
        private DevExpress.XtraGrid.Columns.GridColumn RP_Value2;
        private DevExpress.XtraGrid.Columns.GridColumn RP_Rmk;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl Lab_CustName;
        private DevExpress.XtraGrid.Columns.GridColumn RP_Value3;
        private SimpleButton btnClear;
        private LabelControl labelControl7;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private SimpleButton btnInport;
        /// <summary>
        /// Public static, so every instance of this form shares it. Nothing in this class assigns
        /// str_PSCity or str_PickCode; FuzhiData only reads them and joins them as code-name text.
        /// </summary>
        public static string str_PSCity = "";
        public static string str_PickCode = "";
        private LabelControl labelControl9;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl12;
        private ComboBoxEdit comSer;
        private LabelControl labelControl6;
        private LabelControl labelControl8;
        private ComboBoxEdit comUnit;
        private GridColumn gridColumn1;
        private LabelControl labelControl13;
        private ComboBoxEdit comExtent1;
        private GridColumn gridColumn5;
        /// <summary>
        /// Holds the warehouse text last chosen or set on load; written by InitLoadData and
        /// Com_Stock_SelectedIndexChanged, and shared by all instances because it is static.
        /// </summary>
        public static string str_Com_Stock = "";
        private SimpleButton BtnDelAll;
        private LabelControl labelControl14;

        
        string strSQL = "";
        /// <summary>
        /// Code from the last city lookup or double-clicked row, used by btnAdd_Click as the route
        /// code part when a city box holds text without a "-".
        /// </summary>
        string val_PickCode = "";
        string str_RT_Code = "";
        string strCityCode = "";
        string strCityName = "";
        /// <summary>
        /// Reused by several handlers for lookup queries; comSer_SelectedIndexChanged declares its
        /// own local rs instead.
        /// </summary>
        DataSet rs = new DataSet();
        string strVal1 = "";
        string strVal2 = "";
        string strNo = "";
        string strBusinessType = "";
        string strOptSel = "";
        string strCustCode = "";
        string strCustName = "";
        string strFrm = "";
        /// <summary>
        /// Backing store of the grid; all adds, edits and deletes live here until btnSave writes
        /// them, so closing without saving discards them.
        /// </summary>
        DataSet dt_RecItem;
        /// <summary>
        /// "A" means the add path is active; "E" means a row was double-clicked and btnAdd_Click
        /// must replace it rather than only append.
        /// </summary>
        string strAorE = "A";

        #region 变量定义
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid row being edited; the duplicate checks skip it, and it is removed before the edited
        /// copy is appended. btnClear resets it to 0.
        /// </summary>
        private int editRowHandle = 0;
        /// <summary>
        /// CurrRecCode/CurrRecName and CurrSelRouteCode/CurrSelRouteName are filled by btnAdd_Click
        /// from the editors and then copied into the new grid row.
        /// </summary>
        private string CurrRecCode;
        private string CurrRecName;
        private string CurrSelRouteCode;
        private string CurrSelRouteName;
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns imageList1 and barManager1, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a header panel with quote labels, an input group of combos, text
        /// boxes and buttons, the main bar with Save and Back, and GridRecItem filling the rest.
        /// Grid column names do not match their fields: column RP_Value1 shows field RP_Value3 as
        /// Min, RP_Value2 shows RP_Value1 as range 1, RP_Value3 shows RP_Value2 as range 2, and the
        /// hidden gridColumn1 holds RP_Addr_Code. btnDelete and btnClear share one location, so
        /// only one of them is visible at a time. OptPick starts checked, and comUnit and
        /// Com_CcyCode get fixed item lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalesPriceSelPD));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnInport = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDelAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.txtRMK = new DevExpress.XtraEditors.MemoEdit();
            this.txtValue3 = new DevExpress.XtraEditors.TextEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.Com_Stock = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Com_PECity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Com_PSCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comExtent1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comExtent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Com_CcyCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OptDeli = new System.Windows.Forms.RadioButton();
            this.OptPick = new System.Windows.Forms.RadioButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.GridRecItem = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RT_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RP_Rec_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RP_Rec_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RP_Rec_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RP_Rec_CcyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RP_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RP_Value1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RP_Value2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RP_Value3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RP_Rmk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRMK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_Stock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_PECity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_PSCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comExtent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comExtent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_CcyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.groupControl2.Appearance.Options.UseForeColor = true;
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.btnAdd);
            this.groupControl2.Controls.Add(this.btnInport);
            this.groupControl2.Controls.Add(this.BtnDelAll);
            this.groupControl2.Controls.Add(this.btnClear);
            this.groupControl2.Controls.Add(this.btnEdit);
            this.groupControl2.Controls.Add(this.btnDelete);
            this.groupControl2.Controls.Add(this.txtRMK);
            this.groupControl2.Controls.Add(this.txtValue3);
            this.groupControl2.Controls.Add(this.txtValue);
            this.groupControl2.Controls.Add(this.Com_Stock);
            this.groupControl2.Controls.Add(this.Com_PECity);
            this.groupControl2.Controls.Add(this.Com_PSCity);
            this.groupControl2.Controls.Add(this.comSer);
            this.groupControl2.Controls.Add(this.comUnit);
            this.groupControl2.Controls.Add(this.comExtent1);
            this.groupControl2.Controls.Add(this.comExtent);
            this.groupControl2.Controls.Add(this.Com_CcyCode);
            this.groupControl2.Controls.Add(this.OptDeli);
            this.groupControl2.Controls.Add(this.OptPick);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 64);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1088, 191);
            this.groupControl2.TabIndex = 37;
            this.groupControl2.Text = "提派路线及费用";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(501, 169);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(108, 17);
            this.labelControl14.TabIndex = 136;
            this.labelControl14.Text = "双击列表记录可修改";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(32, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(51, 17);
            this.labelControl6.TabIndex = 135;
            this.labelControl6.Text = "收费项目:";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(492, 61);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(51, 17);
            this.labelControl12.TabIndex = 134;
            this.labelControl12.Text = "收费项目:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(732, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(27, 17);
            this.labelControl8.TabIndex = 134;
            this.labelControl8.Text = "单位:";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(160, 89);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(12, 17);
            this.labelControl13.TabIndex = 134;
            this.labelControl13.Text = "至";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(56, 89);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(27, 17);
            this.labelControl7.TabIndex = 134;
            this.labelControl7.Text = "区间:";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(631, 91);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 17);
            this.labelControl9.TabIndex = 134;
            this.labelControl9.Text = "Min值:";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(271, 31);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(27, 17);
            this.labelControl11.TabIndex = 134;
            this.labelControl11.Text = "仓库:";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(259, 61);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(39, 17);
            this.labelControl10.TabIndex = 134;
            this.labelControl10.Text = "目的地:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(271, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 17);
            this.labelControl5.TabIndex = 134;
            this.labelControl5.Text = "单价:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(44, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(39, 17);
            this.labelControl4.TabIndex = 134;
            this.labelControl4.Text = "始发地:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(516, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 17);
            this.labelControl2.TabIndex = 134;
            this.labelControl2.Text = "币种:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(56, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 17);
            this.labelControl3.TabIndex = 134;
            this.labelControl3.Text = "备注:";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(501, 134);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(72, 32);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnInport
            // 
            this.btnInport.Location = new System.Drawing.Point(775, 135);
            this.btnInport.Name = "btnInport";
            this.btnInport.Size = new System.Drawing.Size(72, 32);
            this.btnInport.TabIndex = 19;
            this.btnInport.Text = "导入FBA";
            this.btnInport.Click += new System.EventHandler(this.btnInport_Click);
            // 
            // BtnDelAll
            // 
            this.BtnDelAll.Location = new System.Drawing.Point(866, 136);
            this.BtnDelAll.Name = "BtnDelAll";
            this.BtnDelAll.Size = new System.Drawing.Size(72, 32);
            this.BtnDelAll.TabIndex = 18;
            this.BtnDelAll.Text = "全部删除";
            this.BtnDelAll.Click += new System.EventHandler(this.BtnDelAll_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(684, 135);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(72, 32);
            this.btnClear.TabIndex = 18;
            this.btnClear.Text = "取消";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(594, 134);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(72, 32);
            this.btnEdit.TabIndex = 17;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(684, 135);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 32);
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtRMK
            // 
            this.txtRMK.Location = new System.Drawing.Point(87, 117);
            this.txtRMK.Name = "txtRMK";
            this.txtRMK.Size = new System.Drawing.Size(390, 68);
            this.txtRMK.TabIndex = 15;
            // 
            // txtValue3
            // 
            this.txtValue3.Location = new System.Drawing.Point(673, 88);
            this.txtValue3.Name = "txtValue3";
            this.txtValue3.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue3.Properties.Appearance.Options.UseFont = true;
            this.txtValue3.Size = new System.Drawing.Size(85, 23);
            this.txtValue3.TabIndex = 14;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(303, 87);
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.Properties.Appearance.Options.UseFont = true;
            this.txtValue.Size = new System.Drawing.Size(174, 23);
            this.txtValue.TabIndex = 12;
            // 
            // Com_Stock
            // 
            this.Com_Stock.Location = new System.Drawing.Point(303, 28);
            this.Com_Stock.Name = "Com_Stock";
            this.Com_Stock.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Com_Stock.Properties.Appearance.Options.UseFont = true;
            this.Com_Stock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_Stock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Com_Stock.Size = new System.Drawing.Size(174, 24);
            this.Com_Stock.TabIndex = 5;
            this.Com_Stock.SelectedIndexChanged += new System.EventHandler(this.Com_Stock_SelectedIndexChanged);
            // 
            // Com_PECity
            // 
            this.Com_PECity.Location = new System.Drawing.Point(303, 58);
            this.Com_PECity.Name = "Com_PECity";
            this.Com_PECity.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Com_PECity.Properties.Appearance.Options.UseFont = true;
            this.Com_PECity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_PECity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Com_PECity.Size = new System.Drawing.Size(174, 24);
            this.Com_PECity.TabIndex = 7;
            this.Com_PECity.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Com_PECity_ButtonClick);
            // 
            // Com_PSCity
            // 
            this.Com_PSCity.Location = new System.Drawing.Point(87, 58);
            this.Com_PSCity.Name = "Com_PSCity";
            this.Com_PSCity.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Com_PSCity.Properties.Appearance.Options.UseFont = true;
            this.Com_PSCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_PSCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Com_PSCity.Size = new System.Drawing.Size(160, 24);
            this.Com_PSCity.TabIndex = 6;
            this.Com_PSCity.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Com_PSCity_ButtonClick);
            // 
            // comSer
            // 
            this.comSer.Location = new System.Drawing.Point(548, 58);
            this.comSer.Name = "comSer";
            this.comSer.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comSer.Properties.Appearance.Options.UseFont = true;
            this.comSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comSer.Size = new System.Drawing.Size(180, 24);
            this.comSer.TabIndex = 8;
            this.comSer.SelectedIndexChanged += new System.EventHandler(this.comSer_SelectedIndexChanged);
            // 
            // comUnit
            // 
            this.comUnit.Location = new System.Drawing.Point(764, 58);
            this.comUnit.Name = "comUnit";
            this.comUnit.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comUnit.Properties.Appearance.Options.UseFont = true;
            this.comUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comUnit.Properties.Items.AddRange(new object[] {
            "箱",
            "板",
            "20GP",
            "26GP",
            "40GP",
            "40HQ",
            "45GP",
            "53GP"});
            this.comUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comUnit.Size = new System.Drawing.Size(85, 24);
            this.comUnit.TabIndex = 9;
            this.comUnit.SelectedIndexChanged += new System.EventHandler(this.comUnit_SelectedIndexChanged);
            // 
            // comExtent1
            // 
            this.comExtent1.Location = new System.Drawing.Point(177, 86);
            this.comExtent1.Name = "comExtent1";
            this.comExtent1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comExtent1.Properties.Appearance.Options.UseFont = true;
            this.comExtent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comExtent1.Size = new System.Drawing.Size(70, 24);
            this.comExtent1.TabIndex = 11;
            // 
            // comExtent
            // 
            this.comExtent.Location = new System.Drawing.Point(87, 86);
            this.comExtent.Name = "comExtent";
            this.comExtent.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comExtent.Properties.Appearance.Options.UseFont = true;
            this.comExtent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comExtent.Size = new System.Drawing.Size(70, 24);
            this.comExtent.TabIndex = 10;
            // 
            // Com_CcyCode
            // 
            this.Com_CcyCode.Location = new System.Drawing.Point(548, 87);
            this.Com_CcyCode.Name = "Com_CcyCode";
            this.Com_CcyCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Com_CcyCode.Properties.Appearance.Options.UseFont = true;
            this.Com_CcyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_CcyCode.Properties.Items.AddRange(new object[] {
            "USD",
            "RMB",
            "HKD"});
            this.Com_CcyCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Com_CcyCode.Size = new System.Drawing.Size(78, 24);
            this.Com_CcyCode.TabIndex = 13;
            // 
            // OptDeli
            // 
            this.OptDeli.BackColor = System.Drawing.SystemColors.Control;
            this.OptDeli.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptDeli.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptDeli.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptDeli.Location = new System.Drawing.Point(178, 30);
            this.OptDeli.Name = "OptDeli";
            this.OptDeli.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptDeli.Size = new System.Drawing.Size(64, 22);
            this.OptDeli.TabIndex = 4;
            this.OptDeli.TabStop = true;
            this.OptDeli.Text = "派送费";
            this.OptDeli.UseVisualStyleBackColor = false;
            this.OptDeli.CheckedChanged += new System.EventHandler(this.OptDeli_CheckedChanged);
            // 
            // OptPick
            // 
            this.OptPick.BackColor = System.Drawing.SystemColors.Control;
            this.OptPick.Checked = true;
            this.OptPick.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptPick.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptPick.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptPick.Location = new System.Drawing.Point(91, 30);
            this.OptPick.Name = "OptPick";
            this.OptPick.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptPick.Size = new System.Drawing.Size(64, 22);
            this.OptPick.TabIndex = 3;
            this.OptPick.TabStop = true;
            this.OptPick.Text = "提货费";
            this.OptPick.UseVisualStyleBackColor = false;
            this.OptPick.CheckedChanged += new System.EventHandler(this.OptPick_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "保存.ico");
            this.imageList1.Images.SetKeyName(1, "返回.ico");
            this.imageList1.Images.SetKeyName(2, "查找.ico");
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
            this.barManager1.Images = this.imageList1;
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
            this.btnSave.ImageIndex = 0;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "返回";
            this.btnClose.Id = 1;
            this.btnClose.ImageIndex = 1;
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
            this.panelControl1.Size = new System.Drawing.Size(1088, 38);
            this.panelControl1.TabIndex = 42;
            // 
            // Lab_CustName
            // 
            this.Lab_CustName.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_CustName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.Lab_CustName.Appearance.Options.UseFont = true;
            this.Lab_CustName.Appearance.Options.UseForeColor = true;
            this.Lab_CustName.Location = new System.Drawing.Point(417, 8);
            this.Lab_CustName.Name = "Lab_CustName";
            this.Lab_CustName.Size = new System.Drawing.Size(40, 17);
            this.Lab_CustName.TabIndex = 103;
            this.Lab_CustName.Text = "XXXXX";
            // 
            // Lab_OptSel
            // 
            this.Lab_OptSel.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_OptSel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.Lab_OptSel.Appearance.Options.UseFont = true;
            this.Lab_OptSel.Appearance.Options.UseForeColor = true;
            this.Lab_OptSel.Location = new System.Drawing.Point(340, 8);
            this.Lab_OptSel.Name = "Lab_OptSel";
            this.Lab_OptSel.Size = new System.Drawing.Size(40, 17);
            this.Lab_OptSel.TabIndex = 31;
            this.Lab_OptSel.Text = "XXXXX";
            // 
            // Lab_BusinessType
            // 
            this.Lab_BusinessType.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_BusinessType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.Lab_BusinessType.Appearance.Options.UseFont = true;
            this.Lab_BusinessType.Appearance.Options.UseForeColor = true;
            this.Lab_BusinessType.Location = new System.Drawing.Point(223, 8);
            this.Lab_BusinessType.Name = "Lab_BusinessType";
            this.Lab_BusinessType.Size = new System.Drawing.Size(40, 17);
            this.Lab_BusinessType.TabIndex = 31;
            this.Lab_BusinessType.Text = "XXXXX";
            // 
            // LabQt_No
            // 
            this.LabQt_No.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabQt_No.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LabQt_No.Appearance.Options.UseFont = true;
            this.LabQt_No.Appearance.Options.UseForeColor = true;
            this.LabQt_No.Location = new System.Drawing.Point(109, 8);
            this.LabQt_No.Name = "LabQt_No";
            this.LabQt_No.Size = new System.Drawing.Size(40, 17);
            this.LabQt_No.TabIndex = 31;
            this.LabQt_No.Text = "XXXXX";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 17);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "当前报价单号:";
            // 
            // GridRecItem
            // 
            this.GridRecItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRecItem.EmbeddedNavigator.Name = "";
            this.GridRecItem.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridRecItem.Location = new System.Drawing.Point(0, 255);
            this.GridRecItem.MainView = this.gridView3;
            this.GridRecItem.Name = "GridRecItem";
            this.GridRecItem.Size = new System.Drawing.Size(1088, 356);
            this.GridRecItem.TabIndex = 43;
            this.GridRecItem.TabStop = false;
            this.GridRecItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.gridView4});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView3.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView3.Appearance.Row.Options.UseFont = true;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RT_Code,
            this.RT_NAME,
            this.RP_Rec_Code,
            this.RP_Rec_Name,
            this.RP_Rec_Unit,
            this.RP_Rec_CcyCode,
            this.RP_Value,
            this.RP_Value1,
            this.RP_Value2,
            this.RP_Value3,
            this.gridColumn5,
            this.RP_Rmk,
            this.gridColumn1});
            this.gridView3.GridControl = this.GridRecItem;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowSort = false;
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.EnableAppearanceOddRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            this.gridView3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView3_KeyDown);
            // 
            // RT_Code
            // 
            this.RT_Code.Caption = "路线代码";
            this.RT_Code.FieldName = "RT_Code";
            this.RT_Code.Name = "RT_Code";
            this.RT_Code.Visible = true;
            this.RT_Code.VisibleIndex = 0;
            this.RT_Code.Width = 90;
            // 
            // RT_NAME
            // 
            this.RT_NAME.Caption = "路线名称";
            this.RT_NAME.FieldName = "RT_NAME";
            this.RT_NAME.Name = "RT_NAME";
            this.RT_NAME.Visible = true;
            this.RT_NAME.VisibleIndex = 1;
            this.RT_NAME.Width = 150;
            // 
            // RP_Rec_Code
            // 
            this.RP_Rec_Code.Caption = "收费代码";
            this.RP_Rec_Code.FieldName = "RP_Rec_Code";
            this.RP_Rec_Code.Name = "RP_Rec_Code";
            this.RP_Rec_Code.Visible = true;
            this.RP_Rec_Code.VisibleIndex = 2;
            // 
            // RP_Rec_Name
            // 
            this.RP_Rec_Name.Caption = "收费名称";
            this.RP_Rec_Name.FieldName = "RP_Rec_Name";
            this.RP_Rec_Name.Name = "RP_Rec_Name";
            this.RP_Rec_Name.Visible = true;
            this.RP_Rec_Name.VisibleIndex = 3;
            this.RP_Rec_Name.Width = 110;
            // 
            // RP_Rec_Unit
            // 
            this.RP_Rec_Unit.AppearanceCell.Options.UseTextOptions = true;
            this.RP_Rec_Unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Rec_Unit.AppearanceHeader.Options.UseTextOptions = true;
            this.RP_Rec_Unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Rec_Unit.Caption = "单位";
            this.RP_Rec_Unit.FieldName = "RP_Rec_Unit";
            this.RP_Rec_Unit.Name = "RP_Rec_Unit";
            this.RP_Rec_Unit.Visible = true;
            this.RP_Rec_Unit.VisibleIndex = 4;
            this.RP_Rec_Unit.Width = 57;
            // 
            // RP_Rec_CcyCode
            // 
            this.RP_Rec_CcyCode.AppearanceCell.Options.UseTextOptions = true;
            this.RP_Rec_CcyCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Rec_CcyCode.AppearanceHeader.Options.UseTextOptions = true;
            this.RP_Rec_CcyCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Rec_CcyCode.Caption = "币种";
            this.RP_Rec_CcyCode.FieldName = "RP_Rec_CcyCode";
            this.RP_Rec_CcyCode.Name = "RP_Rec_CcyCode";
            this.RP_Rec_CcyCode.Visible = true;
            this.RP_Rec_CcyCode.VisibleIndex = 5;
            this.RP_Rec_CcyCode.Width = 53;
            // 
            // RP_Value
            // 
            this.RP_Value.AppearanceCell.Options.UseTextOptions = true;
            this.RP_Value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Value.AppearanceHeader.Options.UseTextOptions = true;
            this.RP_Value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Value.Caption = "单价";
            this.RP_Value.FieldName = "RP_Value";
            this.RP_Value.Name = "RP_Value";
            this.RP_Value.Visible = true;
            this.RP_Value.VisibleIndex = 6;
            this.RP_Value.Width = 50;
            // 
            // RP_Value1
            // 
            this.RP_Value1.AppearanceCell.Options.UseTextOptions = true;
            this.RP_Value1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Value1.AppearanceHeader.Options.UseTextOptions = true;
            this.RP_Value1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Value1.Caption = "Min值";
            this.RP_Value1.FieldName = "RP_Value3";
            this.RP_Value1.Name = "RP_Value1";
            this.RP_Value1.Visible = true;
            this.RP_Value1.VisibleIndex = 9;
            this.RP_Value1.Width = 59;
            // 
            // RP_Value2
            // 
            this.RP_Value2.AppearanceCell.Options.UseTextOptions = true;
            this.RP_Value2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Value2.AppearanceHeader.Options.UseTextOptions = true;
            this.RP_Value2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Value2.Caption = "区间1";
            this.RP_Value2.FieldName = "RP_Value1";
            this.RP_Value2.Name = "RP_Value2";
            this.RP_Value2.Visible = true;
            this.RP_Value2.VisibleIndex = 7;
            this.RP_Value2.Width = 60;
            // 
            // RP_Value3
            // 
            this.RP_Value3.AppearanceCell.Options.UseTextOptions = true;
            this.RP_Value3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Value3.AppearanceHeader.Options.UseTextOptions = true;
            this.RP_Value3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RP_Value3.Caption = "区间2";
            this.RP_Value3.FieldName = "RP_Value2";
            this.RP_Value3.Name = "RP_Value3";
            this.RP_Value3.Visible = true;
            this.RP_Value3.VisibleIndex = 8;
            this.RP_Value3.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "交货渠道";
            this.gridColumn5.FieldName = "RP_Services";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            // 
            // RP_Rmk
            // 
            this.RP_Rmk.Caption = "备注";
            this.RP_Rmk.FieldName = "RP_Rmk";
            this.RP_Rmk.Name = "RP_Rmk";
            this.RP_Rmk.Visible = true;
            this.RP_Rmk.VisibleIndex = 11;
            this.RP_Rmk.Width = 180;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "区间值";
            this.gridColumn1.FieldName = "RP_Addr_Code";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridRecItem;
            this.gridView4.Name = "gridView4";
            // 
            // FrmSalesPriceSelPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 611);
            this.Controls.Add(this.GridRecItem);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSalesPriceSelPD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提货和卡派服务";
            this.Load += new System.EventHandler(this.FrmSalesPriceSelPD_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSalesPriceSelPD_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRMK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_Stock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_PECity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_PSCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comExtent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comExtent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_CcyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);
        }

        #region 窗体初始化
        /// <summary>
        /// Base constructor; the other two chain to it so the controls exist before their fields
        /// are set.
        /// </summary>
        public FrmSalesPriceSelPD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the city code and name; no quote number is set, so Load_PickData then
        /// queries with an empty RP_NO.
        /// </summary>
        public FrmSalesPriceSelPD(string _objCityCode,string _objCityName): this()
        {
            strCityCode = _objCityCode;
            strCityName = _objCityName;
        }


        /// <summary>
        /// Main entry: quote number, business type, option text, customer, and strFrm, which names
        /// the calling form. strFrm drives the warehouse setup in InitLoadData and the owner
        /// refresh after saving.
        /// </summary>
        public FrmSalesPriceSelPD(string _objNo, string _objBusinessType, string _objOptSel, string _objCustCode, string _objCustName, string _objFrm): this()
        {
             strNo = _objNo;
             strBusinessType = _objBusinessType;
             strOptSel = _objOptSel;
             strCustCode = _objCustCode;
             strCustName = _objCustName;
             strFrm = _objFrm;

        }
        #endregion
        #region 窗体退出
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
        #region  初始化隐藏按钮
        /// <summary>
        /// Sets the startup state. Edit is disabled until a row is double-clicked, the unit is set
        /// to the first item ("箱"), so the range boxes start disabled through
        /// comUnit_SelectedIndexChanged, and the header labels show the constructor values.
        /// </summary>
        public void InitLoadData()
        {
            this.btnEdit.Enabled = false;

            this.btnClear.Visible = false;
              comUnit.SelectedIndex = 0;
            LabQt_No.Text = strNo;
            Lab_BusinessType.Text = strBusinessType;
            Lab_OptSel.Text = strOptSel;
            Lab_CustName.Text = "【" + strCustCode + "】" + strCustName;
            // An empty strFrm loads the warehouse list into Com_Stock. "FrmStockOffer" fixes one
            // warehouse text without loading the list, so Com_Stock_SelectedIndexChanged never
            // runs in that case.
            if (strFrm == "")
            {
                VarAbstr.LoadWareHouse(Com_Stock);
            }
            else if (strFrm == "FrmStockOffer")
            {
                Com_Stock.Text = "USWH-美国软通仓";
            }

            // Checking OptDeli fires the handler wired in InitializeComponent, which fills the
            // origin and loads the charge items before the currency default is chosen.
            this.OptDeli.Checked = true;
            this.OptDeli.CheckedChanged += new System.EventHandler(this.OptDeli_CheckedChanged);
            Com_CcyCode.SelectedIndex = 0;

            str_Com_Stock = Com_Stock.Text;
        }
        #endregion

        /// <summary>
        /// Order matters: InitLoadData sets the labels and quote number that Load_PickData needs
        /// before the grid is bound. The range text is then cleared after the option handlers have
        /// run.
        /// </summary>
        private void FrmSalesPriceSelPD_Load(object sender, System.EventArgs e)
        {
            InitLoadData();
            Load_PickData();
            comExtent.Text = "";

            this.gridView3.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView3.IndicatorWidth = 36;//序号
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void Load_PickData()
        {
            try
            {                                                        
                // The CONVERT to float makes the grid show numbers rather than the stored decimal
                // form, and Save writes these values back unquoted.
                strSQL = "select RT_Code,RT_NAME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,RP_Rec_CcyCode,CONVERT(float,RP_Value)RP_Value,";
                strSQL += "convert(float,RP_Value1)RP_Value1,convert(float,RP_Value2)RP_Value2,convert(float,RP_Value3)RP_Value3,RP_Rmk,RP_Services,";
                strSQL += "RP_Addr_Code from TB_SalesPriceRecItem where RP_NO = '" + SqlStr(strNo) + "' and RP_Rec_Type='5' order by RP_Rec_Code";
                dt_RecItem = VarAbstr.GetDataSetbysql(strSQL, "");

                GridRecItem.DataSource = dt_RecItem.Tables[0];

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the editors, checks for a clash with existing grid rows, then appends one row
        /// to dt_RecItem. In edit mode it first removes the row being edited, so an edit is stored
        /// as delete plus append and the row moves to the end.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                bool isUnique = true;
                //收费代码
                if (comSer.Text != "")
                {
                    CurrRecCode = VarAbstr.GetInfoCode(comSer.Text, "-").Trim();
                }//收费名称
                if (comSer.Text != "")
                {
                    CurrRecName = VarAbstr.GetInfoName(comSer.Text, "-").Trim();
                }

                // For pickup, the origin is the city and the destination is the warehouse. Text
                // such as "A1-City", written by FuzhiData, contains "-", so both parts are parsed
                // from it; plain text uses val_PickCode as the origin code.
                if (OptPick.Checked)
                {
                    if (Com_PSCity.Text == "")
                    {
                        MessageBox.Show("请选择始发地！", "提示", MessageBoxButtons.OK); Com_PSCity.Focus(); return;
                    }
                    if (Com_PSCity.Text.Contains("-"))
                    {
                         CurrSelRouteCode = VarAbstr.GetInfoCode(Com_PSCity.Text,"-").Trim() + '-' + VarAbstr.GetInfoCode(Com_PECity.Text, "-").Trim();
                         CurrSelRouteName = VarAbstr.GetInfoName(Com_PSCity.Text, "-").Trim() + '-' + VarAbstr.GetInfoName(Com_PECity.Text, "-").Trim();
                    }
                    else 
                    {
                         CurrSelRouteName = Com_PSCity.Text.Trim() + '-' + VarAbstr.GetInfoName(Com_PECity.Text, "-").Trim();
                         CurrSelRouteCode = val_PickCode + '-' + VarAbstr.GetInfoCode(Com_PECity.Text, "-").Trim() ;
                    }
                   
                }
                else
                {
                    // For delivery, the roles are reversed: the warehouse is the origin and the
                    // picked city is the destination, with the same "-" rule for the destination.
                    if (Com_PECity.Text == "")
                    {
                        MessageBox.Show("请选择目的地！", "提示", MessageBoxButtons.OK); Com_PECity.Focus(); return;
                    }
                   
                    if (Com_PECity.Text.Contains("-"))
                    {
                        CurrSelRouteCode = VarAbstr.GetInfoCode(Com_PSCity.Text,"-").Trim() +'-' + VarAbstr.GetInfoCode(Com_PECity.Text,"-").Trim();
                        CurrSelRouteName = VarAbstr.GetInfoName(Com_PSCity.Text,"-").Trim() +'-' + VarAbstr.GetInfoName(Com_PECity.Text,"-").Trim();
                    }
                    else
                    {
                        CurrSelRouteCode = VarAbstr.GetInfoCode(Com_PSCity.Text, "-").Trim() + '-' + val_PickCode;
                        CurrSelRouteName = VarAbstr.GetInfoName(Com_PSCity.Text, "-").Trim() + '-' + Com_PECity.Text;
                    }
                }

                if(!VarAbstr.IsNumeric2(txtValue.Text.Trim()))
                {
                    MessageBox.Show("单价不能为空，请输入数值！", "提示");
                    txtValue.Focus();
                    return;
                }
                // A Min value is required only when the header option reads "散拼".
                if (Lab_OptSel.Text.Trim() == "散拼")
                {
                    if (txtValue3.Text == "")
                    {
                        MessageBox.Show("Min值不能为空，请输入数值！", "提示");
                        txtValue3.Focus();
                        return;
                    }
                }
                // Empty range boxes are stored as "0"; non-empty ones must pass IsNumeric. strVal1
                // and strVal2 become RP_Value1 and RP_Value2 of the new row.
                if (comExtent.Text.Trim() == "")
                {
                    strVal1 = "0";

                }
                else
                {
                    if (!VarAbstr.IsNumeric(comExtent.Text.Trim()))
                    {
                        MessageBox.Show("请输入数值！", "提示");
                        comExtent.Focus();
                        return;
                    }
                    strVal1 = comExtent.Text.Trim();
                }

                if (comExtent1.Text.Trim() == "")
                {
                    strVal2 = "0";

                }
                else
                {
                    if (!VarAbstr.IsNumeric(comExtent1.Text.Trim()))
                    {
                        MessageBox.Show("请输入数值！", "提示");
                        comExtent1.Focus();
                        return;
                    }
                    strVal2 = comExtent1.Text.Trim();
                }
                // A start above 0 must be strictly below the end: 3 to 3 and 5 to 2 are rejected,
                // and start 0 skips this check.
                if (Microsoft.VisualBasic.Conversion.Val(comExtent.Text.Trim()) > 0)
                {
                    if (Microsoft.VisualBasic.Conversion.Val(comExtent.Text.Trim()) >= Microsoft.VisualBasic.Conversion.Val(comExtent1.Text.Trim()))
                    {
                        MessageBox.Show("区间2的值不能小于或等于区间1的值！", "提示");
                        comExtent1.Focus();
                        return;
                    }
                }
                // Pallet pricing needs a range, and that range must start above 0.
                if (comUnit.Text == "板")
                {
                    if (Microsoft.VisualBasic.Conversion.Val(comExtent.Text.Trim()) == 0)
                    {
                        MessageBox.Show("请输入区间值！", "提示");
                        comExtent.Focus();
                        return;
                    }
                }
 
                // Two clashes are checked against rows with the same route, charge code and unit.
                // The first is an existing row without a range (empty RP_Addr_Code). The second is
                // an overlap, where the existing end is at least the new start and the existing
                // start is at most the new end: an existing 1-5 rejects a new 5-10, but allows
                // 6-10.
                for(int i=0; i < gridView3.DataRowCount;i++)
                {
                     if(strAorE =="E" && editRowHandle == i)
                           continue;
                    if (gridView3.GetDataRow(i)["RT_CODE"].ToString() == CurrSelRouteCode && gridView3.GetDataRow(i)["RP_Rec_Code"].ToString() ==CurrRecCode && gridView3.GetDataRow(i)["RP_Rec_Unit"].ToString() == comUnit.Text && gridView3.GetDataRow(i)["RP_Addr_Code"].ToString() == "")
                    {
                        isUnique = false;
                        MessageBox.Show("路线【" + CurrSelRouteCode + " 】已存在相同报价 ！", "提示", MessageBoxButtons.OK);
                        break;
                    }
                    if(gridView3.GetDataRow(i)["RT_CODE"].ToString() == CurrSelRouteCode && gridView3.GetDataRow(i)["RP_Rec_Code"].ToString() ==CurrRecCode 
                        && gridView3.GetDataRow(i)["RP_Rec_Unit"].ToString() == comUnit.Text &&(Microsoft.VisualBasic.Conversion.Val(gridView3.GetDataRow(i)["RP_Value2"].ToString())>= Microsoft.VisualBasic.Conversion.Val(comExtent.Text.Trim())) && (Microsoft.VisualBasic.Conversion.Val(gridView3.GetDataRow(i)["RP_Value1"].ToString()) <= Microsoft.VisualBasic.Conversion.Val(comExtent1.Text.Trim())))
                    {
                        MessageBox.Show("阶梯报价范围已存在,请检查！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                if (!isUnique)
                {
                    return;
                }
                // Leaves edit mode only after every validation has passed; a failed check keeps
                // strAorE at "E" and the edited row in place.
                if (strAorE =="E")
                {
                    dt_RecItem.Tables[0].Rows.Remove(gridView3.GetDataRow(editRowHandle));
                    this.btnEdit.Enabled = false;
                    this.btnDelete.Visible = true;
                    this.btnAdd.Enabled = true;
                    this.btnClear.Visible = false;
                    strAorE ="A";
                }
                // Indexes follow the column order of Load_PickData. Index 9 holds the Min value,
                // index 11 is always "卡车", and index 12 stores "start-end" when a range was typed
                // (for example "1-5"), otherwise an empty string.
                DataRow NewRow = dt_RecItem.Tables[0].NewRow();
                NewRow[0]=CurrSelRouteCode;
                NewRow[1]=CurrSelRouteName;
                NewRow[2]=CurrRecCode;
                NewRow[3]=CurrRecName;
                NewRow[4]=comUnit.Text;
                NewRow[5]=Com_CcyCode.Text;
                NewRow[6]=txtValue.Text =="" ? "0":txtValue.Text.Trim();
                NewRow[7]=strVal1;
                NewRow[8]=strVal2; 
                NewRow[9]=txtValue3.Text =="" ? "0":txtValue3.Text.Trim();
                NewRow[10]=txtRMK.Text;
                NewRow[11] = "卡车";
                NewRow[12] =comExtent.Text == ""?"":strVal1 + '-' + strVal2;
                dt_RecItem.Tables[0].Rows.Add(NewRow);
                GridRecItem.DataSource = dt_RecItem.Tables[0];
                // Focuses the appended last row only when there is more than one row.
                if (gridView3.DataRowCount > 0 && gridView3.DataRowCount != 1)
                {
                    gridView3.FocusedRowHandle = this.gridView3.DataRowCount - 1;
                }
            }
            catch (Exception myErro)
            {
                MessageBox.Show(myErro.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Marks the lookup as an origin pick (FlagAdress true) for a pickup ("T"), then shows
        /// FrmFindPDCity modally with this form as Owner and disposes it once it closes.
        /// </summary>
        private void Com_PSCity_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VarAbstr.obj_frmName = "FrmSalesPriceSelPD";
            VarAbstr.FlagAdress = true;
            VarAbstr.strTiPai = "T";
            FrmFindPDCity FCity = new FrmFindPDCity();
            FCity.Owner=this;
            FCity.ShowDialog();
            FCity.Dispose();
        }

        /// <summary>
        /// Copies the static code and name into the origin box when FlagAdress is true, otherwise
        /// into the destination box, and keeps the code in val_PickCode. Code "A1" and name "City"
        /// give "A1-City".
        /// </summary>
        public void FuzhiData()
        {
            if (VarAbstr.FlagAdress)
            {
                Com_PSCity.Text = str_PickCode + '-' + str_PSCity;
                val_PickCode = str_PickCode;
            }
            else
            {
                Com_PECity.Text = str_PickCode + '-' + str_PSCity;
                val_PickCode = str_PickCode;
            }
        }

        /// <summary>
        /// Delivery mode: fixed warehouse origin, free destination. It reloads the charge list with
        /// every type '5' item except 5001, and selecting index 0 fires
        /// comSer_SelectedIndexChanged, which loads that item's range values.
        /// </summary>
        private void OptDeli_CheckedChanged(object sender, System.EventArgs e)
        {
            if (OptDeli.Checked)
            {
                Com_PSCity.Text = "WUS-美国软通仓";
                Com_PECity.Text = "";
                Com_PECity.Enabled = true;
                Com_Stock.Focus();
                strSQL = "select (RecCode+'-'+RecName)RecCN from TB_BaseRecItemInfo where RecType='5' and RecCode<>'5001'";
                rs = VarAbstr.GetDataSetbysql(strSQL,"");
                comSer.Properties.Items.Clear();
                for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                {
                    comSer.Properties.Items.Add(rs.Tables[0].Rows[i]["RecCN"].ToString());                    
                }
                comSer.SelectedIndex = 0;
                VarAbstr.strTiPai = "P";
            
            }
           
        }

        /// <summary>
        /// Pickup mode: free origin, fixed and locked warehouse destination. The charge list is
        /// emptied and the text set to item 5001, the only charge used for pickup.
        /// </summary>
        private void OptPick_CheckedChanged(object sender, System.EventArgs e)
        {
            if (OptPick.Checked)
            {
                Com_PSCity.Text = "";
                Com_PECity.Text = "WUS-美国软通仓";
                Com_PSCity.Enabled = true;
                Com_PECity.Enabled = false;
                Com_Stock.Focus();
                comSer.Properties.Items.Clear();
                comSer.Text = "5001-提货服务费";
                VarAbstr.strTiPai = "T";
               
            }
        }

        /// <summary>
        /// The chosen warehouse becomes the pickup destination or the delivery origin, and that box
        /// is locked. A null selection is ignored.
        /// </summary>
        private void Com_Stock_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Com_Stock.SelectedItem == null)
                return;
            if (OptPick.Checked)
            {
                Com_PECity.Text = Com_Stock.SelectedItem.ToString();
                str_Com_Stock = Com_Stock.SelectedItem.ToString();
                Com_PECity.Enabled = false;
            }
            else
            {
                Com_PSCity.Text = Com_Stock.SelectedItem.ToString();
                str_Com_Stock = Com_Stock.SelectedItem.ToString();
                Com_PSCity.Enabled = false;
            }

        }

        /// <summary>
        /// Same as the origin lookup but with FlagAdress false, so FuzhiData fills the destination;
        /// strTiPai is left as the option handlers set it.
        /// </summary>
        private void Com_PECity_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VarAbstr.obj_frmName = "FrmSalesPriceSelPD";
            VarAbstr.FlagAdress = false;
            FrmFindPDCity FCity = new FrmFindPDCity();
            FCity.Owner = this;
            FCity.ShowDialog();
            FCity.Dispose();
        }

        /// <summary>
        /// Runs the add path while strAorE is "E". The caption goes back to "修改" even when
        /// validation stopped early and edit mode is still active.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnAdd_Click(sender, e);
            btnEdit.Text = "修改";
        }

        /// <summary>
        /// Removes only the focused row from the bound table after confirmation, so the next Save
        /// no longer inserts it. The prompt shows the route, charge and stored range.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridView3.DataRowCount == 0)
            {
                return;
            }
            if (MessageBox.Show("确认要删除【 " + gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_CODE"].ToString() + "】-【" + gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Rec_Code"].ToString() + '-' + gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Rec_Name"].ToString() + "】,区间为【" + gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Value1"].ToString() + '-' + gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Value2"].ToString() + " 】的数据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) !=DialogResult.OK)
            {
                return;
            }
            else
                gridView3.DeleteRow(gridView3.FocusedRowHandle);
        }

        /// <summary>
        /// With KeyPreview on, Enter anywhere on the form moves focus to the next tab stop instead
        /// of reaching the control.
        /// </summary>
        private void FrmSalesPriceSelPD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the quote's whole type '5' set. One batch deletes the old rows, inserts every
        /// grid row with a non-empty RT_NAME, and updates Modifier/ModifyDate on TB_SalesPriceMain.
        /// With an empty grid, only the delete and the update run.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Both checks read the editors, not the grid, so a warehouse and a unit must be
                // present even when only deleting rows.
                if (Com_Stock.Text.Trim() == "")
                {
                    MessageBox.Show("请先进行仓储报价编辑！", "提示"); 
                    return;
                }
                if (comUnit.Text.Trim() == "")
                {
                    MessageBox.Show("请选择单位！", "提示");
                    return;
                }

                string ExecSqlInsert = "";
                string ExecSqlInsertAll = "";
                string ExecSqlDelAll="delete from TB_SalesPriceRecItem where RP_NO='" + SqlStr(LabQt_No.Text) + "' and RP_Rec_Type='5'";
                // Clears any column filter first, so the loop sees every data row rather than only
                // the filtered ones.
                gridView3.ClearColumnsFilter();
                if (gridView3.DataRowCount > 0)
                {
                    for (int i = 0; i <= gridView3.DataRowCount - 1; i++)
                    {
                        if (gridView3.GetDataRow(i)["RT_NAME"].ToString() == "")
                            continue;                  

                        ExecSqlInsert = "insert into TB_SalesPriceRecItem(RP_NO,RP_Rec_Type,RT_Code,RT_NAME,RP_Rec_Code,RP_Rec_Name,RP_Rec_Unit,";
                        ExecSqlInsert += "RP_Rec_CcyCode,RP_Value,RP_Value1,RP_Value2,RP_Value3,RP_Rec_NeedFlag,RP_Rmk,Recorder,";
                        ExecSqlInsert += "RecordDate,RP_PickAll,RP_DeliAll,RP_Services,RP_Addr_Code) values ('" + SqlStr(LabQt_No.Text) + "','5',";
                        ExecSqlInsert += "'" + SqlStr(gridView3.GetDataRow(i)["RT_CODE"].ToString()) + "','" + SqlStr(gridView3.GetDataRow(i)["RT_NAME"].ToString()) + "',";
                        ExecSqlInsert += "'" + SqlStr(gridView3.GetDataRow(i)["RP_Rec_Code"].ToString()) + "','" + SqlStr(gridView3.GetDataRow(i)["RP_Rec_Name"].ToString()) + "',";
                        ExecSqlInsert += "'" + SqlStr(gridView3.GetDataRow(i)["RP_Rec_Unit"].ToString()) + "','" + SqlStr(gridView3.GetDataRow(i)["RP_Rec_CcyCode"].ToString()) + "',";
                        // The four values go in unquoted; each ToString result must be a valid SQL
                        // number or empty field text will break the statement.
                        ExecSqlInsert += "" + gridView3.GetDataRow(i)["RP_Value"].ToString() + "," + gridView3.GetDataRow(i)["RP_Value1"].ToString() + ",";
                        ExecSqlInsert += "" + gridView3.GetDataRow(i)["RP_Value2"].ToString() + "," + gridView3.GetDataRow(i)["RP_Value3"].ToString() + ",";
                        ExecSqlInsert += "'N','" + SqlStr(gridView3.GetDataRow(i)["RP_Rmk"].ToString()) + "','" + SqlStr(VarAbstr.g_UserCodeName) + "',getdate(),";
                        ExecSqlInsert += "'Y','Y','" + SqlStr(gridView3.GetDataRow(i)["RP_Services"].ToString()) + "','" + SqlStr(gridView3.GetDataRow(i)["RP_Addr_Code"].ToString()) + "')";
                       
                        ExecSqlInsertAll += ExecSqlInsert + ";";
                    }
                }
                string ExecSqlUpdate = "update TB_SalesPriceMain set Modifier='" + SqlStr(VarAbstr.g_UserCodeName) + "',ModifyDate=getdate() ";
                ExecSqlUpdate += "where RP_NO='" + SqlStr(LabQt_No.Text) + "'";
              
                VarAbstr.DoSqlString(ExecSqlDelAll + ";" + ExecSqlInsertAll + ";" + ExecSqlUpdate);
                MessageBox.Show("提派费用录入保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // When opened from FrmStockOffer, the Owner must be that form; the cast and the
                // reload of type 5 rows run before Close, and a failed cast lands in the catch,
                // leaving this form open.
                if (strFrm == "FrmStockOffer")
                {
                    FrmStockOffer Frm = (FrmStockOffer)this.Owner;
                    Frm.Load_RecItemData(5);
                }
                Close();



            }
            catch (Exception myErro)
            {
                MessageBox.Show(myErro.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        /// <summary>
        /// Ctrl+C copies only the focused cell's value, and marking the key handled stops the
        /// grid's own copy.
        /// </summary>
        private void gridView3_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridView3.DataRowCount == 0)
                return;
            if ((e.Control) & (e.KeyCode == Keys.C))
            {
                Clipboard.SetDataObject(gridView3.GetFocusedRowCellValue(gridView3.FocusedColumn));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loads the focused row into the editors and enters edit mode. Each radio is checked
        /// before the city boxes are set, because its handler clears and refills those boxes; the
        /// values written afterwards then survive.
        /// </summary>
        private void gridView3_DoubleClick(object sender, System.EventArgs e)
        {
           
            
            try
            {
                if (gridView3.DataRowCount == 0)
                {
                    return;
                }
                strAorE = "E";
                btnEdit.Text = "保存";
                editRowHandle = gridView3.FocusedRowHandle;
                str_RT_Code = gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_CODE"].ToString();

                // Charge code 5001 marks a pickup row, where the warehouse is the destination; any
                // other code is treated as delivery, with the warehouse as origin.
                if (gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Rec_Code"].ToString() == "5001")
                {
                    OptPick.Checked = true;
                    Com_Stock.Text = VarAbstr.GetInfoName(gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_CODE"].ToString(), "-") + '-' + VarAbstr.GetInfoName(gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_NAME"].ToString(), "-");
                    Com_PSCity.Text = VarAbstr.GetInfoCode(gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_NAME"].ToString(), "-");
                    Com_PECity.Text = Com_Stock.Text;  
                    val_PickCode = VarAbstr.GetInfoCode(gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_CODE"].ToString(), "-");
                }
                else
                {
                    OptDeli.Checked = true;
                    Com_Stock.Text = VarAbstr.GetInfoCode(gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_CODE"].ToString(), "-") + '-' + VarAbstr.GetInfoCode(gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_NAME"].ToString(), "-");
                    Com_PSCity.Text = Com_Stock.Text;
                    Com_PECity.Text = VarAbstr.GetInfoName(gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_NAME"].ToString(), "-"); 
                    val_PickCode = VarAbstr.GetInfoName(gridView3.GetDataRow(gridView3.FocusedRowHandle)["RT_CODE"].ToString(), "-");
                }


                // The charge is set before the unit and the unit before the range values, because
                // both change handlers clear the range boxes; any other order would lose the
                // loaded range.
                comSer.Text = gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Rec_Code"].ToString() +'-' +gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Rec_Name"].ToString();
                comUnit.Text = gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Rec_Unit"].ToString();
                comExtent.Text = gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Value1"].ToString();
                comExtent1.Text = gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Value2"].ToString();
                Com_CcyCode.Text = gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Rec_CcyCode"].ToString();
                txtValue.Text = gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Value"].ToString();
                txtValue3.Text = gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Value3"].ToString();
                txtRMK.Text = gridView3.GetDataRow(gridView3.FocusedRowHandle)["RP_Rmk"].ToString();
                this.btnEdit.Enabled = true;
                this.btnDelete.Visible = false;
                this.btnClear.Visible = true;
                this.btnAdd.Enabled = false;
            }
            catch (Exception myErro)
            {
                MessageBox.Show(myErro.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaves edit mode and restores the add buttons without clearing the input fields.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.btnEdit.Enabled = false;
            this.btnDelete.Visible = true;
            this.btnAdd.Enabled = true;
            this.btnClear.Visible = false;
            strAorE ="A";
            btnEdit.Text = "修改";
            editRowHandle = 0;

        }

        /// <summary>
        /// Refills both range lists from TB_SysParam for the chosen charge. Charge 5011 searches
        /// "FBA", 5022 searches "FEDEX", and any other charge uses its own code. Each PARA_VALUE1
        /// adds its GetInfoCode part to the start list and its GetInfoName part to the end list,
        /// each value only once, so two rows giving the same start part list it a single time.
        /// </summary>
        private void comSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {


                comExtent.Text = "";

                comExtent.Properties.Items.Clear();
                comExtent1.Properties.Items.Clear();
                string IndCode = "";
                // An empty charge leaves both lists empty.
                if (comSer.Text == "")
                {
                    return;
                }
                if (VarAbstr.GetInfoCode(comSer.Text, "-") == "5011")
                {
                    IndCode = "FBA";
                }
                else if(VarAbstr.GetInfoCode(comSer.Text, "-") == "5022")
                {
                    IndCode = "FEDEX";
                }  else
                {
                    IndCode = VarAbstr.GetInfoCode(comSer.Text, "-");
                }

                //加载区间值
                strSQL = "select PARA_TYPE,PARA_VALUE1 from TB_SysParam where PARA_TYPE like '%" + SqlStr(IndCode) + "%' order by PARA_CODE";
                DataSet rs = VarAbstr.GetDataSetbysql(strSQL, "");
                if (rs.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                    {
                        string strExtentFound = "";
                        for (int j = 0; j < comExtent.Properties.Items.Count; j++)
                        {
                            if (VarAbstr.GetInfoCode(rs.Tables[0].Rows[i]["PARA_VALUE1"].ToString(), "-") == comExtent.Properties.Items[j].ToString())
                            {
                                strExtentFound = "ex";
                            }
                        }

                        if (strExtentFound != "ex")
                        {
                            comExtent.Properties.Items.Add(VarAbstr.GetInfoCode(rs.Tables[0].Rows[i]["PARA_VALUE1"].ToString(), "-"));
                        }
                        string strExtent1Found = "";
                        for (int j = 0; j < comExtent1.Properties.Items.Count; j++)
                        {
                            if (VarAbstr.GetInfoName(rs.Tables[0].Rows[i]["PARA_VALUE1"].ToString(), "-") == comExtent1.Properties.Items[j].ToString())
                            {
                                strExtent1Found = "ex";
                            }
                        }

                        if (strExtent1Found != "ex")
                        {
                            comExtent1.Properties.Items.Add(VarAbstr.GetInfoName(rs.Tables[0].Rows[i]["PARA_VALUE1"].ToString(), "-"));
                        }
                    }
                }
            }
            catch (Exception myErro)
            {
                MessageBox.Show(myErro.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ranges apply only to the pallet unit ("板"); every unit change empties both boxes, and
        /// any other unit also disables them.
        /// </summary>
        private void comUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comUnit.Text == "板")
                {
                    comExtent.Enabled = true;
                    comExtent.Text = "";
                    comExtent1.Enabled = true;
                    comExtent1.Text = "";
                }
                else
                {
                    comExtent.Enabled = false;
                    comExtent.Text = "";
                    comExtent1.Enabled = false;
                    comExtent1.Text = "";
                }            
            }
            catch (Exception myErro)
            {
                MessageBox.Show(myErro.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imports pallet delivery rates from the first sheet of an Excel file. The header is
        /// checked on the third row, data starts on the fourth, and reading stops at a first cell
        /// containing "备注". Columns are 0 address code, 1 range start, 2 range end, 3 Min, 4 rate
        /// and 5 remark.
        /// </summary>
        private void btnInport_Click(object sender, EventArgs e)
        {
            // 1-based sheet row number for messages: loop index 3 is reported as row 4.
            int r = 0;
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Execl Files(*.xls;*.xlsx)|*.xls;*.xlsx";
                dlg.Title = "Open File";
                dlg.Multiselect = true;
                dlg.FilterIndex = 0;
                // Switches to delivery mode first, which reloads the charge list and sets the
                // origin, since every imported row is a delivery charge.
                OptDeli.Checked = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                   
                    Aspose.Cells.Workbook workbook = new Aspose.Cells.Workbook(dlg.FileName);
                    Worksheet worksheet = workbook.Worksheets[0];
                    workbook.CalculateFormula();
                    if ((!worksheet.Cells.Rows[2][0].StringValue.Trim().Contains("FBA CODE")) || (!worksheet.Cells.Rows[2][4].StringValue.Trim().Contains("Rate/Pallet")))
                    {
                        MessageBox.Show("不是美国软通卡派按板收费标准文件！！！");
                        return;
                    }
                    this.Cursor = Cursors.WaitCursor;


                    string strAddr = "";
                    string strMeno = "";
                    //先验证
                    for (int j = 3; j < worksheet.Cells.Rows.Count; j++)
                    {
                        if (worksheet.Cells.Rows[j][0].StringValue.Trim().Contains("备注"))
                        {
                            break;
                        }
                        r = j + 1;
                        strAddr = "WUS-" + worksheet.Cells.Rows[j][0].StringValue.Trim();
                        
                        strSQL = "select Addr_Code,Addr_Name from TB_BaseAddressInfo where Addr_Code='" + SqlStr(worksheet.Cells.Rows[j][0].StringValue.Trim()) + "'";
                        rs = VarAbstr.GetDataSetbysql(strSQL, "");
                        if (rs.Tables[0].Rows.Count == 0)
                        { MessageBox.Show("第【" + r + "】行:【" + worksheet.Cells.Rows[j][0].StringValue.Trim() + "】资料表中不存在 ^-^ ", "提示"); return; }

                        // Rejects a sheet row when the grid already holds an imported row for that
                        // address (RP_Addr_Code "1"), whatever its range, or when its range
                        // overlaps an existing 5011 pallet truck row by the same rule as
                        // btnAdd_Click.
                        for (int j2 = 0; j2 < gridView3.DataRowCount; j2++)
                        {
                            if (gridView3.GetDataRow(j2)["RT_CODE"].ToString() == strAddr && gridView3.GetDataRow(j2)["RP_Rec_Code"].ToString() == "5011" && gridView3.GetDataRow(j2)["RP_Rec_Unit"].ToString() == "板" && gridView3.GetDataRow(j2)["RP_Services"].ToString() == "卡车" && gridView3.GetDataRow(j2)["RP_Addr_Code"].ToString() == "1")
                            {
                                MessageBox.Show("第【" + r + "】行: 路线【" + strAddr + "】已存在相同提货费或派送费 ！","提示");
                                return;
                            }
                            if (gridView3.GetDataRow(j2)["RT_CODE"].ToString() == strAddr && gridView3.GetDataRow(j2)["RP_Rec_Code"].ToString() == "5011" && gridView3.GetDataRow(j2)["RP_Rec_Unit"].ToString() == "板" && gridView3.GetDataRow(j2)["RP_Services"].ToString() == "卡车"
                                && (Microsoft.VisualBasic.Conversion.Val(gridView3.GetDataRow(j2)["RP_Value2"].ToString()) >= Microsoft.VisualBasic.Conversion.Val(worksheet.Cells.Rows[j][1].StringValue.Trim())) && (Microsoft.VisualBasic.Conversion.Val(gridView3.GetDataRow(j2)["RP_Value1"].ToString()) <= Microsoft.VisualBasic.Conversion.Val(worksheet.Cells.Rows[j][2].StringValue.Trim())))
                            {
                                MessageBox.Show("第【" + r + "】行: 阶梯报价范围已存在！", "提示", MessageBoxButtons.OK);
                                return;
                            }



                        }

                    }
                    // Second pass builds the rows. The remark column of each new row gets the
                    // warehouse prefix plus the address name, and the route code is "WUS-" plus
                    // the sheet's address code.
                    for (int j = 3; j < worksheet.Cells.Rows.Count; j++)
                    {
                        if (worksheet.Cells.Rows[j][0].StringValue.Trim().Contains("备注"))
                        {
                            break;
                        }
                        r = j + 1;
                        strMeno = "";
                        strAddr = "WUS-" + worksheet.Cells.Rows[j][0].StringValue.Trim();
                        

                        strSQL = "select Addr_Code,Addr_Name from TB_BaseAddressInfo where Addr_Code='" + SqlStr(worksheet.Cells.Rows[j][0].StringValue.Trim()) + "'";
                        rs = VarAbstr.GetDataSetbysql(strSQL, "");
                        if (rs.Tables[0].Rows.Count > 0)
                        {
                            strMeno = "美国软通仓-" + rs.Tables[0].Rows[0]["Addr_Name"].ToString();
                        }

  

                        DataRow NewRow = dt_RecItem.Tables[0].NewRow();
                        NewRow[0] = strAddr;
                        NewRow[1] = strMeno;
                        NewRow[2] = "5011";
                        NewRow[3] = "卡派服务费";
                        NewRow[4] = "板";
                        NewRow[5] = "USD";
                        // Empty cells become "0" for the rate, range start, range end and Min,
                        // matching btnAdd_Click, because Save writes these values as bare numbers.
                        NewRow[6] = Convert.ToString(worksheet.Cells.Rows[j][4].Value) == "" ? "0" : Convert.ToString(worksheet.Cells.Rows[j][4].Value);
                        NewRow[7] = worksheet.Cells.Rows[j][1].StringValue.ToString() == "" ? "0" : worksheet.Cells.Rows[j][1].StringValue.ToString();
                        NewRow[8] = worksheet.Cells.Rows[j][2].StringValue.ToString() == "" ? "0" : worksheet.Cells.Rows[j][2].StringValue.ToString();
                        NewRow[9] = worksheet.Cells.Rows[j][3].StringValue.Trim() == ""?"0":worksheet.Cells.Rows[j][3].StringValue.Trim();
                        NewRow[10] = worksheet.Cells.Rows[j][5].StringValue.Trim();
                        NewRow[11] = "卡车";
                        // Marks the row as imported; the first-pass check uses this marker to stop
                        // the same address being imported twice.
                        NewRow[12] = "1";
                        dt_RecItem.Tables[0].Rows.Add(NewRow);
                        GridRecItem.DataSource = dt_RecItem.Tables[0];

                    }
                   
                    System.GC.Collect();



                    if (gridView3.DataRowCount > 0 && gridView3.DataRowCount != 1)
                    {
                        gridView3.FocusedRowHandle = this.gridView3.DataRowCount - 1;
                    }
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show("第【" + r + "】行: " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws 1-based row numbers in the indicator column, so data row 0 shows 1. Negative
        /// handles, which are not data rows, are left alone.
        /// </summary>
        private void gridView3_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0) return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();//序号从1开始
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;//居中显示
            }
        }

        /// <summary>
        /// Clears the whole in-memory table after one confirmation; nothing is removed from the
        /// database until Save runs.
        /// </summary>
        private void BtnDelAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认要删除全部的数据？", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            try
            {
                #region 全选删除
                // Multi-selection is forced on so that SelectAll can cover every row, and the
                // previous setting is restored afterwards.
                bool multiSelect = this.gridView3.OptionsSelection.MultiSelect;
                if (!multiSelect) this.gridView3.OptionsSelection.MultiSelect = true;
                this.gridView3.SelectAll();
                this.gridView3.DeleteSelectedRows();
                this.gridView3.OptionsSelection.MultiSelect = multiSelect;
                #endregion
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a '...' SQL literal: O'Neil becomes
        /// O''Neil. Null returns an empty string.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }

}
