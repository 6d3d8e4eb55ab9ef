/*
 * Turns the first table of a DataSet into an array of o_UsedInfo, one per row, and sets isValid
 * once at least one row is mapped. Callers should run Mapping and read objs only when it returns
 * true, because objs stays null until a call succeeds.
 */
using System;
using System.Data;
using Frame;
namespace Parameters
{
    public class os_UsedInfo
    {
        public o_UsedInfo[] objs;
        public bool isValid;

        public os_UsedInfo()
        {
            isValid = false;
        }

        #region mapping
        public bool Mapping(DataSet ds)
        {
        
            // False is returned for a null DataSet, a DataSet with no tables, a null first table
            // or an empty one, and in those cases this call does not assign objs.
            if (ds == null)
            {
                return false;
            }
            else
            {
                if (ds.Tables.Count >= 1)
                {
                    DataTable dt1 = ds.Tables[0];
                    if (dt1 == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (dt1.Rows.Count <= 0)
                        {
                            return false;
                        }
                        else
                        {
                            isValid = true;
                        }

                        // The array length equals the row count, so a table of 3 rows yields
                        // objs[0] to objs[2], each filled by o_UsedInfo.Mapping in row order.
                        objs = new o_UsedInfo[dt1.Rows.Count];
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            objs[i] = new o_UsedInfo();

                            objs[i].Mapping(dt1.Rows[i]);
                        }
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

    }
}
