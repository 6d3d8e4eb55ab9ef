#pragma warning disable 1591
namespace MainSpace.com.norvovan.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each field-like event stays null until a handler subscribes, so code raising it must
        /// check for null first.
        /// </summary>
        public event Add_CloudUserCompletedEventHandler Add_CloudUserCompleted;
        
        public event Get_CloudUsersCompletedEventHandler Get_CloudUsersCompleted;
        
        public event Edit_CloudUserCompletedEventHandler Edit_CloudUserCompleted;
        
        public event Add_CloudServerCompletedEventHandler Add_CloudServerCompleted;
        
        public event Get_CloudServersCompletedEventHandler Get_CloudServersCompleted;
        
        public event Edit_CloudServerCompletedEventHandler Edit_CloudServerCompleted;
        
        /// <summary>
        /// Number checks and full client checks use separate events, so each needs its own
        /// subscriber.
        /// </summary>
        public event Check_ClientCheckNumberCompletedEventHandler Check_ClientCheckNumberCompleted;
        
        public event Check_ClientCheckCompletedEventHandler Check_ClientCheckCompleted;
        
        public event Add_ClientCheckCompletedEventHandler Add_ClientCheckCompleted;
        
        public event Modify_ClientCheckCompletedEventHandler Modify_ClientCheckCompleted;
    }
}
#pragma warning restore 1591
