/*
 * Lets the user pick a date range on a multi-select month calendar. Callers set _dtFrom and _dtTo
 * before showing the form, and the load handler preselects them. Finishing a selection, or
 * pressing OK, copies the range back into those fields and sets DialogResult to OK. Days after
 * today are drawn grey and stop tracking the mouse.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Frame;

namespace Common
{
    public partial class FrmD_ChooseDays : FrmBaseDialog
    {
        public DateTime _dtFrom;
        public DateTime _dtTo;

        public FrmD_ChooseDays()
        {
            InitializeComponent();
        }

        private void FrmD_ChooseDays_Load(object sender, EventArgs e)
        {
            monthCalendarAdv_日期.DisplayMonth = DateTime.Now.AddMonths(-5);
            monthCalendarAdv_日期.SelectionStart = _dtFrom;
            monthCalendarAdv_日期.SelectionEnd = _dtTo;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            _dtFrom = monthCalendarAdv_日期.SelectionStart;
            _dtTo = monthCalendarAdv_日期.SelectionEnd;
        }

        private void monthCalendarAdv_日期_PaintLabel(object sender, DayPaintEventArgs e)
        {
            DayLabel dayLabel = sender as DayLabel;
            // The MinValue check skips labels that carry no date. Only days later than today are
            // greyed out.
            if (dayLabel != null && dayLabel.Date > DateTime.MinValue && dayLabel.Date > DateTime.Today)
            {
                e.PaintBackground();
                e.PaintText(Color.Silver);
                e.RenderParts = eDayPaintParts.None;
                dayLabel.TrackMouse = false;
            }
        }

        private void monthCalendarAdv_日期_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Finishing a selection acts as pressing OK, so the range is copied back at once.
            btn_Ok.PerformClick();
        }
    }
}
