-- Database.sql: schema of the single-machine edition on SQLite, with the rows the program
-- needs to start. The build creates bin/Database.mdb and bin/初始化数据库.mdb (the copy new
-- account sets start from) from this file with the sqlite3 tool when they are missing; the tests
-- build their own copy from it.
-- Table and column names are those the entity's own db_ class gives to SqlBuilder.SetTableName
-- and AddField (one name per table and column). A name written as a SQL Server cross-database
-- name (parameters_data..BusyState) is the table BusyState here.

-- ---------------------------------------------------------------- Frame's system tables
-- globalset: IniSetting (group, name, text in value, number in data)
CREATE TABLE "globalset" (
  "group" TEXT,
  "name" TEXT,
  "value" TEXT,
  "data" NUMERIC DEFAULT 0
);

-- sys_version: DBConnect's upgrade check (select ver from sys_version)
CREATE TABLE "sys_version" (
  "ver" TEXT
);

-- ---------------------------------------------------------------- 008_Parameters' entities
-- BusyState (db_BusyState)
CREATE TABLE "BusyState" (
  "本机号" INTEGER DEFAULT 0,
  "功能" TEXT,
  "打开票ID" INTEGER DEFAULT 0
);

-- ChangeGroup (db_ChangeGroup)
CREATE TABLE "ChangeGroup" (
  "班组ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "交班时间" DATETIME,
  "交班操作员" TEXT,
  "接班操作员" TEXT,
  "收款金额" NUMERIC DEFAULT 0,
  "交班金额" NUMERIC DEFAULT 0,
  "备注" TEXT
);

-- tb_ComputerLogin (db_ComputerLogin)
CREATE TABLE "tb_ComputerLogin" (
  "是否上线" INTEGER DEFAULT 0,
  "登录时间" DATETIME,
  "退出时间" DATETIME,
  "机器编号" TEXT,
  "本机号" INTEGER DEFAULT 0
);

-- customer (db_Customer)
CREATE TABLE "customer" (
  "顾客ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "分类编号" TEXT,
  "证件号码" TEXT,
  "顾客名称" TEXT,
  "拼音码" TEXT,
  "条码" TEXT,
  "顾客类型ID" INTEGER DEFAULT 0,
  "联系人" TEXT,
  "联系电话" TEXT,
  "传真号" TEXT,
  "Email" TEXT,
  "QQ" TEXT,
  "联系方式2" TEXT,
  "生日" DATETIME,
  "开户日期" DATETIME,
  "顾客地址" TEXT,
  "积分" NUMERIC DEFAULT 0,
  "期初应收额" NUMERIC DEFAULT 0,
  "期初已收额" NUMERIC DEFAULT 0,
  "期初欠款额" NUMERIC DEFAULT 0,
  "期初优惠额" NUMERIC DEFAULT 0,
  "应收额" NUMERIC DEFAULT 0,
  "预收款" NUMERIC DEFAULT 0,
  "储值金额" NUMERIC DEFAULT 0,
  "所属区域" TEXT,
  "欠款限额" NUMERIC DEFAULT 0,
  "选定价格" TEXT,
  "上次积分兑现" TEXT,
  "上次兑现内容" TEXT,
  "累计消费金额" NUMERIC DEFAULT 0,
  "累计积分" NUMERIC DEFAULT 0,
  "顾客备注" TEXT,
  "是否允许欠款" INTEGER DEFAULT 0,
  "是否正式会员" INTEGER DEFAULT 0,
  "是否默认顾客" INTEGER DEFAULT 0,
  "已停用" INTEGER DEFAULT 0,
  "默认资产分类ID" INTEGER DEFAULT 0,
  "默认业务员ID" INTEGER DEFAULT 0,
  "期初预收额" NUMERIC DEFAULT 0
);

-- CustomerAppend (db_CustomerAppend)
CREATE TABLE "CustomerAppend" (
  "信息ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "顾客ID" INTEGER DEFAULT 0,
  "名称" TEXT,
  "信息" TEXT
);

-- CustomerTree (db_CustomerTree)
CREATE TABLE "CustomerTree" (
  "分类ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "上级ID" INTEGER DEFAULT 0,
  "分类编号" TEXT,
  "名称" TEXT,
  "序号" INTEGER DEFAULT 0
);

-- CustomerType (db_CustomerType)
CREATE TABLE "CustomerType" (
  "顾客类型ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "类型名称" TEXT,
  "折扣" NUMERIC DEFAULT 0,
  "备注" TEXT
);

-- 员工 (db_Employee)
CREATE TABLE "员工" (
  "员工ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "姓名" TEXT,
  "性别" TEXT,
  "职务" TEXT,
  "身份证号" TEXT,
  "联系电话" TEXT,
  "住址" TEXT,
  "出生日期" DATETIME,
  "采购管理权" INTEGER DEFAULT 0,
  "销售管理权" INTEGER DEFAULT 0,
  "库存管理权" INTEGER DEFAULT 0,
  "提成比例" NUMERIC DEFAULT 0,
  "备注" TEXT,
  "vcCode" TEXT DEFAULT '',
  "iStatus" INTEGER DEFAULT 1
);

-- t_Finance_JingYing (db_Finance_JingYing)
CREATE TABLE "t_Finance_JingYing" (
  "经营分类ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "名称" TEXT,
  "收入或支出" TEXT,
  "系统字段" TEXT,
  "备注" TEXT,
  "付款默认" TEXT,
  "是否统计为费用" INTEGER DEFAULT 0
);

-- 资产信息 (db_Finance_ZiChan)
CREATE TABLE "资产信息" (
  "资产分类ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "名称" TEXT,
  "金额" NUMERIC DEFAULT 0,
  "资产类别" TEXT,
  "图片编号" TEXT,
  "备注" TEXT,
  "停用" INTEGER DEFAULT 0,
  "全称" TEXT,
  "卡号" TEXT,
  "联系人" TEXT,
  "联系电话" TEXT,
  "删除" INTEGER DEFAULT 0,
  "所有者类型" TEXT,
  "使用范围" TEXT
);

-- GongYi_Detail (db_GongYi_Detail)
CREATE TABLE "GongYi_Detail" (
  "工艺明细ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "工艺ID" INTEGER DEFAULT 0,
  "商品ID" INTEGER DEFAULT 0,
  "数量" NUMERIC DEFAULT 0,
  "原料或产品" TEXT,
  "仓库ID" INTEGER DEFAULT 0
);

-- tbl_Gongyi (db_Gongyi)
CREATE TABLE "tbl_Gongyi" (
  "工艺ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "工艺名称" TEXT,
  "分类" TEXT,
  "备注" TEXT,
  "是否停用" TEXT
);

-- Goods (db_Goods)
CREATE TABLE "Goods" (
  "商品ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "分类1ID" INTEGER DEFAULT 0,
  "分类2ID" INTEGER DEFAULT 0,
  "拼音码" TEXT,
  "条码" TEXT,
  "品名" TEXT,
  "规格" TEXT,
  "单位" TEXT,
  "零售价" NUMERIC DEFAULT 0,
  "参考售价" NUMERIC DEFAULT 0,
  "是否特价商品" INTEGER DEFAULT 0,
  "特价" NUMERIC DEFAULT 0,
  "预警下限" NUMERIC DEFAULT 0,
  "品牌" TEXT,
  "已停用" INTEGER DEFAULT 0,
  "商品备注" TEXT,
  "分类编号" TEXT,
  "副单位" TEXT,
  "副单位比率" NUMERIC DEFAULT 0,
  "普通限价" NUMERIC DEFAULT 0,
  "最低限价" NUMERIC DEFAULT 0,
  "默认进价" NUMERIC DEFAULT 0,
  "商品折扣" NUMERIC DEFAULT 0,
  "参考价2" NUMERIC DEFAULT 0,
  "参考价3" NUMERIC DEFAULT 0,
  "库存总金额" NUMERIC DEFAULT 0,
  "不计算库存" INTEGER DEFAULT 0,
  "积分金额" NUMERIC DEFAULT 0,
  "商家编码" TEXT,
  "启用序列号" INTEGER DEFAULT 0
);

-- GoodsBili (db_GoodsBili)
CREATE TABLE "GoodsBili" (
  "上级ID" INTEGER DEFAULT 0,
  "下级ID" INTEGER DEFAULT 0,
  "拆分比例" NUMERIC DEFAULT 0
);

-- tbl_GoodsType_4 (db_GoodsType)
CREATE TABLE "tbl_GoodsType_4" (
  "分类ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "上级ID" INTEGER DEFAULT 0,
  "分类编号" TEXT,
  "名称" TEXT,
  "序号" INTEGER DEFAULT 0
);

-- T_HistoryPrice (db_HistoryPrice)
CREATE TABLE "T_HistoryPrice" (
  "商品ID" INTEGER DEFAULT 0,
  "顾客ID" INTEGER DEFAULT 0,
  "购买价格" NUMERIC DEFAULT 0,
  "购买时间" DATETIME
);

-- tb_JiFen_DuiXian (db_JiFen_DuiXian)
CREATE TABLE "tb_JiFen_DuiXian" (
  "兑现记录ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "顾客ID" INTEGER DEFAULT 0,
  "日期" DATETIME,
  "消耗积分" NUMERIC DEFAULT 0,
  "积分余额" NUMERIC DEFAULT 0,
  "兑现商品" TEXT,
  "兑现商品ID" INTEGER DEFAULT 0,
  "操作员" TEXT,
  "备注" TEXT,
  "积分兑现或积分调整" TEXT,
  "销售票ID" INTEGER DEFAULT 0
);

-- Lib (db_Lib)
CREATE TABLE "Lib" (
  "仓库ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "仓库名称" TEXT,
  "图片编号" TEXT,
  "备注" TEXT,
  "已停用" INTEGER DEFAULT 0,
  "createTime" DATETIME DEFAULT CURRENT_TIMESTAMP
);

-- o_NowLib (db_NowLib_GeneratedPart)
CREATE TABLE "o_NowLib" (
  "库存ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "商品ID" INTEGER DEFAULT 0,
  "仓库ID" INTEGER DEFAULT 0,
  "批号" TEXT,
  "进价" NUMERIC DEFAULT 0,
  "数量" NUMERIC DEFAULT 0,
  "入库日期" DATETIME,
  "销完日期" DATETIME,
  "备注" TEXT,
  "副数量" NUMERIC DEFAULT 0,
  "序列号" TEXT,
  "有效期" DATETIME,
  "供应商ID" INTEGER DEFAULT 0,
  "平均进价修复时间" DATETIME
);

-- d_NowLib_serial (db_NowLib_serial)
CREATE TABLE "d_NowLib_serial" (
  "序列号" TEXT,
  "商品ID" INTEGER DEFAULT 0,
  "仓库ID" INTEGER DEFAULT 0,
  "状态" TEXT,
  "进价" NUMERIC DEFAULT 0,
  "备注" TEXT
);

-- t_panDian (db_PanDian)
CREATE TABLE "t_panDian" (
  "盘点ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "开始日期" DATETIME,
  "完成日期" DATETIME,
  "差异数量" NUMERIC DEFAULT 0,
  "差异金额" NUMERIC DEFAULT 0,
  "盘点结束" TEXT,
  "备注" TEXT,
  "区分批号" TEXT,
  "区分供应商" TEXT
);

-- 盘点明细表 (db_PanDianDetail)
CREATE TABLE "盘点明细表" (
  "盘点明细ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "盘点批ID" INTEGER DEFAULT 0,
  "商品ID" INTEGER DEFAULT 0,
  "批号" TEXT,
  "库存数量" NUMERIC DEFAULT 0,
  "盘点数量" NUMERIC DEFAULT 0,
  "差异数量" NUMERIC DEFAULT 0,
  "操作员" TEXT,
  "供应商ID" INTEGER DEFAULT 0
);

-- bs_pandianPi (db_PanDianPi)
CREATE TABLE "bs_pandianPi" (
  "盘点批ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "盘点ID" INTEGER DEFAULT 0,
  "仓库ID" INTEGER DEFAULT 0,
  "批名称" TEXT,
  "开始时间" DATETIME,
  "盘点人员" TEXT,
  "商品条件" TEXT,
  "盘点进度" TEXT,
  "备注" TEXT
);

-- T_Piao_转换票 (db_Piao_Change)
CREATE TABLE "T_Piao_转换票" (
  "转换票ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "商品ID" INTEGER DEFAULT 0,
  "数量" NUMERIC DEFAULT 0,
  "备注" TEXT,
  "票供应商ID" INTEGER DEFAULT 0,
  "日期" DATETIME,
  "时间" DATETIME,
  "票号" TEXT,
  "操作员" TEXT,
  "经办人" TEXT,
  "仓库ID" INTEGER DEFAULT 0,
  "单价" NUMERIC DEFAULT 0,
  "金额" NUMERIC DEFAULT 0,
  "批号" TEXT,
  "拆分或合并" TEXT
);

-- Piao_In (db_Piao_In)
CREATE TABLE "Piao_In" (
  "入库票ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "备注" TEXT,
  "仓库ID" INTEGER DEFAULT 0,
  "品种数" INTEGER DEFAULT 0,
  "入库方式" TEXT,
  "入库金额" NUMERIC DEFAULT 0,
  "单据号" TEXT,
  "日期" DATETIME,
  "操作员" TEXT,
  "时间" DATETIME,
  "票号" TEXT,
  "票状态" TEXT,
  "优惠额" NUMERIC DEFAULT 0,
  "付款方式" TEXT,
  "付款额" NUMERIC DEFAULT 0,
  "欠款额" NUMERIC DEFAULT 0,
  "评价" TEXT,
  "采购员" TEXT,
  "供应商ID" INTEGER DEFAULT 0,
  "订单票ID" INTEGER DEFAULT 0,
  "新商品标志" INTEGER DEFAULT 0,
  "is_作废" INTEGER DEFAULT 0
);

-- Piao_In_Order (db_Piao_In_Order)
CREATE TABLE "Piao_In_Order" (
  "订单票ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "票号" TEXT,
  "供应商ID" INTEGER DEFAULT 0,
  "交货日期" DATETIME,
  "录入日期" DATETIME,
  "经办人" TEXT,
  "品种数" TEXT,
  "订单金额" NUMERIC DEFAULT 0,
  "仓库ID" INTEGER DEFAULT 0,
  "操作员" TEXT,
  "备注" TEXT,
  "状态" TEXT,
  "单据号" TEXT
);

-- Piao_Out (db_Piao_Out)
CREATE TABLE "Piao_Out" (
  "销售票ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "顾客ID" INTEGER DEFAULT 0,
  "班组ID" INTEGER DEFAULT 0,
  "强制仓库ID" INTEGER DEFAULT 0,
  "销售方式" TEXT,
  "日期" DATETIME,
  "票号" TEXT,
  "时间" DATETIME,
  "操作员" TEXT,
  "业务员" TEXT,
  "收款员" TEXT,
  "品种数" INTEGER DEFAULT 0,
  "付款方式" TEXT,
  "收银" NUMERIC DEFAULT 0,
  "收款额" NUMERIC DEFAULT 0,
  "欠款额" NUMERIC DEFAULT 0,
  "优惠额" NUMERIC DEFAULT 0,
  "销售金额" NUMERIC DEFAULT 0,
  "成本金额" NUMERIC DEFAULT 0,
  "利润" NUMERIC DEFAULT 0,
  "票状态" TEXT,
  "备注" TEXT,
  "单据号" TEXT,
  "订单票ID" INTEGER DEFAULT 0,
  "付款说明" TEXT,
  "评价" TEXT,
  "退入仓库ID" INTEGER DEFAULT 0,
  "仓库ID" INTEGER DEFAULT 0,
  "本次积分" NUMERIC DEFAULT 0
);

-- Piao_Out_Order (db_Piao_Out_Order)
CREATE TABLE "Piao_Out_Order" (
  "订单票ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "顾客ID" INTEGER DEFAULT 0,
  "票号" TEXT,
  "交货日期" DATETIME,
  "录入日期" DATETIME,
  "经办人" TEXT,
  "强制仓库ID" INTEGER DEFAULT 0,
  "品种数" INTEGER DEFAULT 0,
  "订单金额" NUMERIC DEFAULT 0,
  "操作员" TEXT,
  "备注" TEXT,
  "状态" TEXT,
  "单据号" TEXT
);

-- Piao_To (db_Piao_To)
CREATE TABLE "Piao_To" (
  "调库票ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "操作员" TEXT,
  "票号" TEXT,
  "时间" DATETIME,
  "日期" DATETIME,
  "品种数" TEXT,
  "从仓库ID" INTEGER DEFAULT 0,
  "到仓库ID" INTEGER DEFAULT 0,
  "调库金额" NUMERIC DEFAULT 0,
  "票状态" TEXT,
  "备注" TEXT
);

-- P_进价变动表 (db_PriceChange)
CREATE TABLE "P_进价变动表" (
  "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "商品ID" INTEGER DEFAULT 0,
  "操作员" TEXT,
  "日期" DATETIME,
  "时间" DATETIME,
  "当时金额" NUMERIC DEFAULT 0,
  "当时数量" NUMERIC DEFAULT 0,
  "调前进价" NUMERIC DEFAULT 0,
  "调后进价" NUMERIC DEFAULT 0,
  "备注" TEXT
);

-- t_积分设置 (db_SetJiFen)
CREATE TABLE "t_积分设置" (
  "设置ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "兑现商品ID" INTEGER DEFAULT 0,
  "兑现商品" TEXT,
  "消耗积分" NUMERIC DEFAULT 0,
  "备注" TEXT
);

-- Soldalix_Change (db_Soldalix_Change)
CREATE TABLE "Soldalix_Change" (
  "转换帐ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "帐供应商ID" INTEGER DEFAULT 0,
  "转换票ID" INTEGER DEFAULT 0,
  "商品ID" INTEGER DEFAULT 0,
  "仓库ID" INTEGER DEFAULT 0,
  "数量" NUMERIC DEFAULT 0,
  "批号" TEXT,
  "单价" NUMERIC DEFAULT 0,
  "金额" NUMERIC DEFAULT 0
);

-- 入库帐 (db_Soldalix_In)
CREATE TABLE "入库帐" (
  "入库帐ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "入库票ID" INTEGER DEFAULT 0,
  "序号" INTEGER DEFAULT 0,
  "时间" DATETIME,
  "商品ID" INTEGER DEFAULT 0,
  "数量" NUMERIC DEFAULT 0,
  "进价" NUMERIC DEFAULT 0,
  "金额" NUMERIC DEFAULT 0,
  "批号" TEXT,
  "副数量" NUMERIC DEFAULT 0,
  "序列号" TEXT,
  "有效期" DATETIME,
  "帐备注" TEXT,
  "帐供应商ID" INTEGER DEFAULT 0,
  "停用" INTEGER DEFAULT 0
);

-- Soldalix_InShangHao (db_Soldalix_InNew)
CREATE TABLE "Soldalix_InShangHao" (
  "入库帐ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "InPiaoID" INTEGER DEFAULT 0,
  "Goods_ID" INTEGER DEFAULT 0,
  "XH" TEXT,
  "SJ" TEXT,
  "SL" TEXT,
  "FSL" TEXT,
  "PRICE" TEXT,
  "JE" TEXT,
  "PM" TEXT,
  "GG" TEXT,
  "JLDW" TEXT,
  "fJLDW" TEXT,
  "SPJ" TEXT,
  "FLBH" TEXT,
  "TM" TEXT,
  "PiHao" TEXT,
  "BZ" TEXT,
  "PinPai" TEXT,
  "XuLie" TEXT,
  "StockBZ" TEXT,
  "YouXQ" TEXT,
  "Shangjbm" TEXT,
  "XiaXsx" TEXT,
  "Morjinj" TEXT,
  "ckspj1" TEXT,
  "ckspj2" TEXT,
  "ckspj3" TEXT,
  "ckzdjj" TEXT
);

-- Soldalix_In_Order (db_Soldalix_In_Order)
CREATE TABLE "Soldalix_In_Order" (
  "订单帐ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "订单票ID" INTEGER DEFAULT 0,
  "商品ID" INTEGER DEFAULT 0,
  "数量" NUMERIC DEFAULT 0,
  "进价" NUMERIC DEFAULT 0,
  "帐备注" TEXT
);

-- hg_Soldalix_Out (db_Soldalix_Out)
CREATE TABLE "hg_Soldalix_Out" (
  "销售帐ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "销售票ID" INTEGER DEFAULT 0,
  "序号" INTEGER DEFAULT 0,
  "商品ID" INTEGER DEFAULT 0,
  "仓库ID" INTEGER DEFAULT 0,
  "时间" DATETIME,
  "序列号" TEXT,
  "数量" NUMERIC DEFAULT 0,
  "副数量" NUMERIC DEFAULT 0,
  "卖价" NUMERIC DEFAULT 0,
  "成本金额" NUMERIC DEFAULT 0,
  "销售金额" NUMERIC DEFAULT 0,
  "赠品标志" INTEGER DEFAULT 0,
  "利润" NUMERIC DEFAULT 0,
  "进价" NUMERIC DEFAULT 0,
  "批号" TEXT,
  "帐供应商ID" INTEGER DEFAULT 0,
  "帐备注" TEXT,
  "是否积分" TEXT,
  "有效期" DATETIME,
  "折前售价" NUMERIC DEFAULT 0,
  "折扣" NUMERIC DEFAULT 0,
  "退入仓库ID" INTEGER DEFAULT 0,
  "项目" TEXT,
  "责任人名" TEXT,
  "操作员" TEXT,
  "客人存帐ID" INTEGER DEFAULT 0,
  "销售单ID" INTEGER DEFAULT 0,
  "标记" TEXT,
  "停用" INTEGER DEFAULT 0
);

-- db_Soldalix_Out_Order (db_Soldalix_Out_Order)
CREATE TABLE "db_Soldalix_Out_Order" (
  "订单帐ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "订单票ID" INTEGER DEFAULT 0,
  "商品ID" INTEGER DEFAULT 0,
  "数量" NUMERIC DEFAULT 0,
  "售价" NUMERIC DEFAULT 0,
  "帐备注" TEXT,
  "折扣" NUMERIC DEFAULT 0
);

-- 调库 (db_Soldalix_To)
CREATE TABLE "调库" (
  "调库帐ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "调库票ID" INTEGER DEFAULT 0,
  "商品ID" INTEGER DEFAULT 0,
  "序号" INTEGER DEFAULT 0,
  "时间" DATETIME,
  "数量" NUMERIC DEFAULT 0,
  "进价" NUMERIC DEFAULT 0,
  "金额" NUMERIC DEFAULT 0,
  "批号" TEXT,
  "副数量" NUMERIC DEFAULT 0,
  "序列号" TEXT,
  "帐供应商ID" INTEGER DEFAULT 0
);

-- 供应商表 (db_Supplier)
CREATE TABLE "供应商表" (
  "供应商ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "供应商分类" TEXT,
  "拼音码" TEXT,
  "名称" TEXT,
  "地址" TEXT,
  "联系人" TEXT,
  "联系电话" TEXT,
  "期初应付额" NUMERIC DEFAULT 0,
  "期初已付额" NUMERIC DEFAULT 0,
  "期初欠款额" NUMERIC DEFAULT 0,
  "期初优惠额" NUMERIC DEFAULT 0,
  "应付额" NUMERIC DEFAULT 0,
  "已停用" INTEGER DEFAULT 0,
  "默认供应商" INTEGER DEFAULT 0,
  "供应商备注" TEXT,
  "账号" TEXT,
  "税号" TEXT,
  "预付款" NUMERIC DEFAULT 0,
  "期初预付额" NUMERIC DEFAULT 0,
  "默认资产分类ID" INTEGER DEFAULT 0,
  "联系电话2" TEXT,
  "采购折扣" NUMERIC DEFAULT 0,
  "分公司ID" INTEGER DEFAULT 0
);

-- Comp_TiCheng_Setting (db_TiCheng_Setting)
CREATE TABLE "Comp_TiCheng_Setting" (
  "商品ID" INTEGER DEFAULT 0,
  "百分比提成" NUMERIC DEFAULT 0,
  "单品提成" NUMERIC DEFAULT 0,
  "备注" TEXT
);

-- pl_应付款_sr (db_YingSF_rec)
CREATE TABLE "pl_应付款_sr" (
  "付款记录ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "来源" TEXT,
  "单据号" TEXT,
  "日期" DATETIME,
  "金额" NUMERIC DEFAULT 0,
  "优惠额" NUMERIC DEFAULT 0,
  "付款方式" TEXT,
  "付款人" TEXT,
  "收款人" TEXT,
  "操作员" TEXT,
  "收款或付款" TEXT,
  "已红冲" INTEGER DEFAULT 0,
  "备注" TEXT,
  "单位ID" INTEGER DEFAULT 0,
  "作废人员" TEXT,
  "作废时间" DATETIME
);

-- doc_small_items (db_doc_small_items)
CREATE TABLE "doc_small_items" (
  "MainID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "类别" TEXT,
  "名称" TEXT,
  "序号" INTEGER DEFAULT 0,
  "备注" TEXT
);
-- v_Soldalix_In (queried by db_Soldalix_In.SelectByCond): the stock-in ledger lines
CREATE VIEW "v_Soldalix_In" AS SELECT * FROM "入库帐";
-- v005_查询损溢票 (db_Piao_In.SelectSunYi_ByCond): the loss/overage bills under the query window's names
CREATE VIEW "v005_查询损溢票" AS
  SELECT p.*, p."入库票ID" AS "ID", p."日期" AS "BizDate", p."仓库ID" AS "LibraryID", p."入库金额" AS "金额",
    (SELECT IFNULL(SUM(z."数量"), 0) FROM "入库帐" z WHERE z."入库票ID" = p."入库票ID") AS "数量"
  FROM "Piao_In" p WHERE p."入库方式" LIKE '%报损%' OR p."入库方式" LIKE '%报溢%';
-- v017_采购损溢表 (db_Piao_In.SelectSunYiMingXi_ByCond): their lines
CREATE VIEW "v017_采购损溢表" AS
  SELECT z.*, p."入库票ID" AS "ID", p."日期" AS "BizDate", p."仓库ID" AS "LibraryID", g."条码", g."品名",
    g."拼音码" AS "输入码", z."数量" AS "单位数量", z."副数量" AS "副单位数量", z."数量" * g."零售价" AS "零售金额"
  FROM "入库帐" z JOIN "Piao_In" p ON p."入库票ID" = z."入库票ID" LEFT JOIN "Goods" g ON g."商品ID" = z."商品ID"
  WHERE p."入库方式" LIKE '%报损%' OR p."入库方式" LIKE '%报溢%';

-- FinanceRecord (db_FinanceRecord: tableName, NAME_ columns)
CREATE TABLE "FinanceRecord" (
  "费用记录ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "资产分类ID" INTEGER DEFAULT 0,
  "收入或支出" TEXT,
  "日期" DATETIME,
  "金额" NUMERIC DEFAULT 0,
  "余额" NUMERIC DEFAULT 0,
  "经营分类ID" INTEGER DEFAULT 0,
  "经办人" TEXT,
  "操作员" TEXT,
  "已作废" INTEGER DEFAULT 0,
  "备注" TEXT,
  "自动记录" INTEGER DEFAULT 0,
  "付款记录ID" INTEGER DEFAULT 0,
  "移动支付交易号" TEXT,
  "移动支付商户订单号" TEXT
);

-- v_FinanceRecord (queried by db_FinanceRecord.SelectFinanceRecordByCond)
CREATE VIEW "v_FinanceRecord" AS
  SELECT f.*, z."名称" AS "资产名称", j."名称" AS "经营分类名称"
  FROM "FinanceRecord" f
  LEFT JOIN "资产信息" z ON f."资产分类ID" = z."资产分类ID"
  LEFT JOIN "t_Finance_JingYing" j ON f."经营分类ID" = j."经营分类ID";

-- 应收收付款明细 (db_YingSF_rec_detail.Table)
CREATE TABLE "应收收付款明细" (
  "明细ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "付款记录ID" INTEGER DEFAULT 0,
  "关联票ID" INTEGER DEFAULT 0,
  "修改金额" NUMERIC DEFAULT 0,
  "修改优惠额" NUMERIC DEFAULT 0,
  "修改时间" DATETIME,
  "记账方式" TEXT,
  "记录类型" TEXT,
  "收付款方式" TEXT,
  "关联票类型" TEXT,
  "摘要" TEXT
);

-- SupplierAppend (db_SupplierAppend through AppDB)
CREATE TABLE "SupplierAppend" (
  "信息ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "供应商ID" INTEGER DEFAULT 0,
  "名称" TEXT,
  "信息" TEXT
);

-- t_UsedInfo (db_UsedInfo through Base_t_UsedInfo)
CREATE TABLE "t_UsedInfo" (
  "日期" DATETIME,
  "模块名称" TEXT,
  "频率" INTEGER DEFAULT 0
);

-- Picture (db_Picture)
CREATE TABLE "Picture" (
  "PIC_ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "分组" TEXT,
  "名称" TEXT,
  "状态" TEXT,
  "长度" INTEGER DEFAULT 0,
  "数据" BLOB,
  "图片格式" TEXT,
  "备注" TEXT
);

-- setting (db_Piao_Out reads P_商品类别 of row id=1)
CREATE TABLE "setting" (
  "id" INTEGER PRIMARY KEY,
  "P_商品类别" TEXT
);

-- y_Operator (009's db_Operator: select ... from y_Operator; columns of o_Operator)
CREATE TABLE "y_Operator" (
  "操作员ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "科室ID" INTEGER DEFAULT 0,
  "输入码" TEXT,
  "权限类别" TEXT,
  "姓名" TEXT,
  "性别" TEXT,
  "有效日期" DATETIME,
  "联系方式" TEXT,
  "密码" TEXT,
  "是否停用" TEXT,
  "销售优惠限额" NUMERIC DEFAULT 0,
  "备注" TEXT
);

-- ---------------------------------------------------------------- 009_RightManage's rights tables
-- S_SYS_OPERATOR_ALL_RIGHT: the 权限ID of every entry of the rights file (db_Right.Insert/Delete/Compare)
CREATE TABLE "S_SYS_OPERATOR_ALL_RIGHT" (
  "权限ID" INTEGER PRIMARY KEY
);
-- BASE_OperatorRight (db_OperatorRight): rights given to an operator
CREATE TABLE "BASE_OperatorRight" (
  "操作员ID" INTEGER NOT NULL,
  "权限ID" INTEGER NOT NULL,
  "权限值" TEXT,
  PRIMARY KEY ("操作员ID", "权限ID")
);
-- BASE_Role (db_Role)
CREATE TABLE "BASE_Role" (
  "角色ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "名称" TEXT,
  "备注" TEXT
);
-- Role_Right (db_RoleRight): rights given to a role
CREATE TABLE "Role_Right" (
  "角色ID" INTEGER NOT NULL,
  "权限ID" INTEGER NOT NULL,
  "权限值" TEXT,
  PRIMARY KEY ("角色ID", "权限ID")
);
-- T_OR_Operator_Role (db_OperatorRole): roles given to an operator
CREATE TABLE "T_OR_Operator_Role" (
  "操作员ID" INTEGER NOT NULL,
  "角色ID" INTEGER NOT NULL,
  "权限值" TEXT,
  PRIMARY KEY ("操作员ID", "角色ID")
);
-- VIEW_Operator_Right (db_OperatorRight.TestExist/SelectByCond, db_Role.SelectByOperator): an
-- operator's own rights, and the roles the operator holds
CREATE VIEW "VIEW_Operator_Right" AS
  SELECT o."操作员ID", o."权限ID", o."权限值", NULL AS "角色ID", NULL AS "名称" FROM "BASE_OperatorRight" o
  UNION ALL
  SELECT t."操作员ID", NULL, t."权限值", r."角色ID", r."名称"
  FROM "T_OR_Operator_Role" t INNER JOIN "BASE_Role" r ON r."角色ID" = t."角色ID";
-- VIEW_Role_Operator (db_Operator.SelectByRoleID): every operator beside every role, 是否启用 ''
-- when the operator holds the role and '2' when not
CREATE VIEW "VIEW_Role_Operator" AS
  SELECT y.*, r."角色ID",
    CASE WHEN EXISTS (SELECT 1 FROM "T_OR_Operator_Role" t WHERE t."角色ID" = r."角色ID" AND t."操作员ID" = y."操作员ID") THEN '' ELSE '2' END AS "是否启用"
  FROM "y_Operator" y, "BASE_Role" r;

-- GoodsBarCode (db_Goods, global_Set.Refresh_MultiCode): the goods' several barcodes
CREATE TABLE "GoodsBarCode" (
  "商品ID" INTEGER DEFAULT 0,
  "条码" TEXT
);
-- a_序列号管理表 (db_NowLib.get_序列号管理, read by Stock.FrmD_用序列号选商品): the stock rows a
-- serial's goods can be taken from, with warehouse and supplier names; DelFlag 1 once sold out
CREATE VIEW "a_序列号管理表" AS
  SELECT n."库存ID", n."商品ID", n."仓库ID", n."进价", n."批号", l."仓库名称", s."名称" AS "供应商", n."供应商ID",
    CASE WHEN n."数量" > 0 THEN 0 ELSE 1 END AS "DelFlag"
  FROM "o_NowLib" n LEFT JOIN "Lib" l ON l."仓库ID" = n."仓库ID" LEFT JOIN "供应商表" s ON s."供应商ID" = n."供应商ID";
-- 应收统计查询_最近交易 (db_Customer.Query_应收统计查询): each customer's receivables, dated by
-- the customer's latest audited sale
CREATE VIEW "应收统计查询_最近交易" AS
  SELECT c."顾客ID", c."顾客名称", t."类型名称" AS "顾客类型", c."积分", c."联系电话",
    c."期初欠款额" AS "期初余额", IFNULL(SUM(p."销售金额"), 0) AS "应收金额",
    IFNULL(SUM(p."收款额"), 0) AS "实收金额", IFNULL(SUM(p."优惠额"), 0) AS "优惠金额",
    c."应收额" AS "期末余额", c."顾客地址", c."顾客备注", c."拼音码", c."条码",
    MAX(p."日期") AS "单据日期"
  FROM "customer" c
  LEFT JOIN "CustomerType" t ON t."顾客类型ID" = c."顾客类型ID"
  LEFT JOIN "Piao_Out" p ON p."顾客ID" = c."顾客ID" AND p."票状态" = '已审核'
  GROUP BY c."顾客ID";

-- out_进销频度统计 (db_YingSF_rec.SelectLaiWangRecord_Out/_In, FrmQ_往来记录_应收): a customer's audited sales
-- bills, one row per payment line against them, under the ledger grid's names
CREATE VIEW "out_进销频度统计" AS
  SELECT p."销售票ID" AS "销售票ID_票", p."顾客ID" AS "顾客ID_票", p."日期" AS "日期_票", p."票号" AS "票号_票",
    c."顾客名称", p."销售金额" AS "销售金额_票", p."收款额" AS "首次付款_票", p."欠款额" AS "欠款额_票",
    p."操作员" AS "操作员_票", c."顾客名称" AS "付款对象_单", r."付款记录ID" AS "付款单号_单", r."付款方式" AS "付款方式_单",
    d."修改金额" AS "付款额_单", d."修改优惠额" AS "优惠额_单", r."付款人" AS "付款人_单", r."收款人" AS "收款人_单",
    r."操作员" AS "操作员_单", r."备注" AS "备注_单", r."来源", p."日期", p."顾客ID", IFNULL(r."已红冲", 0) AS "作废",
    0 AS "供货商ID", 0 AS "员工ID"
  FROM "Piao_Out" p
  LEFT JOIN "customer" c ON c."顾客ID" = p."顾客ID"
  LEFT JOIN "应收收付款明细" d ON d."关联票ID" = p."销售票ID"
  LEFT JOIN "pl_应付款_sr" r ON r."付款记录ID" = d."付款记录ID"
  WHERE p."票状态" = '已审核';

-- VIEW_商品资料 (ItemsSetting's Frm_售价管理): the goods with their sale prices under the grid's names;
-- 选择 is 'False', the text the window's tick test reads as unticked (SQLite gives no boolean type
-- to a view's expression); the category by 分类编号, as the goods editor and list set it
CREATE VIEW "VIEW_商品资料" AS
  SELECT 'False' AS "选择", g."商品ID", g."商品ID" AS "itemID", t."名称" AS "分类", g."品名", g."规格", g."单位",
    g."零售价" AS "售价", g."参考售价" AS "参考售价1", g."参考价2" AS "参考售价2", g."参考价3" AS "参考售价3",
    g."特价" AS "商品特价", g."商品折扣" AS "折扣", g."最低限价", g."普通限价", g."是否特价商品", g."默认进价",
    g."品牌", g."拼音码", g."条码", g."商品备注", '0' AS "是否修改"
  FROM "Goods" g LEFT JOIN "tbl_GoodsType_4" t ON t."分类编号" = g."分类编号"
  WHERE g."已停用" = 0;

-- ---- added for 002_Common/005_ItemsSetting (items5)
-- 商品分类树视图 (db_Goods.Query_商品及分类, Query_支持分类名称; CommonBiz.Get_同名商品 reads 商品ID, 品名,
-- 规格, 型号, 颜色): the goods with their category's name; the goods table holds no model or colour.
CREATE VIEW "商品分类树视图" AS
  SELECT g.*, t."名称" AS "分类名称", '' AS "型号", '' AS "颜色"
  FROM "Goods" g LEFT JOIN "tbl_GoodsType_4" t ON t."分类编号" = g."分类编号";
-- ---- added for queries
-- view_挂账 (db_YingSF_rec.Select_收银报表, is_移动支付销售票): the receipts the sales-out save writes
-- (pl_应付款_sr, its bill in 应收收付款明细): 小票 when against a sales bill, else 预收; 新增 until voided
CREATE VIEW "view_挂账" AS
  SELECT r."付款方式", IFNULL(d."修改金额", r."金额") AS "金额",
    CASE WHEN r."已红冲" = 1 THEN '红冲' ELSE '新增' END AS "类型",
    CASE WHEN d."关联票ID" > 0 THEN '小票' ELSE '预收' END AS "单据类型",
    date(r."日期") AS "日期", IFNULL(d."关联票ID", 0) AS "销售票ID"
  FROM "pl_应付款_sr" r LEFT JOIN "应收收付款明细" d ON d."付款记录ID" = r."付款记录ID"
  WHERE r."收款或付款" = '收款';
-- fun_按商品汇总 (db_Soldalix_Out_Order.Query_按商品汇总): sales-order lines by goods, order person,
-- customer and entry time: orders, quantity ordered, quantity delivered by the sales bills made from them
CREATE VIEW "fun_按商品汇总" AS
  SELECT g."商品ID", g."品名", g."规格", g."单位", g."品牌", t."名称" AS "商品分类", p."经办人", p."顾客ID", p."录入日期",
    COUNT(DISTINCT p."订单票ID") AS "订单数量", SUM(s."数量") AS "数量", SUM(s."出库数量") AS "出库数量",
    SUM(s."数量") - SUM(s."出库数量") AS "未完成数量"
  FROM (SELECT l.*, (SELECT IFNULL(SUM(o."数量"), 0) FROM "hg_Soldalix_Out" o JOIN "Piao_Out" b ON b."销售票ID" = o."销售票ID"
          WHERE b."订单票ID" = l."订单票ID" AND o."商品ID" = l."商品ID") AS "出库数量" FROM "db_Soldalix_Out_Order" l) s
  JOIN "Piao_Out_Order" p ON p."订单票ID" = s."订单票ID"
  JOIN "Goods" g ON g."商品ID" = s."商品ID" LEFT JOIN "tbl_GoodsType_4" t ON t."分类ID" = g."分类1ID"
  GROUP BY g."商品ID", p."经办人", p."顾客ID", p."录入日期";
-- v_当前库存查询 (db_NowLib): current stock lines per goods, warehouse and batch
CREATE VIEW "v_当前库存查询" AS SELECT n.*, n."数量" AS "库存数量" FROM "o_NowLib" n;
-- v026_采购票帐查询 (db_Piao_In.selectPiaoSoldalixByCond(_无票状态), FrmQ_采购查询's all-lines grid):
-- the lines of the purchase-in and purchase-return bills with their bill and goods
CREATE VIEW "v026_采购票帐查询" AS
  SELECT z.*, p."票号", p."日期", p."仓库ID", p."入库方式", p."票状态", p."供应商ID", g."品名", g."规格", g."单位", g."拼音码"
  FROM "入库帐" z JOIN "Piao_In" p ON p."入库票ID" = z."入库票ID" LEFT JOIN "Goods" g ON g."商品ID" = z."商品ID"
  WHERE p."入库方式" IN ('采购入库', '采购退货');

-- ---------------------------------------------------------------- rows the program needs to start
-- The operator to log in with: an empty password, stored as Frame.SymmetryCrypt.MD5_Encrypt("")
-- computes it in this build (its byte format is a hidden string, so bytes print as decimals).
INSERT INTO "y_Operator" ("操作员ID", "科室ID", "输入码", "权限类别", "姓名", "密码", "是否停用", "销售优惠限额")
  VALUES (1, 0, 'admin', '系统权限', 'admin', '2122914021714300178042331280915223624866126', '否', 0);
INSERT INTO "Lib" ("仓库ID", "仓库名称", "已停用") VALUES (1, '总仓库', 0);
INSERT INTO "setting" ("id") VALUES (1);
INSERT INTO "sys_version" ("ver") VALUES ('');
-- IniSetting.selectAll() reads the settings table; LoadAll_ServerSetting needs a row in it.
INSERT INTO "globalset" ("group", "name", "value", "data") VALUES ('功能设置', '用户号', '', 0);
-- The goods barcode rule (global_Set.str_商品条码生成规则) in the form Biz_Goods条码规则.get_商品规则 parses,
-- with the keys FrmSystemSet's Load reads (date, size, prefix, dateprefix, randomLetter) and those
-- the goods editors read (IfDate, Ifstr, AddText, SeqLen), the same rule under both names.
INSERT INTO "globalset" ("group", "name", "value", "data") VALUES ('功能设置', 'str_商品条码生成规则',
  'date=yyyyMMdd;size=4;prefix=;dateprefix=True;randomLetter=False;IfDate=True;Ifstr=False;AddText=;SeqLen=4', 0);
-- The payment account the customer and supplier editors offer first.
INSERT INTO "资产信息" ("资产分类ID", "名称", "资产类别", "所有者类型", "使用范围") VALUES (1, '现金', '资产', '公共', '销售结算');
-- The operator holds every entry of the shipped rights file (bin/设定信息/Rights.xml, ids 1 to 95).
INSERT INTO "BASE_OperatorRight" ("操作员ID", "权限ID")
  WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 95) SELECT 1, i FROM n;
