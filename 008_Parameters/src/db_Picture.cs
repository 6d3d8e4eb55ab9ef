/*
 * Stores and reads rows of a Picture table through the inherited dbFunction helper. Reads and
 * deletes build SQL text directly. Saves turn an o_Picture's image into encoded bytes and write
 * them with a parameterized INSERT or UPDATE. SaveDb first finds the provider from the type name
 * of a command that dbFunction builds, then picks positional ? or named @ placeholders and the
 * matching parameter method. The provider it finds is kept in a static field that every instance
 * shares, and each save overwrites it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Data;
using System.Globalization;
using Frame.Database;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Parameters
{
    public class db_Picture : base_db
    {
        /// <summary>
        /// The numeric values are fixed explicitly; OleDb is the fallback used both here and in
        /// get_连接方式.
        /// </summary>
        enum enum_连接方式  { SqlClient = 1, Sqlite = 2, OleDb = 3 }

        private static enum_连接方式 enum_数据连接 = enum_连接方式.OleDb;
        public db_Picture()
            : base()
        {
        }
        #region 插入更新删除 INSERT UPDATE DELETE
        /// <summary>
        /// 插入一条
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Insert( o_Picture obj1)
        {
            // Insert and Update both go to SaveDb, through InsertDb and UpdateDb, differing only
            // in the isInsert flag.
            return InsertDb( obj1);
        }
        /// <summary>
        /// 更新一条
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Update(o_Picture obj1)
        {
            return UpdateDb(obj1);
        }
        /// <summary>
        /// 删除一条
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Delete(string str_PIC_ID)
        {
            // FormatId keeps the SQL to digits and a sign, so "0042" becomes "42", while "abc" or
            // an empty string returns false without touching the database.
            string id = FormatId(str_PIC_ID);
            if (id == null)
            {
                return false;
            }

            string str1 = "DELETE FROM Picture";

            str1 += " WHERE PIC_ID=" + id;

            return dbFunction.ExecuteSQL(str1);
        }
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            // The 数据 column is left out here, so listing all rows does not load the image bytes;
            // SelectByID uses * and does include them.
            string sql1 = "SELECT PIC_ID, 图片格式, 分组, 名称, 状态, 长度, 备注";

            sql1 += " FROM Picture";

            return dbFunction.GetDataSet(sql1);
        }
        /// <summary>
        /// 根据编号查询某条记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectByID(string str_PIC_ID)
        {
            string id = FormatId(str_PIC_ID);

            string sql1 = "SELECT * FROM Picture";
            // An id that cannot be parsed gives WHERE 1=0, which returns an empty result with the
            // table's columns instead of an error.
            sql1 += (id == null) ? " WHERE 1=0" : " WHERE PIC_ID=" + id;

            return dbFunction.GetDataSet(sql1);
        }
        /// <summary>
        /// 根据条件查询查询
        /// </summary>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // cond is used exactly as given with no escaping, so the caller supplies a complete
            // WHERE expression.
            string sql1 = "SELECT * FROM Picture WHERE " + cond;

            return dbFunction.GetDataSet(sql1);
        }
        /// <summary>
        /// 插入一条
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool InsertDb( o_Picture obj1)
        {
            return SaveDb(obj1, true);
        }
        /// <summary>
        /// 更新一条
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool UpdateDb(o_Picture obj1)
        {
            return SaveDb(obj1, false);
        }
       
        /// <summary>
        /// 获取连接方式类型
        /// </summary>
        /// <returns></returns>
        enum_连接方式 get_连接方式()
        {
            // This default is returned when the command type matches none of the checks, and also
            // when iMakeCommand throws, since that exception is swallowed.
            enum_连接方式 ret_str1 = enum_连接方式.OleDb;

            try
            {
                IDbCommand cmd1 = (IDbCommand)dbFunction.iMakeCommand();

                System.Type type1 = cmd1.GetType();

                // The checks run against the command's full type name, for example
                // System.Data.OleDb.OleDbCommand, and the first one that matches decides.
                if (type1.ToString().Contains("OleDb"))
                {
                    ret_str1 = enum_连接方式.OleDb;

                    return ret_str1;
                }

                if (type1.ToString().Contains("System.Data.SqlClient"))
                {
                    ret_str1 = enum_连接方式.SqlClient;

                    return ret_str1;
                }

                if (type1.ToString().Contains("System.Data.SQLite.SQLiteCommand"))
                {
                    ret_str1 = enum_连接方式.Sqlite;

                    return ret_str1;
                }
            }
            catch { }
            return ret_str1;
        }
        bool SaveDb(o_Picture obj1, bool isInsert)
        {
            // The provider is detected again on every save, so the static field follows whatever
            // dbFunction is configured for at that moment.
            enum_数据连接 = get_连接方式();

            byte[] content;
            using (MemoryStream stream = new MemoryStream())
            {
                ImageFormat imageFormat;
                
                // The comparison is case-sensitive, so "jpg", "png", null or any unknown value is
                // encoded as JPEG, while 图片格式 is still stored exactly as given.
                if (obj1.图片格式 == "JPG")
                {
                    imageFormat = ImageFormat.Jpeg; 
                }
                else
                {   if(obj1.图片格式=="BMP")
                    {
                        imageFormat = ImageFormat.Bmp; 
                    }
                    else
                    { 
                        if (obj1.图片格式 == "GIF")
                        {
                            imageFormat = ImageFormat.Gif; 
                        }
                        else
                        {
                            if (obj1.图片格式 == "PNG")
                            {
                                imageFormat = ImageFormat.Png;
                            }
                            else
                            {
                                imageFormat = ImageFormat.Jpeg; 
                            }
                        }
                    }
                }
                // The image is encoded into memory first, so the byte count is known before any
                // SQL runs.
                obj1.数据.Save(stream, imageFormat);
                content = stream.ToArray();
            }
            // 长度 is overwritten with the encoded size, so a 20480-byte encoded image stores 20480
            // regardless of what the caller set.
            obj1.长度 = content.Length;

            string sql1;

            if (isInsert)
            {
                // With OleDb the ? placeholders are bound by position, so the order of the columns
                // here must match the order in which SetParameterOleDb adds its parameters.
                if (enum_数据连接 == enum_连接方式.OleDb)
                {
                    sql1 = "INSERT INTO Picture(分组, 名称, 状态, 长度, 数据, 图片格式, 备注) VALUES (?, ?, ?, ?, ?, ?, ?)";
                }
                else
                {
                    sql1 = "INSERT INTO Picture(分组, 名称, 状态, 长度, 数据, 图片格式, 备注) VALUES (@分组, @名称, @状态, @长度, @数据, @图片格式, @备注)";
                }
            }
            else
            {
                if (enum_数据连接 == enum_连接方式.OleDb)
                {
                    sql1 = "UPDATE Picture SET 分组=?, 名称=?, 状态=?, 长度=?, 数据=?, 图片格式=?, 备注=?";
                }
                else
                {
                    sql1 = "UPDATE Picture SET 分组=@分组, 名称=@名称, 状态=@状态, 长度=@长度, 数据=@数据, 图片格式=@图片格式, 备注=@备注";
                }
                // The update is limited to one row by PIC_ID, which is appended from the object's
                // own value.
                sql1 = sql1 + " WHERE PIC_ID=" + obj1.PIC_ID.ToString();
            }

            // The connection is opened before the command is attached to DbConnect1, and it is
            // closed in the finally block on every path.
            dbFunction.IniConnect(dbFunction.conMsg);

            IDbCommand cmd1 = (IDbCommand)dbFunction.iMakeCommand();
            cmd1.CommandText = sql1;
            cmd1.Connection = dbFunction.DbConnect1;
            // The adapter only holds the command; the statement itself runs through
            // ExecuteNonQuery, not through an adapter update.
            IDbDataAdapter cmd2 = (IDbDataAdapter)dbFunction.iMakeAdapter();

            // get_连接方式 only returns one of the three enum values, so exactly one parameter method
            // runs.
            if (enum_数据连接 == enum_连接方式.SqlClient)
            {
                SetParameterSqlClient(cmd1, obj1, content);
            }
            else
            {
                if (enum_数据连接 == enum_连接方式.OleDb)
                {
                    SetParameterOleDb(cmd1, obj1, content);
                }
                else
                {
                    if (enum_数据连接 == enum_连接方式.Sqlite)
                    {
                        SetParameterSqlite(cmd1, obj1, content);
                    }
                }
            }

            try
            {

                if (isInsert)
                {
                    cmd2.InsertCommand = cmd1;

                    // Success means exactly one row was affected; an UPDATE whose PIC_ID matches
                    // no row, or any exception, returns false.
                    return (cmd2.InsertCommand.ExecuteNonQuery() == 1) ? true : false; 
                }
                else
                {
                    cmd2.UpdateCommand = cmd1;

                    return (cmd2.UpdateCommand.ExecuteNonQuery() == 1) ? true : false; 
                }
                
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                dbFunction.CloseConnect();
            }

        }
        /// <summary>
        /// The cast only succeeds when dbFunction builds SqlCommand objects, which SaveDb's
        /// detection guarantees; the blob is sent as the Image type.
        /// </summary>
        bool SetParameterSqlClient(IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            SqlCommand cmd2 = (SqlCommand)cmd1;

            cmd2.Parameters.Add("@分组", SqlDbType.VarChar, 40).Value = obj1.分组;
            cmd2.Parameters.Add("@名称", SqlDbType.VarChar, 40).Value = obj1.名称;
            cmd2.Parameters.Add("@状态", SqlDbType.VarChar, 16).Value = obj1.状态;
            cmd2.Parameters.Add("@长度", SqlDbType.Int).Value = obj1.长度;
            cmd2.Parameters.Add("@数据", SqlDbType.Image).Value = content;
            cmd2.Parameters.Add("@图片格式", SqlDbType.VarChar, 8).Value = obj1.图片格式;
            cmd2.Parameters.Add("@备注", SqlDbType.VarChar, 40).Value = obj1.备注;

            return true;
        }
        bool SetParameterSqlite(IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            // Named @ parameters are used here, matching the non-OleDb SQL text that SaveDb
            // builds.
            System.Data.SQLite.SQLiteCommand cmd2 = (System.Data.SQLite.SQLiteCommand)cmd1;

            cmd2.Parameters.Add("@分组", DbType.String, 40).Value = obj1.分组;
            cmd2.Parameters.Add("@名称", DbType.String, 40).Value = obj1.名称;
            cmd2.Parameters.Add("@状态", DbType.String, 16).Value = obj1.状态;
            cmd2.Parameters.Add("@长度", DbType.Int32).Value = obj1.长度;
            cmd2.Parameters.Add("@数据", DbType.Binary).Value = content;
            cmd2.Parameters.Add("@图片格式", DbType.String, 8).Value = obj1.图片格式;
            cmd2.Parameters.Add("@备注", DbType.String, 40).Value = obj1.备注;

            return true;
        }
        bool SetParameterOleDb(IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            // OleDb ignores these names and binds parameters by the order they are added: 分组, 名称,
            // 状态, 长度, 数据, 图片格式, 备注.
            OleDbCommand cmd2 = (OleDbCommand)cmd1;

            cmd2.Parameters.Add("@分组", OleDbType.VarChar, 40).Value = obj1.分组;
            cmd2.Parameters.Add("@名称", OleDbType.VarChar, 40).Value = obj1.名称;
            cmd2.Parameters.Add("@状态", OleDbType.VarChar, 16).Value = obj1.状态;
            cmd2.Parameters.Add("@长度", OleDbType.Integer).Value = obj1.长度;
            cmd2.Parameters.Add("@数据", OleDbType.VarBinary).Value = content;
            cmd2.Parameters.Add("@图片格式", OleDbType.VarChar, 8).Value = obj1.图片格式;
            cmd2.Parameters.Add("@备注", OleDbType.VarChar, 40).Value = obj1.备注;

            return true;
        }

        /// <summary>
        /// 按组转换查询某条记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectByGroupAndName(string group, string name)
        {
            string sql1 = "SELECT * FROM Picture WHERE " ;
            // Quotes are doubled, so O'Neil becomes 'O''Neil'; a null value concatenates as an
            // empty string, so it matches 分组=''.
            sql1 = sql1 + "分组='" + EscapeSql(group) + "' AND 名称='" + EscapeSql(name) + "'";

            return dbFunction.GetDataSet(sql1);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <returns></returns>
        public bool DeleteByCond(string Cond)
        {
            string str1 = "DELETE FROM Picture";

            // Like SelectByCond, the condition is used verbatim, and an empty Cond leaves an
            // incomplete WHERE clause.
            str1 += " WHERE " + Cond;

            return dbFunction.ExecuteSQL(str1);
        }
        #endregion

        static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its SQL string literal; null
            // passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        static string FormatId(string value)
        {
            long id;
            // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " -7 "
            // becomes "-7"; text outside the long range fails TryParse and returns null.
            if (value == null || !long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
            {
                return null;
            }
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }      
}
