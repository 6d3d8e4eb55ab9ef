/*
 * Reads and writes the detail lines of the Soldalix_InShangHao table by building SQL text and
 * running it through the inherited dbFunction. Insert and Update copy each property of an
 * o_Soldalix_InNew onto its column through SqlBuilder, and the GetSQL_ methods return the same
 * statements without running them. Identifier arguments go through ToSqlID, so a non-numeric value
 * becomes NULL, while cond arguments are inserted after WHERE exactly as given. Create_正式入库票明细
 * copies a receipt's lines from this table into 入库帐.
 */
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
	public class db_Soldalix_InNew : Frame.Database.base_db
	{
		#region 基础操作(Basic Operation)
		public DataSet SelectBy_InPiaoID(string InPiaoID)
		{
			// Rows come back sorted by Goods_ID in descending order. A non-numeric InPiaoID
			// becomes "InPiaoID = NULL", which matches no rows under SQL's NULL comparison rules.
			string sql = " select * from Soldalix_InShangHao where InPiaoID = " + ToSqlID(InPiaoID) + " order by Goods_ID desc ";
			return dbFunction.GetDataSet(sql, "Table", false);
		}
        
        /// <summary>
        /// 根据入库票ID删除该单据所有明细
        /// </summary>
        public bool deleteBy_入库票ID(int 入库票ID)
        {
            // The parameter is an int, so it is appended without going through ToSqlID.
            string sql = "delete from Soldalix_InShangHao where InPiaoID = " + 入库票ID ;
            return dbFunction.ExecuteSQL(sql);
        }


		/// <summary>
		/// Returns false without writing anything when the receipt lookup returns null or holds no
		/// objects. Otherwise the result is whatever ExecuteSQL reports for the INSERT…SELECT.
		/// </summary>
		public bool Create_正式入库票明细(string InPiaoID,int 帐供应商ID)
		{
            os_Soldalix_InNew biz = biz_Soldalix_InNew.Query_osByCond(" InPiaoID=" + ToSqlID(InPiaoID));
			if (biz == null)
			{ return false; }
			if (biz.objs.Length<1)
			{ return false; }
			// The receipt's new-goods lines (by now each with its goods ID) become its ledger lines in
			// 入库帐, under the receipt's supplier.
			string sql = " Insert Into 入库帐  ( 入库票ID,帐供应商ID,商品ID,序号,时间,数量,副数量,进价,金额,批号,序列号,帐备注,有效期 ) " +
                         " select InPiaoID,@ZGYSID,Goods_ID,XH,SJ,SL,FSL,PRICE,JE,PiHao,XuLie,StockBZ,YouXQ " +
                         " From Soldalix_InShangHao " +
						 " Where InPiaoID = " + ToSqlID(InPiaoID);
			// The placeholder is replaced as text, not bound as a parameter. For supplier 12 the
			// select list reads "select InPiaoID,12,Goods_ID,…", so every copied line carries that
			// supplier.
			sql = sql.Replace("@ZGYSID", 帐供应商ID.ToString());
			return dbFunction.ExecuteSQL(sql);
		}
		#endregion
		#region 扩展操作(Extended Operation)
        /// <summary>
        /// cond is raw SQL appended after WHERE, for example "InPiaoID=5". Every row that matches
        /// it is deleted.
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            string sql = @" Delete";
            sql += " From Soldalix_InShangHao ";
            sql += " where " + cond;
            return dbFunction.ExecuteSQL(sql);
        }

		public DataSet Select_重复录入新品(string cond)
		{
			// Same raw-condition rule as DeleteByCond. Unlike SelectBy_InPiaoID, this sorts by
			// Goods_ID ascending.
			string sql = " select * from Soldalix_InShangHao where " + cond + " order by Goods_ID ";
			return dbFunction.GetDataSet(sql);
		}

        #endregion
		public db_Soldalix_InNew():base()
		{
		}

		/// <summary>
		/// Turns an identifier into SQL text. "0042" gives "42", " 7 " gives "7" (the default
		/// integer style allows surrounding spaces and a sign), and null, "" or "abc" give "NULL".
		/// Only digits therefore reach the statement.
		/// </summary>
		private static string ToSqlID(string id)
		{
			long value;
			if (long.TryParse(id, out value))
			{ return value.ToString(); }
			return "NULL";
		}

		#region 插入(Insert)
		/// <summary>
		/// Sets every mapped column except 入库帐ID. This column list is repeated in GetSQL_Insert,
		/// the ref Insert, Update and GetSQL_Update, so a new column must be added to all five to
		/// keep them matching.
		/// </summary>
		public bool Insert(o_Soldalix_InNew obj1)
		{
			SqlBuilder oSB = new SqlBuilder();

			oSB.SetTableName("Soldalix_InShangHao");

			oSB.AddField("InPiaoID", obj1.入库票ID);

			oSB.AddField("Goods_ID", obj1.商品ID);

			oSB.AddField("XH", obj1.序号);

			oSB.AddField("SJ", obj1.时间);

			oSB.AddField("SL", obj1.数量);

			oSB.AddField("FSL", obj1.副数量);

			oSB.AddField("PRICE", obj1.进价);

			oSB.AddField("JE", obj1.金额);

			oSB.AddField("PM", obj1.品名);

			oSB.AddField("GG", obj1.规格);

			oSB.AddField("JLDW", obj1.单位);

			oSB.AddField("fJLDW", obj1.副单位);

			oSB.AddField("SPJ", obj1.零售价);

			oSB.AddField("FLBH", obj1.分类编号);

			oSB.AddField("TM", obj1.条码);

			oSB.AddField("PiHao", obj1.批号);

			oSB.AddField("BZ", obj1.备注);

			oSB.AddField("PinPai", obj1.品牌);

			oSB.AddField("XuLie", obj1.序列号);

			oSB.AddField("StockBZ", obj1.帐备注);

			oSB.AddField("YouXQ", obj1.有效期);

			oSB.AddField("Shangjbm", obj1.商家编码);

			oSB.AddField("XiaXsx", obj1.预警下限);

			oSB.AddField("Morjinj", obj1.默认进价);

			oSB.AddField("ckspj1", obj1.参考售价1);

			oSB.AddField("ckspj2", obj1.参考售价2);

			oSB.AddField("ckspj3", obj1.参考售价3);

			oSB.AddField("ckzdjj", obj1.最低限价);

			string sql = oSB.GetSql_Insert();
			
            return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// Builds the same INSERT as Insert and returns the text without executing it.
		/// </summary>
		public string GetSQL_Insert(o_Soldalix_InNew obj1)
		{
			SqlBuilder oSB = new SqlBuilder();

			oSB.SetTableName("Soldalix_InShangHao");

			oSB.AddField("InPiaoID", obj1.入库票ID);

			oSB.AddField("Goods_ID", obj1.商品ID);

			oSB.AddField("XH", obj1.序号);

			oSB.AddField("SJ", obj1.时间);

			oSB.AddField("SL", obj1.数量);

			oSB.AddField("FSL", obj1.副数量);

			oSB.AddField("PRICE", obj1.进价);

			oSB.AddField("JE", obj1.金额);

			oSB.AddField("PM", obj1.品名);

			oSB.AddField("GG", obj1.规格);

			oSB.AddField("JLDW", obj1.单位);

			oSB.AddField("fJLDW", obj1.副单位);

			oSB.AddField("SPJ", obj1.零售价);

			oSB.AddField("FLBH", obj1.分类编号);

			oSB.AddField("TM", obj1.条码);

			oSB.AddField("PiHao", obj1.批号);

			oSB.AddField("BZ", obj1.备注);

			oSB.AddField("PinPai", obj1.品牌);

			oSB.AddField("XuLie", obj1.序列号);

			oSB.AddField("StockBZ", obj1.帐备注);

			oSB.AddField("YouXQ", obj1.有效期);

			oSB.AddField("Shangjbm", obj1.商家编码);

			oSB.AddField("XiaXsx", obj1.预警下限);

			oSB.AddField("Morjinj", obj1.默认进价);

			oSB.AddField("ckspj1", obj1.参考售价1);

			oSB.AddField("ckspj2", obj1.参考售价2);

			oSB.AddField("ckspj3", obj1.参考售价3);

			oSB.AddField("ckzdjj", obj1.最低限价);

			return oSB.GetSql_Insert();
		}

		/// <summary>
		/// Same columns as Insert. autoID is passed by reference to the ExecuteSQL overload, so its
		/// value after the call comes from that overload.
		/// </summary>
		public bool Insert(o_Soldalix_InNew obj1, ref int autoID)
		{
			SqlBuilder oSB = new SqlBuilder();

			oSB.SetTableName("Soldalix_InShangHao");

			oSB.AddField("InPiaoID", obj1.入库票ID);

			oSB.AddField("Goods_ID", obj1.商品ID);

			oSB.AddField("XH", obj1.序号);

			oSB.AddField("SJ", obj1.时间);

			oSB.AddField("SL", obj1.数量);

			oSB.AddField("FSL", obj1.副数量);

			oSB.AddField("PRICE", obj1.进价);

			oSB.AddField("JE", obj1.金额);

			oSB.AddField("PM", obj1.品名);

			oSB.AddField("GG", obj1.规格);

			oSB.AddField("JLDW", obj1.单位);

			oSB.AddField("fJLDW", obj1.副单位);

			oSB.AddField("SPJ", obj1.零售价);

			oSB.AddField("FLBH", obj1.分类编号);

			oSB.AddField("TM", obj1.条码);

			oSB.AddField("PiHao", obj1.批号);

			oSB.AddField("BZ", obj1.备注);

			oSB.AddField("PinPai", obj1.品牌);

			oSB.AddField("XuLie", obj1.序列号);

			oSB.AddField("StockBZ", obj1.帐备注);

			oSB.AddField("YouXQ", obj1.有效期);

			oSB.AddField("Shangjbm", obj1.商家编码);

			oSB.AddField("XiaXsx", obj1.预警下限);

			oSB.AddField("Morjinj", obj1.默认进价);

			oSB.AddField("ckspj1", obj1.参考售价1);

			oSB.AddField("ckspj2", obj1.参考售价2);

			oSB.AddField("ckspj3", obj1.参考售价3);

			oSB.AddField("ckzdjj", obj1.最低限价);

			string sql = oSB.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql, ref autoID);
		}
		#endregion 

		#region 修改(Update)
		/// <summary>
		/// Writes every mapped column and matches the row on 入库帐ID. 入库帐ID itself is never in the
		/// SET list, so a row's key is never changed here.
		/// </summary>
		public bool Update(o_Soldalix_InNew obj1)
		{
			SqlBuilder oSB = new SqlBuilder();

			oSB.SetTableName("Soldalix_InShangHao");

			oSB.AddField("InPiaoID", obj1.入库票ID);

			oSB.AddField("Goods_ID", obj1.商品ID);

			oSB.AddField("XH", obj1.序号);

			oSB.AddField("SJ", obj1.时间);

			oSB.AddField("SL", obj1.数量);

			oSB.AddField("FSL", obj1.副数量);

			oSB.AddField("PRICE", obj1.进价);

			oSB.AddField("JE", obj1.金额);

			oSB.AddField("PM", obj1.品名);

			oSB.AddField("GG", obj1.规格);

			oSB.AddField("JLDW", obj1.单位);

			oSB.AddField("fJLDW", obj1.副单位);

			oSB.AddField("SPJ", obj1.零售价);

			oSB.AddField("FLBH", obj1.分类编号);

			oSB.AddField("TM", obj1.条码);

			oSB.AddField("PiHao", obj1.批号);

			oSB.AddField("BZ", obj1.备注);

			oSB.AddField("PinPai", obj1.品牌);

			oSB.AddField("XuLie", obj1.序列号);

			oSB.AddField("StockBZ", obj1.帐备注);

			oSB.AddField("YouXQ", obj1.有效期);

			oSB.AddField("Shangjbm", obj1.商家编码);

			oSB.AddField("XiaXsx", obj1.预警下限);

			oSB.AddField("Morjinj", obj1.默认进价);

			oSB.AddField("ckspj1", obj1.参考售价1);

			oSB.AddField("ckspj2", obj1.参考售价2);

			oSB.AddField("ckspj3", obj1.参考售价3);

			oSB.AddField("ckzdjj", obj1.最低限价);

			oSB.SetUpdateWhere("入库帐ID", obj1.入库帐ID);

			string sql = oSB.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);			
		}

		/// <summary>
		/// Returns the UPDATE that Update would run, without executing it.
		/// </summary>
		public string GetSQL_Update(o_Soldalix_InNew obj1)
		{
			SqlBuilder oSB = new SqlBuilder();

			oSB.SetTableName("Soldalix_InShangHao");

			oSB.AddField("InPiaoID", obj1.入库票ID);

			oSB.AddField("Goods_ID", obj1.商品ID);

			oSB.AddField("XH", obj1.序号);

			oSB.AddField("SJ", obj1.时间);

			oSB.AddField("SL", obj1.数量);

			oSB.AddField("FSL", obj1.副数量);

			oSB.AddField("PRICE", obj1.进价);

			oSB.AddField("JE", obj1.金额);

			oSB.AddField("PM", obj1.品名);

			oSB.AddField("GG", obj1.规格);

			oSB.AddField("JLDW", obj1.单位);

			oSB.AddField("fJLDW", obj1.副单位);

			oSB.AddField("SPJ", obj1.零售价);

			oSB.AddField("FLBH", obj1.分类编号);

			oSB.AddField("TM", obj1.条码);

			oSB.AddField("PiHao", obj1.批号);

			oSB.AddField("BZ", obj1.备注);

			oSB.AddField("PinPai", obj1.品牌);

			oSB.AddField("XuLie", obj1.序列号);

			oSB.AddField("StockBZ", obj1.帐备注);

			oSB.AddField("YouXQ", obj1.有效期);

			oSB.AddField("Shangjbm", obj1.商家编码);

			oSB.AddField("XiaXsx", obj1.预警下限);

			oSB.AddField("Morjinj", obj1.默认进价);

			oSB.AddField("ckspj1", obj1.参考售价1);

			oSB.AddField("ckspj2", obj1.参考售价2);

			oSB.AddField("ckspj3", obj1.参考售价3);

			oSB.AddField("ckzdjj", obj1.最低限价);

			oSB.SetUpdateWhere("入库帐ID", obj1.入库帐ID);

			return oSB.GetSql_Update();
		}

		/// <summary>
		/// fieldList is comma-separated, and each entry is trimmed. For example "数量, 进价" gives "数量"
		/// and "进价". Each trimmed name is used both as the column passed to AddField and as the
		/// property read from obj1.
		/// </summary>
		public bool Update(o_Soldalix_InNew obj1, string fieldList)
		{
			SqlBuilder oSB = new SqlBuilder();
			oSB.SetTableName("Soldalix_InShangHao");
			string[] fields = fieldList.Split(',');

			for(int ii=0; ii<fields.Length; ii++)
			{
				// If AddField rejects any name, the method returns false before any SQL is built
				// or run, so nothing is partly updated.
				if(oSB.AddField(fields[ii].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[ii].Trim())) == false )
				{return false;}
			}
			
			oSB.SetUpdateWhere("入库帐ID", obj1.入库帐ID);

			string sql = oSB.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		#endregion

		#region 删除(Delete)
		/// <summary>
		/// Deletes a single line by its 入库帐ID. A non-numeric argument becomes "= NULL" and deletes
		/// nothing.
		/// </summary>
		public bool Delete(string str_入库帐ID)
		{
			string sql = null;
			sql = " Delete" ;
			sql = sql + " From Soldalix_InShangHao " ;
            sql = sql + " where 入库帐ID = " + ToSqlID(str_入库帐ID);
			return dbFunction.ExecuteSQL(sql);			
		}

		/// <summary>
		/// Returns the same DELETE text that Delete runs, without executing it.
		/// </summary>
		public string GetSQL_Delete(string str_入库帐ID)
		{
			string sql = null;
			sql = " Delete" ;
			sql = sql + " From Soldalix_InShangHao " ;
            sql = sql + " where 入库帐ID = " + ToSqlID(str_入库帐ID);
			return sql;
		}
		#endregion

		#region 查询(Select)
		public DataSet SelectAll()
		{
			string sql = " select *";
			sql = sql + " From Soldalix_InShangHao";
			// Every row of the table is returned, sorted by 入库帐ID.
			sql = sql + " order by 入库帐ID ";
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByID(string str_入库帐ID)
		{
			string sql = " select * From Soldalix_InShangHao";
			// A non-numeric id becomes NULL here too, which gives an empty result set.
			sql = sql + " where 入库帐ID = " + ToSqlID(str_入库帐ID);
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByCond(string cond)
		{
			// cond is raw SQL placed after WHERE, so a caller needing every row must pass a
			// condition that is always true, such as "1=1".
			string sql = " select * From Soldalix_InShangHao where " + cond;
			return dbFunction.GetDataSet(sql);			
		}
		#endregion

	}
}
