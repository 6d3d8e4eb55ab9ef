/*
 * Plain data holder for one cloud server from the remote query: its numeric ID, name and public
 * IP, each a get/set property over a private field.
 */
namespace service_Manage
{
    public class o_ALiYunServer
    {

        private int _阿里云服务器ID;
        public int 阿里云服务器ID
        {
            get { return this._阿里云服务器ID; }
            set { this._阿里云服务器ID = value; }
        }



        private string _名称;
        public string 名称
        {
            get { return this._名称; }
            set { this._名称 = value; }
        }
        private string _外网IP;
        public string 外网IP
        {
            get { return this._外网IP; }
            set { this._外网IP = value; }
        }

    }
}
