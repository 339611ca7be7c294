using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.ServiceProxy.MainService
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PersonalServiceClient : ClientBase<IPersonalService>, IPersonalService
    {
        public PersonalServiceClient() {
        }
        
        public PersonalServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PersonalServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PersonalServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PersonalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<EmployeeNote> FindNote(DBWhereBase dbWhereBase) {
            return base.Channel.FindNote(dbWhereBase);
        }
        
        public EmployeeNote GetNote(DBWhereBase dbWhereBase) {
            return base.Channel.GetNote(dbWhereBase);
        }
        
        public EmployeeNote AddNote(EmployeeNote note) {
            return base.Channel.AddNote(note);
        }
        
        public EmployeeNote ModifyNote(EmployeeNote note) {
            return base.Channel.ModifyNote(note);
        }
        
        public EmployeeNote DeleteNote(EmployeeNote note) {
            return base.Channel.DeleteNote(note);
        }
        
        public EmployeeNote FlagNote(EmployeeNote note) {
            return base.Channel.FlagNote(note);
        }
    }
}
