/*
 * Copies data between objects by reflection. Each non-public instance field of a source is read,
 * converted to the field's own type and passed to CommonX.SetControlProperty. The member name
 * passed is the field name with its underscores trimmed, so a field _colName feeds a member named
 * colName on the target. Copy reports a failure in a message box and returns default(T). CopyT
 * returns an error string on failure and an empty string on success.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace Frame
{
    public class MyCollect
    {
        public static T Copy<T>(object obj_Source) where T : new()
        {
            T object_To;

            try
            {
                // A non-null default means T is a value type, so its default is used; a reference
                // type is built with its parameterless constructor.
                if (default(T) != null)
                    object_To = default(T);
                else
                    object_To = new T();

                Type t = typeof(T);
                // Working through a boxed reference lets a value-type target be changed in place
                // and then unboxed at the end.
                object boxed = object_To;

                // Fields are taken from T rather than from the source's runtime type, so they are
                // read from obj_Source by T's field definitions.
                FieldInfo[] fi = t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                for (int j = 0, Length = fi.Length; j < Length; j++)
                {
                    string fn = fi[j].Name;
                    object oj = fi[j].GetValue(obj_Source);
                    object s1 = Convert.ChangeType(oj, fi[j].FieldType);
                    if (!CommonX.SetControlProperty(boxed, fn.Trim('_'), s1))
                    {
                        MessageBox.Show("错误：没有找到构造函数 " + fn + "。");
                        return default(T);
                    }
                }
                return (T)boxed;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return default(T);
            }
        }

        public static string CopyT<T1, T2>(T1 object_From, out T2 object_To) where T2 : new()
        {
            // object_To is assigned before the null check so the out parameter is set on every
            // return path.
            if (default(T2) != null)
                object_To = default(T2);
            else
                object_To = new T2();
            if (null == object_From)
                return "源件值为空";

            try
            {
                Type t = object_From.GetType();
                object boxed = object_To;
                FieldInfo[] fi = t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                for (int j = 0, Length = fi.Length; j < Length; j++)
                {
                    string fn = fi[j].Name;
                    object oj = fi[j].GetValue(object_From);
                    object s1 = Convert.ChangeType(oj, fi[j].FieldType);
                    if (!CommonX.SetControlProperty(boxed, fn.Trim('_'), s1))
                    {
                        return "失败：没有名称是 " + fn + " 的构造函数。";
                    }
                }
                object_To = (T2)boxed;
                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
