/*
 * Holds one record with two integer IDs and two strings, filled either through its properties or
 * from a DataRow via Mapping.
 */
using System;
using System.Data;
using Microsoft.Win32;



namespace Parameters
{
	/// <summary>
    /// CustomerAppend 的摘要说明

	/// </summary>
    public class o_CustomerAppend
	{
        private int _信息ID;
        private int _顾客ID;
        private string _名称;
        private string _信息;
        
        public int 信息ID { get { return _信息ID; } set { _信息ID = value; } }
        public int 顾客ID { get { return _顾客ID; } set { _顾客ID = value; } }
        public string 名称 { get { return _名称; } set { _名称 = value; } }
        public string 信息 { get { return _信息; } set { _信息 = value; } }
        

        
        public o_CustomerAppend()
        {
			_信息ID=0;
			_顾客ID=0;
			_名称="";
			_信息="";
        }
        
        public void Mapping(DataRow dr)
        {
				// A DBNull column leaves the current value untouched; int columns go through
				// ToString and int.Parse, which throws if the text is not an integer.
				if(dr["信息ID"]!=System.DBNull.Value) 	_信息ID=int.Parse(dr["信息ID"].ToString());
				if(dr["顾客ID"]!=System.DBNull.Value) 	_顾客ID=int.Parse(dr["顾客ID"].ToString());
				if(dr["名称"]!=System.DBNull.Value) 	_名称=dr["名称"].ToString();
            	if(dr["信息"]!=System.DBNull.Value) 	_信息=dr["信息"].ToString();
        }        
    }
    
}
