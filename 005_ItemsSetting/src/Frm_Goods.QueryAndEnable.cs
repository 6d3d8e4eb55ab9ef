/*
 * Handles the goods form's context-menu actions: regenerating the pinyin code of every goods
 * record, refreshing the grid, and enabling or disabling goods in bulk. The pinyin reset loads all
 * goods and updates them one by one inside a single database transaction while a progress window
 * tracks the loop. The enable and disable handlers take every row currently in dgv_Main, not just
 * selected ones, join their IDs through get_界面商品ID and pass that string to Update_已停用. A
 * successful action ends with RefreshData so the grid shows the stored state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Common;
using RightManage;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        #region 右键菜单("刷新")
        private void 重新生成所有商品拼音码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (global_Set.FrmShowBox_Ok("商品编码重置【会消耗一些时间】，请点击确定按钮继续", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                return;

            // An empty condition loads all goods; a null result and an empty first table both end
            // the action with the same message.
            DataSet dsGoods = new db_Goods().SelectByCond("");
            if (dsGoods == null)
            {
                MessageBoxEx.Show("系统未找到商品");
                return;
            }
            if (dsGoods.Tables[0].Rows.Count == 0)
            {
                MessageBoxEx.Show("系统未找到商品");
                return;
            }

            Frm_进度条 f = new Frm_进度条();
            f.Show();
            // The transaction starts only after the progress form is shown, and the finally block
            // closes that form after either commit or rollback.
            base_db.dbFunction.BeginTransaction();
            try
            {
                string str;
                string py;

                #region 商品 
                for (int i = 0; i < dsGoods.Tables[0].Rows.Count; i++)
                {
                    str = dsGoods.Tables[0].Rows[i]["品名"].ToString();
                    py = My_数据转换.ShuRuMa(str.Trim());
                    // Passes the total row count and the current index so the progress form can
                    // show how far the loop has got.
                    f.AddValue(dsGoods.Tables[0].Rows.Count, i);
                    // Only 商品ID and 拼音码 are filled, and Modify is told to write just the 拼音码
                    // field.
                    o_Goods ga = new o_Goods();
                    ga.商品ID = Convert.ToInt32(dsGoods.Tables[0].Rows[i]["商品ID"].ToString());
                    ga.拼音码 = py;
                    // Caps the code at 60 characters, so a 75-character result keeps its first 60.
                    ga.拼音码 = ga.拼音码.Length > 60 ? ga.拼音码.Substring(0, 60) : ga.拼音码;
                    // Throwing here sends control to the catch, which rolls back every row already
                    // changed, so a failed reset commits nothing.
                    if (!biz_Goods.Modify(ga, "拼音码"))
                        throw new Exception("商品编码：" + str + "，重置出错");
                }

                #endregion
                base_db.dbFunction.Commit();
                RefreshData();
            }
            catch (Exception ex)
            {
                // Hands the exception to RollBack before showing the message, so the transaction is
                // ended before the user sees the error.
                base_db.dbFunction.RollBack(ex);
                MessageBoxEx.Show(ex.Message);
            }
            finally
            {
                f.Close();
            }
        }

        #endregion
        #region 右键菜单.刷新.商品搜索
        /// <summary>
        /// 刷新查询的结果
        /// </summary>
        private void Query_商品_MagicQuery查询事件()
        {
            RefreshData();
        }
        #endregion
        #region 右键菜单.刷新.获取商品表界面选中的商品信息ID
        /// <summary>
        /// 获取界面上所有商品的商品信息ID,以逗号分隔
        /// </summary>
        /// <returns></returns>
        private string get_界面商品ID()
        {
            if (dgv_Main.Rows.Count == 0)
                return "";
            string s = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Each cell must hold a value Convert.ToInt32 accepts, or the method throws
                // instead of returning.
                int id = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value);
                s = s + id + ",";
            }
            // Drops the final comma, so rows with IDs 3, 8 and 12 give "3,8,12".
            s = s.TrimEnd(new char[] { ',' });
            return s;
        }
        #endregion

        #region 右键菜单("启用/停用商品")
        private void 启用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 商品
            string uID = get_界面商品ID();
            if (uID == "")
            {
                MessageBoxEx.Show("请选择一个有效的商品");
                return;
            }

            if (global_Set.FrmShowBox_Ok("操作中,请稍等,可能需要一些时间,请点确定继续", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Passing false clears the stopped flag for every listed ID; on failure the grid
                // is not refreshed.
                if (!new db_Goods().Update_已停用(uID, false))
                {
                    MessageBoxEx.Show("启用失败");
                    return;
                }
                RefreshData();
            }
            #endregion
        }

        private void 停用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 商品
            string uID = get_界面商品ID();
            if (uID == "")
            {
                MessageBoxEx.Show("请选择一个有效的商品");
                return;
            }

            if (global_Set.FrmShowBox_Ok("操作中,请稍等,可能需要一些时间,请点确定继续", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Passing true marks every listed ID as stopped, mirroring the enable handler.
                if (!new db_Goods().Update_已停用(uID, true))
                {
                    MessageBoxEx.Show("停用失败");
                    return;
                }
                RefreshData();
            }

            #endregion
        }
        #endregion
    }
}
