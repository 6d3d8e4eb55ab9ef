using System;
using System.Data;

namespace Parameters
{
/// <summary>
/// ChangeGroup 交班班组
/// </summary>
public class o_ChangeGroup
{
	#region 属性
	private System.Int32 _班组ID;
	private System.DateTime _交班时间;
	private System.String _交班操作员;
	private System.String _接班操作员;
	private System.Decimal _收款金额;
	private System.Decimal _交班金额;
	private System.String _备注;

	/// <summary>
	/// 01_班组ID 数字类型   
	/// </summary>
	public System.Int32 班组ID{
		set{_班组ID=value;}
		get{return _班组ID;}
	}
	/// <summary>
	/// 02_交班时间 日期类型  notnull  可空  
	/// </summary>
	public System.DateTime 交班时间{
		set{_交班时间=value;}
		get{return _交班时间;}
	}
	/// <summary>
	/// 03_交班操作员 文字类型notnull  可空  
	/// </summary>
	public System.String 交班操作员{
		set{_交班操作员=value;}
		get{return _交班操作员;}
	}
	/// <summary>
	/// 04_接班操作员 文字类型  
	/// </summary>
	public System.String 接班操作员{
		set{_接班操作员=value;}
		get{return _接班操作员;}
	}
	/// <summary>
	/// 05_收款金额 金额类型    可空  
	/// </summary>
	public System.Decimal 收款金额{
		set{_收款金额=value;}
		get{return _收款金额;}
	}
	/// <summary>
	/// 06_交班金额 金额类型    可空  
	/// </summary>
	public System.Decimal 交班金额{
		set{_交班金额=value;}
		get{return _交班金额;}
	}
	/// <summary>
	/// 07_备注 文字类型可空  
	/// </summary>
	public System.String 备注{
		set{_备注=value;}
		get{return _备注;}
	}
	#endregion

	#region 构造函数
	/// <summary>
    /// 无参的构造函数
    /// </summary>
    public o_ChangeGroup()
	{
		 // Strings start empty, never null. 交班时间 uses DateTime.MinValue because a DateTime cannot
		 // be null; it stays until a row supplies a time.
		 _班组ID=0 ;
		 _交班时间=DateTime.MinValue ;
		 _交班操作员="" ;
		 _接班操作员="" ;
		 _收款金额=0 ;
		 _交班金额=0 ;
		 _备注="" ;
	}
	#endregion
	
	
	#region 基本方法
	
	/// <summary>
	/// Every listed column must exist in dr or the indexer throws. A DBNull column leaves its field
	/// untouched, keeping the constructor default or an earlier value. Parse throws on text that
	/// does not convert.
	/// </summary>
	public void Mapping(DataRow dr)
	{
		if(dr["班组ID"] != DBNull.Value)
        _班组ID = int.Parse(dr["班组ID"].ToString());
		
		if(dr["交班时间"] != DBNull.Value)
        _交班时间 = DateTime.Parse(dr["交班时间"].ToString());
		
		if(dr["交班操作员"] != DBNull.Value)
        _交班操作员 = dr["交班操作员"].ToString();
		
		if(dr["接班操作员"] != DBNull.Value)
        _接班操作员 = dr["接班操作员"].ToString();
		
		if(dr["收款金额"] != DBNull.Value)
        _收款金额 = decimal.Parse(dr["收款金额"].ToString());
		
		if(dr["交班金额"] != DBNull.Value)
        _交班金额 = decimal.Parse(dr["交班金额"].ToString());
		
		if(dr["备注"] != DBNull.Value)
        _备注 = dr["备注"].ToString();
		
	
	}
	
	#endregion
	
}
}
