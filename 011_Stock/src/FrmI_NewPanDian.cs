/*
 * Dialog that collects the fields of one o_PanDianPi: start time, batch name, counting staff,
 * goods condition and remark. Before showing it, the caller sets _oLib and _oPanDian, and for
 * editing also _oPanDianPi and _sWindowType. On load the fields are filled, copying the existing
 * batch in edit mode. OK validates through CheckInput, writes the fields into _oPanDianPi and
 * closes with DialogResult.OK. The goods button fills the read-only condition box and _sSQL from
 * FrmD_ChooseGoodsCond. Key handlers move focus through the fields with Enter and the arrow keys.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Parameters;

namespace Stock
{
    public partial class FrmI_NewPanDian : Frame.FrmBaseDialog
    {
        //窗体标题  编辑\添加
        public string _sWindowType;

        /// <summary>
        /// Both must be non-null before OK or the goods button is used, since their IDs are read
        /// there without checks.
        /// </summary>
        public o_Lib _oLib;
        public o_PanDian _oPanDian;
        /// <summary>
        /// In add mode OK replaces this with a new instance; the caller reads the result from this
        /// field after DialogResult.OK.
        /// </summary>
        public o_PanDianPi _oPanDianPi;
        /// <summary>
        /// Stays empty until the goods-condition dialog is confirmed; in edit mode that button is
        /// disabled, so it stays empty.
        /// </summary>
        public string _sSQL;

        public FrmI_NewPanDian()
        {
            InitializeComponent();
            _sSQL = "";
            // The default is the same resource value btn_Ok tests before creating a new batch, so
            // a form shown without setting _sWindowType takes that path.
            _sWindowType = (string)global::Stock.Res.ProduceResService._g_String(2794);
        }

        private void FrmI_NewPanDian_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = _sWindowType + (string)global::Stock.Res.ProduceResService._g_String(18404);
            Text = lb_Caption.Text;
            // InitContent runs afterwards, so in edit mode the stored start time replaces this
            // current date.
            dti_开始时间.Value = Parameters.Biz_Common.CurrentDate();
            InitContent();
            txt_本批名称.Select();
        }

        private void InitContent()
        {
            if (_oLib != null)
            {
                lb_仓库.Text = _oLib.仓库名称;
            }
            txt_备注.option = (string)global::Stock.Res.ProduceResService._g_String(18414);
            txt_备注.Text = "";
            //编辑
            if (_sWindowType.Equals(global::Stock.Res.ProduceResService._g_String(2724)))
            {
                if (_oPanDianPi != null)
                {
                    dti_开始时间.Value = _oPanDianPi.开始时间;
                    txt_本批名称.Text = _oPanDianPi.批名称;
                    txt_盘点人员.Text = _oPanDianPi.盘点人员;
                    txt_商品条件.Text = _oPanDianPi.商品条件;
                    txt_备注.Text = _oPanDianPi.备注;
                    // The goods condition cannot be changed when editing.
                    btn_设定商品.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns the message for the first empty field, checked in the order name, staff, goods
        /// condition, and focuses it; an empty string means all passed. Trim makes whitespace-only
        /// input count as empty.
        /// </summary>
        private string CheckInput()
        {
            string s = "";
            #region 检查部分
            if (txt_本批名称.Text.Trim() == "")
            {
                txt_本批名称.Focus();
                s = (string)global::Stock.Res.ProduceResService._g_String(18428);
                return s;
            }
            if (txt_盘点人员.Text.Trim() == "")
            {
                txt_盘点人员.Focus();
                s = (string)global::Stock.Res.ProduceResService._g_String(18446);
                return s;
            }
            if (txt_商品条件.Text.Trim()=="")
            {
                // The condition box is read-only, so focus goes to the button that fills it.
                btn_设定商品.Focus();
                s = (string)global::Stock.Res.ProduceResService._g_String(18464);
                return s;            
            }
            #endregion
            return s;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 基本检查
            string s = "";
            s = CheckInput();
            if (s != "")
            {
                MessageBox.Show(s, (string)global::Stock.Res.ProduceResService._g_String(4620), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            #endregion
            //添加
            if (_sWindowType.Equals(global::Stock.Res.ProduceResService._g_String(2794)))
            {
                _oPanDianPi = new o_PanDianPi();
                // Progress is set only for a new batch; editing keeps the stored value.
                _oPanDianPi.盘点进度 = 1;
            }
            _oPanDianPi.仓库ID = _oLib.仓库ID;
            _oPanDianPi.开始时间 = dti_开始时间.Value;
            _oPanDianPi.盘点ID = _oPanDian.盘点ID;
            _oPanDianPi.盘点人员 = txt_盘点人员.Text;
            _oPanDianPi.批名称 = txt_本批名称.Text;
            _oPanDianPi.商品条件 = txt_商品条件.Text;
            _oPanDianPi.备注 = txt_备注.Text;
            // The designer sets btn_Ok's DialogResult to None, so the dialog closes only here,
            // after validation has passed.
            DialogResult = DialogResult.OK;
        }
     
        private void btn_设定商品_Click(object sender, EventArgs e)
        {
            //打开条件选择设置窗体   
            FrmD_ChooseGoodsCond frm = new FrmD_ChooseGoodsCond();
            frm._sLibID = _oLib.仓库ID.ToString();                
            frm._sPanDianID= _oPanDian.盘点ID.ToString();
            // Cancel keeps the current condition and _sSQL; any other result copies both.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;            
            }
            else
            {
                txt_商品条件.Text= frm._sCond;
                _sSQL = frm._sSQL;
                txt_备注.Focus();
            }

        }

        private void FrmI_NewPanDian_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is on, so the form sees Escape before the focused control.
                DialogResult = DialogResult.Cancel;
            }
        }
        private void dti_开始时间_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                txt_本批名称.Focus();
            }
        }

        private void txt_本批名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_盘点人员.Focus();
            }
            else if (e.KeyCode == Keys.Down )
            {
                txt_盘点人员.Focus();
            }
            else if(e.KeyCode ==Keys.Up)
            {
                dti_开始时间.Focus();
            }
        }

        private void txt_盘点人员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_商品条件.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                txt_商品条件.Focus();
            }
            else if (e.KeyCode == Keys.Up)
            {
                txt_本批名称.Focus();
            }
        }

        private void txt_商品条件_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                txt_盘点人员.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter on the read-only condition box opens the chooser instead of moving on.
                btn_设定商品.PerformClick();
            }
            else if (e.KeyCode == Keys.Down)
            {
                txt_备注.Focus();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter submits through btn_Ok_Click, so the same validation applies.
                btn_Ok.PerformClick();
            }
            else if (e.KeyCode == Keys.Up)
            {                
                txt_商品条件.Focus();
            }
        }


    }
}
