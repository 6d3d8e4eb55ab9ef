using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Stock
{
    /// <summary>
    /// 已全部转化的销售订单 (missing; written from its caller Frm_OutOrder.btn_已全部转化的订单_Click, as
    /// FrmD_已全部转化的采购订单): the sales orders whose every ordered goods has gone, in full quantity,
    /// into the sales-out bills made from them (Piao_Out.订单票ID, as XiaoShou.销售订单.Create销售出库单
    /// writes it).
    /// </summary>
    public partial class FrmD_已全部转化的销售订单 : FrmBaseDialog
    {
        /// <summary>When set, only this customer's orders are listed.</summary>
        public Parameters.o_Customer _oCustomer;
        /// <summary>When set, only the orders this salesperson handled (经办人) are listed.</summary>
        public Parameters.o_Employee _oEmployee;

        public FrmD_已全部转化的销售订单()
        {
            InitializeComponent();
        }

        private void FrmD_已全部转化的销售订单_Load(object sender, EventArgs e)
        {
            IDbCommand cmd = base_db.dbFunction.iMakeCommand();
            cmd.Connection = base_db.dbFunction.DbConnect1;
            cmd.CommandText = "select o.订单票ID, o.票号, c.顾客名称 as 顾客, o.经办人, o.录入日期, o.订单金额, o.状态 from Piao_Out_Order o"
                + " left join customer c on c.顾客ID = o.顾客ID"
                + " where exists (select 1 from db_Soldalix_Out_Order d where d.订单票ID = o.订单票ID)"
                + " and not exists (select d.商品ID from db_Soldalix_Out_Order d where d.订单票ID = o.订单票ID group by d.商品ID"
                + " having sum(d.数量) > (select coalesce(sum(z.数量), 0) from hg_Soldalix_Out z join Piao_Out p on p.销售票ID = z.销售票ID"
                + " where p.订单票ID = o.订单票ID and z.商品ID = d.商品ID))";
            if (_oCustomer != null)
                AddFilter(cmd, " and o.顾客ID = @顾客ID", "@顾客ID", _oCustomer.顾客ID);
            if (_oEmployee != null)
                AddFilter(cmd, " and o.经办人 = @经办人", "@经办人", _oEmployee.姓名);
            cmd.CommandText += " order by o.订单票ID desc";
            IDbDataAdapter da = base_db.dbFunction.iMakeAdapter();
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            this.dgv_main.DataSource = ds.Tables[0];
        }

        private static void AddFilter(IDbCommand cmd, string cond, string name, object value)
        {
            cmd.CommandText += cond;
            IDbDataParameter p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            cmd.Parameters.Add(p);
        }
    }
}
