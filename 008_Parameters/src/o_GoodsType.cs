/*
 * Holds one goods-category record as five fields and fills them from a DataRow or a DataRowView
 * using the same column-by-column logic. The constructor's defaults (0 and the empty string)
 * survive for any column that holds DBNull, because each Mapping skips null columns rather than
 * overwriting them.
 */
using System;
using System.Data;

namespace Parameters
{   
    /// <summary>
    /// 商品分类 参数类
    /// </summary>
    public class o_GoodsType 
    {    
        #region 参数默认值
        public o_GoodsType()
        {
            _分类ID=0;
            _上级ID=0;
            _分类编号="";
            _名称="";
            _序号=0;
        }
        #endregion
        #region 公共参数
        private int _分类ID;
        private int _上级ID;
        private string _分类编号;
        private string _名称;
        private int _序号;
        public int 分类ID{set{_分类ID=value;}get{return _分类ID;}}

        public int 上级ID{set{_上级ID=value;}get{return _上级ID;}}

        public string 分类编号{set{_分类编号=value;}get{return _分类编号;}}

        public string 名称{set{_名称=value;}get{return _名称;}}

        public int 序号{set{_序号=value;}get{return _序号;}}

        #endregion
        #region 参数映射
        /// <summary>
        /// Integer columns go through ToString and int.Parse, so a value of 12, stored as a number
        /// or as text, maps to 12, while a non-numeric value throws FormatException and an absent
        /// column name throws from the indexer.
        /// </summary>
        public void Mapping(DataRow dr)
        {
             
			if((dr["分类ID"]!=DBNull.Value))
			 _分类ID=int.Parse(dr["分类ID"].ToString());

			if((dr["上级ID"]!=DBNull.Value))
			 _上级ID=int.Parse(dr["上级ID"].ToString());

			if((dr["分类编号"]!=DBNull.Value))
			 _分类编号=dr["分类编号"].ToString();

			if((dr["名称"]!=DBNull.Value))
			 _名称=dr["名称"].ToString();

			if((dr["序号"]!=DBNull.Value))
			 _序号=int.Parse(dr["序号"].ToString());
        }
        #endregion
        #region 参数映射(DataRowView)
        /// <summary>
        /// Same mapping as the DataRow overload, for rows reached through a DataView.
        /// </summary>
        public void Mapping(DataRowView dr)
        {
             
			if((dr["分类ID"]!=DBNull.Value))
			 _分类ID=int.Parse(dr["分类ID"].ToString());

			if((dr["上级ID"]!=DBNull.Value))
			 _上级ID=int.Parse(dr["上级ID"].ToString());

			if((dr["分类编号"]!=DBNull.Value))
			 _分类编号=dr["分类编号"].ToString();

			if((dr["名称"]!=DBNull.Value))
			 _名称=dr["名称"].ToString();

			if((dr["序号"]!=DBNull.Value))
			 _序号=int.Parse(dr["序号"].ToString());
        }
        #endregion
    }
}
