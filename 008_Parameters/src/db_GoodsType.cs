/*
 * Reads and writes goods-type rows in tbl_GoodsType_4 by building SQL text and running it through
 * the shared base_db.dbFunction. The insert and update methods copy four fields of an o_GoodsType
 * into a SqlBuilder. Each GetSQL_ method builds the same statement as its twin but returns it
 * instead of running it. Updates and deletes find the row by 分类ID. Get新编号 gives out hierarchical
 * codes, where each level adds two digits to its parent's code.
 */
using System;
using Frame;
using Frame.Database;
using System.Data;
using System.Windows.Forms;

namespace Parameters
{
    public class db_GoodsType : base_db
    {
        public db_GoodsType()
        { }
        /// <summary>
        /// 分类ID is not one of the fields written, and the result is whatever ExecuteSQL reports.
        /// </summary>
        public bool Insert(o_GoodsType obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("tbl_GoodsType_4");
            sqlBuilder.AddField("上级ID", obj1.上级ID);
            sqlBuilder.AddField("分类编号", obj1.分类编号);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("序号", obj1.序号);
            System.String strSql = sqlBuilder.GetSql_Insert();
            return base_db.dbFunction.ExecuteSQL(strSql);
        }
        /// <summary>
        /// Builds the same INSERT text as Insert but returns it without running it.
        /// </summary>
        public string GetSQL_Insert(o_GoodsType obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("tbl_GoodsType_4");
            sqlBuilder.AddField("上级ID", obj1.上级ID);
            sqlBuilder.AddField("分类编号", obj1.分类编号);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("序号", obj1.序号);
            return sqlBuilder.GetSql_Insert();
        }
        /// <summary>
        /// autoID goes through to the ExecuteSQL overload that takes it by ref, so the caller gets
        /// whatever value that call writes back.
        /// </summary>
        public bool Insert(o_GoodsType obj1, ref System.Int32 autoID)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("tbl_GoodsType_4");
            sqlBuilder.AddField("上级ID", obj1.上级ID);
            sqlBuilder.AddField("分类编号", obj1.分类编号);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("序号", obj1.序号);
            System.String strSql = sqlBuilder.GetSql_Insert();
            return base_db.dbFunction.ExecuteSQL(strSql, ref autoID);
        }
        /// <summary>
        /// All four fields are overwritten, and the WHERE uses obj1.分类ID, so that value must
        /// identify an existing row.
        /// </summary>
        public bool Update(o_GoodsType obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("tbl_GoodsType_4");
            sqlBuilder.AddField("上级ID", obj1.上级ID);
            sqlBuilder.AddField("分类编号", obj1.分类编号);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("序号", obj1.序号);
            sqlBuilder.SetUpdateWhere("分类ID", obj1.分类ID);
            System.String strSql = sqlBuilder.GetSql_Update();
            return base_db.dbFunction.ExecuteSQL(strSql);
        }
        public string GetSQL_Update(o_GoodsType obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("tbl_GoodsType_4");
            sqlBuilder.AddField("上级ID", obj1.上级ID);
            sqlBuilder.AddField("分类编号", obj1.分类编号);
            sqlBuilder.AddField("名称", obj1.名称);
            sqlBuilder.AddField("序号", obj1.序号);
            sqlBuilder.SetUpdateWhere("分类ID", obj1.分类ID);
            return sqlBuilder.GetSql_Update();
        }
        /// <summary>
        /// fieldList holds property names separated by commas, for example "名称, 序号". Each name is
        /// trimmed and its value is read from obj1 by reflection. If AddField rejects any name, the
        /// method returns false before any SQL runs.
        /// </summary>
        public bool Update(o_GoodsType obj1, System.String fieldList)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("tbl_GoodsType_4");
            System.String[] ary = fieldList.Split(',');
            for (int i = 0; i < ary.Length; i++)
            {
                System.String fieldName = ary[i].Trim();
                System.Boolean blnAns = sqlBuilder.AddField(fieldName, CommonX.ReturnPropertyResult(obj1, fieldName));
                if (blnAns == false)
                {
                    return false;
                }
            }
            sqlBuilder.SetUpdateWhere("分类ID", obj1.分类ID);
            System.String strSql = sqlBuilder.GetSql_Update();
            return base_db.dbFunction.ExecuteSQL(strSql);
        }
        public bool Delete(System.String str_分类ID)
        {
            // A str_分类ID that does not parse leaves id_分类ID at 0, so the statement then targets
            // 分类ID=0.
            System.String strSql = "delete  from tbl_GoodsType_4 ";
            int id_分类ID;
            int.TryParse(str_分类ID, out id_分类ID);
            strSql += "where 分类ID=" + id_分类ID.ToString();
            return base_db.dbFunction.ExecuteSQL(strSql);
        }
        public string GetSQL_Delete(System.String str_分类ID)
        {
            System.String strSql = "delete  from tbl_GoodsType_4 ";
            int id_分类ID;
            int.TryParse(str_分类ID, out id_分类ID);
            strSql = strSql + "where 分类ID=" + id_分类ID.ToString();
            return strSql;
        }
        public DataSet SelectAll()
        {
            System.String strSql = "select * from tbl_GoodsType_4 ";
            // Codes are text prefixes of their children's codes, so sorting by 分类编号 places each
            // child after its parent.
            strSql = strSql + " order by 分类编号";
            return base_db.dbFunction.GetDataSet(strSql);
        }
        public DataSet SelectByID(System.String str_分类ID)
        {
            System.String strSql = "select * from tbl_GoodsType_4 ";
            int id_分类ID;
            int.TryParse(str_分类ID, out id_分类ID);
            strSql = strSql + "where 分类ID=" + id_分类ID.ToString();
            return base_db.dbFunction.GetDataSet(strSql);
        }
        public DataSet SelectByCond(System.String cond)
        {
            // cond is pasted in as written and must be a complete SQL condition.
            System.String strSql = "select * from tbl_GoodsType_4  where " + cond;
            return base_db.dbFunction.GetDataSet(strSql);
        }
        public Int32 SelectCount()
        {
            System.String strSql = "select count(*) from tbl_GoodsType_4 ";
            return base_db.dbFunction.GetIntValue(strSql);
        }
		/// <summary>
		/// With no parent, the next top-level code is one more than the highest code among rows
		/// whose 上级ID is null or 0. For example "03" gives "04", and no such rows give "01". With a
		/// parent, the result is the parent's code plus the next two-digit suffix.
		/// </summary>
		public string Get新编号(o_GoodsType parentType)
        {
            System.String strSql = "";
            System.String strCount = "";
			System.String str新编号="";
			Int32 num = 0;
			
			if(parentType==null)
			{
				strSql = "select 分类编号 from tbl_GoodsType_4 where 上级ID is null or 上级ID=0 order by 分类编号 desc ";
				strCount = base_db.dbFunction.GetStringValue(strSql);
				if(strCount=="")
				{
					return "01";
				}
				num = DataType.strToInt(strCount) +1;
				return num.ToString("00");
			}
			
			int id_上级编号;
			int.TryParse(parentType.分类ID.ToString(), out id_上级编号);
			// The parent row itself is included, so the query still returns a value when there are
			// no children. In descending order a child such as "0203" sorts before its parent
			// "02".
			strSql = "select 分类编号 from tbl_GoodsType_4 where 上级ID=" + id_上级编号.ToString() + " or 分类ID=" + id_上级编号.ToString() + " order by 分类编号 desc ";
			strCount = base_db.dbFunction.GetStringValue(strSql);
			// Only the parent's own code came back, so this is the first child: "02" gives "0201".
			if(strCount==parentType.分类编号)
			{
				return parentType.分类编号+"01";
			}
			// The two characters after the parent's prefix are the child's own level. For "0203"
			// under "02" they are "03", which gives "0204".
			str新编号 = strCount.Substring(parentType.分类编号.Length, 2);
			num = DataType.strToInt(str新编号) +1;
			return parentType.分类编号 +num.ToString("00");
        }
		public string return_商品的分类名称(int int_商品ID)
        {
            // Calls the database scalar function dbo.return_商品的分类名称 with the product ID and
            // returns its single value as text.
            System.String strSql = "select dbo.return_商品的分类名称(" + int_商品ID.ToString() + ") ";
            return base_db.dbFunction.GetStringValue(strSql);
        }
        /// <summary>
        /// The name of the goods type with this 分类ID ("" when there is none); called by
        /// Stock.Frm_OutLib_Edit when it loads a bill's lines.
        /// </summary>
        public string GetGoodsTypeName(int int_分类ID)
        {
            return base_db.dbFunction.GetStringValue("select 名称 from tbl_GoodsType_4 where 分类ID=" + int_分类ID.ToString());
        }
    }
}
