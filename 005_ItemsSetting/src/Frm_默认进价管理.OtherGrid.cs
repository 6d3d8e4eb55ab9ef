/*
 * Sets up the default cost price management form and gives it small static helpers for grid and
 * dialog work. The constructor registers its named tables and columns through Use. InitFormInfo
 * points the grid's cell editing at Tab_ERP_DEFAULTCOST, runs the base setup, then maps item
 * category IDs to names. The helpers are thin wrappers around DataGridView members and modal
 * dialogs.
 */
using Common;
using Frame;
using System.Data;
using System.Windows.Forms;
using Parameters;
using BLL;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        #region 构造函数

        public Frm_默认进价管理()
        {
            InitializeComponent();
            Use("默认进价");
            this.Use("物品", "物品数目");
            this.Use("物品类别", "物品类别名称");
        }

        #endregion

        #region 重写

        #region InitFormInfo 初始化界面

        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void InitFormInfo()
        {
            // The grid's edit-cell connection, table and modifier are set before base.InitFormInfo
            // runs, so they are already in place during the base setup.
            Grd_CostPriceInfo.EditCellSqlConnection = this.SqlConnString;
            Grd_CostPriceInfo.EditCellTableName = "Tab_ERP_DEFAULTCOST";
            Grd_CostPriceInfo.EditCellTableModifier = "ERP";
            base.InitFormInfo();
            DataTable dt = SchemaExec.Instance.GetItemCategory();
            // Binds the 物品类别 column to the fetched table, looking up 物品类别ID and showing 物品类别名称.
            this.BuildForeignKey("物品类别", dt, "物品类别ID", "物品类别名称");
            this.BeingViewInfo = PublicValues.Instance.UserName + "打开了默认进价管理";
        }

        #endregion

        #endregion

        #region 辅助方法

        internal static void ShowMessage(string text)
        {
            CommonFunction.MessageBox(text);
        }

        /// <summary>
        /// EditingControl is null while no cell is in edit mode.
        /// </summary>
        internal static Control GetEditingControl(DataGridView grid)
        {
            return grid.EditingControl;
        }

        internal static int GetColumnIndex(DataGridViewCellEventArgs args)
        {
            return args.ColumnIndex;
        }

        internal static DataGridViewColumn GetColumn(DataGridViewColumnCollection columns, int index)
        {
            return columns[index];
        }

        internal static string GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        /// <summary>
        /// Header cells report RowIndex -1, so check it before passing it to GetRow.
        /// </summary>
        internal static int GetRowIndex(DataGridViewCellEventArgs args)
        {
            return args.RowIndex;
        }

        internal static DataGridViewRow GetRow(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static void SetCellValue(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }

        /// <summary>
        /// The call is modal: it blocks until the form closes, then returns how it was closed.
        /// </summary>
        internal static DialogResult ShowFormDialog(Form form)
        {
            return form.ShowDialog();
        }

        #endregion
    }
}
