using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// Shared helpers of the bill windows: keyword handling of the goods search, the category-tree
    /// editing that GoodsTree and Frm_SetGoodType use, numeric input in grids, the action
    /// animation (Frm_ActionForm) and the start-up check of the database's software mark.
    /// </summary>
    public static partial class CommonFunction
    {
        /// <summary>
        /// The database must carry this program's mark (globalset 功能设置/软件标识 equal to
        /// safeSetting.checkCode); a database without the entry is taken as this program's own.
        /// </summary>
        public static bool Check_软件标识()
        {
            return IniSetting.LoadGlobalSet("功能设置", "软件标识", (decimal)safeSetting.checkCode) == safeSetting.checkCode;
        }

        /// <summary>The search keyword as it goes into SQL: trimmed, upper case, no quotes.</summary>
        public static string sBianMa_处理(string s)
        {
            return (s ?? "").Trim().Replace("'", "").ToUpper();
        }

        /// <summary>Condition matching goods by code, name, barcode or pinyin code.</summary>
        public static string sBianMa_Cond(string code)
        {
            string s = sBianMa_处理(code);
            if (s == "") return "";
            return " and (商家编码 like '%" + s + "%' or 品名 like '%" + s + "%' or 条码 like '%" + s + "%' or 拼音码 like '%" + s + "%')";
        }

        /// <summary>Shows the goods rows found in the window's font.</summary>
        public static void Search_KeyWords(ref DevComponents.DotNetBar.Controls.DataGridViewX dgv, Font font)
        {
            if (dgv == null) return;
            foreach (DataGridViewRow row in dgv.Rows)
                row.DefaultCellStyle.Font = font;
        }

        public static void MessageBox(string text)
        {
            System.Windows.Forms.MessageBox.Show(text);
        }

        /// <summary>
        /// KeyPress of a grid cell's editor: only digits, one point and at most iPrecision
        /// decimals get through.
        /// </summary>
        public static void WMsInputOnlyDecimal(DataGridView dgv, KeyPressEventArgs e, int iPrecision)
        {
            if (char.IsControl(e.KeyChar)) return;
            TextBox tb = dgv.EditingControl as TextBox;
            string text = tb == null ? "" : tb.Text.Remove(tb.SelectionStart, tb.SelectionLength).Insert(tb.SelectionStart, e.KeyChar.ToString());
            if (e.KeyChar == '-' && tb != null && tb.SelectionStart == 0 && !tb.Text.Contains("-")) return;
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.') { e.Handled = true; return; }
            int dot = text.IndexOf('.');
            if (dot >= 0 && (text.IndexOf('.', dot + 1) >= 0 || text.Length - dot - 1 > iPrecision)) e.Handled = true;
        }

        /// <summary>
        /// Checks a typed number against a format "Format@,##0.00" (the decimals after the point
        /// are the allowed ones); gives the value, or the message why it is refused.
        /// </summary>
        public static bool CheckNumericInput(string text, string formatString, bool allowEmpty, out object value, out string errMessage)
        {
            value = null;
            errMessage = "";
            text = (text ?? "").Trim().Replace(",", "");
            if (text == "")
            {
                if (!allowEmpty) errMessage = "不能为空!";
                return allowEmpty;
            }
            decimal d;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                errMessage = "请输入数字!";
                return false;
            }
            string format = formatString.Substring(formatString.IndexOf('@') + 1);
            int point = format.IndexOf('.');
            int decimals = point < 0 ? 0 : format.Length - point - 1;
            if (decimal.Round(d, decimals) != d)
            {
                errMessage = "最多" + decimals + "位小数!";
                return false;
            }
            value = d;
            return true;
        }

        /// <summary>
        /// Turns a list (one row per row key and column key) into a cross table: one row per value
        /// of rowColumn, one column per value of colColumn, holding valueColumn.
        /// </summary>
        public static DataTable convertColumnRowForDataTable(DataTable dt, string colColumn, string rowColumn, string valueColumn)
        {
            DataTable result = new DataTable();
            result.Columns.Add(rowColumn);
            Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
            foreach (DataRow r in dt.Rows)
            {
                string col = Convert.ToString(r[colColumn]);
                if (!result.Columns.Contains(col)) result.Columns.Add(col, typeof(object));
                string key = Convert.ToString(r[rowColumn]);
                DataRow target;
                if (!rows.TryGetValue(key, out target))
                {
                    target = result.NewRow();
                    target[rowColumn] = key;
                    result.Rows.Add(target);
                    rows[key] = target;
                }
                target[col] = r[valueColumn];
            }
            return result;
        }

        /// <summary>Adds a category under the selected one through FrmD_GoodType.</summary>
        public static bool TypeTree_AddType(GoodsTree tree)
        {
            TreeNode parent = tree.SelectedNode ?? (tree.Nodes.Count > 0 ? tree.Nodes[0] : null);
            FrmD_GoodType frm = new FrmD_GoodType();
            frm._isNew = true;
            frm._ParentType = parent == null ? null : parent.Tag as o_GoodsType;
            if (frm.ShowDialog() != DialogResult.OK) return false;
            int id = 0;
            if (!biz_GoodsType.Add(frm._oGoodsType, ref id)) return false;
            frm._oGoodsType.分类ID = id;
            TreeNode node = new TreeNode(frm._oGoodsType.名称) { Tag = frm._oGoodsType };
            if (parent == null) tree.Nodes.Add(node); else parent.Nodes.Add(node);
            tree.SelectedNode = node;
            return true;
        }

        /// <summary>Renames the selected category through FrmD_GoodType.</summary>
        public static bool TypeTree_EditType(GoodsTree tree)
        {
            TreeNode node = tree.SelectedNode;
            o_GoodsType type = node == null ? null : node.Tag as o_GoodsType;
            if (type == null)
            {
                System.Windows.Forms.MessageBox.Show("请选择一分类!");
                return false;
            }
            FrmD_GoodType frm = new FrmD_GoodType();
            frm._isNew = false;
            frm._EditTypeID = type.分类ID;
            if (frm.ShowDialog() != DialogResult.OK) return false;
            if (!biz_GoodsType.Modify(frm._oGoodsType)) return false;
            node.Tag = frm._oGoodsType;
            node.Text = frm._oGoodsType.名称;
            return true;
        }

        /// <summary>Deletes the selected category, which must have no sub-categories.</summary>
        public static bool TypeTree_DeleteType(GoodsTree tree)
        {
            TreeNode node = tree.SelectedNode;
            o_GoodsType type = node == null ? null : node.Tag as o_GoodsType;
            if (type == null)
            {
                System.Windows.Forms.MessageBox.Show("请选择一分类!");
                return false;
            }
            if (node.Nodes.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("请先删除下级分类!");
                return false;
            }
            if (System.Windows.Forms.MessageBox.Show("确定删除分类[" + type.名称 + "]?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return false;
            if (!biz_GoodsType.Delete(type.分类ID.ToString())) return false;
            node.Remove();
            return true;
        }
    }
}
