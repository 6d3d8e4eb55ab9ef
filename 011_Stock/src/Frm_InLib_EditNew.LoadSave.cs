/*
 * Loads the stored detail lines of an inbound stock receipt into the main grid, and saves a
 * receipt header together with its grid lines inside one database transaction.
 * Read_Soldalix_To_Dgv queries the lines by receipt ID and passes each DataRow to Add_NewRow,
 * which appends a grid row and copies the columns across. Save_PiaoSoldalix_采购新商品入库 inserts or
 * updates the header first. It then stamps every grid row with the header's ID and a fresh 1-based
 * sequence, and hands the rows to save_all_soldalix. Any failure rolls the whole save back and
 * returns the error text.
 */
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Database;
using Parameters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace Stock
{
  public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
  {
    public string _PiaoType;
    public Enum_库存初始化方式 _enum_库存初始化方式;
    private o_Piao_In _oPiaoIn;
    private o_Supplier _oSupplier;
    private bool _isDel;
    private bool _IsHave_进价利润查看权;
    private bool _IsHave_日期修改权;
    private bool _IsHave_单据审核权;
    private int _iCurrentEditRowIndex;
    private ArrayList deleted_帐 = new ArrayList();
    private List<DataGridViewRow> lst_回收项 = new List<DataGridViewRow>();
    private IContainer components;
    private Panel panel_Bottom;
    private ContextMenuStrip contextMenuStrip_回收站;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private Panel panel2;
    private Panel ImgPanel_Center;
    private Panel panel_PicTop;
    private Panel panel10;
    private Panel ImgPanel_Left2;
    private Panel ImgPanel_Left1;
    private Panel panel7;
    private Panel ImgPanel_Right2;
    private Panel ImgPanel_Right1;
    private Panel panel14;
    private Panel ImgPanel_Bottom;
    private Panel ImgPanel_LeftBottom;
    private Panel ImgPanel_RightBottom;
    private Panel panel13;
    private Panel ImgPanel_Top;
    private Label lb_PiaoTitle;
    private Frame.MyControls.LableLine lableLine2;
    private Frame.MyControls.LableLine lableLine1;
    private Panel ImgPanel_LeftTop;
    private Panel ImgPanel_RightTop;
    private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
    private TextBoxX txt_供应商IME;
    private Label label4;
    private Frame.MyControls.LableLine txt_票号;
    private Label lb_采购员;
    private Frame.MyControls.LableLine txt_供应商;
    private Label lb_供应商;
    private Label label1;
    private DevComponents.DotNetBar.ButtonX btn_供应商;
    private Label label2;
    private Common.MyComboBox cb_仓库;
    private Common.MyComboBox cb_采购员;
    private Frame.MyControls.LableLine txt_采购员;
    private Frame.MyControls.LableLine txt_仓库;
    private DataGridView dgv_Main;
    private DevComponents.DotNetBar.ButtonX btn_回收站;
    private DevComponents.DotNetBar.ButtonX btn_删除单据;
    private DevComponents.DotNetBar.ButtonX btn_打印入库单;
    private DevComponents.DotNetBar.ButtonX btn_审核入库;
    private DevComponents.DotNetBar.ButtonX btn_选择商品;
    private Frame.MyControls.LableLine txt_金额;
    private Label label6;
    private Label label7;
    private Frame.MyControls.LableLine txt_数量;
    private Label lb_金额;
    private Frame.MyControls.LableLine txt_品种;
    private Label lb_备注;
    private Common.MyComboBox cb_备注;
    private Frame.MyControls.LableLine txt_备注;
    private Frame.MyControls.LableLine txt_日期;
    private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
    private Common.btn_SmallDoc btn_小资料;
    private Frame.TextNumBox txt_单据号;
    private Label lb_单据号标示;
    private Frame.MyControls.LableLine lb_单据号;
    private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
    private Label label5;
    private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
    private DevComponents.DotNetBar.ButtonX btn_商品菜单;
    /// <summary>
    /// The code below reads cells by name strings such as "分类编号" and "入库票ID". A column whose Name
    /// differs from its string makes those lookups throw ArgumentException.
    /// </summary>
    private DataGridViewTextBoxColumn 分类;
    private DataGridViewTextBoxColumn 品名;
    private DataGridViewTextBoxColumn 规格;
    private Frame.DataGridViewComboEditBoxColumn 单位;
    private DataGridViewTextBoxColumn 数量;
    private DataGridViewTextBoxColumn 进价;
    private DataGridViewTextBoxColumn 金额;
    private DataGridViewTextBoxColumn 副数量;
    private Frame.DataGridViewComboEditBoxColumn 副单位;
    private DataGridViewTextBoxColumn 零售价;
    private Frame.DataGridViewComboEditBoxColumn 品牌;
    private DataGridViewTextBoxColumn 批号;
    private DataGridViewTextBoxColumn 序列号;
    private DataGridViewTextBoxColumn 条码;
    private DataGridViewTextBoxColumn 商家编码;
    private DataGridViewTextBoxColumn 商品资料;
    private DataGridViewTextBoxColumn 有效期;
    private DataGridViewTextBoxColumn 商品备注;
    private DataGridViewTextBoxColumn 预警下限;
    private DataGridViewTextBoxColumn 默认进价;
    private DataGridViewTextBoxColumn 参考售价1;
    private DataGridViewTextBoxColumn 参考售价2;
    private DataGridViewTextBoxColumn 参考售价3;
    private DataGridViewTextBoxColumn 最低限价;
    private DataGridViewTextBoxColumn 备注;
    private DataGridViewTextBoxColumn 空白;
    private DataGridViewButtonColumn btn_删除行;
    private DataGridViewTextBoxColumn 分类编号;
    private DataGridViewTextBoxColumn 商品ID;
    private DataGridViewTextBoxColumn 入库票ID;
    private DataGridViewTextBoxColumn 入库帐ID;
    private DataGridViewTextBoxColumn 序号;
    private DataGridViewTextBoxColumn 要保存吗;
    private ContextMenuStrip contextMenuStrip_设置序列号;
    private ToolStripMenuItem 填充分类ToolStripMenuItem;
    private Label label3;
    private DevComponents.DotNetBar.ButtonX btn_打印价签;
    private DevComponents.DotNetBar.ButtonX btn_选择已有商品;
    private Label label8;
    private Frame.MyControls.LableLine txt_重复检测;

    private void Read_Soldalix_To_Dgv(int inPiaoID)
    {
      // The filter is built by concatenating the integer ID. Ordering by XH keeps the grid in
      // stored sequence order, and the save later renumbers rows in that order.
      DataSet dataSet = new db_Soldalix_InNew().SelectByCond(" InPiaoID=" + inPiaoID + " order by XH");
      // A null result or a result with no tables leaves the grid untouched. An empty table simply
      // adds no rows.
      if (dataSet == null || dataSet.Tables.Count < 1)
        return;
      DataTable dataTable = (DataTable) null;
      // The whole goods table is read once as a cache only for receipts over 100 lines. For
      // example, 101 lines trigger one SelectAll, while 100 lines trigger none and Add_NewRow
      // receives null.
      if (dataSet.Tables[0].Rows.Count > 100)
      {
        DataSet goodsInfo = new db_Goods().SelectAll();
        // If SelectAll returns null, the cache stays null, the same as for a small receipt.
        if (goodsInfo != null)
          dataTable = goodsInfo.Tables[0];
      }
      for (int index = 0; index < dataSet.Tables[0].Rows.Count; ++index)
        this.Add_NewRow(dataSet.Tables[0].Rows[index], dataTable);
    }

    private void Add_NewRow(DataRow DataRow, DataTable dt_商品资料缓存)
    {
      this.dgv_Main.Rows.Add();
      // Rows.Add inserts above the uncommitted new-row line, so the added row sits at RowCount -
      // 2. For example, with two data rows plus the new row, adding one gives RowCount 4, and
      // index 2 is the added row. If the grid had no new-row line, this index would pick the
      // previous row.
      DataGridViewRow dataGridViewRow = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2];
      // The source row must carry every column named below, including 入库帐ID, or the DataRow
      // indexer throws. Values, including DBNull, are copied as they are.
      dataGridViewRow.Cells["分类编号"].Value = DataRow["FLBH"];
      dataGridViewRow.Cells["品名"].Value = DataRow["PM"];
      dataGridViewRow.Cells["规格"].Value = DataRow["GG"];
      dataGridViewRow.Cells["单位"].Value = DataRow["JLDW"];
      dataGridViewRow.Cells["数量"].Value = DataRow["SL"];
      dataGridViewRow.Cells["进价"].Value = DataRow["PRICE"];
      dataGridViewRow.Cells["金额"].Value = DataRow["JE"];
      dataGridViewRow.Cells["副数量"].Value = DataRow["FSL"];
      dataGridViewRow.Cells["副单位"].Value = DataRow["fJLDW"];
      dataGridViewRow.Cells["零售价"].Value = DataRow["SPJ"];
      dataGridViewRow.Cells["品牌"].Value = DataRow["PinPai"];
      dataGridViewRow.Cells["批号"].Value = DataRow["PiHao"];
      dataGridViewRow.Cells["序列号"].Value = DataRow["XuLie"];
      dataGridViewRow.Cells["条码"].Value = DataRow["TM"];
      dataGridViewRow.Cells["商家编码"].Value = DataRow["Shangjbm"];
      dataGridViewRow.Cells["有效期"].Value = DataRow["YouXQ"];
      dataGridViewRow.Cells["商品备注"].Value = DataRow["BZ"];
      dataGridViewRow.Cells["预警下限"].Value = DataRow["XiaXsx"];
      dataGridViewRow.Cells["默认进价"].Value = DataRow["Morjinj"];
      dataGridViewRow.Cells["参考售价1"].Value = DataRow["ckspj1"];
      dataGridViewRow.Cells["参考售价2"].Value = DataRow["ckspj2"];
      dataGridViewRow.Cells["参考售价3"].Value = DataRow["ckspj3"];
      dataGridViewRow.Cells["最低限价"].Value = DataRow["ckzdjj"];
      dataGridViewRow.Cells["备注"].Value = DataRow["StockBZ"];
      dataGridViewRow.Cells["商品ID"].Value = DataRow["Goods_ID"];
      dataGridViewRow.Cells["入库票ID"].Value = DataRow["InPiaoID"];
      dataGridViewRow.Cells["入库帐ID"].Value = DataRow["入库帐ID"];
      dataGridViewRow.Cells["序号"].Value = DataRow["XH"];
      // Only in the "修改" window state is the filled row passed on, together with the cache, which
      // may be null.
      if (this._WindowState == "修改")
        this.Get_已存在商品(dataGridViewRow, dt_商品资料缓存);
      // 空白 is set last, after any work done by Get_已存在商品.
      dataGridViewRow.Cells["空白"].Value = "";
    }

    public string Save_PiaoSoldalix_采购新商品入库(o_Piao_In oPiaoIn, string SaveState)
    {
      // The header write, the busy flag and the line save all share this transaction. Every throw
      // below lands in the catch and undoes them together.
      base_db.dbFunction.BeginTransaction();
      try
      {
        // Any SaveState other than exactly "新增" or "修改" skips both header branches. The lines are
        // then saved under whatever ID oPiaoIn already holds.
        if (SaveState == "新增")
        {
          int iChuKuPiaoID = 0;
          // Add returns the new ID through the ref argument. Writing it back onto oPiaoIn lets the
          // row stamping below use it.
          if (!biz_Piao_In.Add(oPiaoIn, ref iChuKuPiaoID))
            throw new Exception("保存【入库票】失败！");
          oPiaoIn.入库票ID = iChuKuPiaoID;
          // The new receipt is marked busy while this window edits it; a false result throws and
          // rolls back the whole save.
          if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, oPiaoIn.入库票ID))
            throw new Exception("单据已忙，稍后重试！");
        }
        if (SaveState == "修改")
        {
          // The stored header is re-read by ID, so the status check sees the database value rather
          // than the in-memory copy.
          o_Piao_In oPiaoInById = biz_Piao_In.Query_oByID(oPiaoIn.入库票ID.ToString());
          if (oPiaoInById == null)
            throw new Exception("已存储的入库票信息不存在！");
          // A stored status of "U4" aborts the update before Modify is called.
          if (oPiaoInById.票状态 == "U4")
            throw new Exception("【入库票】已审核，修改失败！");
          if (!biz_Piao_In.Modify(oPiaoIn))
            throw new Exception("更新【入库票】失败！");
        }
        // Rows are numbered from 1 in display order, and the placeholder new row is skipped. For
        // example, three data rows become 1, 2 and 3, whatever XH values they were loaded with.
        int num1 = 1;
        foreach (DataGridViewRow row in this.dgv_Main.Rows)
        {
          if (!row.IsNewRow)
          {
            row.Cells["入库票ID"].Value = oPiaoIn.入库票ID;
            row.Cells["序号"].Value = num1++;
          }
        }
        // save_all_soldalix signals failure with a non-empty string. Turning that string into an
        // exception routes it through the rollback.
        string dbInfo = this.save_all_soldalix();
        if (dbInfo != "")
          throw new Exception("保存【入库帐】失败：" + dbInfo);
        base_db.dbFunction.Commit();
        return "";
      }
      catch (Exception ex)
      {
        // The caller gets the exception message on failure and "" on success, so an empty return
        // is the only success signal.
        base_db.dbFunction.RollBack(ex);
        return ex.Message;
      }
    }
  }
}
