-- SalesSystem database (SQL Server T-SQL; batches end with GO).
-- Tables, views and the rate function the quotation screen, its dialogs and the exports use.

-- 报价单主表
create table TB_SalesPriceMain (
    RP_NO            varchar(20)    not null primary key,
    RP_Cust_Code     varchar(20)    not null,
    RP_Cust_Name     nvarchar(100)  null,
    RP_Year          varchar(4)     null,
    RP_BusinessType  nvarchar(50)   null,
    RP_OptSel        nvarchar(20)   null,
    RP_Start_Date    datetime       null,
    RP_End_Date      datetime       null,
    RP_SalesCode     varchar(20)    null,
    RP_SalesName     nvarchar(50)   null,
    VolumeWeightRate decimal(18,2)  null,
    RP_Currency      varchar(10)    null,
    Cust_BalanceType nvarchar(10)   null,
    BalanceDays      int            null,
    AccountsDay      int            null,
    RP_Cal_CurrRate  decimal(18,6)  null,
    CheckAccoutDay   int            null,
    PaymentDay       int            null,
    OptTaxRateFlag   varchar(1)     null,
    OptTaxRateName   nvarchar(50)   null,
    OptTaxRate       decimal(5,2)   null,
    RP_RMK           nvarchar(500)  null,
    RP_STATUS        varchar(1)     not null default 'N',
    RP_TruckType     nvarchar(20)   null,
    RP_CHGWT_TYPE    varchar(1)     null,
    Recorder         nvarchar(50)   null,
    RecordDate       datetime       null,
    Modifier         nvarchar(50)   null,
    ModifyDate       datetime       null,
    Signer           nvarchar(50)   null,
    SignerDate       datetime       null
);
GO
create index IX_SalesPriceMain_Cust on TB_SalesPriceMain (RP_Cust_Code);
GO

-- 报价费用明细：RP_Rec_Type 1..8 为各费用页签，T 为运输报价
create table TB_SalesPriceRecItem (
    RI_ID            int identity(1,1) not null primary key,
    RP_NO            varchar(20)    not null,
    RP_Rec_Type      varchar(2)     not null,
    RT_Code          nvarchar(100)  null,
    RT_NAME          nvarchar(200)  null,
    RP_TIME          nvarchar(50)   null,
    RP_Rec_Code      varchar(20)    null,
    RP_Rec_Name      nvarchar(100)  null,
    RP_Rec_Unit      nvarchar(20)   null,
    RP_Rec_CcyCode   varchar(10)    null,
    RP_Addr_Code     nvarchar(50)   null,
    RP_Value         decimal(18,4)  null,
    RP_Value1        decimal(18,4)  null,
    RP_Value2        decimal(18,4)  null,
    RP_Value3        decimal(18,4)  null,
    RP_Rec_NeedFlag  varchar(1)     null,
    RP_PickAll       varchar(1)     null,
    RP_DeliAll       varchar(1)     null,
    RP_Services      nvarchar(20)   null,
    RP_Rmk           nvarchar(500)  null,
    RP_Admin_Code    varchar(20)    null,
    Recorder         nvarchar(50)   null,
    RecordDate       datetime       null,
    Modifier         nvarchar(50)   null,
    ModifyDate       datetime       null
);
GO
create index IX_SalesPriceRecItem_No on TB_SalesPriceRecItem (RP_NO, RP_Rec_Type);
GO

-- 报价线路
create table TB_SalesPriceRoute (
    RP_NO            varchar(20)    not null,
    RT_CODE          varchar(20)    not null,
    RT_NO            varchar(20)    null,
    RT_NUMCODE       varchar(20)    null,
    RT_NAME          nvarchar(100)  null,
    RT_SHORTNAME     nvarchar(50)   null,
    RT_FINDNAME      nvarchar(100)  null,
    constraint PK_SalesPriceRoute primary key (RP_NO, RT_CODE)
);
GO

-- 报价时效（复制时按列顺序整行插入：RP_NO, RP_TIME, RP_SortNum）
create table TB_SalesPriceRouteTime (
    RP_NO            varchar(20)    not null,
    RP_TIME          nvarchar(50)   not null,
    RP_SortNum       int            not null,
    constraint PK_SalesPriceRouteTime primary key (RP_NO, RP_SortNum)
);
GO

-- 报价单位（复制时按列顺序整行插入：RP_NO, RP_UNIT, RP_SortNum）
create table TB_SalesPriceForCarInfo (
    RP_NO            varchar(20)    not null,
    RP_UNIT          nvarchar(20)   not null,
    RP_SortNum       int            not null,
    constraint PK_SalesPriceForCarInfo primary key (RP_NO, RP_SortNum)
);
GO

-- 线路资料
create table TB_BaseRouteMainCity (
    RT_CODE          varchar(20)    not null primary key,
    RT_NUMCODE       varchar(20)    null,
    RT_SHORTNAME     nvarchar(50)   null,
    RT_NAME          nvarchar(100)  null,
    RT_CITYNAME      nvarchar(100)  null
);
GO

-- 地址资料（按仓库 STK_Code 分）
create table TB_BaseAddressInfo (
    Addr_Code        varchar(20)    not null primary key,
    Num_Code         varchar(20)    null,
    Addr_Name        nvarchar(100)  null,
    AdminCode        varchar(20)    null,
    AdminArea        nvarchar(50)   null,
    BussinArea       nvarchar(50)   null,
    PlaceProperty    nvarchar(50)   null,
    STK_Code         varchar(20)    null,
    levelnumber      int            null
);
GO

-- 仓库
create table TB_BaseWareHouse (
    STK_Code         varchar(20)    not null primary key,
    STK_Name         nvarchar(100)  not null,
    STK_State        varchar(1)     not null default 'Y'
);
GO

-- 收费项目
create table TB_BaseRecItemInfo (
    RecCode          varchar(20)    not null primary key,
    RecName          nvarchar(100)  not null,
    RecType          varchar(2)     not null
);
GO

-- 系统参数：业务类型 BT、供应商类型 ACTYPE、提派区间 FBA / FEDEX / 收费代码
create table TB_SysParam (
    PARA_TYPE        varchar(20)    not null,
    PARA_CODE        varchar(20)    not null,
    PARA_VALUE1      nvarchar(100)  null,
    PARA_DESC        nvarchar(200)  null,
    constraint PK_SysParam primary key (PARA_TYPE, PARA_CODE)
);
GO

-- 单号流水：每种单号每月一行
create table TB_SysSeqNo (
    SEQ_Type         varchar(10)    not null,
    SEQ_YYMM         varchar(4)     not null,
    SEQ_No           int            not null,
    constraint PK_SysSeqNo primary key (SEQ_Type, SEQ_YYMM)
);
GO

-- 客户
create table T_custExisting (
    Cust_Code        varchar(20)    not null primary key,
    Cust_Name        nvarchar(100)  not null,
    Cust_Name_Eng    nvarchar(200)  null,
    Main_Business_Man nvarchar(50)  null,
    System_State     varchar(1)     not null default 'Y'
);
GO

-- 用户
create table T_sysUserManage (
    User_Name        varchar(20)    not null primary key,
    Employee_Code    varchar(20)    not null,
    Employee_Name    nvarchar(50)   not null,
    IsSalesMan       varchar(1)     not null default 'N',
    User_State       varchar(1)     not null default 'Y',
    IsSuperUser      varchar(1)     not null default 'N',
    Company_Code     varchar(20)    null
);
GO

-- 用户上下级
create table T_sysUserRelation_New (
    user_name        varchar(20)    not null,
    fatheruser_name  varchar(20)    not null,
    constraint PK_sysUserRelation primary key (user_name, fatheruser_name)
);
GO

-- 子公司
create table T_sysUseCompany_Child (
    Child_Company_Code varchar(20)  not null primary key,
    Company_Name_CH  nvarchar(100)  not null
);
GO

-- 用户可操作的公司
create table T_sysUserCompanyPower (
    User_Name        varchar(20)    not null,
    Company_Code     varchar(20)    not null,
    constraint PK_sysUserCompanyPower primary key (User_Name, Company_Code)
);
GO

-- 承运类型
create table T_baseTrans_Type (
    ReferenceID      int            not null primary key,
    Trans_Model      nvarchar(50)   not null
);
GO

-- 币种
create table T_baseBalance_CurrencyType (
    Currency_Sign    varchar(10)    not null primary key,
    Currency_Type_Name nvarchar(20) not null
);
GO

-- 日汇率（币种按中文名：美元 / 港币 / 人民币）
create table T_baseBalanceExchange_RateDay (
    Contract_Currency nvarchar(20)  not null,
    Balance_Currency nvarchar(20)   not null,
    Rate_Day         datetime       not null,
    Exchange_Rate    decimal(18,6)  not null,
    constraint PK_ExchangeRateDay primary key (Contract_Currency, Balance_Currency, Rate_Day)
);
GO

-- 订舱（运单）
create table TB_CustBookingInfo (
    BK_WB_NO         varchar(20)    not null primary key,
    BK_Date          datetime       null,
    BK_BillCustName  nvarchar(100)  null,
    BK_CHGUNIT_F     nvarchar(20)   null,
    BK_INOUT_CARGO_NO varchar(30)   null,
    BK_ShipperName   nvarchar(100)  null,
    BK_ShipperName_Eng nvarchar(200) null,
    BK_ConsigneeName nvarchar(100)  null,
    BK_ConsigneeName_Eng nvarchar(200) null,
    BK_ConsigneePerson nvarchar(50) null,
    BK_DestCity_Name nvarchar(50)   null,
    BK_InvNo_List    nvarchar(200)  null,
    BK_GoodsName     nvarchar(200)  null,
    BK_RPT_SPECList  nvarchar(200)  null,
    BK_TOT_PLT       int            null,
    BK_RPT_TOTAL_PLT int            null,
    BK_RPT_TOTAL_CTN int            null,
    BK_RPT_TOTAL_PCS int            null
);
GO

-- 订舱明细（货物）
create table TB_CustBookingDetail (
    BK_WB_NO         varchar(20)    not null,
    BK_ITM_NO        varchar(20)    not null,
    BK_FBA           varchar(30)    null,
    BK_DeliType      nvarchar(20)   null,
    BK_DeliTo_WhCode varchar(20)    null,
    BK_ITM_GoodsName nvarchar(200)  null,
    BK_ITM_PLT       int            null,
    BK_ITM_CTN       int            null,
    BK_ITM_PCS       int            null,
    BK_ITM_QTY       int            null,
    BK_ITM_WT        decimal(18,3)  null,
    BK_ITM_VOL       decimal(18,3)  null,
    BK_ITM_AMT       decimal(18,2)  null,
    BK_ITM_CcyCode   varchar(10)    null,
    BK_RPT_CTN       int            null,
    BK_RPT_WT        decimal(18,3)  null,
    BK_RPT_VOL       decimal(18,3)  null,
    constraint PK_CustBookingDetail primary key (BK_WB_NO, BK_ITM_NO)
);
GO

-- 入库登记
create table TB_InStockRegist (
    RPT_NO           varchar(30)    not null primary key,
    RPT_WB_NO        varchar(20)    not null,
    RPT_DATE         datetime       null,
    RPT_TRUCK        nvarchar(30)   null,
    RPT_DestName     nvarchar(50)   null,
    RPT_InvNo        nvarchar(100)  null,
    RPT_In_WB_NO     varchar(30)    null
);
GO

-- 标签（件）
create table TB_LabelList (
    BK_CARGO_ID      varchar(30)    not null primary key,
    BK_WB_NO         varchar(20)    not null,
    BK_WT            decimal(18,3)  null
);
GO

-- 配载（车次）
create table TB_TransTruckInfo (
    PC_NO            varchar(20)    not null primary key,
    PC_DATE          datetime       null,
    PC_CAR_NO        nvarchar(20)   null,
    PC_CarType       nvarchar(20)   null,
    PC_SJ_NAME       nvarchar(50)   null,
    PC_SJ_PHONE      varchar(30)    null,
    PC_BEGINNAME     nvarchar(50)   null,
    PC_TransNAME     nvarchar(50)   null,
    PC_ENDNAME       nvarchar(50)   null,
    PC_INOUT_CARGO_NO varchar(30)   null,
    PC_ContNo        varchar(30)    null,
    PC_Plan_StartDateTime datetime  null,
    PC_Plan_ArriveDateTime datetime null,
    PC_OPT_Info      nvarchar(500)  null,
    Recorder         nvarchar(50)   null
);
GO

-- 配载明细（运单）
create table TB_TransTruckDet (
    PC_NO            varchar(20)    not null,
    PC_WB_NO         varchar(20)    not null,
    PC_CD_NO         varchar(30)    null,
    PC_ShipperName   nvarchar(100)  null,
    PC_ConsigneeName nvarchar(100)  null,
    PC_DestCity_Name nvarchar(50)   null,
    PC_InvoiceNumber nvarchar(100)  null,
    PC_GoodsName     nvarchar(200)  null,
    PC_VOL           decimal(18,3)  null,
    PC_PLT           int            null,
    PC_CTN           int            null,
    PC_PCS           int            null,
    PC_QTY           int            null,
    PC_VOL_WT        decimal(18,3)  null,
    PC_WT            decimal(18,3)  null,
    PC_Value         decimal(18,2)  null,
    PC_CCY_Code      varchar(10)    null,
    PC_Cust_Rmk      nvarchar(200)  null,
    constraint PK_TransTruckDet primary key (PC_NO, PC_WB_NO)
);
GO

-- 配载明细清单：表头
create view V_Export_RationsMain as
select PC_NO, PC_DATE, PC_CAR_NO, PC_CarType, PC_SJ_NAME, PC_SJ_PHONE, PC_BEGINNAME, PC_TransNAME, PC_ENDNAME,
       PC_INOUT_CARGO_NO, PC_ContNo,
       convert(varchar(16), PC_Plan_StartDateTime, 120) as PC_Plan_StartDateTime,
       convert(varchar(16), PC_Plan_ArriveDateTime, 120) as PC_Plan_ArriveDateTime,
       PC_OPT_Info, Recorder
from TB_TransTruckInfo;
GO

-- 配载明细清单：运单行（BK_TOT_PLT 为订舱板数，与配载板数 PC_PLT 比对）
create view V_Export_RationsDet as
select d.PC_NO, d.PC_WB_NO, b.BK_BillCustName, d.PC_ShipperName, d.PC_ConsigneeName, b.BK_ConsigneePerson,
       d.PC_DestCity_Name, d.PC_InvoiceNumber, d.PC_GoodsName, d.PC_VOL, d.PC_PLT, d.PC_CTN, d.PC_PCS,
       b.BK_RPT_SPECList, d.PC_QTY, d.PC_VOL_WT, d.PC_WT, d.PC_Value, d.PC_CCY_Code, d.PC_Cust_Rmk, b.BK_TOT_PLT
from TB_TransTruckDet d
left join TB_CustBookingInfo b on b.BK_WB_NO = d.PC_WB_NO;
GO

-- 装车清单：车次内每个运单的货物行
create view V_GoodsLoading as
select t.PC_NO as TC_NO, b.BK_WB_NO as 运单号码, r.RPT_NO as 入库备案号,
       b.BK_ShipperName as 发货人, b.BK_ShipperName_Eng as 发货人E,
       b.BK_ConsigneeName as 收货人, b.BK_ConsigneeName_Eng as 收货人E,
       b.BK_InvNo_List as 发票号, r.RPT_InvNo as 入库发票号, r.RPT_In_WB_NO as 入库运单号,
       d.BK_ITM_GoodsName as 申报名称, d.BK_ITM_PLT, d.BK_ITM_CTN, d.BK_ITM_PCS, d.BK_ITM_QTY, d.BK_ITM_WT,
       d.BK_ITM_VOL as 体积M3, d.BK_ITM_AMT, d.BK_ITM_CcyCode, b.BK_RPT_SPECList,
       b.BK_DestCity_Name as 目的地
from TB_TransTruckDet t
join TB_CustBookingInfo b on b.BK_WB_NO = t.PC_WB_NO
join TB_CustBookingDetail d on d.BK_WB_NO = b.BK_WB_NO
left join TB_InStockRegist r on r.RPT_WB_NO = b.BK_WB_NO;
GO

-- 某币种对另一币种在某月（yyyy-MM）最后一个汇率日的汇率；币种可写代码（USD）或中文名（美元）
create function dbo.F_getRate(@Contract nvarchar(20), @Balance nvarchar(20), @YYMM varchar(7))
returns decimal(18,6)
as
begin
    return (select top 1 r.Exchange_Rate from T_baseBalanceExchange_RateDay r
            where (r.Contract_Currency = @Contract
                   or r.Contract_Currency = (select top 1 c.Currency_Type_Name from T_baseBalance_CurrencyType c where c.Currency_Sign = @Contract))
              and (r.Balance_Currency = @Balance
                   or r.Balance_Currency = (select top 1 c.Currency_Type_Name from T_baseBalance_CurrencyType c where c.Currency_Sign = @Balance))
              and convert(varchar(7), r.Rate_Day, 120) = @YYMM
            order by r.Rate_Day desc)
end
GO
