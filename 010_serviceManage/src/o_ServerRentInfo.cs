/*
 * Data holder for one rented database account. The constructor sets the three strings to empty,
 * leaving 服务器ID at 0.
 */
namespace service_Manage
{
    public class o_ServerRentInfo
    {
        public string CardName;
        /// <summary>
        /// 备份方案ID
        /// </summary>
        public string 备份方案ID;
        public string DBName;
        public int 服务器ID;



        public o_ServerRentInfo()
        {
            CardName = "";
            备份方案ID = "";
            DBName = "";

            
        }


    }
}
