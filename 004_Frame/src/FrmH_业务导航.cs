namespace Frame.FrmH_业务导航
{
    /// <summary>
    /// 业务导航首页: the navigation home page that FrmBaseFrame leaves out of the automatic
    /// navigation editor (it checks the window type). No window of the program opens it.
    /// </summary>
    public class Frm业务导航首页 : FrmBaseFrame
    {
    }
}
