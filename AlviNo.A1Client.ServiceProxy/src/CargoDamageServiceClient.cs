namespace AlviNo.A1Client.ServiceProxy.MainService
{
    using AlviNo.Data;
    using AlviNo.A1Common.Model;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;


    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class CargoDamageServiceClient : ClientBase<ICargoDamageService>, ICargoDamageService {
        
        public CargoDamageServiceClient() {
        }
        
        public CargoDamageServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CargoDamageServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CargoDamageServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CargoDamageServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CargoDamage CargoDamageInsert(CargoDamage cargodamage) {
            return base.Channel.CargoDamageInsert(cargodamage);
        }
        
        public CargoDamage CargoDamageUpdate(CargoDamage cargodamage) {
            return base.Channel.CargoDamageUpdate(cargodamage);
        }

        public CargoDamage CargoDamageRegisterComfrim(CargoDamage cargodamage) {
            return base.Channel.CargoDamageRegisterComfrim(cargodamage);
        }

        public CargoDamage CargoDamageClaimsAccepted(CargoDamage cargodamage)
        {
            return base.Channel.CargoDamageClaimsAccepted(cargodamage);
        }

        public CargoDamage CargoDamageClaimsRevocation(CargoDamage cargodamage)
        {
            return base.Channel.CargoDamageClaimsRevocation(cargodamage);
        }

        public CargoDamage CargoDamageClaimsConfirmor(CargoDamage cargodamage)
        {
           return base.Channel.CargoDamageClaimsConfirmor(cargodamage);
        }

        public List<CargoDamage> CargoDamageInsertBatch(List<CargoDamage> list_cargodamage) {
            return base.Channel.CargoDamageInsertBatch(list_cargodamage);
        }
        
        public List<CargoDamage> CargoDamageUpdateBatch(List<CargoDamage> list_cargodamage) {
            return base.Channel.CargoDamageUpdateBatch(list_cargodamage);
        }

        public List<CargoDamage> CargoDamageRegisterComfrimBatch(List<CargoDamage> list_cargodamage)
        {
            return base.Channel.CargoDamageRegisterComfrimBatch(list_cargodamage);
        }

        public void CargoDamageDelete(CargoDamage cargodamage) {
            base.Channel.CargoDamageDelete(cargodamage);
        }

        public void CargoDamageDeleteBatch(List<CargoDamage> list_cargodamage) {
            base.Channel.CargoDamageDeleteBatch(list_cargodamage);
        }
        
        public int CargoDamageDeleteBy(DBWhereBase dbWhereBase) {
            return base.Channel.CargoDamageDeleteBy(dbWhereBase);
        }

        public bool CargoDamageExistsBy(DBWhereBase dbWhereBase) {
            return base.Channel.CargoDamageExistsBy(dbWhereBase);
        }
        
        public CargoDamage CargoDamageGetBy(DBWhereBase dbWhereBase) {
            return base.Channel.CargoDamageGetBy(dbWhereBase);
        }
        
        public List<CargoDamage> CargoDamageFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.CargoDamageFindBy(dbWhereBase);
        }
        
        public CargoDamageImage CargoDamageImageInsert(CargoDamageImage cargodamageimage) {
            return base.Channel.CargoDamageImageInsert(cargodamageimage);
        }
        
        public CargoDamageImage CargoDamageImageUpdate(CargoDamageImage cargodamageimage) {
            return base.Channel.CargoDamageImageUpdate(cargodamageimage);
        }
       
        public void CargoDamageImageDelete(CargoDamageImage cargodamageimage) {
            base.Channel.CargoDamageImageDelete(cargodamageimage);
        }
        
        public int CargoDamageImageDeleteBy(DBWhereBase dbWhereBase) {
            return base.Channel.CargoDamageImageDeleteBy(dbWhereBase);
        }
        
        public bool CargoDamageImageExistsBy(DBWhereBase dbWhereBase) {
            return base.Channel.CargoDamageImageExistsBy(dbWhereBase);
        }
        
        public CargoDamageImage CargoDamageImageGetBy(DBWhereBase dbWhereBase) {
            return base.Channel.CargoDamageImageGetBy(dbWhereBase);
        }
        
        public List<CargoDamageImage> CargoDamageImageFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.CargoDamageImageFindBy(dbWhereBase);
        }

        public int UpLoadFile(byte[] content, string pathandname)
        {
            return base.Channel.UpLoadFile(content, pathandname);
        }
    }
}
