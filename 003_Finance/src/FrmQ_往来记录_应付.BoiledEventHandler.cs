/*
 * Declares a nested delegate type in the partial form class.
 */
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
    /// <summary>
    /// Handlers receive only the sender, without an event-arguments parameter.
    /// </summary>
    public delegate void BoiledEventHandler(object sender);

    }
}
