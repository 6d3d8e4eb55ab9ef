using System;
using System.Data;
using System.Windows.Forms;

using Frame.Database;

namespace Parameters 
{
	/// <summary>
	/// 对象对应表为： Soldalix_InShangHao
	/// (Object table name is: Soldalix_InShangHao)
	/// </summary>
	public partial class readonly_o_Soldalix_InNew 
	{
		/// <summary>
		/// Stays null when the first table has no rows, and every property then throws
		/// NullReferenceException.
		/// </summary>
		private DataRow drTmp;
		public readonly_o_Soldalix_InNew(DataSet ds, int iRow)
		{
			// Only the first table is read. A DataSet with no tables, or an iRow outside that
			// table's rows, throws here.
			if (ds.Tables[0].Rows.Count==0)
			{ return;}
			drTmp = ds.Tables[0].Rows[iRow];
		}


		/// <summary>
		/// 入库帐ID(数据库表字段英文名是： 入库帐ID)
		/// (数据库表字段中文名是： 入库帐ID)
		/// </summary>
		/// <value>System.Int32</value>
		public System.Int32 入库帐ID
		{
			// Each getter unboxes to its exact declared type. A column of any other type (Int64
			// behind an Int32 property) or a DBNull value therefore throws InvalidCastException.
			get {return (System.Int32)drTmp["入库帐ID"];}
			// Setters change the row inside the caller's DataSet in memory only; nothing in this
			// class writes to the database.
			set { drTmp["入库帐ID"] = value; }
		}		 
		/// <summary>
		/// 入库帐号(数据库表字段英文名是： RKZH)
		/// (数据库表字段中文名是： 入库帐号)
		/// </summary>
		/// <value>string</value>
		public string 入库帐号
		{
			get {return (string)drTmp["RKZH"];}
			set { drTmp["RKZH"] = value; }
		}		 
		/// <summary>
		/// 入票号(数据库表字段英文名是： InPiaoID)
		/// (数据库表字段中文名是： 入票号)
		/// </summary>
		/// <value>string</value>
		public string 入票号
		{
			// This is the same column the db class filters on through ToSqlID, read here as a
			// string.
			get {return (string)drTmp["InPiaoID"];}
			set { drTmp["InPiaoID"] = value; }
		}		 
		/// <summary>
		/// 帐供应商ID(数据库表字段英文名是： ZGYSID)
		/// (数据库表字段中文名是： 帐供应商ID)
		/// </summary>
		/// <value>System.Int32</value>
		public System.Int32 帐供应商ID
		{
			get {return (System.Int32)drTmp["ZGYSID"];}
			set { drTmp["ZGYSID"] = value; }
		}		 
		/// <summary>
		/// 商品ID(数据库表字段英文名是： Goods_ID)
		/// (数据库表字段中文名是： 商品ID)
		/// </summary>
		/// <value>System.Int32</value>
		public System.Int32 商品ID
		{
			get {return (System.Int32)drTmp["Goods_ID"];}
			set { drTmp["Goods_ID"] = value; }
		}		 
		/// <summary>
		/// 仓位号(数据库表字段英文名是： CWH)
		/// (数据库表字段中文名是： 仓位号)
		/// </summary>
		/// <value>string</value>
		public string 仓位号
		{
			get {return (string)drTmp["CWH"];}
			set { drTmp["CWH"] = value; }
		}		 
		/// <summary>
		/// 序号(数据库表字段英文名是： XH)
		/// (数据库表字段中文名是： 序号)
		/// </summary>
		/// <value>System.Int32</value>
		public System.Int32 序号
		{
			get {return (System.Int32)drTmp["XH"];}
			set { drTmp["XH"] = value; }
		}		 
		/// <summary>
		/// 时间(数据库表字段英文名是： SJ)
		/// (数据库表字段中文名是： 时间)
		/// </summary>
		/// <value>System.DateTime</value>
		public System.DateTime 时间
		{
			get {return (System.DateTime)drTmp["SJ"];}
			set { drTmp["SJ"] = value; }
		}		 
		/// <summary>
		/// 数量(数据库表字段英文名是： SL)
		/// (数据库表字段中文名是： 数量)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 数量
		{
			get {return (System.Decimal)drTmp["SL"];}
			set { drTmp["SL"] = value; }
		}		 
		/// <summary>
		/// 副数量(数据库表字段英文名是： FSL)
		/// (数据库表字段中文名是： 副数量)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 副数量
		{
			get {return (System.Decimal)drTmp["FSL"];}
			set { drTmp["FSL"] = value; }
		}		 
		/// <summary>
		/// 进价(数据库表字段英文名是： PRICE)
		/// (数据库表字段中文名是： 进价)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 进价
		{
			get {return (System.Decimal)drTmp["PRICE"];}
			set { drTmp["PRICE"] = value; }
		}		 
		/// <summary>
		/// 金额(数据库表字段英文名是： JE)
		/// (数据库表字段中文名是： 金额)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal? 金额
		{
			// 金额 is the only property that maps DBNull to null instead of throwing, and it has no
			// setter.
			get {return drTmp["JE"] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)drTmp["JE"];}
		}		 
		/// <summary>
		/// 品名(数据库表字段英文名是： PM)
		/// (数据库表字段中文名是： 品名)
		/// </summary>
		/// <value>string</value>
		public string 品名
		{
			get {return (string)drTmp["PM"];}
			set { drTmp["PM"] = value; }
		}		 
		/// <summary>
		/// 规格(数据库表字段英文名是： GG)
		/// (数据库表字段中文名是： 规格)
		/// </summary>
		/// <value>string</value>
		public string 规格
		{
			get {return (string)drTmp["GG"];}
			set { drTmp["GG"] = value; }
		}		 
		/// <summary>
		/// 单位(数据库表字段英文名是： JLDW)
		/// (数据库表字段中文名是： 单位)
		/// </summary>
		/// <value>string</value>
		public string 单位
		{
			get {return (string)drTmp["JLDW"];}
			set { drTmp["JLDW"] = value; }
		}		 
		/// <summary>
		/// 副单位(数据库表字段英文名是： fJLDW)
		/// (数据库表字段中文名是： 副单位)
		/// </summary>
		/// <value>string</value>
		public string 副单位
		{
			get {return (string)drTmp["fJLDW"];}
			set { drTmp["fJLDW"] = value; }
		}		 
		/// <summary>
		/// 零售价(数据库表字段英文名是： SPJ)
		/// (数据库表字段中文名是： 零售价)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 零售价
		{
			get {return (System.Decimal)drTmp["SPJ"];}
			set { drTmp["SPJ"] = value; }
		}		 
		/// <summary>
		/// 分类编号(数据库表字段英文名是： FLBH)
		/// (数据库表字段中文名是： 分类编号)
		/// </summary>
		/// <value>string</value>
		public string 分类编号
		{
			get {return (string)drTmp["FLBH"];}
			set { drTmp["FLBH"] = value; }
		}		 
		/// <summary>
		/// 条码(数据库表字段英文名是： TM)
		/// (数据库表字段中文名是： 条码)
		/// </summary>
		/// <value>string</value>
		public string 条码
		{
			get {return (string)drTmp["TM"];}
			set { drTmp["TM"] = value; }
		}		 
		/// <summary>
		/// 批号(数据库表字段英文名是： PiHao)
		/// (数据库表字段中文名是： 批号)
		/// </summary>
		/// <value>string</value>
		public string 批号
		{
			get {return (string)drTmp["PiHao"];}
			set { drTmp["PiHao"] = value; }
		}		 
		/// <summary>
		/// 备注(数据库表字段英文名是： BZ)
		/// (数据库表字段中文名是： 备注)
		/// </summary>
		/// <value>string</value>
		public string 备注
		{
			get {return (string)drTmp["BZ"];}
			set { drTmp["BZ"] = value; }
		}		 
		/// <summary>
		/// 品牌(数据库表字段英文名是： PinPai)
		/// (数据库表字段中文名是： 品牌)
		/// </summary>
		/// <value>string</value>
		public string 品牌
		{
			get {return (string)drTmp["PinPai"];}
			set { drTmp["PinPai"] = value; }
		}		 
		/// <summary>
		/// 序列号(数据库表字段英文名是： XuLie)
		/// (数据库表字段中文名是： 序列号)
		/// </summary>
		/// <value>string</value>
		public string 序列号
		{
			get {return (string)drTmp["XuLie"];}
			set { drTmp["XuLie"] = value; }
		}		 
		/// <summary>
		/// 帐备注(数据库表字段英文名是： StockBZ)
		/// (数据库表字段中文名是： 帐备注)
		/// </summary>
		/// <value>string</value>
		public string 帐备注
		{
			get {return (string)drTmp["StockBZ"];}
			set { drTmp["StockBZ"] = value; }
		}		 
		/// <summary>
		/// 有效期(数据库表字段英文名是： YouXQ)
		/// (数据库表字段中文名是： 有效期)
		/// </summary>
		/// <value>System.DateTime</value>
		public System.DateTime 有效期
		{
			// 有效期 has no DBNull check, so reading a row without an expiry date throws.
			get {return (System.DateTime)drTmp["YouXQ"];}
			set { drTmp["YouXQ"] = value; }
		}		 
		/// <summary>
		/// 商家编码(数据库表字段英文名是： ShangJBM)
		/// (数据库表字段中文名是： 商家编码)
		/// </summary>
		/// <value>string</value>
		public string 商家编码
		{
			get {return (string)drTmp["ShangJBM"];}
			set { drTmp["ShangJBM"] = value; }
		}		 
		/// <summary>
		/// 预警下限(数据库表字段英文名是： XiaXsx)
		/// (数据库表字段中文名是： 预警下限)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 预警下限
		{
			get {return (System.Decimal)drTmp["XiaXsx"];}
			set { drTmp["XiaXsx"] = value; }
		}		 
		/// <summary>
		/// 默认进价(数据库表字段英文名是： MorJinj)
		/// (数据库表字段中文名是： 默认进价)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 默认进价
		{
			get {return (System.Decimal)drTmp["MorJinj"];}
			set { drTmp["MorJinj"] = value; }
		}		 
		/// <summary>
		/// 参考售价1(数据库表字段英文名是： ckspj1)
		/// (数据库表字段中文名是： 参考售价1)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 参考售价1
		{
			get {return (System.Decimal)drTmp["ckspj1"];}
			set { drTmp["ckspj1"] = value; }
		}		 
		/// <summary>
		/// 参考售价2(数据库表字段英文名是： ckspj2)
		/// (数据库表字段中文名是： 参考售价2)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 参考售价2
		{
			get {return (System.Decimal)drTmp["ckspj2"];}
			set { drTmp["ckspj2"] = value; }
		}		 
		/// <summary>
		/// 参考售价3(数据库表字段英文名是： ckspj3)
		/// (数据库表字段中文名是： 参考售价3)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 参考售价3
		{
			get {return (System.Decimal)drTmp["ckspj3"];}
			set { drTmp["ckspj3"] = value; }
		}		 
		/// <summary>
		/// 最低限价(数据库表字段英文名是： ckzdjj)
		/// (数据库表字段中文名是： 最低限价)
		/// </summary>
		/// <value>System.Decimal</value>
		public System.Decimal 最低限价
		{
			get {return (System.Decimal)drTmp["ckzdjj"];}
			set { drTmp["ckzdjj"] = value; }
		}		 
	}
}
