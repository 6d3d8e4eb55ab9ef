namespace Frame.Service1.Web1 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AddNewSeaIDCompletedEventHandler AddNewSeaIDCompletedEvent;
        
        private EditNewSeaIDCompletedEventHandler EditNewSeaIDCompletedEvent;
        
        private GetNewSeaIDs2CompletedEventHandler GetNewSeaIDs2CompletedEvent;
        
        private GetNewSeaIDCompletedEventHandler GetNewSeaIDCompletedEvent;
        
        private GetNewSeaIDObjectCellCompletedEventHandler GetNewSeaIDObjectCellCompletedEvent;
        
        private Get_QQsCompletedEventHandler Get_QQsCompletedEvent;
        
        private Get_osXHKFCompletedEventHandler Get_osXHKFCompletedEvent;
        
        private Add_oXHKFCompletedEventHandler Add_oXHKFCompletedEvent;
        
        private Edit_oXHKFCompletedEventHandler Edit_oXHKFCompletedEvent;
        
        private Get_UserCloudServersCompletedEventHandler Get_UserCloudServersCompletedEvent;
        
        public event AddNewSeaIDCompletedEventHandler AddNewSeaIDCompleted {
            add {
                this.AddNewSeaIDCompletedEvent = ((AddNewSeaIDCompletedEventHandler)(System.Delegate.Combine(this.AddNewSeaIDCompletedEvent, value)));
            }
            remove {
                this.AddNewSeaIDCompletedEvent = ((AddNewSeaIDCompletedEventHandler)(System.Delegate.Remove(this.AddNewSeaIDCompletedEvent, value)));
            }
        }
        
        public event EditNewSeaIDCompletedEventHandler EditNewSeaIDCompleted {
            add {
                this.EditNewSeaIDCompletedEvent = ((EditNewSeaIDCompletedEventHandler)(System.Delegate.Combine(this.EditNewSeaIDCompletedEvent, value)));
            }
            remove {
                this.EditNewSeaIDCompletedEvent = ((EditNewSeaIDCompletedEventHandler)(System.Delegate.Remove(this.EditNewSeaIDCompletedEvent, value)));
            }
        }
        
        public event GetNewSeaIDs2CompletedEventHandler GetNewSeaIDs2Completed {
            add {
                this.GetNewSeaIDs2CompletedEvent = ((GetNewSeaIDs2CompletedEventHandler)(System.Delegate.Combine(this.GetNewSeaIDs2CompletedEvent, value)));
            }
            remove {
                this.GetNewSeaIDs2CompletedEvent = ((GetNewSeaIDs2CompletedEventHandler)(System.Delegate.Remove(this.GetNewSeaIDs2CompletedEvent, value)));
            }
        }
        
        public event GetNewSeaIDCompletedEventHandler GetNewSeaIDCompleted {
            add {
                this.GetNewSeaIDCompletedEvent = ((GetNewSeaIDCompletedEventHandler)(System.Delegate.Combine(this.GetNewSeaIDCompletedEvent, value)));
            }
            remove {
                this.GetNewSeaIDCompletedEvent = ((GetNewSeaIDCompletedEventHandler)(System.Delegate.Remove(this.GetNewSeaIDCompletedEvent, value)));
            }
        }
        
        public event GetNewSeaIDObjectCellCompletedEventHandler GetNewSeaIDObjectCellCompleted {
            add {
                this.GetNewSeaIDObjectCellCompletedEvent = ((GetNewSeaIDObjectCellCompletedEventHandler)(System.Delegate.Combine(this.GetNewSeaIDObjectCellCompletedEvent, value)));
            }
            remove {
                this.GetNewSeaIDObjectCellCompletedEvent = ((GetNewSeaIDObjectCellCompletedEventHandler)(System.Delegate.Remove(this.GetNewSeaIDObjectCellCompletedEvent, value)));
            }
        }
        
        public event Get_QQsCompletedEventHandler Get_QQsCompleted {
            add {
                this.Get_QQsCompletedEvent = ((Get_QQsCompletedEventHandler)(System.Delegate.Combine(this.Get_QQsCompletedEvent, value)));
            }
            remove {
                this.Get_QQsCompletedEvent = ((Get_QQsCompletedEventHandler)(System.Delegate.Remove(this.Get_QQsCompletedEvent, value)));
            }
        }
        
        public event Get_osXHKFCompletedEventHandler Get_osXHKFCompleted {
            add {
                this.Get_osXHKFCompletedEvent = ((Get_osXHKFCompletedEventHandler)(System.Delegate.Combine(this.Get_osXHKFCompletedEvent, value)));
            }
            remove {
                this.Get_osXHKFCompletedEvent = ((Get_osXHKFCompletedEventHandler)(System.Delegate.Remove(this.Get_osXHKFCompletedEvent, value)));
            }
        }
        
        public event Add_oXHKFCompletedEventHandler Add_oXHKFCompleted {
            add {
                this.Add_oXHKFCompletedEvent = ((Add_oXHKFCompletedEventHandler)(System.Delegate.Combine(this.Add_oXHKFCompletedEvent, value)));
            }
            remove {
                this.Add_oXHKFCompletedEvent = ((Add_oXHKFCompletedEventHandler)(System.Delegate.Remove(this.Add_oXHKFCompletedEvent, value)));
            }
        }
        
        public event Edit_oXHKFCompletedEventHandler Edit_oXHKFCompleted {
            add {
                this.Edit_oXHKFCompletedEvent = ((Edit_oXHKFCompletedEventHandler)(System.Delegate.Combine(this.Edit_oXHKFCompletedEvent, value)));
            }
            remove {
                this.Edit_oXHKFCompletedEvent = ((Edit_oXHKFCompletedEventHandler)(System.Delegate.Remove(this.Edit_oXHKFCompletedEvent, value)));
            }
        }
        
        public event Get_UserCloudServersCompletedEventHandler Get_UserCloudServersCompleted {
            add {
                this.Get_UserCloudServersCompletedEvent = ((Get_UserCloudServersCompletedEventHandler)(System.Delegate.Combine(this.Get_UserCloudServersCompletedEvent, value)));
            }
            remove {
                this.Get_UserCloudServersCompletedEvent = ((Get_UserCloudServersCompletedEventHandler)(System.Delegate.Remove(this.Get_UserCloudServersCompletedEvent, value)));
            }
        }
    }
}
