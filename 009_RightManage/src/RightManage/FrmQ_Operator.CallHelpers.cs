/*
 * These are thin static wrappers that take and return object. Each one casts its arguments to the
 * concrete WinForms, DevComponents, data or business type and then makes a single call, so
 * FrmQ_Operator code can reach those members through untyped values. A value of the wrong type
 * throws InvalidCastException. The helpers can be chained: a query result goes through GetTables,
 * GetTableAt, GetRows, GetRowAt and GetRowValue. An operator object can be given a new password
 * and then passed to ModifyOperator.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Data.SqlClient;
using Parameters;
using Frame;
using DevComponents.DotNetBar;


namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
		internal static object SelectOperatorsByCondition(object dbOperator, object condition)
		{
			// condition is passed unchanged to db_Operator.SelectAllByCond, and its result is
			// returned untyped.
			return ((db_Operator)dbOperator).SelectAllByCond((string)condition);
		}
		internal static object GetTables(object dataSet)
		{
			return ((DataSet)dataSet).Tables;
		}
		internal static object GetTableAt(object tables, int index)
		{
			return ((DataTableCollection)tables)[index];
		}
		internal static void SetDataSource(object grid, object source)
		{
			((DataGridView)grid).DataSource = source;
		}
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}
		/// <summary>
		/// A null text throws NullReferenceException, and "  ab " becomes "ab".
		/// </summary>
		internal static object TrimString(object text)
		{
			return ((string)text).Trim();
		}
		internal static bool StringsDiffer(object left, object right)
		{
			// This compares string values, so two separate instances with the same characters do
			// not differ, and null equals only null.
			return (string)left != (string)right;
		}
		internal static void PerformItemClick(object item)
		{
			((PopupItemControl)item).PerformClick();
		}
		internal static object GetResourceManager()
		{
			return RightManage.Properties.Resources.ResourceManager;
		}
		internal static object GetResourceObject(object resourceManager, object name)
		{
			return ((ResourceManager)resourceManager).GetObject((string)name);
		}
		internal static object GetImages(object imageList)
		{
			return ((ImageList)imageList).Images;
		}
		/// <summary>
		/// Adding with a key lets list items refer to the image by name through SetItemImageKey.
		/// </summary>
		internal static void AddImage(object images, object key, object image)
		{
			((ImageList.ImageCollection)images).Add((string)key, (Image)image);
		}
		internal static bool IsButtonChecked(object button)
		{
			return ((ButtonX)button).Checked;
		}
		internal static bool SaveRegistryValue(object first, object second, object third, object fourth)
		{
			return CommonX.SaveReg((string)first, (string)second, (string)third, (string)fourth);
		}
		internal static void ClearListItems(object items)
		{
			((ListView.ListViewItemCollection)items).Clear();
		}
		internal static object GetRows(object table)
		{
			return ((DataTable)table).Rows;
		}
		internal static object GetRowAt(object rows, int index)
		{
			// An index outside 0 to Count-1 throws IndexOutOfRangeException.
			return ((DataRowCollection)rows)[index];
		}
		internal static object GetRowValue(object row, object column)
		{
			// The column is looked up by name, so an unknown name throws ArgumentException. A null
			// cell comes back as DBNull.Value, not null.
			return ((DataRow)row)[(string)column];
		}
		internal static void SetItemTag(object item, object tag)
		{
			((ListViewItem)item).Tag = tag;
		}
		internal static void SetItemImageKey(object item, object imageKey)
		{
			((ListViewItem)item).ImageKey = (string)imageKey;
		}
		internal static object GetGroupAt(object groups, int index)
		{
			return ((ListViewGroupCollection)groups)[index];
		}
		internal static void SetItemGroup(object item, object group)
		{
			((ListViewItem)item).Group = (ListViewGroup)group;
		}
		internal static object AddListItem(object items, object item)
		{
			return ((ListView.ListViewItemCollection)items).Add((ListViewItem)item);
		}
		internal static int GetCount(object collection)
		{
			// This accepts either a DataTableCollection or a DataRowCollection, since both derive
			// from InternalDataCollectionBase.
			return ((InternalDataCollectionBase)collection).Count;
		}
		internal static int StringToInt(object text)
		{
			return DataType.strToInt((string)text);
		}
		internal static object GetCurrentRow(object grid)
		{
			// CurrentRow is null when the grid has no current cell, and callers then receive null.
			return ((DataGridView)grid).CurrentRow;
		}
		internal static void SetOperatorPassword(object operatorInfo, object password)
		{
			((o_Operator)operatorInfo).密码 = (string)password;
		}
		internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show((string)text, (string)caption, buttons, icon);
		}
		internal static bool ModifyOperator(object operatorInfo)
		{
			// The same object is passed as is, so a password set earlier through
			// SetOperatorPassword is included in what Modify receives.
			return biz_Operator.Modify((o_Operator)operatorInfo);
		}

    }
}
