/*
 * Runs the end-of-shift call inside one database transaction: it commits and returns an empty
 * string on success, or rolls back and returns the error message.
 */
using System;
using System.Web;

using System.Windows.Forms;

namespace Parameters.CaiWu
{
    public static class 交接班
    {
        public static string EndWork(string strOperatorName,  decimal decEndWorkAmount, string strRemarks , decimal deci_收款金额)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            { 
                string str_msg = ""; 
                str_msg = biz_ChangeGroup.EndWork(strOperatorName, decEndWorkAmount, strRemarks , deci_收款金额);                
                // Any non-blank message is thrown, so the catch block handles it the same way as a
                // thrown error.
                if (str_msg.Trim() != "")
                {
                    throw new Exception(str_msg);
                }
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception err)
            {

                // The error is not rethrown. Callers must check for a non-empty result.
                Frame.Database.base_db.dbFunction.RollBack(err);
                return err.Message;
            }


        }



    }
}
