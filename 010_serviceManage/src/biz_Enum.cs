/*
 * Turns an enum type's members into value and text pairs and binds them to a WinForms ComboBox,
 * beside helpers that count members or parse a string to a member. DataBindings calls QueryAll,
 * which builds an os_Enum holding an o_Enum array; the ComboBox then shows each item's "Text" and
 * uses its "Value".
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace service_Manage
{
    public class biz_Enum
    {
        /// <summary>
        /// 查询所有枚举项
        /// </summary>
        /// <param name="myType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static os_Enum QueryAll(Type myType)
        {
            // Enum.GetValues throws ArgumentException when myType is not an enum type.
            Array enumValues = Enum.GetValues(myType);
            int count = enumValues.Length;
            // An enum with no members returns null rather than an empty os_Enum, so callers must
            // check for null.
            os_Enum myValues = null;
            if (count > 0)
            {
                myValues = new os_Enum();
                myValues.objs = new o_Enum[count];
                for (int i = 0; i < enumValues.Length; i++)
                {
                    // Each item's number is the underlying enum value of that member.
                    string enumName = enumValues.GetValue(i).ToString();
                    // Convert.ToInt32 throws OverflowException for long or uint members outside
                    // int range, such as a long member equal to 1L << 40.
                    myValues.objs[i] = new o_Enum(Convert.ToInt32(enumValues.GetValue(i)), enumName);
                }
            }
            return myValues;
        }

        /// <summary>
        /// 获取指定枚举类型的枚举长度
        /// </summary>
        /// <param name="myType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetCount(Type myType)
        {
            return Enum.GetValues(myType).Length;
        }

        /// <summary>
        /// 返回指定枚举的值
        /// </summary>
        /// <param name="myType"></param>
        /// <param name="str_Type"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object GetType(Type myType, string str_Type)
        {
            object obj = null;
            try
            {
                // Enum.Parse also accepts numeric strings, so "99" yields value 99 even if no
                // member has it; an unknown name, null or empty input is swallowed and null is
                // returned.
                obj = Enum.Parse(myType, str_Type);
            }
            catch (Exception)
            {
            }
            return obj;
        }

        /// <summary>
        /// 绑定枚举类型的值
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="myType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DataBindings(object obj, Type myType)
        {

            string name = obj.GetType().Name.ToString();
            // Matching on the simple type name means a ComboBox subclass falls to default and
            // nothing is bound.
            switch (name)
            {
                case ("ComboBox"):
                    ComboBox combobox = (ComboBox)obj;
                    object myEnumObj = QueryAll(myType);
                    if (myEnumObj != null)
                    {
                        os_Enum myEnumObjs = (os_Enum)myEnumObj;
                        combobox.DataSource = myEnumObjs.objs;
                        combobox.DisplayMember = "Text";
                        combobox.ValueMember = "Value";
                        // Preselects the first enum item.
                        combobox.SelectedIndex = 0;
                    }
                    else
                    {
                        // Clears any earlier binding when the enum has no members.
                        combobox.DataSource = null;
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
