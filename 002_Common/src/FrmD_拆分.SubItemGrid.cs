/*
 * Handles the sub-item grid of a dialog that splits one product into several products, each with
 * its own split ratio and split quantity. AddNewRow builds the table and binds it to the grid, and
 * it must run before the save steps, which read that shared table. When the user saves,
 * Handle_SaveLaw checks the rows against stock, the product itself and the ratio total.
 * Handle_Save then writes one parent–child ratio record per row. Handle_SaveSerial opens the
 * serial-number dialog when the split product uses serial numbers, and Do_Close ends the dialog
 * with an OK result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品拆分界面类
    /// 用于将一个商品拆分为多个商品组合，实现加工生产功能
    /// 例如：将猪后腿拆分为两块
    /// 拆分时需要输入拆分比例和拆分数量
    /// </summary>
    public partial class FrmD_拆分 : Frame.FrmBaseDialog
    {
        #region 构造

        #endregion

        #region 变量
        /// <summary>
        /// 拆分子项数据表
        /// </summary>
        private DataTable dataTable子项;
        /// <summary>
        /// 拆分子项表格添加行的事件参数
        /// </summary>
        private DataGridViewRowEventArgs dataGridViewRowEventArgs;
        /// <summary>
        /// 拆分子项的拆分比例
        /// </summary>
        private decimal decimal_拆分比例;
        /// <summary>
        /// 拆分数量
        /// </summary>
        private decimal decimal_拆分数量;
        #endregion

        #region 方法

        #region 添加新行
        /// <summary>
        /// 添加拆分子项新行
        /// </summary>
        private void AddNewRow()
        {
            try
            {
                // Builds the table from the grid's columns under the mapped field names and binds
                // it to the grid; if anything throws, the error is swallowed and the earlier table
                // stays in place.
                dataTable子项 = Cgrid_拆分子项.ColumnsCollection_DataCols(Frame.My_数据转换.Field("F_拆分比例"),
                                 Frame.My_数据转换.Field("F_商品ID"),
                                 Frame.My_数据转换.Field("F_商品编号"),
                                 Frame.My_数据转换.Field("F_商品名称"),
                                 Frame.My_数据转换.Field("F_规格"),
                                 Frame.My_数据转换.Field("F_单位"),
                                 Frame.My_数据转换.Field("F_零售价格"),
                                 Frame.My_数据转换.Field("F_拆分数量"));
                this.Cgrid_拆分子项.DataSource = dataTable子项;

            }
            catch { }
        }
        #endregion

        #region 拆分子项表格添加新行后
        /// <summary>
        /// 拆分子项表格添加新行后
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="dataRow"></param>
        /// <param name="eArgs"></param>
        private void Cgrid_拆分子项_CGrid事件_RowsAdd行头显示(System.Windows.Forms.DataGridView dataGridView, System.Data.DataRow dataRow, System.Windows.Forms.DataGridViewRowEventArgs eArgs)
        {
            try
            {
                // Keeps the latest row-added arguments in the field and gives each new grid row a
                // fresh o_GoodsBili in its Tag.
                dataGridViewRowEventArgs = eArgs;
                int int_RowIndex = eArgs.Row.Index;
                dataGridView.Rows[int_RowIndex].Tag
                    = new o_GoodsBili();

            }
            catch { }
        }
        #endregion

        #region 单元格编辑框文本改变时
        /// <summary>
        /// 拆分子项表格当前单元格编辑框文本改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // The cast expects the sender to be a TextBox; any other sender throws here.
            string str_TxtName = ((TextBox)sender).Name.ToString();
            switch (str_TxtName)
            {
                // Only an edit to the product-code box recalculates the split ratio; every other
                // text box is ignored.
                case "txt_拆分子项_商品编号":
                    this.F_拆分比例_Handle_ChangeValue();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 界面单据保存时验证数据合法性

        /// <summary>
        /// 界面单据保存时验证数据合法性
        /// </summary>
        /// <param name="int_当前商品ID">当前商品ID</param>
        /// <returns>数据验证是否成功</returns>
        private bool Handle_SaveLaw(int int_当前商品ID)
        {
            // AcceptChanges commits pending edits, so every remaining row is Unchanged when the
            // row-state test below runs.
            dataTable子项.AcceptChanges();
            string str_拆分子商品ID = "";
            decimal decimal_拆分比例子项合计 = 0;

            #region 只能有一条商品明细

            decimal decimal_拆分数量 = 0;
            int int_当前商品零售价 = Frame.DataType.int_from_obj(this.txt_零售价.Text);
            int index = 0;

            for (int i = 0; i < dataTable子项.Rows.Count; i++)
            {

                DataRow row = dataTable子项.Rows[i];

                // A row counts here when it is Added or its retail price, taken as an integer,
                // equals the current product's. A second counted row stops the save. For example,
                // with a current price of 10, two rows priced 10 fail on the second row.
                if ((row.RowState == DataRowState.Added &&
                     DataRowState.Deleted != row.RowState) ||
                    (int_当前商品零售价 ==
                     Frame.DataType.int_from_obj(row[Frame.My_数据转换.Field("F_零售价格")])))
                {
                    index++;
                    if (index > 1)
                    {
                        string str_提示 = "拆分时至少两个商品，\n且零售价格不能同时相等。\n请检查后再保存。";
                        MessageBox.Show(str_提示);
                        return false;
                    }
                }
                decimal decimal_单个子项拆分比例 =
                       Frame.DataType.decimal_from_obj(row[Frame.My_数据转换.Field("F_拆分比例")]);

                decimal_拆分数量 =
                        Frame.DataType.decimal_from_obj(row[Frame.My_数据转换.Field("F_拆分数量")]);

                // A new database and parameter object is made for every row just to read the stock
                // for this parent/child pair.
                cDataBase _cDataBase = new cDataBase();
                cParameter _cParameter_Con = new
                    cParameter(new o_Lib(), _cDataBase);

                decimal decimal_库存量 = _cParameter_Con.db_NowLib.SelectByID_库存数量(int_当前商品ID, Frame.DataType.int_from_obj(row[Frame.My_数据转换.Field("F_商品ID")]));
                // Stock is looked up by the current product ID together with the row's product ID;
                // asking for more than that stock rejects the save and shows the quantity rounded
                // to three places.
                if (decimal_拆分数量 > decimal_库存量)
                {
                    string str_提示预测拆分数量 = "拆分比例为:" + row[Frame.My_数据转换.Field("F_拆分比例")].ToString() + " - 预测拆分数量为" + Math.Round(decimal_拆分数量, 3) + "，\n超过可拆分出的库存数量，请检查调整。";
                    MessageBox.Show(str_提示预测拆分数量);
                    return false;
                }

                // Joins the child IDs with commas and adds no comma after the last one, for
                // example "5,12".
                if (i == dataTable子项.Rows.Count - 1)
                    str_拆分子商品ID += Frame.DataType.str_from_obj(row[Frame.My_数据转换.Field("F_商品ID")]) + "";

                else
                    str_拆分子商品ID += Frame.DataType.str_from_obj(row[Frame.My_数据转换.Field("F_商品ID")]) + ",";

                decimal_拆分比例子项合计 += decimal_单个子项拆分比例;
            }
            // Wrapping both the list and the ID in commas matches whole IDs only. For current ID
            // 2, ",5,12," does not contain ",2,", so 12 is not taken for 2.
            if (-1 < (("," + str_拆分子商品ID + ",").IndexOf("," + Frame.DataType.str_from_obj(int_当前商品ID) + ",")))
            {
                string str_提示自己 = "拆分子项商品中含有自己，\n不能把自己拆分成自己。\n请检查后再保存。";
                MessageBox.Show(str_提示自己);
                return false;
            }

            #endregion

            #region 拆分比例和不能等于当前商品

            // The ratios must sum exactly to the ratio in the text box. For example, 0.6 + 0.4 =
            // 1.0 passes against "1", because decimal comparison ignores trailing zeros.
            if (decimal_拆分比例子项合计 != Frame.DataType.decimal_from_obj(this.txt_拆分比例.Text))
            {
                string str_提示 = "拆分子项的拆分比例合计 = " +
                            decimal_拆分比例子项合计 + "\n 与商品的当前拆分比例 " +
                            Frame.DataType.decimal_from_obj(this.txt_拆分比例.Text) +
                            "不等。";
                MessageBox.Show(str_提示);
                return false;
            }

            #endregion

            return true;
        }
        #endregion

        #region 界面单据保存时进行保存

        /// <summary>
        /// 界面单据保存时进行保存
        /// </summary>
        /// <param name="obj_当前商品ID">当前商品ID</param>
        /// <returns>单据是否保存成功</returns>
        private bool Handle_Save(object obj_当前商品ID)
        {
            int int_当前商品ID = Frame.DataType.int_from_obj(obj_当前商品ID);
            for (int i = 0; i < dataTable子项.Rows.Count; i++)
            {
                o_GoodsBili _o_GoodsBili = new o_GoodsBili();
                _o_GoodsBili.上级ID = int_当前商品ID;
                // Reads row i of the grid's read-only data, so that table's rows are taken to line
                // up, in order, with dataTable子项.
                _o_GoodsBili.下级ID =
                        Frame.DataType.int_from_obj(
                        Cgrid_拆分子项.Get_Row_DataReadOnly().Rows[i][Frame.My_数据转换.Field("F_商品ID")]);

                _o_GoodsBili.拆分比例 =
                        Frame.DataType.decimal_from_obj(
                        Cgrid_拆分子项.Get_Row_DataReadOnly().Rows[i][Frame.My_数据转换.Field("F_拆分比例")]);

                //库存商品、当前拆分商品在商品拆分表不存在，则增加一条商品拆分比例数据。
                if (false == biz_GoodsBili.Query_oByCond(
                     " F_上级商品ID = " + int_当前商品ID +
                     " and " + " F_下级商品ID = " + _o_GoodsBili.下级ID).拆分比例 > 0)
                {
                    if (false == biz_GoodsBili.Add(_o_GoodsBili))
                    { return false; }
                }
                else
                {
                    // When the pair already exists, only a message is shown, the row is skipped
                    // and the loop continues, so the method can still return true.
                    string str_自己孩子父子循环拆有问题 = " \n商品拆分比例表中已包含  -" +
                        " \n请调整数据,以免控制数量不正常 " +
                        " 拆分ID为:" + _o_GoodsBili.下级ID +
                        "  拆分比例为:" + _o_GoodsBili.拆分比例 +
                        " \n很多否则会出现： 比如：上级 - 下级 - 下级等孩子 " +
                            "                     ↑______________|  " +

                        " \n使上级即为自己，出现自己制作，自己又还原为自己，出现." +
                        " \n的现象";
                    MessageBox.Show(str_自己孩子父子循环拆有问题);
                }
            }
            return true;
        }
        #endregion

        #region 界面单据保存时验证是否生产商品序列号

        /// <summary>
        /// 界面单据保存时验证是否生产商品序列号
        /// </summary>
        /// <param name="int_拆分商品ID">拆分商品ID</param>
        /// <returns>拆分商品是否生产序列号</returns>
        private bool Handle_SaveSerial(object int_拆分商品ID)
        {

            #region 单据保存成功后判断当前商品是否启用序列号
            // Stays 0 when no product is found, so a missing product never opens the serial
            // dialog.
            int int_启用序列号 = 0; //是否启用序列号标志是

            o_Goods _o_Goods = biz_Goods.Query_oByID(Frame.DataType.str_from_obj(int_拆分商品ID));

            if (null != _o_Goods)
            {
                int_启用序列号 = _o_Goods.启用序列号;
            }
            #endregion

            #region 单据保存成功后，当前商品启用序列号，启动窗体
            // Only a flag of exactly 1 opens the dialog; it is shown modally and disposed once it
            // closes, and the method returns true either way.
            if (1 == int_启用序列号)
            {
                //单据保存成功后，当前商品启用序列号，启动窗体。
                FrmD_添加序列号 _FrmD_添加序列号 = new FrmD_添加序列号();
                _FrmD_添加序列号.ShowDialog();
                _FrmD_添加序列号.Dispose();
            }
            #endregion

            return true;
        }
        #endregion

        #region 单据关闭操作
        /// <summary>
        /// 单据关闭操作
        /// </summary>
        public void Do_Close()
        {
            // Setting the result before Close makes the caller's ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #endregion

    }
}
