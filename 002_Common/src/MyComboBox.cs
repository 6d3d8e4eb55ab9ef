using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// Drop-down list of the bill windows. ContentType says what it lists (warehouses, employees),
    /// otherwise option names the small-data class (doc_small_items.类别) whose names it lists;
    /// assigning option reloads the list (btn_SmallDoc relies on that). allowEnter moves the focus
    /// on with Enter; allowUp/allowDown let the arrow keys change the item.
    /// </summary>
    public class MyComboBox : DevComponents.DotNetBar.Controls.ComboBoxEx
    {
        EnumContentType _contentType = EnumContentType.none;
        string _option = "";

        [DefaultValue(EnumContentType.none)]
        public EnumContentType ContentType
        {
            get { return _contentType; }
            set { _contentType = value; }
        }

        /// <summary>Small-data class to list; assigning it reloads the list.</summary>
        [DefaultValue("")]
        public string option
        {
            get { return _option; }
            set
            {
                _option = value ?? "";
                if (!DesignMode && Frame.Database.base_db.dbFunction.DbConnect1 != null) refresh_data();
            }
        }

        /// <summary>An empty first item, so that nothing may be chosen.</summary>
        [DefaultValue(false)]
        public bool Add_Space { get; set; }

        [DefaultValue(false)]
        public bool allowEnter { get; set; }

        [DefaultValue(false)]
        public bool allowUp { get; set; }

        [DefaultValue(false)]
        public bool allowDown { get; set; }

        /// <summary>Value (id) of the chosen item.</summary>
        [Browsable(false)]
        public object chose_id
        {
            get { return SelectedValue; }
        }

        /// <summary>Value (id) of the chosen item as a number, 0 when none.</summary>
        public int GetInt()
        {
            object v = SelectedValue;
            if (v == null || v == DBNull.Value) return 0;
            int i;
            return int.TryParse(v.ToString(), out i) ? i : 0;
        }

        /// <summary>Reloads the list from the database after ContentType and option.</summary>
        public void refresh_data()
        {
            string text = Text;
            switch (_contentType)
            {
                case EnumContentType.Libs:
                case EnumContentType.仓库:
                case EnumContentType.Warehouse:
                    {
                        List<o_Lib> list = new List<o_Lib>();
                        if (Add_Space) list.Add(new o_Lib());
                        os_Lib libs = biz_Lib.QueryAll();
                        if (libs != null) list.AddRange(libs.objs);
                        Bind(list, "仓库名称", "仓库ID");
                        break;
                    }
                case EnumContentType.Employee:
                case EnumContentType.经办人:
                case EnumContentType.业务员:
                case EnumContentType.姓名:
                    {
                        List<o_Employee> list = new List<o_Employee>();
                        if (Add_Space) list.Add(new o_Employee());
                        os_Employee emps = biz_Employee.QueryAll();
                        if (emps != null) list.AddRange(emps.objs);
                        Bind(list, "姓名", "员工ID");
                        break;
                    }
                default:
                    {
                        if (_option == "") return;
                        List<o_doc_small_items> list = new List<o_doc_small_items>();
                        if (Add_Space) list.Add(new o_doc_small_items());
                        os_doc_small_items items = biz_doc_small_items.QueryByClass(_option);
                        if (items != null) list.AddRange(items.objs);
                        Bind(list, "名称", "MainID");
                        break;
                    }
            }
            if (DropDownStyle != ComboBoxStyle.DropDownList) Text = text;
        }

        void Bind(object list, string display, string value)
        {
            DataSource = null;
            DisplayMember = display;
            ValueMember = value;
            DataSource = list;
        }

        // Warehouse and employee lists need no option: an empty list loads when the box is created.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode && Items.Count == 0 && Frame.Database.base_db.dbFunction.DbConnect1 != null) refresh_data();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!DroppedDown)
            {
                if (e.KeyCode == Keys.Enter && allowEnter)
                {
                    e.Handled = true;
                    if (Parent != null) Parent.SelectNextControl(this, true, true, true, true);
                    return;
                }
                if ((e.KeyCode == Keys.Up && !allowUp) || (e.KeyCode == Keys.Down && !allowDown))
                {
                    e.Handled = true;
                    return;
                }
            }
            base.OnKeyDown(e);
        }
    }
}
