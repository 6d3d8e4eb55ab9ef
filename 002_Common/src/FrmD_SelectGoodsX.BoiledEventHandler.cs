/*
 * Adds a nested delegate type to the partial dialog class.
 */
namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Matching handlers take no arguments and return nothing.
        /// </summary>
        public delegate void BoiledEventHandler();
    }
}
