/*
 * Drives a step-by-step import form: the Next button checks the chosen Excel file, moves to the
 * next tab and fills each grid row's goods category. Categories come from a server query and are
 * matched by code first, then by a name that must be unique. Back and Next share Change_面板, which
 * keeps the tab index and the button states in step. Also holds helpers that test numeric text
 * with regular expressions and drop blank rows from a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Frame;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        /// <summary>
        /// 验证序列是否为数字
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        private bool IsNumber(string strNumber)
        {
            // Plain digit strings such as "12" are rejected by VNumP, and negative integers such
            // as "-3" by VNumN, before the combined pattern is tried. So in practice only decimal
            // text gets through: "1.5" and "-0.5" return true, while "0.0" returns false because
            // ss[2] needs a non-zero digit after "0.".
            Regex VNum;
            Regex VNumN = new Regex(@"^-[0-9]*[1-9][0-9]*$");
            Regex VNumP = new Regex(@"^\d+$");
            string[] ss = new string[5];
            ss[0] = @"^(?:-[1-9]\d*\.\d*|-0\.\d*[1-9]\d*)$";
            ss[1] = @"^(?:-[1-9]\d*|0)$";
            ss[2] = @"^(?:[1-9]\d*\.\d*|0\.\d*[1-9]\d*)$";
            ss[3] = @"^[0][1-9]\d*$";
            ss[4] = @"^\d+$";

            // Each alternative carries its own ^ and $ anchors, so joining them with "|" still
            // matches the whole string.
            VNum = new Regex(string.Join("|",ss));

            if (VNumP.IsMatch(strNumber))
                return false;
            if (VNumN.IsMatch(strNumber))
                return false;
            return VNum.IsMatch(strNumber);
        }

        /// <summary>
        /// 删除空记录
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable DeleteNullRecord(DataTable dt)
        {
            // A row counts as blank only when every cell is null or prints as "", and DBNull
            // prints as "". The table is changed in place, AcceptChanges commits the deletions,
            // and the same instance is returned.
            int DataColmnCount = dt.Columns.Count;
            //行的循环
            for (int lineCount = 0; lineCount < dt.Rows.Count; lineCount++)
            {
                bool IsNull = true;
                //列的循环
                for (int Colmncount = 0; Colmncount < DataColmnCount; Colmncount++)
                {
                    if (dt.Rows[lineCount][Colmncount] != null && dt.Rows[lineCount][Colmncount].ToString() != "")
                    {
                        IsNull = false;
                        break;
                    }
                }
                if (IsNull)
                    dt.Rows[lineCount].Delete();
            }
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// The file check must pass before anything else happens. Category matching then runs again
        /// on every Next click, including clicks made while the last tab is already showing.
        /// </summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            //增加导入Excel文档类型后缀名是否正确的验证
            if (!Check_ExcelFile())
                return;
            Change_面板(true);
            AutoSet_商品分类();
        }

        /// <summary>
        /// 商品分类自动匹配
        /// </summary>
        private void AutoSet_商品分类()
        {
            // This template goes through string.Format, so {0} receives the value from
            // Frm_Main.MainTell. Any literal brace added to the template must be written doubled.
            string sParam = @"
            <Condition Clss=""class_sys_ParamDo"" Mode=""V2"" Name="""" Display=""false"" Other="""" Remark="""" >
            <![CDATA[
            <ServerQuery Application=""{0}"" Tag=""基础参数"" Path=""/basicParam"" Clss=""Parameters.class_query_Goods"" Mode=""V2"" Name=""GoodsType"" Display=""表头显示"" Other=""InfoType"" Remark="""" >
                <ReservedPara Title="""" Clss="""" Mode="""" Name="""" Display="""" Other="""" Remark="""">
                    <![CDATA[
                    <osGoodsType Path=""/os_GoodsType"" Clss=""Parameters.os_GoodsType"" Mode=""Management"" Name="""" Display="""" Other="""" Remark="""">
                        <queryInfo Path=""/queryInfo/objInfo"" Clss=""Parameters.queryInfo`1"" Mode=""Management"" Name="""" Display="""" Other="""" Remark=""""></queryInfo>
                    </osGoodsType>
                    ]]>
                </ReservedPara>
            </ServerQuery>
            ]]>    
            </Condition>
            ";

            string sString = string.Format(sParam, Frame.Frm_Main.MainTell);
            // The exchange call returns an object that is cast to os_GoodsType. When it is null,
            // the matching branches below are skipped and every row falls through to the reset at
            // the end.
            Parameters.os_GoodsType osGoodsType = (Parameters.os_GoodsType)Common.ITEM._DataExchangeDo.ExchangeDoNotToIRemark(sString);
            Parameters.o_GoodsType o_GoodsType = null;

            for (int rowIndex = 0; rowIndex < dgv_Main.Rows.Count; rowIndex++)
            {
                //如果分类编号不为空，先匹配；
                if (dgv_Main.Rows[rowIndex].Cells[oPlGoods._分类编号].Value != null && osGoodsType != null)
                {
                    // A code that is present but has no match does not stop the row: the loop goes
                    // on to try the name instead.
                    o_GoodsType = get_oGoodsType_分类编号(osGoodsType, dgv_Main.Rows[rowIndex].Cells[oPlGoods._分类编号].Value.ToString());
                    if (o_GoodsType != null)
                    {
                        dgv_Main.Rows[rowIndex].Cells[oPlGoods._分类名称].Value = o_GoodsType.分类名称;
                        dgv_Main.Rows[rowIndex].Cells["oGoodsType_分类名称"].Value = o_GoodsType.分类名称;
                        continue;
                    }
                }

                if (dgv_Main.Rows[rowIndex].Cells[oPlGoods._分类名称].Value != null && osGoodsType != null)
                {
                    // A match by name writes the matching code back into the row, so the code and
                    // the name cells agree.
                    o_GoodsType = get_oGoodsType_分类名称(osGoodsType, dgv_Main.Rows[rowIndex].Cells[oPlGoods._分类名称].Value.ToString());
                    if (o_GoodsType != null)
                    {
                        dgv_Main.Rows[rowIndex].Cells["oGoodsType_分类名称"].Value = o_GoodsType.分类名称;
                        dgv_Main.Rows[rowIndex].Cells[oPlGoods._分类编号].Value = o_GoodsType.分类编号;
                        continue;
                    }
                }

                // When no match is found, both text cells are cleared and the combo cell gets -1,
                // so the row is left without a category.
                dgv_Main.Rows[rowIndex].Cells[oPlGoods._分类名称].Value = null;
                dgv_Main.Rows[rowIndex].Cells["oGoodsType_分类名称"].Value = -1;
                dgv_Main.Rows[rowIndex].Cells[oPlGoods._分类编号].Value = null;
            }
        }

        private Parameters.o_GoodsType get_oGoodsType_分类编号(Parameters.os_GoodsType osGoodsType_分类编号, string TypeNumber)
        {
            // Each entry is cast to o_GoodsType and compared with exact string equality. The first
            // entry whose code matches is returned, and null is returned when none does.
            foreach (object o in osGoodsType_分类编号.objs)
            {
                if (((Parameters.o_GoodsType)o).分类编号 == TypeNumber)
                {
                    return (Parameters.o_GoodsType)o;
                }
            }
            return null;
        }

        private Parameters.o_GoodsType get_oGoodsType_分类名称(Parameters.os_GoodsType osGoodsType_分类名称, string TypeName)
        {
            List<Parameters.o_GoodsType> o_GoodsTypes = new List<o_GoodsType>();
            foreach (object o in osGoodsType_分类名称.objs)
            {
                if (((Parameters.o_GoodsType)o).分类名称 == TypeName)
                {
                    o_GoodsTypes.Add((Parameters.o_GoodsType)o);
                }
            }
            // The name must match exactly one entry. Zero matches or duplicate names both return
            // null, so a category that two entries share is never picked.
            if (o_GoodsTypes.Count == 1)
                return (Parameters.o_GoodsType)o_GoodsTypes[0];
            else
                return null;
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        /// <summary>
        /// Going forward, the Import and category or selection buttons turn on only when the last
        /// tab is reached. Going back always turns Import off.
        /// </summary>
        private void Change_面板(bool isNext)
        {
            //是否下一步
            if (isNext)
            {
                //面板切换;
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex + 1;
                    btn_上一步.Enabled = true;
                    lb_提示.Visible = true;
                }
                else
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }

                // This checks the index after the move: with three tabs, Next from index 1 lands
                // on index 2 and turns Import on.
                if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                    btn_选择分类.Visible = true;
                    btn_全选.Visible = true;
                    btn_全不选.Visible = true;
                }
                else
                {
                    btn_导入数据.Enabled = false;
                    btn_选择分类.Visible = false;
                    btn_全选.Visible = false;
                    btn_全不选.Visible = false;
                }
            }
            else
            {
                //面板切换;
                if (tabControl1.SelectedTabIndex > 0)
                {
                    tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex - 1;
                    btn_下一步.Enabled = true;
                    lb_提示.Visible = false;
                }
                else
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }

                // This covers both branches: when the step back lands on index 0, Previous is
                // disabled as well.
                if (tabControl1.SelectedTabIndex <= 0)
                    btn_上一步.Enabled = false;
                btn_导入数据.Enabled = false;
            }
        }
    }
}
