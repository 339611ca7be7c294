namespace AlviNo.A1Client.ServiceProxy.MainService
{
    using System.ServiceModel;

    [ServiceContract(ConfigurationName = "MainService.ICargoDamageService")]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface ICargoDamageService
    {

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageInsert", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageInsertResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageInsertExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamage CargoDamageInsert(AlviNo.A1Common.Model.CargoDamage cargodamage);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageUpdate", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageUpdateResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageUpdateExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamage CargoDamageUpdate(AlviNo.A1Common.Model.CargoDamage cargodamage);

        // Start:修改交货状态

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageRegisterComfrim", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageRegisterComfrimResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageRegisterComfrimExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamage CargoDamageRegisterComfrim(AlviNo.A1Common.Model.CargoDamage cargodamage);

        // End:修改交货状态


        // Start:索赔状态处理


        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageClaimsAccepted", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageClaimsAcceptedResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageClaimsAcceptedExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamage CargoDamageClaimsAccepted(AlviNo.A1Common.Model.CargoDamage cargodamage);


        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageClaimsRevocation", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageClaimsRevocationResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageClaimsRevocationExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamage CargoDamageClaimsRevocation(AlviNo.A1Common.Model.CargoDamage cargodamage);


        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageClaimsConfirmor", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageClaimsConfirmorResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageClaimsConfirmorExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamage CargoDamageClaimsConfirmor(AlviNo.A1Common.Model.CargoDamage cargodamage);

        // End:索赔状态处理

        // Start:成批处理导入、新增接口

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageInsertBatch", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageInsertBatchResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageInsertBatchExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.CargoDamage> CargoDamageInsertBatch
            (System.Collections.Generic.List<AlviNo.A1Common.Model.CargoDamage> list_cargodamage);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageUpdateBatch", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageUpdateBatchResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageUpdateBatchExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.CargoDamage> CargoDamageUpdateBatch
            (System.Collections.Generic.List<AlviNo.A1Common.Model.CargoDamage> list_cargodamage);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageRegisterComfrimBatch", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageRegisterComfrimBatchResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageRegisterComfrimBatchExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.CargoDamage> CargoDamageRegisterComfrimBatch
            (System.Collections.Generic.List<AlviNo.A1Common.Model.CargoDamage> list_cargodamage);

        // End:成批处理导入、新增接口

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageDelete", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageDeleteResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageDeleteExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        void CargoDamageDelete(AlviNo.A1Common.Model.CargoDamage cargodamage);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageDeleteBatch", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageDeleteBatchResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageDeleteBatchExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        void CargoDamageDeleteBatch
            (System.Collections.Generic.List<AlviNo.A1Common.Model.CargoDamage> list_cargodamage);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageDeleteBy", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageDeleteByResponse")]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereCustom))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereDouble))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLink))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereList))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNot))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNull))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSingle))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhere))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLinkSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubIn))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubExists))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereGroup))]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageDeleteByExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        int CargoDamageDeleteBy(AlviNo.Data.DBWhereBase dbWhereBase);

        /// <summary>
        /// 是否存在相符条件的记录
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageExistsBy", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageExistsByResponse")]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereCustom))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereDouble))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLink))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereList))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNot))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSingle))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhere))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLinkSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubIn))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubExists))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNull))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereGroup))]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageExistsByExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool CargoDamageExistsBy(AlviNo.Data.DBWhereBase dbWhereBase);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageGetBy", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageGetByResponse")]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereCustom))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereDouble))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLink))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereList))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNot))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSingle))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhere))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLinkSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubIn))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubExists))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNull))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereGroup))]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageGetByExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamage CargoDamageGetBy(AlviNo.Data.DBWhereBase dbWhereBase);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageFindBy", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageFindByResponse")]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereCustom))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereDouble))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereList))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNot))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSingle))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhere))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubIn))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLinkSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLink))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubExists))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNull))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereGroup))]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageFindByExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.CargoDamage> CargoDamageFindBy(AlviNo.Data.DBWhereBase dbWhereBase);


        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageInsert", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageImageInsertResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageInsertExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamageImage CargoDamageImageInsert(AlviNo.A1Common.Model.CargoDamageImage cargodamageimage);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageUpdate", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageImageUpdateResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageUpdateExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamageImage CargoDamageImageUpdate(AlviNo.A1Common.Model.CargoDamageImage cargodamageimage);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageDelete", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageImageDeleteResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageDeleteExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        void CargoDamageImageDelete(AlviNo.A1Common.Model.CargoDamageImage cargodamageimage);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageDeleteBy", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageImageDeleteByResponse")]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereCustom))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereDouble))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLink))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereList))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNot))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNull))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSingle))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhere))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLinkSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubIn))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubExists))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereGroup))]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageDeleteByExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        int CargoDamageImageDeleteBy(AlviNo.Data.DBWhereBase dbWhereBase);

        /// <summary>
        /// 是否存在相符条件的记录
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageExistsBy", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageImageExistsByResponse")]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereCustom))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereDouble))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLink))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereList))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNot))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSingle))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhere))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLinkSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubIn))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubExists))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNull))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereGroup))]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageExistsByExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool CargoDamageImageExistsBy(AlviNo.Data.DBWhereBase dbWhereBase);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageGetBy", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageImageGetByResponse")]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereCustom))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereDouble))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLink))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereList))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNot))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSingle))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhere))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLinkSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubIn))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubExists))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNull))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereGroup))]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageGetByExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.CargoDamageImage CargoDamageImageGetBy(AlviNo.Data.DBWhereBase dbWhereBase);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageFindBy", ReplyAction = "http://tempuri.org/ICargoDamageService/CargoDamageImageFindByResponse")]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereCustom))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereDouble))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereList))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNot))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSingle))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhere))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubIn))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLinkSub))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereLink))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereSubExists))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereNull))]
        [ServiceKnownType(typeof(AlviNo.Data.DBWhereGroup))]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/CargoDamageImageFindByExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.CargoDamageImage> CargoDamageImageFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        [OperationContract(Action = "http://tempuri.org/ICargoDamageService/UpLoadFile", ReplyAction = "http://tempuri.org/ICargoDamageService/UpLoadFileResponse")]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/ICargoDamageService/UpLoadFileExceptionMessageFault", Name = "ExceptionMessage", Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        int UpLoadFile(byte[] content, string pathandname);
    }
}
