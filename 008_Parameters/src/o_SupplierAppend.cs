/*
 * Holds one record of two int and two string fields, defaulting to 0 and "", and fills them from a
 * DataRow column by column.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
namespace Parameters{
	public class o_SupplierAppend {
	private int _信息ID;
	private int _供应商ID;
	private string _名称;
	private string _信息;
	public int 信息ID{
		get{ return _信息ID;}
		set{ _信息ID=value;}
	}
	public int 供应商ID{
		get{ return _供应商ID;}
		set{ _供应商ID=value;}
	}
	public string 名称{
		get{ return _名称;}
		set{ _名称=value;}
	}
	public string 信息{
		get{ return _信息;}
		set{ _信息=value;}
	}
public o_SupplierAppend(){
	_信息ID=0;
	_供应商ID=0;
	_名称="";
	_信息="";
}
/// <summary>
/// A DBNull column keeps the constructor default. The int columns go through ToString then ToInt32,
/// so non-numeric text throws FormatException.
/// </summary>
public void Mapping(DataRow dr){
	if(dr["信息ID"]!=System.DBNull.Value)
		_信息ID=System.Convert.ToInt32(dr["信息ID"].ToString());
	if(dr["供应商ID"]!=System.DBNull.Value)
		_供应商ID=System.Convert.ToInt32(dr["供应商ID"].ToString());
	if(dr["名称"]!=System.DBNull.Value)
		_名称=dr["名称"].ToString();
	if(dr["信息"]!=System.DBNull.Value)
		_信息=dr["信息"].ToString();
}
	}
}
