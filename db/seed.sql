-- SalesSystem reference data, one user (admin, a salesman) with one subordinate, customers and
-- quotations, enough to use every screen. Load after schema.sql.

-- 系统参数：业务类型、供应商类型、提派区间（PARA_VALUE1 = 下限-上限）
insert into TB_SysParam (PARA_TYPE, PARA_CODE, PARA_VALUE1, PARA_DESC) values
('BT', 'B10', N'国际货代', N'业务类型'),
('BT', 'B20', N'海外仓', N'业务类型'),
('BT', 'B30', N'国内物流', N'业务类型'),
('ACTYPE', 'A01', N'船公司', N'供应商类型'),
('ACTYPE', 'A02', N'航空公司', N'供应商类型'),
('ACTYPE', 'A03', N'车队', N'供应商类型'),
('ACTYPE', 'A04', N'报关行', N'供应商类型'),
('FBA', '01', '1-3', N'卡派按板区间'),
('FBA', '02', '4-6', N'卡派按板区间'),
('FBA', '03', '7-10', N'卡派按板区间'),
('FBA', '04', '11-99', N'卡派按板区间'),
('FEDEX', '01', '1-2', N'FEDEX派送区间'),
('FEDEX', '02', '3-5', N'FEDEX派送区间'),
('FEDEX', '03', '6-99', N'FEDEX派送区间');
GO

-- 收费项目：类型 1..8 对应报价页签，T 为运输报价
insert into TB_BaseRecItemInfo (RecCode, RecName, RecType) values
('1001', N'报关费', '1'), ('1002', N'清关费', '1'), ('1003', N'商检费', '1'),
('2001', N'空运操作费', '2'), ('2002', N'空运提单费', '2'),
('3001', N'海运操作费', '3'), ('3002', N'海运提单费', '3'),
('4001', N'仓储费', '4'), ('4002', N'上架费', '4'), ('4003', N'贴标费', '4'),
('5001', N'提货服务费', '5'), ('5011', N'卡派服务费', '5'), ('5022', N'FEDEX派送费', '5'),
('6001', N'空运中转费', '6'), ('6002', N'空运文件费', '6'),
('7001', N'海运中转费', '7'), ('7002', N'拆柜费', '7'),
('8001', N'包仓费', '8'), ('8002', N'其他服务费', '8'),
('TIN', N'干线运输费', 'T'), ('T04', N'提货费', 'T'), ('T05', N'派送费', 'T'), ('T06', N'加点费', 'T'), ('T07', N'等候费', 'T');
GO

-- 币种与汇率（各月最后一个汇率日的汇率为该月汇率）
insert into T_baseBalance_CurrencyType (Currency_Sign, Currency_Type_Name) values
('RMB', N'人民币'), ('USD', N'美元'), ('HKD', N'港币'), ('JPY', N'日元');
GO
insert into T_baseBalanceExchange_RateDay (Contract_Currency, Balance_Currency, Rate_Day, Exchange_Rate) values
(N'美元', N'人民币', '2026-10-15', 7.120000), (N'美元', N'人民币', '2026-10-30', 7.100000),
(N'美元', N'人民币', '2026-11-13', 7.150000), (N'美元', N'人民币', '2026-11-27', 7.180000),
(N'美元', N'人民币', '2026-12-01', 7.200000),
(N'港币', N'人民币', '2026-10-15', 0.912000), (N'港币', N'人民币', '2026-10-30', 0.911000),
(N'港币', N'人民币', '2026-11-13', 0.915000), (N'港币', N'人民币', '2026-11-27', 0.918000),
(N'港币', N'人民币', '2026-12-01', 0.921000);
GO

-- 承运类型
insert into T_baseTrans_Type (ReferenceID, Trans_Model) values
(1, N'海运'), (2, N'空运'), (3, N'陆运'), (4, N'快递');
GO

-- 仓库与地址（USWH 美国软通仓：WUS 为仓库本身，FBA仓库 与一般城市）
insert into TB_BaseWareHouse (STK_Code, STK_Name, STK_State) values
('USWH', N'美国软通仓', 'Y'), ('SZWH', N'深圳仓', 'Y'), ('HKWH', N'香港仓', 'Y');
GO
insert into TB_BaseAddressInfo (Addr_Code, Num_Code, Addr_Name, AdminCode, AdminArea, BussinArea, PlaceProperty, STK_Code, levelnumber) values
('WUS', '000', N'美国软通仓', 'CA', N'仓库', N'美西', N'仓库', 'USWH', 1),
('ONT8', '101', N'安大略FBA仓', 'CA', N'FBA仓库', N'美西', N'商业地址', 'USWH', 2),
('LGB8', '102', N'长滩FBA仓', 'CA', N'FBA仓库', N'美西', N'商业地址', 'USWH', 2),
('SBD1', '103', N'圣贝纳迪诺FBA仓', 'CA', N'FBA仓库', N'美西', N'商业地址', 'USWH', 2),
('LAX', '201', N'洛杉矶', 'CA', N'加利福尼亚', N'美西', N'商业地址', 'USWH', 2),
('SFO', '202', N'旧金山', 'CA', N'加利福尼亚', N'美西', N'商业地址', 'USWH', 2),
('SEA', '301', N'西雅图', 'WA', N'华盛顿', N'美西', N'商业地址', 'USWH', 2),
('NYC', '401', N'纽约', 'NY', N'纽约州', N'美东', N'住宅地址', 'USWH', 2),
('SZFT', '501', N'深圳福田', 'GD', N'广东', N'华南', N'商业地址', 'SZWH', 2);
GO

-- 线路
insert into TB_BaseRouteMainCity (RT_CODE, RT_NUMCODE, RT_SHORTNAME, RT_NAME, RT_CITYNAME) values
('SZ-LA', '001', N'深洛', N'深圳-洛杉矶', N'洛杉矶'),
('SZ-NY', '002', N'深纽', N'深圳-纽约', N'纽约'),
('HK-LA', '003', N'港洛', N'香港-洛杉矶', N'洛杉矶'),
('SZ-SEA', '004', N'深西', N'深圳-西雅图', N'西雅图');
GO

-- 公司、用户（admin 为业务员，S002 是其下属）
insert into T_sysUseCompany_Child (Child_Company_Code, Company_Name_CH) values
('SZC', N'深圳总公司'), ('HKC', N'香港分公司'), ('USC', N'美国分公司');
GO
insert into T_sysUserManage (User_Name, Employee_Code, Employee_Name, IsSalesMan, User_State, IsSuperUser, Company_Code) values
('admin', 'admin', N'张伟', 'Y', 'Y', 'Y', 'SZC'),
('S002', 'S002', N'李娜', 'Y', 'Y', 'N', 'SZC');
GO
insert into T_sysUserRelation_New (user_name, fatheruser_name) values ('S002', 'admin');
GO
insert into T_sysUserCompanyPower (User_Name, Company_Code) values ('admin', 'SZC'), ('admin', 'HKC'), ('admin', 'USC');
GO

-- 客户（C002 没有报价，可用来新增 / 复制）
insert into T_custExisting (Cust_Code, Cust_Name, Cust_Name_Eng, Main_Business_Man, System_State) values
('C001', N'深圳市华运电子有限公司', 'Shenzhen Huayun Electronics Co., Ltd.', N'admin-张伟', 'Y'),
('C002', N'东莞市锦程家居有限公司', 'Dongguan Jincheng Home Co., Ltd.', N'admin-张伟', 'Y'),
('C003', N'广州市达通贸易有限公司', 'Guangzhou Datong Trading Co., Ltd.', N'S002-李娜', 'Y');
GO

-- 报价：已过期、已审核、未审核（admin），另一张下属 S002 的
insert into TB_SalesPriceMain (RP_NO, RP_Cust_Code, RP_Cust_Name, RP_Year, RP_BusinessType, RP_OptSel, RP_Start_Date, RP_End_Date,
    RP_SalesCode, RP_SalesName, VolumeWeightRate, RP_Currency, Cust_BalanceType, BalanceDays, AccountsDay, RP_Cal_CurrRate,
    CheckAccoutDay, PaymentDay, OptTaxRateFlag, OptTaxRateName, OptTaxRate, RP_RMK, RP_STATUS, RP_TruckType, RP_CHGWT_TYPE,
    Recorder, RecordDate, Modifier, ModifyDate, Signer, SignerDate) values
('RP25010001', 'C001', N'深圳市华运电子有限公司', '2025', N'B10-国际货代', N'整车', '2025-01-01', '2025-12-31',
    'admin', N'admin-张伟', 220, 'USD', N'月结', 30, 1, 7.1, 10, 25, '1', N'6%普通税运输发票', 6, N'2025年度报价', 'Y', N'直客', '1',
    N'admin-张伟', '2025-01-02 09:30:00', null, null, N'admin-张伟', '2025-01-03 10:00:00'),
('RP26010001', 'C001', N'深圳市华运电子有限公司', '2026', N'B10-国际货代', N'整车', '2026-01-01', '2030-12-31',
    'admin', N'admin-张伟', 220, 'USD', N'月结', 30, 1, 7.2, 10, 25, '1', N'6%增值税运输发票', 6, N'长期协议报价', 'Y', N'直客', '1',
    N'admin-张伟', '2026-01-02 09:00:00', null, null, N'admin-张伟', '2026-01-05 14:20:00'),
('RP26110001', 'C003', N'广州市达通贸易有限公司', '2026', N'B10-国际货代', N'散拼', '2026-11-01', '2027-10-31',
    'admin', N'admin-张伟', 167, 'RMB', N'现结', 15, 1, 0, 10, 25, '0', N'0税发票', 0, N'待审核', 'N', N'同行', '2',
    N'admin-张伟', '2026-11-02 11:15:00', null, null, null, null),
('RP25060001', 'C003', N'广州市达通贸易有限公司', '2025', N'B10-国际货代', N'散拼', '2025-06-01', '2025-10-31',
    'S002', N'S002-李娜', 167, 'RMB', N'现结', 15, 1, 0, 10, 25, '0', N'0税发票', 0, null, 'N', N'同行', '3',
    N'S002-李娜', '2025-06-01 08:40:00', null, null, null, null);
GO

insert into TB_SalesPriceRoute (RP_NO, RT_CODE, RT_NO, RT_NUMCODE, RT_NAME, RT_SHORTNAME, RT_FINDNAME) values
('RP26010001', 'SZ-LA', '1', '001', N'深圳-洛杉矶', N'深洛', N'深圳-洛杉矶'),
('RP26010001', 'SZ-NY', '2', '002', N'深圳-纽约', N'深纽', N'深圳-纽约'),
('RP26110001', 'HK-LA', '1', '003', N'香港-洛杉矶', N'港洛', N'香港-洛杉矶');
GO
insert into TB_SalesPriceRouteTime (RP_NO, RP_TIME, RP_SortNum) values
('RP26010001', N'3-5天', 1), ('RP26010001', N'5-7天', 2), ('RP26110001', N'7-10天', 1);
GO
insert into TB_SalesPriceForCarInfo (RP_NO, RP_UNIT, RP_SortNum) values
('RP26010001', N'板', 1), ('RP26010001', '40HQ', 2), ('RP26110001', 'KG', 1);
GO

insert into TB_SalesPriceRecItem (RP_NO, RP_Rec_Type, RT_Code, RT_NAME, RP_TIME, RP_Rec_Code, RP_Rec_Name, RP_Rec_Unit, RP_Rec_CcyCode,
    RP_Addr_Code, RP_Value, RP_Value1, RP_Value2, RP_Value3, RP_Rec_NeedFlag, RP_PickAll, RP_DeliAll, RP_Services, RP_Rmk, Recorder, RecordDate) values
('RP26010001', '1', '', '', null, '1001', N'报关费', N'票', 'RMB', null, 300, 0, 0, 0, 'Y', 'N', 'N', null, null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', '1', '', '', null, '1002', N'清关费', N'票', 'USD', null, 150, 0, 0, 0, 'Y', 'N', 'N', null, null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', '2', '', '', null, '2001', N'空运操作费', 'KG', 'RMB', null, 1.5, 0, 0, 50, 'N', 'N', 'N', null, null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', '3', '', '', null, '3001', N'海运操作费', 'CBM', 'RMB', null, 80, 0, 0, 0, 'N', 'N', 'N', null, null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', '4', '', '', null, '4001', N'仓储费', N'板', 'USD', null, 12, 0, 0, 0, 'N', 'N', 'N', null, N'每板每周', N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', '5', 'WUS-ONT8', N'美国软通仓-安大略FBA仓', null, '5011', N'卡派服务费', N'板', 'USD', '1-3', 45, 1, 3, 0, 'N', 'Y', 'Y', N'卡车', null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', '5', 'WUS-ONT8', N'美国软通仓-安大略FBA仓', null, '5011', N'卡派服务费', N'板', 'USD', '4-6', 40, 4, 6, 0, 'N', 'Y', 'Y', N'卡车', null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', '6', '', '', null, '6001', N'空运中转费', 'KG', 'HKD', null, 2, 0, 0, 0, 'N', 'N', 'N', null, null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', '7', '', '', null, '7001', N'海运中转费', 'CBM', 'USD', null, 25, 0, 0, 0, 'N', 'N', 'N', null, null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', '8', '', '', null, '8001', N'包仓费', N'票', 'RMB', null, 500, 0, 0, 0, 'N', 'N', 'N', null, null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', 'T', 'SZ-LA', N'深圳-洛杉矶', N'3-5天', 'TIN', N'干线运输费', '40HQ', 'USD', null, 3200, 1, 0, 0, 'N', 'Y', 'Y', null, null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26010001', 'T', 'SZ-NY', N'深圳-纽约', N'5-7天', 'TIN', N'干线运输费', '40HQ', 'USD', null, 4100, 1, 0, 0, 'N', 'Y', 'Y', null, null, N'admin-张伟', '2026-01-02 09:10:00'),
('RP26110001', '1', '', '', null, '1001', N'报关费', N'票', 'RMB', null, 280, 0, 0, 0, 'Y', 'N', 'N', null, null, N'admin-张伟', '2026-11-02 11:20:00'),
('RP26110001', '5', 'LAX-WUS', N'洛杉矶-美国软通仓', null, '5001', N'提货服务费', 'KG', 'USD', null, 0.35, 0, 0, 60, 'N', 'Y', 'Y', N'卡车', null, N'admin-张伟', '2026-11-02 11:20:00'),
('RP26110001', 'T', 'HK-LA', N'香港-洛杉矶', N'7-10天', 'TIN', N'干线运输费', 'KG', 'USD', null, 1.8, 0, 0, 0, 'N', 'Y', 'Y', null, null, N'admin-张伟', '2026-11-02 11:20:00');
GO

-- 订舱、入库、标签、配载（导出用）
insert into TB_CustBookingInfo (BK_WB_NO, BK_Date, BK_BillCustName, BK_CHGUNIT_F, BK_INOUT_CARGO_NO, BK_ShipperName, BK_ShipperName_Eng,
    BK_ConsigneeName, BK_ConsigneeName_Eng, BK_ConsigneePerson, BK_DestCity_Name, BK_InvNo_List, BK_GoodsName, BK_RPT_SPECList,
    BK_TOT_PLT, BK_RPT_TOTAL_PLT, BK_RPT_TOTAL_CTN, BK_RPT_TOTAL_PCS) values
('WB26120001', '2026-12-08', N'深圳市华运电子有限公司', 'KG', 'TGHU1234567', N'深圳市华运电子有限公司', 'Shenzhen Huayun Electronics Co., Ltd.',
    N'亚马逊安大略仓', 'Amazon ONT8', 'John Smith', N'洛杉矶', 'INV-2612-001', N'蓝牙耳机', '40*30*25cm', 4, 4, 120, 2400),
('WB26120002', '2026-12-09', N'东莞市锦程家居有限公司', 'CBM', 'TGHU1234567', N'东莞市锦程家居有限公司', '',
    N'美国软通仓', '', 'Mary Lee', N'纽约', 'INV-2612-002', N'木制餐桌', '120*80*75cm', 3, 3, 30, 30);
GO
insert into TB_CustBookingDetail (BK_WB_NO, BK_ITM_NO, BK_FBA, BK_DeliType, BK_DeliTo_WhCode, BK_ITM_GoodsName, BK_ITM_PLT, BK_ITM_CTN,
    BK_ITM_PCS, BK_ITM_QTY, BK_ITM_WT, BK_ITM_VOL, BK_ITM_AMT, BK_ITM_CcyCode, BK_RPT_CTN, BK_RPT_WT, BK_RPT_VOL) values
('WB26120001', '001', 'FBA15X001', N'卡派', 'ONT8', N'蓝牙耳机', 2, 60, 1200, 1200, 520.5, 1.8, 6000, 'USD', 60, 520.5, 1.8),
('WB26120001', '002', 'FBA15X002', N'卡派', 'LGB8', N'蓝牙耳机', 2, 60, 1200, 1200, 515.0, 1.8, 6000, 'USD', 60, 515.0, 1.8),
('WB26120002', '001', '', N'UPS', '', N'木制餐桌', 3, 30, 30, 30, 900.0, 4.2, 4500, 'USD', 30, 900.0, 4.2);
GO
insert into TB_InStockRegist (RPT_NO, RPT_WB_NO, RPT_DATE, RPT_TRUCK, RPT_DestName, RPT_InvNo, RPT_In_WB_NO) values
('RK-26120001', 'WB26120001', '2026-12-09 15:30:00', N'粤B12345', N'洛杉矶', 'INV-2612-001', 'IN-889001'),
('RK-26120002', 'WB26120002', '2026-12-10 10:00:00', N'粤B67890', N'纽约', 'INV-2612-002', 'IN-889002');
GO
insert into TB_LabelList (BK_CARGO_ID, BK_WB_NO, BK_WT) values
('WB26120001-001', 'WB26120001', 260.3), ('WB26120001-002', 'WB26120001', 260.2), ('WB26120001-003', 'WB26120001', 515.0);
GO
insert into TB_TransTruckInfo (PC_NO, PC_DATE, PC_CAR_NO, PC_CarType, PC_SJ_NAME, PC_SJ_PHONE, PC_BEGINNAME, PC_TransNAME, PC_ENDNAME,
    PC_INOUT_CARGO_NO, PC_ContNo, PC_Plan_StartDateTime, PC_Plan_ArriveDateTime, PC_OPT_Info, Recorder) values
('PC26120001', '2026-12-11', N'粤B12345', '40HQ', N'王师傅', '13800138000', N'深圳', N'香港', N'洛杉矶',
    'TGHU1234567', 'TGHU1234567', '2026-12-11 08:00:00', '2026-12-12 18:30:00', N'请按时装车', N'admin-张伟');
GO
insert into TB_TransTruckDet (PC_NO, PC_WB_NO, PC_CD_NO, PC_ShipperName, PC_ConsigneeName, PC_DestCity_Name, PC_InvoiceNumber, PC_GoodsName,
    PC_VOL, PC_PLT, PC_CTN, PC_PCS, PC_QTY, PC_VOL_WT, PC_WT, PC_Value, PC_CCY_Code, PC_Cust_Rmk) values
('PC26120001', 'WB26120001', 'CD-0001', N'深圳市华运电子有限公司', N'亚马逊安大略仓', N'洛杉矶', 'INV-2612-001', N'蓝牙耳机',
    3.6, 4, 120, 2400, 2400, 600.0, 1035.5, 12000, 'USD', N'FBA'),
('PC26120001', 'WB26120002', 'CD-0002', N'东莞市锦程家居有限公司', N'美国软通仓', N'纽约', 'INV-2612-002', N'木制餐桌',
    4.2, 2, 30, 30, 30, 700.0, 900.0, 4500, 'USD', N'少一板待补');
GO
