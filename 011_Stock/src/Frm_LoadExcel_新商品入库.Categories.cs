/*
 * Supports the Excel new-goods import form: it flags grid cells whose text is too long, opens the
 * import template, lets the user assign a goods category to selected rows, and selects or clears
 * every row. Category assignment runs through a category picker docked in the right panel, whose
 * Boiled event pushes its current category into the selected rows of dgv_Main. The picker is held
 * in _FrmD_SelectType, reused while not disposed, and disposed when this form closes.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using Parameters;
using DevComponents.DotNetBar.Controls;
using System.IO;
using RightManage;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using Finance;
using Common;


namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        #region 验证该单元格的长度
        /// <summary>
        /// 验证该单元格的长度，超长时标记该单元格
        /// </summary>
        /// <returns>超出长度时为 true</returns>
        private Boolean check_Cell长度(DataGridViewCell dgvc, int len, bool is_varchar)
        {
            if (dgvc.Value == null) return false;
            int _len = dgvc.Value.ToString().Length;
            //字符串
            if (is_varchar == true)
            {
                // For varchar columns the limit is in bytes of the system default encoding, so
                // multi-byte characters count more than once; e.g. under a two-byte Chinese code
                // page, "商品" is 2 characters but 4 bytes.
                _len = Encoding.Default.GetByteCount(dgvc.Value.ToString());
            }

            // A length equal to the limit passes: with len 10, a 10-byte value returns false and
            // leaves the cell unmarked.
            if (_len <= len) return false;

            dgvc.Style.ForeColor = Color.Red;
            // Any cell in the same row that already has a red background gets white text, so its
            // text stays readable on red.
            for (int j = 0; j < dgv_Main.Columns.Count; j++)
            {
                if (dgv_Main.Rows[dgvc.RowIndex].Cells[j].Style.BackColor == Color.Red)
                {
                    dgv_Main.Rows[dgvc.RowIndex].Cells[j].Style.ForeColor = Color.White;
                }
            }
            return true;
        }
        #endregion

        #region 查看模板
        /// <summary>
        /// 打开导入的Excel模板
        /// </summary>
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is plain concatenation, so ExcelPath must already end with a directory
                // separator.
                String strLocalPath = GlobalParameters.ExcelPath + "LoadGoods.xls";
                //如果存在打开
                if (File.Exists(strLocalPath)) Process.Start(strLocalPath);
                else WriteToStatusBar("不存在商品模板文件!");
            }
            catch (Exception)
            {
                // Errors from launching the file are reported in the status bar and not rethrown.
                WriteToStatusBar("打开模板出错!");
            }

        }

        #endregion 查看模板

        #region 设置分类

        /// <summary>
        /// 设置选中行的分类
        /// </summary>
        /// <param name="oGoodsType"></param>
        private void Set_设置分类(o_GoodsType oGoodsType)
        {
            // A null category changes no rows and only shows a status message.
            if (oGoodsType == null)
            {
                WriteToStatusBar("请选择分类!");
                return;
            }

            if (dgv_Main.SelectedRows.Count > 0)
            {
                for (int j = 0; j < dgv_Main.SelectedRows.Count; j++)
                {
                    // Name, ID and code are written together so the three category columns in a
                    // row always describe the same category.
                    dgv_Main.SelectedRows[j].Cells["分类名称"].Value = oGoodsType.GOODSTYPE_NAME;
                    dgv_Main.SelectedRows[j].Cells["分类ID"].Value = oGoodsType.ID;
                    dgv_Main.SelectedRows[j].Cells["分类编码"].Value = oGoodsType.GOODSTYPE_CODE;
                }
            }
        }

        #endregion

        #region 关联的窗体事件

        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            // An existing, undisposed picker is reused, so only one instance and one Boiled
            // subscription exist.
            if (_FrmD_SelectType != null && !_FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType.Show();
                return;
            }

            _FrmD_SelectType = new FrmD_SelectGoodsType();
            _FrmD_SelectType._CheckBoxes = false;
            _FrmD_SelectType._CanEditTree = true;
            _FrmD_SelectType.AutoScroll = true;
            _FrmD_SelectType._is注册事件 = true;

            // Each Boiled event applies the picker's current _oGoodsType to whichever rows are
            // selected at that moment.
            _FrmD_SelectType.Boiled += new FrmD_SelectGoodsType.BoiledEventHandler(_FrmD_SelectType_Boiled);
            AddFormToPanel_PanelRight(this, _FrmD_SelectType);
            _FrmD_SelectType.Show();
        }

        void _FrmD_SelectType_Boiled(object sender)
        {
            if (_FrmD_SelectType != null)
            {
                // A null category here is handled by Set_设置分类, which only reports it.
                Set_设置分类(_FrmD_SelectType._oGoodsType);
            }
        }

        private void Frm_LoadExcel_新商品入库_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_FrmD_SelectType != null)
            {
                // The picker is disposed only if its window was created.
                if (_FrmD_SelectType.Created)
                {
                    _FrmD_SelectType.Dispose();
                }
            }
        }

        #endregion

        #region 全选 全不选
        /// <summary>
        /// 全选
        /// </summary>
        private void btn_全选_Click(object sender, EventArgs e)
        {

            setDgv_全选或全不选(true);
        }
        /// <summary>
        /// 全不选
        /// </summary>
        private void btn_全不选_Click(object sender, EventArgs e)
        {

            setDgv_全选或全不选(false);
        }

        /// <summary>
        /// 全选或全不选
        /// </summary>
        /// <param name="selectAll">true=全选，false全不选</param>
        private void setDgv_全选或全不选(bool selectAll)
        {
            // Every row is passed through set_行选中, including rows outside the current selection.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                set_行选中(dgv_Main.Rows[i], selectAll);
            }
        }

        #endregion



    }
}
