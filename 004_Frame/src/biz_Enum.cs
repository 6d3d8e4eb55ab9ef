/*
 * Turns an enum type into an array of index/name pairs and binds it to a ComboBoxEx, which then
 * shows member names and yields member positions as values. QueryAll builds the pairs,
 * DataBindings consumes them, and GetType parses a name back into an enum value.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
	/// <summary>
	/// Enum列表。
	/// </summary>
	public class o_Enum
	{
		public int _SelectedValue;
		/// <summary>
		/// DataBindings binds this by name as ValueMember; it holds the member's position, not its
		/// numeric enum value.
		/// </summary>
		public int SelectedValue
		{
			get { return _SelectedValue; }
			set { _SelectedValue = value; }
		}

		public string _DisplayMember;
		/// <summary>
		/// DataBindings binds this by name as DisplayMember, so renaming the property breaks the
		/// binding.
		/// </summary>
		public string DisplayMember
		{
			get { return _DisplayMember; }
			set { _DisplayMember = value; }
		}

		public o_Enum()
		{
			DisplayMember = "";
		}

		public o_Enum(int value, string display)
		{
			SelectedValue = value;
			DisplayMember = display;
		}
	}

	/// <summary>
	/// o_EnumList。
	/// </summary>
	public class os_Enum
	{
		public o_Enum[] objs;
		public bool isValid;

		public os_Enum()
		{
			isValid = false;
		}
	}

	/// <summary>
	/// 枚举型功能类。
	/// </summary>
	public class biz_Enum
	{
		/// <summary>
		/// 根据类型获取所有枚举的name,value列表。
		/// </summary>
		public static os_Enum QueryAll(Type myType)
		{
			int n = System.Enum.GetValues(myType).Length;

			os_Enum objs = null;
			// An enum with no members returns null rather than an empty list.
			if (n > 0)
			{
				objs = new os_Enum();
				objs.objs = new o_Enum[n];

				for (int i = 0; i < n; ++i)
				{
					string strName = System.Enum.GetValues(myType).GetValue(i).ToString();
					// The value is the position i in GetValues order, so an enum {A=5, B=10}
					// yields 0 and 1.
					objs.objs[i] = new o_Enum(i, strName);
				}
			}

			return objs;
		}

		/// <summary>
		/// 获取枚举数量。
		/// </summary>
		public static int GetCount(Type myType)
		{
			return System.Enum.GetValues(myType).Length;
		}

		/// <summary>
		/// 把字符串转换为枚举类型。
		/// </summary>
		public static object GetType(Type myType, String str_Type)
		{
			object objType = null;
			try
			{
				// A parse failure is swallowed, so an unknown name returns null.
				objType = System.Enum.Parse(myType, str_Type);
			}
			catch (Exception)
			{
			}
			return objType;
		}

		/// <summary>
		/// 将枚举数据集绑定到wgt组件中。
		/// </summary>
		public static void DataBindings(Object obj, Type myType)
		{
			string strType = obj.GetType().Name;
			if (strType == "System.Windows.Forms.ComboBox" || strType == "ComboBoxEx")
			{
				os_Enum list = QueryAll(myType);
				// A non-null list has at least one item, which the later SelectedIndex = 0 relies
				// on.
				if (list != null)
					((ComboBoxEx)obj).DataSource = list.objs;
				else
				{
					((ComboBoxEx)obj).DataSource = null;
					return;
				}

				((ComboBoxEx)obj).DisplayMember = "DisplayMember";
				((ComboBoxEx)obj).ValueMember = "SelectedValue";
				((ComboBoxEx)obj).SelectedIndex = 0;
			}
			else
				return;
		}
	}
}
