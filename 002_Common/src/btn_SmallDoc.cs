/*
 * A small user control holding one button that opens the Frm_小资料 dialog for a chosen category and
 * then refreshes a bound MyComboBox. The category comes from Set_资料分类 and defaults to 单位. The
 * combo box is set through Set_绑定MyComboBox. Clicking does nothing until a combo box is bound.
 * getSmall_CalssName turns the category into the string passed both to the dialog and to the combo
 * box's option.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Common;
using DevComponents.DotNetBar;


namespace Common
{
    public partial class btn_SmallDoc : UserControl
    {
        public btn_SmallDoc()
        {
            InitializeComponent();
            // Matches the DefaultValue attribute on Set_资料分类, so the designer treats 单位 as the
            // unchanged default and does not write it out.
            _showSmall_Class = Small_Class.单位;
        }

        Small_Class _showSmall_Class;
        MyComboBox _myComboBox_Using;

        [DefaultValue(Small_Class.单位)]
        [Category("自定义属性")]
        [Description("设置小资料类别")]
        public Small_Class Set_资料分类
        {
            get { return _showSmall_Class; }
            set { _showSmall_Class = value; }
        }

        [DefaultValue("")]
        [Category("自定义属性")]
        [Description("绑定MyComboBox下拉列表")]
        public MyComboBox Set_绑定MyComboBox
        {
            get { return _myComboBox_Using; }
            set { _myComboBox_Using = value; }
        }


        /// <summary>
        /// The combo box's Text is saved before the dialog opens and written back after option is
        /// reassigned. The displayed entry therefore stays as it was when the button was pressed.
        /// </summary>
        private void btn_小资料_Click(object sender, EventArgs e)
        {
            if (_myComboBox_Using != null)
            {
                string strName = getSmall_CalssName(_showSmall_Class);
                string showText = _myComboBox_Using.Text;
                Frm_小资料 fm = new Frm_小资料();
                fm._strSmallClass = strName;
                fm._strCaptionName = strName;
                // ShowDialog blocks until the dialog closes, so option is only reassigned after
                // the user has finished with it.
                fm.ShowDialog();
                _myComboBox_Using.option = strName;
                _myComboBox_Using.Text = showText;
            }

        }


       
        /// <summary>
        /// Returns a string identical to the enum member's name for each listed case, for example
        /// Small_Class.付款方式 gives "付款方式". Any value not listed falls to default and yields an empty
        /// string. Placing default in the middle does not change matching, because C# checks every
        /// case label before using default.
        /// </summary>
        string getSmall_CalssName(Small_Class smallClass)
        {
             string RetStr;
            switch (smallClass)
            {
               
                case Small_Class.摘要_采购:
                    {
                        RetStr = "摘要_采购";
                        break;
                    }
                case Small_Class.摘要_销售:
                    {
                        RetStr = "摘要_销售";
                        break;
                    }

                case Small_Class.摘要_财务:
                    {
                         RetStr = "摘要_财务";
                        break;
                    }
                case Small_Class.摘要_盘点:
                    {
                         RetStr = "摘要_盘点";

                        break;
                    }
                case Small_Class.摘要_调库:
                    {
                        RetStr = "摘要_调库";
                        break;
                    }
                case Small_Class.摘要_损溢:
                    {
                        RetStr = "摘要_损溢";
                        break;
                    }
                case Small_Class.摘要_加工:
                    {
                        RetStr = "摘要_加工";
                        break;
                    }
               
                default:
                    {
                        RetStr = "";
                        
                        break;
                    }

                case Small_Class.单位:
                    {
                        RetStr = "单位";                       
                      
                        break;
                    }
                case Small_Class.所属区域:
                    
                         RetStr = "所属区域";
                       
                       break;
                    
                case Small_Class.供应商分类:
                    {
                        RetStr = "供应商分类";
                     
                        break;
                    }
                case Small_Class.商品品牌:
                    {
                        RetStr = "商品品牌";
                        
                        break;
                    }

                case Small_Class.付款方式:
                    {
                        RetStr = "付款方式";
                       
                        break;
                    }


            }

            return RetStr;
        
        }

       
    }
}
