/*
 * Turns the first table of a DataSet into an array of o_Piao_In_Order, one per row and in row
 * order, and records success in isValid.
 */
using System.Data;
namespace Parameters
{
    public class os_Piao_In_Order
    {
        public o_Piao_In_Order[] objs;
        public bool isValid;
        public bool Mapping(DataSet ds)
        {
            // If ds is null, has no tables, or its first table has no rows, Mapping returns false
            // and leaves objs and isValid unchanged. Any other tables in ds are ignored.
            if (ds != null && ds.Tables.Count >= 1 && ds.Tables[0].Rows.Count >= 1)
            {
                this.isValid = true;
                DataTable table = ds.Tables[0];
                this.objs = new o_Piao_In_Order[table.Rows.Count];
                for (int index = 0; index < table.Rows.Count; ++index)
                {
                    this.objs[index] = new o_Piao_In_Order();
                    this.objs[index].Mapping(table.Rows[index]);
                }
                return true;
            }
            return false;
        }
        public os_Piao_In_Order()
        {
            this.isValid = false;
        }
    }
}
