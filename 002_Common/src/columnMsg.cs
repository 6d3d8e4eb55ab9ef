using System;

namespace Common
{
    /// <summary>
    /// What MagicQuery knows of a grid column it builds conditions for: the database field, the
    /// shown name, the other (SQL) name from the column's tooltip, its type and display format.
    /// </summary>
    public class columnMsg
    {
        public string db_name = "";
        public string show_name = "";
        public string other_name = "";
        public bool is_HavingSql;
        public Type data_Type;
        public string format = "";
    }
}
