/*
 * Edits per-product commission: refresh_Dgv lists active goods left-joined with their commission
 * settings, filtered by the category tree, the name and pinyin boxes, the query button's condition
 * and the "only configured goods" check. btn_保存_Click then writes changed rows back through
 * biz_TiCheng_Setting. Each grid row carries a 修改标记 cell: refresh_Dgv sets it to "-1" for
 * unchanged, and saving writes only rows holding another value, then resets them. The shared
 * bl_是否修改 flag makes refresh_Dgv offer to save before reloading, and saving clears it.
 */
using Frame;
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// 提成设置
    /// </summary>
    public partial class Frm_提成设置 : Frame.FrmBaseFrame
    {
        #region 构造函数
        public Frm_提成设置()
        {
            InitializeComponent();
        }
        #endregion

        #region 字段、属性


        #endregion

        #region 加载事件

        /// <summary>
        /// 配置默认条件
        /// </summary>
        private void Frm_提成设置_Load(object sender, EventArgs e)
        {
            // Typed columns let the grid convert edited text. Input that cannot convert to double
            // in the price or commission columns raises DataError, which dgv_Main_DataError
            // handles. The types are set before refresh_Dgv adds any rows.
            this.dgv_Main.Columns["PDID"].ValueType = typeof(int);
            this.dgv_Main.Columns["GoodsNumber"].ValueType = typeof(string);
            this.dgv_Main.Columns["GoodsSize"].ValueType = typeof(string);
            this.dgv_Main.Columns["Place"].ValueType = typeof(string);
            this.dgv_Main.Columns["GoodsName"].ValueType = typeof(string);
            this.dgv_Main.Columns["零售价"].ValueType = typeof(double);
            this.dgv_Main.Columns["一级提成"].ValueType = typeof(double);
            this.dgv_Main.Columns["提成"].ValueType = typeof(double);
            this.dgv_Main.Columns["BH"].ValueType = typeof(string);
            this.dgv_Main.Columns["隐藏"].ValueType = typeof(string);


            //初始化商品系列树
            this.GoodsTypeTree.Refresh_Tree();

            this.btn_查询.Focus();
            this.refresh_Dgv();
            // Runs the 查询业务员 button's Click handler as if it were clicked, after the goods grid is
            // filled.
            this.btn_查询业务员.PerformClick();
            this.setDgv_是否允许排序(false);
        }

        #endregion

        #region 刷新数据
        private void refresh_Dgv()
        {
            // Reloading clears every row, so pending edits would be lost. OK saves them through
            // the save button's handler, which also clears the flag; Cancel discards them.
            if (this.bl_是否修改)
            {
                if (MessageBox.Show("数据已修改，是否保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.btn_保存.PerformClick();
                }
                else
                {
                    this.bl_是否修改 = false;
                }
            }

            #region 构造执行语句
            string str_Sql = "";
            // The grid column 提成 receives 百分比提成 and 一级提成 receives 单品提成, and btn_保存_Click maps them
            // back the same way. isnull turns a missing setting into 0, so goods without a setting
            // row show 0 for both.
            str_Sql =
                        "select b.商品ID as PDID,b.条码 as GoodsNumber,b.品名 as GoodsName,b.规格 as GoodsSize,b.品牌 as Place,b.零售价 as RetailPrice," +
                        "a.备注 as BH,isnull(a.百分比提成,0) as 提成,isnull(a.单品提成,0) as 一级提成 from Goods as b " +
                        "left join Comp_TiCheng_Setting as a on a.商品ID=b.商品ID where b.已停用=0";

            // Detached while rows are filled so that populating cells does not fire the change
            // handler. It is reattached at the end, after ClearSelection.
            this.dgv_Main.CellValueChanged -= new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);

            // Level 0 is the root and applies no category filter. For example, a node whose tag
            // has 分类ID 5 adds " and b.分类1ID='5'".
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType o_GoodsType = (Parameters.o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                if (o_GoodsType.分类ID > 0)
                {
                    str_Sql = str_Sql + " and b.分类1ID='" + o_GoodsType.分类ID + "'";
                }
            }

            if (txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled so that a name like O'K becomes 'O''K' inside the SQL
                // literal.
                str_Sql = str_Sql + " and b.品名 like  '%" + txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                str_Sql = str_Sql + " and b.拼音码 like  '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }

            // The result of getWhere is joined with " and " every time, so it must return a valid
            // predicate even when no condition is set.
            str_Sql = str_Sql + " " + " and " + btn_查询.getWhere();

            if (chk_仅显示设置商品.Checked)
            {
                // Requiring the joined key drops goods that have no settings row, so the left join
                // acts as an inner match.
                str_Sql = str_Sql + " and a.商品ID is not null";
            }
            #endregion

            // A null DataSet leaves the grid empty and the total blank.
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(str_Sql);
            this.dgv_Main.Rows.Clear();
            if (ds != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgv_Main.Rows.Add();
                    DataGridViewRow dr = this.dgv_Main.Rows[this.dgv_Main.RowCount - 1];

                    dr.Cells["PDID"].Value = ds.Tables[0].Rows[i]["PDID"];
                    dr.Cells["GoodsNumber"].Value = ds.Tables[0].Rows[i]["GoodsNumber"];
                    dr.Cells["GoodsSize"].Value = ds.Tables[0].Rows[i]["GoodsSize"];
                    dr.Cells["Place"].Value = ds.Tables[0].Rows[i]["Place"];
                    dr.Cells["零售价"].Value = ds.Tables[0].Rows[i]["RetailPrice"];
                    dr.Cells["一级提成"].Value = ds.Tables[0].Rows[i]["一级提成"];
                    dr.Cells["提成"].Value = ds.Tables[0].Rows[i]["提成"];
                    dr.Cells["GoodsName"].Value = ds.Tables[0].Rows[i]["GoodsName"];
                    dr.Cells["BH"].Value = ds.Tables[0].Rows[i]["BH"];
                    // "-1" marks the row as unchanged so that saving skips it.
                    dr.Cells["修改标记"].Value = "-1";
                }

                // For example, 12 loaded rows show "共 12 条".
                txt_合计.Text = "共 " + dgv_Main.Rows.Count + " 条";
            }
            else
            {
                txt_合计.Text = "";
            }

            this.dgv_Main.ClearSelection();
            this.dgv_Main.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
        }
        #endregion

        #region 保存
        private void btn_保存_Click(object sender, EventArgs e)
        {
            // With no rows loaded, nothing is saved and no message appears.
            if (this.dgv_Main.Rows.Count < 1)
            {
                return;
            }

            string str_PDID = "";
            Parameters.o_TiCheng_Setting o_TiCheng_Setting = null;
            string str_错误信息 = "";
            foreach (DataGridViewRow dr in this.dgv_Main.Rows)
            {
                if (dr.Cells["修改标记"].Value.ToString() == "-1")
                {
                    continue;
                }
                // Here bl_是否修改 records that at least one row was written, which chooses the final
                // message.
                this.bl_是否修改 = true;

                str_PDID = dr.Cells["PDID"].Value.ToString();
                // Query_oByID returns null when the product has no setting yet, so a new object is
                // built and added; otherwise the fetched object is updated and modified.
                o_TiCheng_Setting = Parameters.biz_TiCheng_Setting.Query_oByID(str_PDID);
                if (o_TiCheng_Setting == null)
                {
                    o_TiCheng_Setting = new o_TiCheng_Setting();
                    o_TiCheng_Setting.商品ID = Convert.ToInt32(str_PDID);
                    o_TiCheng_Setting.百分比提成 = Convert.ToDecimal(dr.Cells["提成"].Value);
                    o_TiCheng_Setting.备注 = Convert.ToString(dr.Cells["BH"].Value);
                    o_TiCheng_Setting.单品提成 = Convert.ToDecimal(dr.Cells["一级提成"].Value);
                    if (!Parameters.biz_TiCheng_Setting.Add(o_TiCheng_Setting))
                    {
                        // Failures are collected by barcode and shown together after the loop
                        // instead of stopping it.
                        str_错误信息 = str_错误信息 + "新增失败：" + dr.Cells["GoodsNumber"].Value.ToString() + "\r\n";
                    }
                }
                else
                {
                    o_TiCheng_Setting.百分比提成 = Convert.ToDecimal(dr.Cells["提成"].Value);
                    o_TiCheng_Setting.备注 = Convert.ToString(dr.Cells["BH"].Value);
                    o_TiCheng_Setting.单品提成 = Convert.ToDecimal(dr.Cells["一级提成"].Value);
                    if (!Parameters.biz_TiCheng_Setting.Modify(o_TiCheng_Setting))
                    {
                        str_错误信息 = str_错误信息 + "修改失败：" + dr.Cells["GoodsNumber"].Value.ToString() + "\r\n";
                    }
                }

                // Reset even when Add or Modify failed, so a second save does not retry that row.
                dr.Cells["修改标记"].Value = "-1";
            }

            if (bl_是否修改 == true)
            {
                if (str_错误信息 != "")
                {
                    MessageBox.Show(str_错误信息);
                }
                else
                {
                    MessageBoxEx.Show("保存成功！");
                }
            }
            else
            {
                MessageBoxEx.Show("没有需要保存的数据！");
            }
            // Cleared in every case so the next refresh_Dgv does not prompt to save.
            bl_是否修改 = false;
        }


        #endregion


        #region 查询EVENT


        private void btn_查询_MagicQuery查询事件()
        {
            // Reloading through refresh_Dgv also brings up the unsaved-changes prompt when edits
            // are pending.
            refresh_Dgv();
        }



        #endregion

        #region dgv显示中，出现错误时的处理

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("输入的数据格式不正确！");
            // Blanking the editing control's text discards the bad input before the selection is
            // cleared.
            if (dgv_Main.EditingControl != null)
                dgv_Main.EditingControl.Text = "";
            dgv_Main.ClearSelection();
        }

        #endregion
    }
}
