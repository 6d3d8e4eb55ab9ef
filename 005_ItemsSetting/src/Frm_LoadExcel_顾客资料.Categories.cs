/*
 * Fills in the customer category cells of each grid row on this customer import form by matching
 * them against the full category list. The list is loaded at the start of each call into the
 * shared _osCustomerTree field, which both lookup helpers read, so AutoSet_顾客分类 must run the query
 * before they are used. A row is resolved by its category code first, then by a category name that
 * matches exactly one entry. Otherwise its category cells are cleared.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : Frame.FrmBaseFrame
    {
        #region 顾客资料 自动处理分解优化


        /// <summary>
        /// 按分类编号或唯一的分类名称补全每行的客户类别，无法匹配时清空
        /// </summary>
        private void AutoSet_顾客分类()
        {
            // If the query returns null, an empty array is used instead, so every row ends up
            // cleared rather than the helpers failing on a null list.
            _osCustomerTree = Parameters.biz_CustomerTree.QueryAll() ?? new Parameters.os_CustomerTree { objs = new Parameters.o_CustomerTree[0] };
            Parameters.o_CustomerTree 顾客分类 = null;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // A code match takes priority: the name and ID cells are overwritten from the
                // matched category, even if the name cell held something else.
                if (dgv_Main.Rows[i].Cells["客户类别"].Value != null)
                {
                    顾客分类 = return_By分类编号(dgv_Main.Rows[i].Cells["客户类别"].Value.ToString());
                    if (顾客分类 != null)
                    {
                        dgv_Main.Rows[i].Cells["PLACEHOLDER_NAME_COLUMN"].Value = 顾客分类.名称;
                        dgv_Main.Rows[i].Cells["PLACEHOLDER_ID_COLUMN"].Value = 顾客分类.分类ID;
                        continue;
                    }
                }
                if (dgv_Main.Rows[i].Cells["PLACEHOLDER_NAME_COLUMN"].Value != null)
                {
                    List<Parameters.o_CustomerTree> list_tt = retrun_By分类名称(dgv_Main.Rows[i].Cells["PLACEHOLDER_NAME_COLUMN"].Value.ToString());
                    // Ambiguous names are rejected, so two categories sharing a name leave the row
                    // cleared.
                    if (list_tt != null && list_tt.Count == 1)
                    {
                        dgv_Main.Rows[i].Cells["PLACEHOLDER_ID_COLUMN"].Value = list_tt[0].分类ID;
                        dgv_Main.Rows[i].Cells["客户类别"].Value = list_tt[0].分类编号;
                        continue;
                    }
                }
                // Reached when neither lookup resolved the row; -1 in the ID cell marks "no
                // category".
                dgv_Main.Rows[i].Cells["PLACEHOLDER_NAME_COLUMN"].Value = null;
                dgv_Main.Rows[i].Cells["PLACEHOLDER_ID_COLUMN"].Value = -1;
                dgv_Main.Rows[i].Cells["客户类别"].Value = null;
            }
        }

        #endregion
        #region 自定义业务方法区

        /// <summary>
        /// 根据分类编号返回对应的顾客分类
        /// </summary>
        /// <param name="TypeNumber">分类编号</param>
        /// <returns>找不到时返回 null</returns>
        private Parameters.o_CustomerTree return_By分类编号(string TypeNumber)
        {
            // Linear scan with exact string equality, so the first entry wins when codes repeat.
            for (int i = 0; i < _osCustomerTree.objs.Length; i++)
            {
                if (_osCustomerTree.objs[i].分类编号 == TypeNumber)
                {
                    return _osCustomerTree.objs[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Collects every category whose name equals TypeName exactly. It returns the list only
        /// when it holds a single entry and returns null for zero or several matches.
        /// </summary>
        private List<Parameters.o_CustomerTree> retrun_By分类名称(string TypeName)
        {
            List<Parameters.o_CustomerTree> list_tt = new List<Parameters.o_CustomerTree>();
            for (int i = 0; i < _osCustomerTree.objs.Length; i++)
            {
                if (_osCustomerTree.objs[i].名称 == TypeName)
                {
                    list_tt.Add(_osCustomerTree.objs[i]);
                }
            }
            if (list_tt.Count == 1)
            { 
                return list_tt;
            }
            return null;
        }

        #endregion
    }
}
