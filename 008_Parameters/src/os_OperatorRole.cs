namespace Parameters {
    using System;
    using System.Data;

    public class os_OperatorRole {
        public o_OperatorRole[] objs;
        public bool isValid;

        public os_OperatorRole() {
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
            objs = new o_OperatorRole[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++) {
                objs[i] = new o_OperatorRole();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }

    }

}
