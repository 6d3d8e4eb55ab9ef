using System;

namespace Parameters
{
    /// <summary>
    /// table:piao_out_order 订单表
    /// oneself:o_piao_out_order (DataRow dr)
    /// </summary>
    public class os_Piao_Out_Order
    {
        /// <summary>
        /// Null until Mapping succeeds; isValid tells whether objs was filled.
        /// </summary>
        public o_Piao_Out_Order[] objs;
        public bool isValid;
        public os_Piao_Out_Order() { isValid = false; }
        #region Mapping
        /// <summary>
        /// DataTable to o_Piao_Out_Order[]
        /// only isValid is True canbe makesure that every thing is all right.
        /// Parameters:ds
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
            // Null data, no tables or an empty first table all return false and leave isValid
            // false and objs unchanged.
            if (ds == null)
                return false;
            if (ds.Tables.Count <= 0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            System.Data.DataTable dt = ds.Tables[0];
            // isValid is set before rows are mapped, so a row that throws during parsing still
            // leaves isValid true with a partly filled array.
            isValid = true;
            objs = new o_Piao_Out_Order[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Piao_Out_Order();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
        #endregion
    }
}
