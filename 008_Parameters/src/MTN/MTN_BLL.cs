namespace Frame.MTN
{
    /// <summary>
    /// Registration of a business-logic object under a channel and a class name
    /// (new MTN_BLL("cls_12306_BLL", "biz_Piao_Out", this) in the biz_ constructors).
    /// </summary>
    public class MTN_BLL
    {
        public string Channel;
        public string ClassName;
        public object Instance;

        public MTN_BLL(string channel, string className, object instance)
        {
            Channel = channel;
            ClassName = className;
            Instance = instance;
        }
    }
}
