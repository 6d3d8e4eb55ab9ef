/*
 * Event handlers for the batch stocktaking form. On the detail grid, an edit recomputes the row's
 * difference and operator, and row numbers are painted in the row headers. On the summary page,
 * one label and one count bar are built per warehouse in panel_Libs. Each bar's maximum is the
 * warehouse total, and it shows done, in-progress and remaining shares as rounded percentages.
 * Clicking a bar item loads that warehouse's batches through RefreshPiInf, stores the clicked
 * label in _lb_Cur and resets the name labels of the other bars.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            decimal dcim_盘点数量 = 0;
            decimal dcim_账面数量 = 0;
            decimal dcim_临时 = 0;
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // If either value is missing, the difference is blanked. If the count is unparsable or
            // negative, the count itself is blanked instead, and in those two cases the difference
            // cell keeps its previous value.
            if (dgv_Main.CurrentRow.Cells["盘点数"].Value == null || dgv_Main.CurrentRow.Cells["账面数"].Value == null)
            {
                dgv_Main.CurrentRow.Cells["差异数"].Value = null;
            }
            else if (!decimal.TryParse(dgv_Main.CurrentRow.Cells["盘点数"].Value.ToString(), out dcim_临时))
            {
                dgv_Main.CurrentRow.Cells["盘点数"].Value = null;
            }
            else
            {
                dcim_盘点数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["盘点数"].Value);
                if (dcim_盘点数量 < 0)
                {
                    dgv_Main.CurrentRow.Cells["盘点数"].Value = null;
                }
                else
                {
                    dcim_账面数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["账面数"].Value);
                    // Example: a count of 8 against a book quantity of 10 gives -2, and a surplus
                    // gives a positive value.
                    dgv_Main.CurrentRow.Cells["差异数"].Value = dcim_盘点数量 - dcim_账面数量;
                }
            }

            // The operator follows the final state of the count cell, so a rejected or cleared
            // count also clears the operator.
            if (dgv_Main.CurrentRow.Cells["盘点数"].Value != null)
            {
                dgv_Main.CurrentRow.Cells["操作人"].Value = Frame.global_Set.sNowOperatorName;
            }
            else
            {
                dgv_Main.CurrentRow.Cells["操作人"].Value = "";
            }
        }

        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(dgv_Main.RowHeadersDefaultCellStyle.ForeColor))
            {
                string strRowNumber = e.RowIndex.ToString();
                // RowIndex is zero-based, so row 0 is labelled 1. The number is drawn 20 px right
                // of and 5 px below the row's top-left corner.
                int _intNumber = int.Parse(strRowNumber) + 1;
                strRowNumber = _intNumber.ToString();
                e.Graphics.DrawString(strRowNumber, e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 5);
            }
        }

        private void chk_显示无差异行_CheckedChanged(object sender, EventArgs e)
        {
            this.InitPiDetail();
        }

        private void btn_刷新各仓库汇总_Click(object sender, EventArgs e)
        {
            // The rebuild step only adds controls, so the old labels and bars are removed first to
            // avoid stacked duplicates.
            this.panel_Libs.Controls.Clear();
            dgv_PiInf.DataSource = null;
            Refresh_汇总页各仓库盘点进度条();
        }

        private void Refresh_汇总页各仓库盘点进度条()
        {
            // Outside chain mode the @LimitLibID placeholder stays in the key as written. In chain
            // mode it becomes the limiting warehouse ID.
            string text = "@LibIDPi,@LimitLibID";
            if (Frame.global_Set.is_连锁模式)
            {
                text = text.Replace("@LimitLibID", Frame.global_Set.LimitLibID.ToString());
            }
            text = text + ",@End";
            Parameters.os_Lib os_Lib = (Parameters.os_Lib)DataQuery.ParameterUtil.Get(text);

            // GetThumbnailImage takes a delegate argument, so one instance is created and shared
            // by every warehouse row.
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(this.ThumbnailCallback);

            if (os_Lib != null && os_Lib.objs != null && os_Lib.objs.Length > 0)
            {
                int i = 0;
                while (i < os_Lib.objs.Length)
                {
                    LabelX labelX = new LabelX();
                    labelX.AutoSize = false;
                    labelX.Text = "" + os_Lib.objs[i].仓库名称;
                    labelX.Tag = os_Lib.objs[i].仓库ID;
                    labelX.Name = os_Lib.objs[i].仓库名称;
                    labelX.Left = 15;
                    // Each warehouse takes a 55 px row starting 20 px from the top, and the 35 px
                    // high controls leave a 20 px gap. Example: the third warehouse (i = 2) sits
                    // at 130.
                    labelX.Top = 20 + i * 55;
                    labelX.Width = 130;
                    labelX.Height = 35;
                    Image thumbnailImage = (Image)Common.ImageHelper.GetImage(os_Lib.objs[i].图片编号);
                    if (thumbnailImage != null)
                    {
                        labelX.Image = thumbnailImage.GetThumbnailImage(35, 35, callback, IntPtr.Zero);
                    }
                    labelX.Parent = panel_Libs;

                    Common.MyCountBar myCountBar = new Common.MyCountBar();
                    myCountBar.Text = "" + os_Lib.objs[i].仓库名称;
                    myCountBar.Tag = os_Lib.objs[i].仓库ID;
                    myCountBar.Height = 35;
                    // The bar starts at 150, just right of the 130 px label placed at 15, and
                    // keeps 15 px clear on the right. The anchor lets it stretch when the panel
                    // resizes.
                    myCountBar.Width = panel_Libs.Width - 165;
                    myCountBar.Left = 150;
                    myCountBar.Top = 20 + i * 55;
                    myCountBar.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    myCountBar.SelectedItemChanged += new Common.MyCountBar.ItemClickHandler(this.mcb_SelectedItemChanged);
                    myCountBar.Parent = panel_Libs;

                    // Without a positive total the bar keeps its default maximum.
                    decimal decimPi_Total = this.GetSumByLib(_oPanDian.F_ID.ToString(), os_Lib.objs[i].仓库ID.ToString());
                    if (decimPi_Total > 0)
                    {
                        myCountBar.Maximum = decimPi_Total;
                    }

                    // The detail sums of the completed batches are added up to give the done
                    // quantity.
                    Parameters.os_PanDianPi os_PanDianPi = (Parameters.os_PanDianPi)DataQuery.ParameterUtil.GetList("@PiForPanDian," + _oPanDian.F_ID + "," + os_Lib.objs[i].仓库ID + ",Done");
                    decimal decimPi = 0;
                    if (os_PanDianPi != null && os_PanDianPi.objs != null && os_PanDianPi.objs.Length > 0)
                    {
                        foreach (Parameters.o_PanDianPi ppi in os_PanDianPi.objs)
                        {
                            decimPi += this.GetDetailSumByPi(ppi);
                        }
                    }
                    if (decimPi > 0)
                    {
                        // Math.Round on decimal rounds halves to even. Example: a total of 200
                        // with 50 done shows 25%.
                        myCountBar.UpdateText(_cColorFour, "[ 完成 ]　进度：" + System.Math.Round(decimPi / decimPi_Total * 100) + "%", decimPi, os_Lib.objs[i].仓库ID);
                    }

                    // In-progress batches are summed the same way, using the Doing key.
                    os_PanDianPi = (Parameters.os_PanDianPi)DataQuery.ParameterUtil.GetList("@PiForPanDian," + _oPanDian.F_ID + "," + os_Lib.objs[i].仓库ID + ",Doing");
                    decimal decimPi_Pro = 0;
                    if (os_PanDianPi != null && os_PanDianPi.objs != null && os_PanDianPi.objs.Length > 0)
                    {
                        foreach (Parameters.o_PanDianPi ppi in os_PanDianPi.objs)
                        {
                            decimPi_Pro += this.GetDetailSumByPi(ppi);
                        }
                    }
                    if (decimPi_Pro > 0)
                    {
                        myCountBar.UpdateText(_cColorPro, "[ 进行中 ]　进度：" + System.Math.Round(decimPi_Pro / decimPi_Total * 100) + "%", decimPi_Pro, os_Lib.objs[i].仓库ID);
                    }

                    // Remaining is the share covered by neither done nor in-progress. Example: a
                    // total of 200 with 50 done and 30 in progress gives 60%. With no total the
                    // bar reads 无盘.
                    myCountBar.UpdateRemainText(decimPi_Total > 0
                        ? "[ 未盘 ]　剩余：" + System.Math.Round((decimPi_Total - decimPi - decimPi_Pro) / decimPi_Total * 100) + "%"
                        : "无盘");
                    i++;
                }
            }
        }

        /// <summary>
        /// 单击指定仓库，显示此仓库对应的盘点信息
        /// </summary>
        private void mcb_SelectedItemChanged(Label lb)
        {
            if (lb.Tag == null)
            {
                MessageBox.Show("没有需要刷新的仓库或连锁仓库信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string key = "";
            // The label text decides the query: only text with the in-progress marker selects
            // Running batches, and any other text selects Done ones.
            if (lb.Text.Contains("[ 进行中 ]　进度："))
            {
                key = "@PiForLibID," + Convert.ToInt32(lb.Tag) + "," + _oPanDian.F_ID + ",Running";
            }
            else
            {
                key = "@PiForLibID," + Convert.ToInt32(lb.Tag) + "," + _oPanDian.F_ID + ",Done";
            }
            RefreshPiInf(key);

            // _lb_Cur has to be set before SetSelectedStyle, which uses it to skip the clicked
            // label.
            _lb_Cur = lb;
            SetSelectedStyle();
        }

        private void SetSelectedStyle()
        {
            // Only MyCountBar children are handled; the plain warehouse labels in the same panel
            // are skipped.
            foreach (Control ctl in panel_Libs.Controls)
            {
                if (ctl.GetType() != typeof(Common.MyCountBar))
                    continue;
                Common.MyCountBar mcb = (Common.MyCountBar)ctl;
                if (mcb.Label_Name == null)
                    continue;
                if (mcb.Label_Name == _lb_Cur)
                    continue;
                // Every name label except the current one gets the unselected look, and the
                // current label's style is not changed here.
                mcb.Label_Name.BorderStyle = BorderStyle.None;
                mcb.Label_Name.BackColor = Color.Transparent;
                mcb.Label_Name.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            }
        }
    }
}
