using System;
using System.Data.SqlClient;
namespace Parameters
{
	/// <summary>   
	/// o_Soldalix_InNew：实体类(属性说明自动提取数据库字段的描述信息)   
	/// </summary>   
	public class o_Soldalix_InNew
	{
		/// <summary>
		/// Fields keep their initial values until set: ids at 0, text empty, times at
		/// DateTime.MinValue.
		/// </summary>
		public o_Soldalix_InNew()
		{}
		#region Model
		private int _入库帐id;
		private int _入库票id;
		private int _商品id;
		private int _序号;
		/// <summary>
		/// Like the expiry below, this starts at DateTime.MinValue until assigned; a DateTime field
		/// is never null.
		/// </summary>
		private DateTime _时间;
		/// <summary>
		/// The decimal fields start at 0. A zero here cannot be told apart from a value that was
		/// never set.
		/// </summary>
		private decimal _数量;
		private decimal _副数量;
		private decimal _进价;
		private decimal _金额;
		/// <summary>
		/// The text fields start as "" so an unfilled line reads back empty rather than null.
		/// Setters store whatever they are given, so assigning null brings null back.
		/// </summary>
		private string _品名="";
		private string _规格="";
		private string _单位="";
		private string _副单位="";
		private decimal _零售价;
		private string _分类编号="";
		private string _条码="";
		private string _批号="";
		private string _备注="";
		private string _品牌="";
		private string _序列号="";
		private string _帐备注="";
		/// <summary>
		/// Left unset, this holds DateTime.MinValue rather than null, so a line with no expiry
		/// cannot be told apart from one dated 0001-01-01 without checking for that value.
		/// </summary>
		private DateTime _有效期;
		private string _商家编码="";
		private decimal _预警下限;
		private decimal _默认进价;
		private decimal _参考售价1;
		private decimal _参考售价2;
		private decimal _参考售价3;
		private decimal _最低限价;
		/// <summary>
		/// 入库帐ID
		/// </summary>
		public int 入库帐ID
		{
			set{ _入库帐id=value;}
			get{return _入库帐id;}
		}
		/// <summary>
		/// 入库票ID
		/// </summary>
		public int 入库票ID
		{
			set{ _入库票id=value;}
			get{return _入库票id;}
		}
		/// <summary>
		/// 商品ID
		/// </summary>
		public int 商品ID
		{
			set{ _商品id=value;}
			get{return _商品id;}
		}
		/// <summary>
		/// 序号
		/// </summary>
		public int 序号
		{
			set{ _序号=value;}
			get{return _序号;}
		}
		/// <summary>
		/// 发生时间
		/// </summary>
		public DateTime 时间
		{
			set{ _时间=value;}
			get{return _时间;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public decimal 数量
		{
			set{ _数量=value;}
			get{return _数量;}
		}
		/// <summary>
		/// 副数量
		/// </summary>
		public decimal 副数量
		{
			set{ _副数量=value;}
			get{return _副数量;}
		}
		/// <summary>
		/// 进价
		/// </summary>
		public decimal 进价
		{
			set{ _进价=value;}
			get{return _进价;}
		}
		/// <summary>
		/// 金额
		/// </summary>
		public decimal 金额
		{
			// The setter stores the amount as given. Nothing here derives it from quantity and
			// cost or checks it against them.
			set{ _金额=value;}
			get{return _金额;}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string 品名
		{
			set{ _品名=value;}
			get{return _品名;}
		}
		/// <summary>
		/// 规格
		/// </summary>
		public string 规格
		{
			set{ _规格=value;}
			get{return _规格;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string 单位
		{
			set{ _单位=value;}
			get{return _单位;}
		}
		/// <summary>
		/// 副单位
		/// </summary>
		public string 副单位
		{
			set{ _副单位=value;}
			get{return _副单位;}
		}
		/// <summary>
		/// 零售价
		/// </summary>
		public decimal 零售价
		{
			set{ _零售价=value;}
			get{return _零售价;}
		}
		/// <summary>
		/// 分类编号
		/// </summary>
		public string 分类编号
		{
			set{ _分类编号=value;}
			get{return _分类编号;}
		}
		/// <summary>
		/// 条码
		/// </summary>
		public string 条码
		{
			set{ _条码=value;}
			get{return _条码;}
		}
		/// <summary>
		/// 批号
		/// </summary>
		public string 批号
		{
			set{ _批号=value;}
			get{return _批号;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string 备注
		{
			set{ _备注=value;}
			get{return _备注;}
		}
		/// <summary>
		/// 品牌
		/// </summary>
		public string 品牌
		{
			set{ _品牌=value;}
			get{return _品牌;}
		}
		/// <summary>
		/// 序列号
		/// </summary>
		public string 序列号
		{
			set{ _序列号=value;}
			get{return _序列号;}
		}
		/// <summary>
		/// 帐备注
		/// </summary>
		public string 帐备注
		{
			set{ _帐备注=value;}
			get{return _帐备注;}
		}
		/// <summary>
		/// 有效期
		/// </summary>
		public DateTime 有效期
		{
			set{ _有效期=value;}
			get{return _有效期;}
		}
		/// <summary>
		/// 商家编码
		/// </summary>
		public string 商家编码
		{
			set{ _商家编码=value;}
			get{return _商家编码;}
		}
		/// <summary>
		/// 预警下限
		/// </summary>
		public decimal 预警下限
		{
			set{ _预警下限=value;}
			get{return _预警下限;}
		}
		/// <summary>
		/// 默认进价
		/// </summary>
		public decimal 默认进价
		{
			set{ _默认进价=value;}
			get{return _默认进价;}
		}
		/// <summary>
		/// 参考售价1
		/// </summary>
		public decimal 参考售价1
		{
			set{ _参考售价1=value;}
			get{return _参考售价1;}
		}
		/// <summary>
		/// 参考售价2
		/// </summary>
		public decimal 参考售价2
		{
			set{ _参考售价2=value;}
			get{return _参考售价2;}
		}
		/// <summary>
		/// 参考售价3
		/// </summary>
		public decimal 参考售价3
		{
			set{ _参考售价3=value;}
			get{return _参考售价3;}
		}
		/// <summary>
		/// 最低限价
		/// </summary>
		public decimal 最低限价
		{
			set{ _最低限价=value;}
			get{return _最低限价;}
		}
		#endregion Model
	}
}
