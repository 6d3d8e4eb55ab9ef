/*
 * Turns the first table of a DataSet into an array of o_SupplierAppend, one per row, in row order.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
namespace Parameters{
	public class os_SupplierAppend {
	public o_SupplierAppend[] objs;
	public bool isValid;
public os_SupplierAppend(){
	isValid=false;
}
public bool Mapping(DataSet ds){
	if(ds==null){return false;};
	if(ds.Tables.Count<1)return false;
	DataTable dt=ds.Tables[0];
	// An empty table returns false and leaves objs null and isValid false, as does a null DataSet
	// or one with no tables.
	if(dt.Rows.Count<1){
		return false;
	}
	objs=new o_SupplierAppend[dt.Rows.Count];
	isValid=true;
	for(int i=0;i<dt.Rows.Count;i++){
		objs[i]=new o_SupplierAppend();
		objs[i].Mapping(dt.Rows[i]);
	}
	return true;
}
	}
}
