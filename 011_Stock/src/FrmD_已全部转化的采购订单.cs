using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Stock
{
    /// <summary>
    /// 已全部转化的采购订单 (missing; written from its caller Frm_InOrder.btn_已全部转化的订单_Click): the
    /// purchase orders whose every ordered goods has gone, in full quantity, into the stock-in bills made
    /// from them (Piao_In.订单票ID, as Frm_InOrder's 生成入库单 writes it).
    /// </summary>
    public partial class FrmD_已全部转化的采购订单 : FrmBaseDialog
    {
        /// <summary>When set, only this supplier's orders are listed.</summary>
        public Parameters.o_Supplier _oSupplier;

        public FrmD_已全部转化的采购订单()
        {
            InitializeComponent();
        }

        private void FrmD_已全部转化的采购订单_Load(object sender, EventArgs e)
        {
            IDbCommand cmd = base_db.dbFunction.iMakeCommand();
            cmd.Connection = base_db.dbFunction.DbConnect1;
            cmd.CommandText = "select o.订单票ID, o.票号, s.名称 as 供应商, o.录入日期, o.订单金额, o.状态 from Piao_In_Order o"
                + " left join 供应商表 s on s.供应商ID = o.供应商ID"
                + " where exists (select 1 from Soldalix_In_Order d where d.订单票ID = o.订单票ID)"
                + " and not exists (select d.商品ID from Soldalix_In_Order d where d.订单票ID = o.订单票ID group by d.商品ID"
                + " having sum(d.数量) > (select coalesce(sum(z.数量), 0) from 入库帐 z join Piao_In p on p.入库票ID = z.入库票ID"
                + " where p.订单票ID = o.订单票ID and z.商品ID = d.商品ID))";
            if (_oSupplier != null)
            {
                cmd.CommandText += " and o.供应商ID = @供应商ID";
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@供应商ID";
                p.Value = _oSupplier.供应商ID;
                cmd.Parameters.Add(p);
            }
            cmd.CommandText += " order by o.订单票ID desc";
            IDbDataAdapter da = base_db.dbFunction.iMakeAdapter();
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            this.dgv_main.DataSource = ds.Tables[0];
        }
    }
}
