/*
 * Turns the first table of a DataSet into an o_Piao_In array, one element per row, each filled by
 * that element's own Mapping. isValid becomes true once a non-empty table arrives.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Piao_In
    {
        /// <summary>
        /// 票信息
        /// </summary>
        public o_Piao_In[] objs;       
        /// <summary>
        /// 请求是否符合要求
        /// </summary>
        public bool isValid = false;      

        public os_Piao_In()      
        {
        }
        
        public bool Mapping(System.Data.DataSet ds)
        {
            // A null DataSet, no tables, or an empty first table returns false and leaves isValid
            // and objs unchanged.
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;
            System.Data.DataTable dtMain = ds.Tables[0];
            int i = 0;

            #region convert
            //票信息 piao_info
            objs = new o_Piao_In[dtMain.Rows.Count];
            // Only Tables[0] is read; any other tables are ignored.
            for (;i < dtMain.Rows.Count; i++)
            {
                objs[i] = new o_Piao_In();
                objs[i].Mapping(dtMain.Rows[i]);
            }
            #endregion

            return true;
        }
    }
}
