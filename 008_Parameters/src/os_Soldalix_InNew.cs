namespace Parameters {
    using System;
    using System.Data;

    /// <summary>
    /// The lines of Soldalix_InShangHao. Its columns carry the short names that db_Soldalix_InNew
    /// writes (InPiaoID, Goods_ID, ...); each is read back into the o_Soldalix_InNew member
    /// that db_Soldalix_InNew.Insert writes it from.
    /// </summary>
    public class os_Soldalix_InNew {
        public o_Soldalix_InNew[] objs;
        public bool isValid;

        public os_Soldalix_InNew() {
            isValid = false;
        }

        /// <summary>
        /// Returns false, leaving isValid false and objs null, for a null set, no tables or an
        /// empty first table.
        /// </summary>
        public bool Mapping(DataSet ds) {
            if (ds == null) { return false; }
            if (ds.Tables.Count == 0) { return false; }
            if (ds.Tables[0].Rows.Count < 1) { return false; }
            isValid = true;
            DataTable dt = (DataTable)ds.Tables[0];
            objs = new o_Soldalix_InNew[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++) {
                DataRow dr = dt.Rows[i];
                o_Soldalix_InNew o = new o_Soldalix_InNew();
                if (dr["入库帐ID"] != DBNull.Value) o.入库帐ID = int.Parse(dr["入库帐ID"].ToString());
                if (dr["InPiaoID"] != DBNull.Value) o.入库票ID = int.Parse(dr["InPiaoID"].ToString());
                if (dr["Goods_ID"] != DBNull.Value) o.商品ID = int.Parse(dr["Goods_ID"].ToString());
                if (dr["XH"] != DBNull.Value) o.序号 = int.Parse(dr["XH"].ToString());
                if (dr["SJ"] != DBNull.Value) o.时间 = DateTime.Parse(dr["SJ"].ToString());
                if (dr["SL"] != DBNull.Value) o.数量 = decimal.Parse(dr["SL"].ToString());
                if (dr["FSL"] != DBNull.Value) o.副数量 = decimal.Parse(dr["FSL"].ToString());
                if (dr["PRICE"] != DBNull.Value) o.进价 = decimal.Parse(dr["PRICE"].ToString());
                if (dr["JE"] != DBNull.Value) o.金额 = decimal.Parse(dr["JE"].ToString());
                if (dr["PM"] != DBNull.Value) o.品名 = dr["PM"].ToString();
                if (dr["GG"] != DBNull.Value) o.规格 = dr["GG"].ToString();
                if (dr["JLDW"] != DBNull.Value) o.单位 = dr["JLDW"].ToString();
                if (dr["fJLDW"] != DBNull.Value) o.副单位 = dr["fJLDW"].ToString();
                if (dr["SPJ"] != DBNull.Value) o.零售价 = decimal.Parse(dr["SPJ"].ToString());
                if (dr["FLBH"] != DBNull.Value) o.分类编号 = dr["FLBH"].ToString();
                if (dr["TM"] != DBNull.Value) o.条码 = dr["TM"].ToString();
                if (dr["PiHao"] != DBNull.Value) o.批号 = dr["PiHao"].ToString();
                if (dr["BZ"] != DBNull.Value) o.备注 = dr["BZ"].ToString();
                if (dr["PinPai"] != DBNull.Value) o.品牌 = dr["PinPai"].ToString();
                if (dr["XuLie"] != DBNull.Value) o.序列号 = dr["XuLie"].ToString();
                if (dr["StockBZ"] != DBNull.Value) o.帐备注 = dr["StockBZ"].ToString();
                if (dr["YouXQ"] != DBNull.Value) o.有效期 = DateTime.Parse(dr["YouXQ"].ToString());
                if (dr["Shangjbm"] != DBNull.Value) o.商家编码 = dr["Shangjbm"].ToString();
                if (dr["XiaXsx"] != DBNull.Value) o.预警下限 = decimal.Parse(dr["XiaXsx"].ToString());
                if (dr["Morjinj"] != DBNull.Value) o.默认进价 = decimal.Parse(dr["Morjinj"].ToString());
                if (dr["ckspj1"] != DBNull.Value) o.参考售价1 = decimal.Parse(dr["ckspj1"].ToString());
                if (dr["ckspj2"] != DBNull.Value) o.参考售价2 = decimal.Parse(dr["ckspj2"].ToString());
                if (dr["ckspj3"] != DBNull.Value) o.参考售价3 = decimal.Parse(dr["ckspj3"].ToString());
                if (dr["ckzdjj"] != DBNull.Value) o.最低限价 = decimal.Parse(dr["ckzdjj"].ToString());
                objs[i] = o;
            }
            return true;
        }

    }

}
