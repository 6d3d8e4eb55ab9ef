using System.Windows.Forms;

namespace Common
{
    public static partial class CommonFunction
    {
        /// <summary>Plays a follow-up action of Frm_ActionForm with its text.</summary>
        public static void PlayAction(string actionType, string showText)
        {
            Frm_ActionForm frm = new Frm_ActionForm();
            frm._ActionKind = actionType;
            frm.lb_提示.Text = showText;
            frm.Show();
            frm.PlayAction();
        }

        /// <summary>Plays an action moving from source to target (or between the points given).</summary>
        public static void PlayAction(string actionType, Control source, Control target, double startX, double startY, double endX, double endY)
        {
            Frm_ActionForm frm = new Frm_ActionForm();
            frm._ActionKind = actionType;
            frm._StartCtrl = source;
            frm._EndCtrl = target;
            frm._StartX = startX;
            frm._StartY = startY;
            frm._EndX = endX;
            frm._EndY = endY;
            frm.Show();
            frm.PlayAction();
        }
    }
}
