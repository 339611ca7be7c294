using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.ServiceProxy.MainService
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OnlineServiceClient : ClientBase<IOnlineService>, IOnlineService
    {
        public OnlineServiceClient() {
        }
        
        public OnlineServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OnlineServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OnlineServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OnlineServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ClientLoginResult LoginByClient(ClientLogin clientlogin) {
            return base.Channel.LoginByClient(clientlogin);
        }
        
        public ClientLoginResult ReLoginByClient(ClientLogin clientlogin) {
            return base.Channel.ReLoginByClient(clientlogin);
        }
        
        public ClientCacheResult CacheByClient(ClientCache clientcache) {
            return base.Channel.CacheByClient(clientcache);
        }
        
        public ClientActiveResult ActiveByClient(ClientActive clientactive) {
            return base.Channel.ActiveByClient(clientactive);
        }
        
        public Employee ChangePassword(Password password) {
            return base.Channel.ChangePassword(password);
        }
        
        public void Logout() {
            base.Channel.Logout();
        }
    }
}
