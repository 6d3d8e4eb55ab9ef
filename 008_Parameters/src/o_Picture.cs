/*
 * Turns database query results into picture records. os_Picture.Mapping takes the first table of a
 * DataSet and, for each row, creates an o_Picture and calls its Mapping to copy that row's columns
 * into fields. The row's binary column is decoded into a Bitmap, and the other columns become
 * integers or strings. Callers check the boolean result or isValid before reading objs, which
 * stays null until a mapping succeeds.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// One picture row. Every field starts at zero, an empty string or null, so a column holding
    /// DBNull leaves that default in place.
    /// </summary>
    public class o_Picture
    {
        private int _PIC_ID;
        private string _分组;
        private string _名称;
        private string _状态;
        private int _长度;
        /// <summary>
        /// Decoded image, or null when the column is DBNull or its bytes cannot be decoded.
        /// </summary>
        private Bitmap _数据;
        private string _图片格式;
        private string _备注;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public o_Picture()
        {
            this._分组 = "";
            this._名称 = "";
            this._状态 = "";
            this._长度 = 0;
            this._数据 = null;
            this._图片格式 = "";
            this._备注 = "";
            this._PIC_ID = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Mapping(DataRow dr)
        {
            if (dr["PIC_ID"] != DBNull.Value)
            {
                this._PIC_ID = int.Parse(dr["PIC_ID"].ToString());
            }
            if (dr["分组"] != DBNull.Value)
            {
                this._分组 = dr["分组"].ToString();
            }
            if (dr["名称"] != DBNull.Value)
            {
                this._名称 = dr["名称"].ToString();
            }
            if (dr["状态"] != DBNull.Value)
            {
                this._状态 = dr["状态"].ToString();
            }
            if (dr["长度"] != DBNull.Value)
            {
                this._长度 = int.Parse(dr["长度"].ToString());
            }
            // Only this column is guarded by try/catch. A value that is not a byte array, or bytes
            // Bitmap cannot decode, set 数据 to null instead of throwing. An empty array skips
            // decoding and keeps the earlier value.
            if (dr["数据"] != DBNull.Value)
            {
                try
                {
                    byte[] buffer = (byte[]) dr["数据"];
                    if (buffer.Length > 0)
                    {
                        MemoryStream stream = new MemoryStream(buffer, true);
                        stream.Write(buffer, 0, buffer.Length);
                        this._数据 = new Bitmap((Stream) stream);
                    }
                }
                catch
                {
                    this._数据 = null;
                }
            }
            if (dr["图片格式"] != DBNull.Value)
            {
                this._图片格式 = dr["图片格式"].ToString();
            }
            if (dr["备注"] != DBNull.Value)
            {
                this._备注 = dr["备注"].ToString();
            }
        }

        public int PIC_ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._PIC_ID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._PIC_ID = value;
            }
        }

        public string 分组
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._分组;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._分组 = value;
            }
        }

        public string 名称
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._名称;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._名称 = value;
            }
        }

        public string 状态
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._状态;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._状态 = value;
            }
        }

        public int 长度
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._长度;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._长度 = value;
            }
        }

        public Bitmap 数据
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._数据;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._数据 = value;
            }
        }

        public string 图片格式
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._图片格式;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._图片格式 = value;
            }
        }

        public string 备注
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._备注;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._备注 = value;
            }
        }
    }

    public class os_Picture
    {
        /// <summary>
        /// One entry per row of the first table, in row order. It is null until Mapping returns
        /// true.
        /// </summary>
        public o_Picture[] objs;
        /// <summary>
        /// Set only to true, and only by a Mapping call that finds at least one row.
        /// </summary>
        public bool isValid;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public os_Picture()
        {
            this.isValid = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // Replaces any earlier array, so a second successful call discards the previous
            // records.
            this.objs = new o_Picture[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Picture();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }
}
