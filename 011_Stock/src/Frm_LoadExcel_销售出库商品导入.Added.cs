using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// The members of the sales-out import that the other pieces call and no file holds, written
    /// like the sales-order import beside it (Frm_LoadExcel_销售订单商品导入).
    /// </summary>
    public partial class Frm_LoadExcel_销售出库商品导入 : Frame.FrmBaseFrame
    {
        public Frm_LoadExcel_销售出库商品导入()
        {
            InitializeComponent();
            _匹配方式 = "";
            _仓库ID = "";
        }

        private void Frm_LoadExcel_销售出库商品导入_Load(object sender, EventArgs e)
        {
            cb_仓库.refresh_data();
            txt_匹配方式.Text = Frame.CommonX.LoadReg("商品匹配方式", "匹配字段", "匹配字段", "");
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFiler = new OpenFileDialog();
            openFiler.Filter = "Microsoft Excel文件(*.xls)|*.xls";
            if (openFiler.ShowDialog() != DialogResult.OK)
                return;
            txt_Excel文件路径.Text = openFiler.FileName;
            try
            {
                ArrayList names = new ArrayList();
                foreach (DataRow dr in Frame.CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
                    names.Add(dr[2]);
                cb_ExcelWorkSheet.DataSource = names;
            }
            catch (Exception)
            {
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("Excel文件读取失败，请检查Excel文件路径是否正确");
            }
        }

        /// <summary>读取Excel内的数据（数量、单价按数字读）</summary>
        private DataSet ReadGoodsInfo()
        {
            Dictionary<string, Type> dic = new Dictionary<string, Type>();
            dic.Add("数量", typeof(decimal));
            dic.Add("单价", typeof(decimal));
            return Frame.CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text + "]", txt_Excel文件路径.Text, dic);
        }

        /// <summary>检查Excel文件中是否包括匹配字段和数量、单价，返回缺少的字段</summary>
        private string Check_Excel文件中的字段()
        {
            string strInfo = "";
            foreach (string field in (_匹配方式 + ",数量,单价").Split(','))
            {
                if (field != "" && !_dt.Columns.Contains(field))
                    strInfo += field + ",";
            }
            return strInfo.TrimEnd(',');
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (cb_ExcelWorkSheet.SelectedIndex < 0 || !File.Exists(txt_Excel文件路径.Text))
            {
                MessageBox.Show("文件不存在！请重新选择文件。");
                return;
            }
            _ds = ReadGoodsInfo();
            _dt = _ds.Tables[0];
            Change_面板(true);
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        /// <summary>切换面板：下一步到匹配页（可导入），上一步回到选文件页</summary>
        private void Change_面板(bool isNext)
        {
            tabControl1.SelectedIndex = isNext ? 1 : 0;
            btn_上一步.Enabled = isNext;
            btn_下一步.Enabled = !isNext;
            btn_导入数据.Enabled = isNext;
        }
    }
}
