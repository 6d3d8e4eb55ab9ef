using System;
using System.Windows.Forms;
using DevComponents.Editors;
using Frame;
using Parameters;

namespace MainSpace
{
    public partial class FrmSystemSet
    {
        /// <summary>
        /// 保存: the window's OK, which the project lacks. After TestSettingOk it converts the goods
        /// barcodes when the multi-barcode choice changes (isConvertCode asks first), then writes
        /// every value FrmSystemSet_Load shows back to global_Set, in the form the load reads it,
        /// and saves the server and the local settings.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!TestSettingOk()) return;

            bool is多条码 = global_Set.UseMultiCode != 0;
            if (is多条码 != chk_启用多条码功能.Checked)
            {
                string sRtn = isConvertCode(is多条码, chk_启用多条码功能.Checked);
                if (sRtn == "不执行") return;
                if (sRtn != "") MessageBox.Show(sRtn);
                if (chk_启用多条码功能.Checked)
                    biz_Goods.toConvertMoreCode();
                else
                    toConvertOneCode();
            }

            global_Set.JiFen_JinE = DataType.strToInt(int_积分金额.Text);
            global_Set.JiFen_ZheXian = int_积分折现.Value;
            global_Set.JiFen_XiaoShu = cb_积分小数位数.SelectedIndex;
            global_Set.Allow特价商品积分 = chk_特价商品也计算会员积分.Checked;
            global_Set.Allow产生负库存 = chk_允许销售产生负库存.Checked;
            global_Set.str_成本核算 = cb_成本核算方式.Text;
            global_Set.Is_启用库存区分供应商 = chk_启用供应商区分库存.Checked;
            global_Set.is_显示期初建账页 = chk_is_显示期初建账页.Checked;
            global_Set.is_显示虚拟库存 = chk_显示虚拟库存.Checked;
            global_Set.type_显示虚拟库存方式 = cb_显示虚拟库存方式.SelectedItem == null ? "" : ((ComboItem)cb_显示虚拟库存方式.SelectedItem).Text;
            global_Set.Is_启用副单位 = chk_启用双单位.Checked ? "true" : "false";
            global_Set.Is_自动计算主单位数量 = chk_自动计算主单位数量.Checked;
            global_Set.UseMultiCode = chk_启用多条码功能.Checked ? 1 : 0;
            global_Set.is_启用条码包含功能 = chk_启用条码包含功能.Checked;
            global_Set.isPrintMustCheck = chk_必须审核后才能打印.Checked;
            global_Set.i几天后清空0库存 = int_几天后清空0库存.Value;
            global_Set.i顾客供应商显示数量 = int_供应商顾客显示数量.Value;
            global_Set.Is_启用有效期 = chk_有效期.Checked;
            global_Set.i商品近效期天数 = txt_商品近效期.Value;
            global_Set.Is_使用商品属性 = chk_使用商品属性.Checked;
            global_Set.Is_强制刷卡选顾客 = chk_强制刷卡选顾客.Checked;
            global_Set.DB_备份路径 = chk_数据库备份路径.Checked ? txt_备份路径.Text.Trim() : "";
            global_Set.printCompanyName = txt_CompanyName.Text.Trim();
            global_Set.SellReportFormat = cb_销售表格格式.Text;
            global_Set.sReportStyle = cb_POS销售表格格式.Text;
            global_Set.sReportTitle2 = txt_标题2.Text;
            global_Set.sReportFootnote1 = txt_报表脚注1.Text;
            global_Set.str_每日一报手机号 = txt_每日一报手机号.Text.Trim();
            global_Set.is启用动画线 = chk_动画线.Checked;
            global_Set.isDefaultPrice_History = chk_销售默认价格为历史价.Checked;
            global_Set.is_找零自动变成预收款 = chk_找零自动变成预收款.Checked;
            global_Set.i销售几天后不能退货 = txt_允许退货天数.Value;
            if (global_Set.isAccessDatabase == false)
            {
                global_Set.is_连锁模式 = chk_连锁模式.Checked;
                global_Set.LimitLibID = chk_连锁模式.Checked ? DataType.int_from_obj(cb_仓库.SelectedItem) : 0;
            }
            global_Set.isSelectSellPrice = chk_允许销售选择价格.Checked;
            global_Set.is_检测数值过大的错误 = chk_检测数值过大的错误.Checked;
            global_Set.is启用条码部分匹配 = chk_启用条码识别部分匹配.Checked;
            global_Set.i_条码开始位 = txt_条码识别_开始位.Value;
            global_Set.i_条码长度 = txt_条码识别_字符长度.Value;
            global_Set.is_启用顾客积分自定义 = chk_启用顾客积分自定义.Checked;
            global_Set.Is_入库窗口禁止修改成本价 = chk_入库窗口禁止修改成本价.Checked;
            global_Set.type_入库价格输入 = cb_入库价格输入方式.Text;
            global_Set.str_售价进位规则 = cb_四舍五入规则.Text;
            global_Set.str_售价取整单位 = cb_四舍五入到.Text;
            global_Set.is_启用网店功能 = chk_启用网店功能.Checked;
            global_Set.is_售价方案 = cb_售价方案.Text;
            global_Set.str_折扣规则 = cb_折扣规则.Text;
            global_Set.str_商品重复检测 = cb_重复检测.Text;
            global_Set.is_商品条码生成 = cb_商品自动生成条码.Checked;
            global_Set.str_商品条码生成规则 = (string)CreateBarcodeRule(((System.Collections.DictionaryEntry)cb_日期.SelectedItem).Value, txt_固定文字.Text, ((System.Collections.DictionaryEntry)cb_数字位数.SelectedItem).Value, chk_日期文字.Checked, chk_固定数字或字母.Checked);

            if (!global_Set.SaveAll_ServerSetting())
            {
                MessageBox.Show("系统设置保存不成功！");
                return;
            }
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("本机设置保存不成功！");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The window's help links' addresses: hidden strings, looked up through the string table's
        /// stand-in.
        /// </summary>
        private static object getwebconfigvlaue(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Opens a help or update page in the browser; an empty address (a hidden string that is
        /// not in the project) opens nothing.
        /// </summary>
        private static void linkclick(string url)
        {
            if (string.IsNullOrEmpty(url)) return;
            System.Diagnostics.Process.Start(url);
        }
    }

    /// <summary>
    /// Addresses of the vendor's pages; the update page's address is a hidden string that is not
    /// in the project.
    /// </summary>
    internal static class ParameterEnum
    {
        public static string strUpdateUrl = "";
    }
}
