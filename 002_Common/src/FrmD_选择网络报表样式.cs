/*
 * Lets the user pick one report style from the reports carried in _osReports, filter them by tags,
 * and save the chosen report's bytes to a local path. On Load the reports are copied into a cache,
 * a bar of tag check boxes is built from their comma-separated tags, and the thumbnail panel is
 * filled. Each check box change rebuilds the thumbnails from the cache using the checked tags.
 * Clicking a thumbnail records it as the selection, and OK confirms and writes it to a path chosen
 * by _type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Frame.Service1.Web1;
using Frame;

namespace Common
{
    public partial class FrmD_选择网络报表样式 : FrmBaseDialog
    {
        #region 全局变量

        /// <summary>
        /// Must be assigned before the form loads; if it is null, Load leaves both panels empty.
        /// </summary>
        public os_Reports _osReports;

        /// <summary>
        /// Selects which suffix do_下载报表到本地 appends to the report directory.
        /// </summary>
        public enum_FunType  _type;

        /// <summary>
        /// Unfiltered copy of the loaded reports; every tag filter is applied to this list, so
        /// unchecking tags can bring items back.
        /// </summary>
        private  List<o_Reports> _list_缓存数据;

        /// <summary>
        /// Stays null until a thumbnail is clicked, which makes OK refuse to proceed.
        /// </summary>
        private o_Reports _now_Selected;

        private static string _fileName_网络下载报表 = "网络下载报表";

        private Button _btn_焦点;

        #endregion
        #region 初始化
        public FrmD_选择网络报表样式()
        {
            // Runs before InitializeComponent, so it acts on the form before the designer controls
            // are created.
            refreshStyle(this);

            InitializeComponent();
        }

        private void FrmD_选择网络报表样式_Load(object sender, EventArgs e)
        {
            if (_osReports != null)
            {
                // objs is cast straight to an o_Reports array, so it must hold exactly that type.
                o_Reports[] listReports = (o_Reports[])_osReports.objs;


                _list_缓存数据 = new List<o_Reports>();
                foreach (o_Reports item in listReports)
                {
                    _list_缓存数据.Add(item);
                }

                refresh_标签列表();
                refresh_Data(_list_缓存数据, "");
                // Moves focus off the tag check boxes.
                lb_Caption.Focus();
            }
        }

        #endregion

        #region 标签

        /// <summary>
        /// Collects distinct tags in first-seen order. Items whose tag text is blank are skipped,
        /// and pieces are not trimmed, so "A,B" and "A, B" yield both "B" and " B".
        /// </summary>
        private List<string> get_标签列表(List<o_Reports> list)
        {
            List<string> list_Return = new List<string>();
            foreach (o_Reports item in list)
            {
                if (item.标签.Trim() != "")
                {
                    foreach (string s1 in item.标签.Split(','))
                    {
                        if (!list_Return.Contains(s1))
                        {
                            list_Return.Add(s1);
                        }
                    }
                }
            }
            return list_Return;
        }

        private void refresh_标签列表()
        {
            // Clearing and re-adding means repeated calls never duplicate check boxes.
            panel_标签.Controls.Clear();
            CheckBox tmp;
            //增加提示
            Label label = new Label();
            label.Text = "组合查询：";
            label.Width = 20;
            label.AutoSize = true;
            panel_标签.Controls.Add(label);

            // Tags come from the full cache, so the bar shows every tag, not only those of visible
            // items.
            List<string> list = get_标签列表(_list_缓存数据);
            foreach (string item in list)
            {
                tmp = new CheckBox();
                tmp.AutoSize = true;
                // Every tag box shares one handler, which rereads all boxes rather than using the
                // sender.
                tmp.CheckedChanged += new EventHandler(tmp_CheckedChanged);
                panel_标签.Controls.Add(tmp);
                tmp.Text = item;
            }
            panel_标签.Refresh();
        }

        private void tmp_CheckedChanged(object sender, EventArgs e)
        {
            string input_标签 = "";
            foreach (Control item in panel_标签.Controls)
            {
                // The leading Label is skipped here because the as-cast to CheckBox yields null
                // for it.
                CheckBox tmp = item as CheckBox;
                if (tmp != null && tmp.Checked)
                {
                    input_标签 += tmp.Text + ",";
                }
            }
            // Drops the trailing comma: checking "A" and "B" gives "A,B". With nothing checked the
            // result is "", which shows every report.
            input_标签 = input_标签.Trim(new char[] { ',' });
            refresh_Data(_list_缓存数据, input_标签); 
        }

        /// <summary>
        /// An item is shown when its tag text contains any requested tag as a substring. Example:
        /// tags "A,B" match an item tagged "A,C"; tags "" split into one empty string, which every
        /// tag text contains, so all items show.
        /// </summary>
        private void refresh_Data(List<o_Reports> list,string tags)
        {
            // Hiding the panel while its controls are rebuilt avoids repainting after each added
            // thumbnail.
            panel_图片容器.Visible = false;
            panel_图片容器.Controls.Clear();
            bool flag;
            foreach (o_Reports item in list)
            {
                flag = false;
                foreach (string tag_input in tags.Split(','))
                {
                    if (item.标签.Contains(tag_input))
                    {
                        flag = true;
                        break;
                    }
                }

                if (flag)
                {
                    MyImage tmpPicture = new MyImage();
                    tmpPicture.image = byteToImage(item.图片内容);
                    tmpPicture.isSelect = false;
                    tmpPicture._reportName = item.报表名称;
                    tmpPicture.Tag = item;
                    tmpPicture.ClickEvent += new MyImage.ClickEventHander(tmpPicture_ClickEvent);
                    panel_图片容器.Controls.Add(tmpPicture);
                    //生成图片
                    if (tmpPicture.image != null)
                    {
                        // Adds 3 pixels to each side of the image size, so a 256×256 image gives a
                        // 259×259 control.
                        tmpPicture.Width = tmpPicture.image.Width + 3;
                        tmpPicture.Height = tmpPicture.image.Height + 3;
                    }
                }
            }
            // A 1×1 button is appended after the thumbnails and given focus, so keyboard focus
            // rests inside the panel and no thumbnail or tag box holds it.
            _btn_焦点 = new Button();
            _btn_焦点.Size = new Size(1, 1);
            panel_图片容器.Controls.Add(_btn_焦点);
            _btn_焦点.Focus();
            panel_图片容器.Visible = true;
        }

        private void tmpPicture_ClickEvent(MyImage myImage)
        {
            // Clears the mark on every thumbnail first, so at most one stays selected.
            foreach (Control item in panel_图片容器.Controls)
            {
                MyImage pic = item as MyImage;
                if (pic != null)
                {
                    pic.isSelect = false;
                }
            }
            myImage.isSelect = true;
            // Tag holds the o_Reports set in refresh_Data, which is what OK will save.
            _now_Selected = myImage.Tag as o_Reports;
            if (_btn_焦点 != null)
            {
                _btn_焦点.Focus();
            }
        }
        #endregion
        private Image byteToImage(byte[] myByte)
        {
            if (myByte == null)
                return null;
            // The stream is not disposed, because Image.FromStream needs its stream to stay open
            // for as long as the image is used.
            MemoryStream mStream = new MemoryStream(myByte);
            return Image.FromStream(mStream);
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (_now_Selected == null)
            {
                MessageBox.Show("请选择样式");
                // Assigning None keeps the dialog from ending with a result, so the user can still
                // choose.
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            if (MessageBox.Show("确认选择该报表样式？", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            do_下载报表到本地(_now_Selected);
        }

        /// <summary>
        /// 下载报表到本地
        /// </summary>
        public void do_下载报表到本地(o_Reports oReports)
        {
            if (oReports == null)
            {
                return;
            }
            string str_存放目录;
            // The directory is the configured report path plus a suffix chosen by _type; for a
            // type none of these cases match, the bare path is used.
            str_存放目录 = global_Set.ReportPath;

            if (_type == enum_FunType.客户端定义报表)
            {
                str_存放目录 += "客户自定义报表";
            }
            if (_type == enum_FunType.订单类报表)
            {
                str_存放目录 += "销售_t_销售管理_企业_微_订单类";
            }
            if (_type == enum_FunType.出库类报表)
            {
                str_存放目录 += "销售_t_销售管理_企业_微_出库类";
            }
            if (_type == enum_FunType.班组加工费报表)
            {
                str_存放目录 += "班组加工费报表";
            }
            if (_type == enum_FunType.销售)
            {
                str_存放目录 += _fileName_网络下载报表;
            }
            if (_type == enum_FunType.小工分派报表)
            {
                str_存放目录 += "小工分派报表";
            }

            string str_JRxlsx_Report;

            str_JRxlsx_Report="";
            try
            {
                // Holds the prefix of the failure message, so a failure while deleting and a
                // failure while writing report different names.
                str_JRxlsx_Report = "_" + "JRxlsx报表.jrxml";

                File.Delete(str_存放目录);

                str_JRxlsx_Report = "报表文件";

                // Writes the report's bytes to the built path; any exception is shown in a message
                // box and not rethrown.
                File.WriteAllBytes(str_存放目录, oReports.报表内容);
            }
            catch (Exception ex)
            {
                MessageBox.Show(str_JRxlsx_Report + "下载失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 返回物理报表文件名
        /// </summary>
        public static string return_物理报表文件名(enum_FunType type, string str_销售报表格式)
        {
            // Maps a type, plus a format name for sales, to a file name. Example: (销售, "表格八")
            // gives the "8_" name, while "表格十" and any unlisted format share the default name. A
            // type with no case here returns "".
            string str_fileName = "";
            if (type == enum_FunType.销售)
            {
                switch (str_销售报表格式)
                {
                    case "表格七":
                        str_fileName = "7_销售_t_销售管理_企业_微_原生报表";
                        break;
                    case "表格八":
                        str_fileName = "8_销售_t_销售管理_企业_微_原生报表";
                        break;
                    case "表格九":
                        str_fileName = "9_销售_t_销售管理_企业_微_原生报表";
                        break;
                    case "表格十":
                        str_fileName = "销售_t_销售管理_企业_微_原生报表";
                        break;
                    case "表格十一":
                        str_fileName = "11_销售_t_销售管理_企业_微_原生报表";
                        break;
                    case "销售报表格式3":
                        // Same name as _fileName_网络下载报表, which do_下载报表到本地 uses for sales
                        // downloads.
                        str_fileName = "网络下载报表";
                        break;
                    default:
                        str_fileName = "销售_t_销售管理_企业_微_原生报表";
                        break;
                }
                return str_fileName;
            }
            if (type == enum_FunType.客户端定义报表)
            {
                str_fileName = "客户自定义报表";
                return str_fileName;
            }
            if (type == enum_FunType.订单类报表)
            {
                str_fileName = "销售_t_销售管理_企业_微_订单类";
                return str_fileName;
            }
            if (type == enum_FunType.出库类报表)
            {
                str_fileName = "销售_t_销售管理_企业_微_出库类";
                return str_fileName;
            }
            if (type == enum_FunType.班组加工费报表)
            {
                str_fileName = "班组加工费报表";
                return str_fileName;
            }
            if (type == enum_FunType.小工分派报表)
            {
                str_fileName = "小工分派报表";
                return str_fileName;
            }
            return str_fileName;
        }
    }
}
