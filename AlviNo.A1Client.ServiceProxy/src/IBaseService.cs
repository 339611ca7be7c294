using System;
using System.Collections.Generic;
using System.ServiceModel;

using AlviNo.A1Common.Model;
using AlviNo.Data;
namespace AlviNo.A1Client.ServiceProxy.MainService
{
    /// <summary>
    /// 定义BaseService服务
    /// </summary>
    /// <Date>09/06/2012</Date>
    [ServiceContract(ConfigurationName = "MainService.IBaseService")]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface IBaseService
    {

        #region 赢奖信息
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<WinAPrize> WinAPrizeFindBy(DBWhereBase dbWhereBase);
        #endregion

        #region 赢家联盟
        #region 查询

        /// <summary>
        /// 根据条件查询赢家联盟列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>联盟列表</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Union> UnionFindBy(DBWhereBase dbWhereBase);
        #endregion
        #region 查询单个对象
        /// <summary>
        /// 根据条件查询赢家联盟对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>Union对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Union UnionGetBy(DBWhereBase dbWhereBase);

        #endregion
        #region 添加

        /// <summary>
        /// 添加联盟对象
        /// </summary>
        /// <param name="union">联盟对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Union UnionAdd(Union union);
        #endregion
        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="union">联盟对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Union UnionModify(Union union);
        #endregion
        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="union">联盟对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        void UnionShiftDelete(Union union);
        #endregion
        #region 查询联盟分支机构
        /// <summary>
        /// 查询联盟分支机构
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>Union对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Union UnionFindUnionBranchBy(DBWhereBase dbWhereBase);
        #endregion
        #region 联盟分支机构修改
        /// <summary>
        /// 联盟分支机构修改
        /// </summary>
        /// <param name="union">Union对象</param>
        /// <returns>Union对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Union UnionModifyUnionBranch(Union union);
        #endregion

        #endregion

        #region 收货人
        #region 查询

        /// <summary>
        /// 根据条件查询收货人列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>收货人列表</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Receiver> ReceiverFindBy(DBWhereBase dbWhereBase);
        #endregion
        #region 查询单个对象
        /// <summary>
        /// 根据条件查询合收货人对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>Receiver对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Receiver ReceiverGetBy(DBWhereBase dbWhereBase);

        #endregion
        #region 添加

        /// <summary>
        /// 添加收货人对象
        /// </summary>
        /// <param name="receiver">收货人对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Receiver ReceiverAdd(Receiver receiver);
        #endregion
        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="receiver">收货人对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Receiver ReceiverModify(Receiver receiver);
        #endregion
        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="receiver">收货人对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        void ReceiverShiftDelete(Receiver receiver);
        #endregion
        #endregion

        #region Sign
        #region 查询

        /// <summary>
        /// 根据条件查询Sign列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>Sign列表</returns>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Sign> SignFindBy(DBWhereBase dbWhereBase);
        #endregion
        #region 查询单个对象
        /// <summary>
        /// 根据条件查询Sign对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>Sign对象</returns>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Sign SignGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region 添加

        /// <summary>
        /// 添加Sign对象
        /// </summary>
        /// <param name="sign">Sign对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Sign SignAdd(Sign sign);
        #endregion
        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sign">Sign对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Sign SignModify(Sign sign);
        #endregion
        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sign">Sign对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        void SignShiftDelete(Sign sign);
        #endregion
        #endregion

        #region 货物名称
        #region 查询

        /// <summary>
        /// 根据条件查询货物名称列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>货物名称列表</returns>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<CargoName> CargoNameFindBy(DBWhereBase dbWhereBase);
        #endregion
        #region 查询单个对象
        /// <summary>
        /// 根据条件查询货物名称对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>CargoName对象</returns>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        CargoName CargoNameGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region 添加

        /// <summary>
        /// 添加货物名称对象
        /// </summary>
        /// <param name="cargoName">货物名称对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        CargoName CargoNameAdd(CargoName cargoName);
        #endregion
        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="cargoName">货物名称对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        CargoName CargoNameModify(CargoName cargoName);
        #endregion
        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="cargoName">货物名称对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        void CargoNameShiftDelete(CargoName cargoName);
        #endregion
        #endregion

        #region 货物包装
        #region 查询

        /// <summary>
        /// 根据条件查询货物包装列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>货物包装列表</returns>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<CargoPackage> CargoPackageFindBy(DBWhereBase dbWhereBase);
        #endregion
        #region 查询单个对象
        /// <summary>
        /// 根据条件查询货物包装对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>CargoPackage对象</returns>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        CargoPackage CargoPackageGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region 添加

        /// <summary>
        /// 添加货物包装对象
        /// </summary>
        /// <param name="cargoPackage">货物包装对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        CargoPackage CargoPackageAdd(CargoPackage cargoPackage);
        #endregion
        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="cargoPackage">货物包装对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        CargoPackage CargoPackageModify(CargoPackage cargoPackage);
        #endregion
        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="cargoPackage">货物包装对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        void CargoPackageShiftDelete(CargoPackage cargoPackage);
        #endregion
        #endregion

        #region 业务合作伙伴
        #region 查询
        /// <summary>
        /// 根据条件查询合作伙伴对象列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>合作伙伴对象列表</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<BusinessPartner> BusinessPartnerFindBy(DBWhereBase dbWhereBase);
        #endregion

        #region 获取单个对象
        /// <summary>
        /// 根据条件查询合作伙伴对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>合作伙伴对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        BusinessPartner BusinessPartnerGetBy(DBWhereBase dbWhereBase);
        #endregion

        #endregion

        #region 非赢奖信息
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="item">对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        NotWinning NotWinningAdd(NotWinning item);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="item">对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        NotWinning NotWinningModify(NotWinning item);

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dbWhereBase">对象条件</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<NotWinning> NotWinningFindBy(DBWhereBase dbWhereBase);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dbWhereBase">对象条件</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        bool NotWinningDelete(DBWhereBase dbWhereBase);

        #endregion

        #region 赢奖

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="item">对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        WinAPrize WinAPrizeAdd(WinAPrize item);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="item">对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        WinAPrize WinAPrizeModify(WinAPrize item);

        #endregion

        #region 参数设置
        /// <summary>
        /// 根据类别、参数设置ID获取多个参数设置
        /// </summary>
        /// <param name="category">类别</param>
        /// <param name="linkid">参数设置ID</param>
        /// <returns>多个参数设置列表</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        List<SettingValue> SettingValueListFind(string category, string linkid);
        /// <summary>
        /// 参数设置列表修改
        /// </summary>
        /// <param name="settingValueList">参数设置列表</param>
        /// <returns>多个参数设置列表</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        List<SettingValue> SettingValueListModify(List<SettingValue> settingValueList);
        /// <summary>
        /// 根据条件查询参数设置列表
        /// </summary>
        /// <param name="dbWhereBase">参数设置条件</param>
        /// <returns>参数设置对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        [ServiceKnownType(typeof(DBWhereNot))]
        SettingValue SettingValueGetBy(DBWhereBase dbWhereBase);
        /// <summary>
        /// 修改参数设置
        /// </summary>
        /// <param name="settingValue">参数设置对象</param>
        /// <returns>参数设置对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        SettingValue SettingValueModify(SettingValue settingValue);
        #endregion
        #region 客户

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Client> ClientFindBy(DBWhereBase dbWhereBase);

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Client ClientGetBy(DBWhereBase dbWhereBase);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="client">对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Client ClientModify(Client client);

        #endregion

        #region 集装箱类型
        #region 添加
        /// <summary>
        /// 添加集装箱类型
        /// </summary>
        /// <param name="collectionType">集装箱类型对象</param>
        /// <returns>集装箱类型对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        CollectionType CollectionTypeAdd(CollectionType collectionType);
        #endregion

        #region 修改
        /// <summary>
        /// 修改集装箱类型
        /// </summary>
        /// <param name="collectionType">集装箱类型对象</param>
        /// <returns>集装箱类型对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        CollectionType CollectionTypeModify(CollectionType collectionType);
        #endregion

        #region 删除
        /// <summary>
        /// 删除集装箱类型
        /// </summary>
        /// <param name="collectionType">集装箱类型对象</param>
        /// <returns>是否成功</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        bool CollectionTypeShiftDelete(CollectionType collectionType);
        #endregion

        #region 单个查询
        /// <summary>
        /// 查询集装箱类型
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>集装箱类型对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        CollectionType CollectionTypeGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region 查询
        /// <summary>
        /// 查询集装箱类型
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>集装箱类型列表</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<CollectionType> CollectionTypeFindBy(DBWhereBase dbWhereBase);
        #endregion
        #endregion

        #region 区拔
        /// <summary>
        /// 查询区拨对象列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>区拨列表</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Zone> ZoneFindBy(DBWhereBase dbWhereBase);

        /// <summary>
        /// 查询区拨
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>区拨实体</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Zone ZoneGetBy(DBWhereBase dbWhereBase);

        #region 添加
        /// <summary>
        /// 添加区拨对象
        /// </summary>
        /// <param name="zone">区拨对象</param>
        /// <returns>区拨对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Zone ZoneAdd(Zone zone);

        #endregion

        #region 修改
        /// <summary>
        /// 修改区拨
        /// </summary>
        /// <param name="zone">区拨对象</param>
        /// <returns>区拨对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Zone ZoneModify(Zone zone);
        #endregion

        #region 删除
        /// <summary>
        /// 删除区拨
        /// </summary>
        /// <param name="zone">区拨对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        void ZoneShiftDelete(Zone zone);
        #endregion
        #endregion

        #region 公司档案管理
        /// <summary>
        /// 公司档案列表查询
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>公司档案列表</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<CompanyFile> CompanyFileFindBy(DBWhereBase dbWhereBase);
        /// <summary>
        /// 根据条件查询公司档案
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>公司档案对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        CompanyFile CompanyFileGetBy(DBWhereBase dbWhereBase);
        /// <summary>
        /// 新增公司档案
        /// </summary>
        /// <param name="companyFile">公司档案对象</param>
        /// <returns>公司档案对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        CompanyFile CompanyFileAdd(CompanyFile companyFile);
        /// <summary>
        /// 修改公司档案
        /// </summary>
        /// <param name="companyFile">公司档案对象</param>
        /// <returns>公司档案对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        CompanyFile CompanyFileModify(CompanyFile companyFile);
        /// <summary>
        /// 删除公司档案
        /// </summary>
        /// <param name="companyFile">公司档案对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        void CompanyFileShiftDelete(CompanyFile companyFile);

        /// <summary>
        /// 下载公司档案
        /// </summary>
        /// <param name="companyFile">公司档案对象</param>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Byte[] CompanyFileDownload(CompanyFile companyFile);

        #endregion

        #region 发件人管理
        #region 查询

        /// <summary>
        /// 根据条件查询发件人列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>发件人列表</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Sender> SenderFindBy(DBWhereBase dbWhereBase);
        #endregion
        #region 查询单个对象
        /// <summary>
        /// 根据条件查询发件人对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>Sender对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Sender SenderGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region 添加

        /// <summary>
        /// 添加发件人对象
        /// </summary>
        /// <param name="sender">发件人对象</param>
        /// <returns>发件人对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Sender SenderAdd(Sender sender);
        #endregion
        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender">发件人对象</param>
        /// <returns>发件人对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Sender SenderModify(Sender sender);
        #endregion
        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">发件人对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        void SenderShiftDelete(Sender sender);
        #endregion
        #endregion

        #region 挂车管理

        /// <summary>
        /// 禁用挂车
        /// </summary>
        /// <param name="trailer">挂车详细对象</param>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Trailer TrailerDisable(Trailer trailer);

        /// <summary>
        /// 查询单个Trailer对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Trailer TrailerGetBy(DBWhereBase dbWhereBase);

        /// <summary>
        /// 根据条件查询挂车列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Trailer> TrailerFindBy(DBWhereBase dbWhereBase);
        /// <summary>
        /// 添加Trailer对象
        /// </summary>
        /// <param name="trailer">Trailer对象</param>
        /// <returns>Trailer对象</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Trailer TrailerAdd(Trailer trailer);
        /// <summary>
        /// 修改Trailer对象
        /// </summary>
        /// <param name="trailer">Trailer对象</param>
        /// <returns>Trailer对象</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Trailer TrailerModify(Trailer trailer);


        /// <summary>
        /// 启用Trailer对
        /// </summary>
        /// <param name="trailer">Trailer对象</param>
        /// <returns>Trailer对象</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Trailer TrailerEnable(Trailer trailer);

        #endregion
        #region 仓库
        #region 查询

        /// <summary>
        /// 根据条件查询仓库列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>仓库列表</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Warehouse> WarehouseFindBy(DBWhereBase dbWhereBase);
        #endregion
        #region 查询单个对象
        /// <summary>
        /// 根据条件查询合仓库对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>Warehouse对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Warehouse WarehouseGetBy(DBWhereBase dbWhereBase);

        #endregion
        #region 添加

        /// <summary>
        /// 添加仓库对象
        /// </summary>
        /// <param name="warehouse">仓库对象</param>
        /// <returns>仓库对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Warehouse WarehouseAdd(Warehouse warehouse);
        #endregion
        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="warehouse">仓库对象</param>
        /// <returns>仓库对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Warehouse WarehouseModify(Warehouse warehouse);
        #endregion
        #region 启用

        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="warehouse">仓库对象</param>
        /// <returns>仓库对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Warehouse WarehouseEnable(Warehouse warehouse);
        #endregion
        #region 停用

        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="warehouse">仓库对象</param>
        /// <returns>仓库对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Warehouse WarehouseDisable(Warehouse warehouse);

        #endregion
        #endregion

        #region 客户
        #region 添加

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="customer">客户对象</param>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Customer CustomerAdd(Customer customer);
        #endregion
        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="customer">客户对象</param>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Customer CustomerModify(Customer customer);
        #endregion
        #region 启用

        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="customer">客户对象</param>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Customer CustomerEnable(Customer customer);
        #endregion
        #region 停用

        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="customer">客户对象</param>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Customer CustomerDisable(Customer customer);
        #endregion
        #region 根据条件查询客户信息

        /// <summary>
        /// 根据条件查询客户信息
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Customer CustomerGetBy(DBWhereBase dbWhereBase);
        #endregion

        #region 查询客户列表

        /// <summary>
        /// 查询客户列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Customer> CustomerFindBy(DBWhereBase dbWhereBase);
        #endregion

        #endregion

        #region 科目管理
        #region 根据条件查询科目列表

        /// <summary>
        /// 根据条件查询科目列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>科目对象列表</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Subject> SubjectFindBy(DBWhereBase dbWhereBase);
        #endregion
        #region 获取单个对象

        /// <summary>
        /// 根据条件查询科目对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>科目对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Subject SubjectGetBy(DBWhereBase dbWhereBase);

        #endregion
        #region 添加

        /// <summary>
        /// 添加科目对象
        /// </summary>
        /// <param name="subject">科目对象</param>
        /// <returns>科目对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Subject SubjectAdd(Subject subject);
        #endregion
        #region 修改

        /// <summary>
        /// 修改科目对象
        /// </summary>
        /// <param name="subject">科目对象</param>
        /// <returns>科目对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Subject SubjectModify(Subject subject);

        #endregion
        #region 删除

        /// <summary>
        /// 删除科目对象
        /// </summary>
        /// <param name="subject">科目对象</param>
        /// <returns>是否成功</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        bool SubjectShiftDelete(Subject subject);
        #endregion
        #endregion

        #region 结算帐户
        #region 查询

        /// <summary>
        /// 根据条件查询结算帐户列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>结算帐户列表</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<SettleAccount> SettleAccountFindBy(DBWhereBase dbWhereBase);


        /// <summary>
        /// 获取SettleAccount对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        SettleAccount SettleAccountGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region 添加

        /// <summary>
        /// 添加结算帐户
        /// </summary>
        /// <param name="SettleAccount">结算帐户对象</param>
        /// <returns>结算帐户对象</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        SettleAccount SettleAccountAdd(SettleAccount SettleAccount);
        #endregion
        #region 修改

        /// <summary>
        /// 修改结算帐户
        /// </summary>
        /// <param name="SettleAccount">结算帐户对象</param>
        /// <returns>结算帐户对象</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        SettleAccount SettleAccountModify(SettleAccount SettleAccount);

        #endregion
        #region 删除

        /// <summary>
        /// 删除结算帐户
        /// </summary>
        /// <param name="SettleAccount">结算帐户对象</param>
        /// <returns>是否成功</returns>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        bool SettleAccountShiftDelete(SettleAccount SettleAccount);
        #endregion
        #endregion

        #region 参数设置
        #region 查询(多条)
        /// <summary>
        /// 根据条件查询参数设置列表
        /// </summary>
        /// <param name="dbWhereBase">参数设置查询条件</param>
        /// <returns>参数设置对象列表</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<SettingParameter> SettingParameterFindBy(DBWhereBase dbWhereBase);
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        SettingParameter SettingParameterGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region Update 鏂规硶
        /// <summary>
        /// 鎵归噺淇敼鍙傛暟璁剧疆
        /// </summary>
        /// <param name="settingParameter">鏌ヨ鏉′欢瀵硅薄</param>
        /// <returns>璁剧疆瀵硅薄鍒楄〃</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        SettingParameter SettingParameterModify(SettingParameter settingParameter);
        #endregion
        #endregion

        #region 角色管理

        /// <summary>
        /// 角色管理查询
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Role> RoleFindBy(DBWhereBase dbWhereBase);


        /// <summary>
        /// 组合查询角色管理功能
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/01/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<RoleFunction> RoleFunctionFindBy(DBWhereBase dbWhereBase);

        #endregion
        #region 地区
        /// <summary>
        /// 添加地区
        /// </summary>
        /// <param name="model">对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Region RegionAdd(Region model);

        /// <summary>
        /// 修改地区
        /// </summary>
        /// <param name="model">对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Region RegionModify(Region model);

        /// <summary>
        /// 启用地区
        /// </summary>
        /// <param name="model">对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Region RegionEnable(Region model);

        /// <summary>
        /// 停用地区
        /// </summary>
        /// <param name="model">对象</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Region RegionDisable(Region model);
        /// <summary>
        /// 获取地区对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Region RegionGetBy(DBWhereBase dbWhereBase);
        /// <summary>
        /// 获取地区对象集合
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>10/20/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Region> RegionFindBy(DBWhereBase dbWhereBase);

        #endregion
        #region 部门小组管理
        #region 添加

        /// <summary>
        /// 添加业务组对象
        /// </summary>
        /// <param name="team">业务组对象</param>
        /// <returns>业务组对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Team TeamAdd(Team team);
        #endregion
        #region 修改

        /// <summary>
        /// 修改业务组对象
        /// </summary>
        /// <param name="team">业务组对象</param>
        /// <returns>业务组对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Team TeamModify(Team team);
        #endregion
        #region 启用

        /// <summary>
        /// 启用业务组对象
        /// </summary>
        /// <param name="team">业务组对象</param>
        /// <returns>业务组对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Team TeamEnable(Team team);
        #endregion
        #region 停用

        /// <summary>
        /// 停用业务组对象
        /// </summary>
        /// <param name="team">业务组对象</param>
        /// <returns>业务组对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Team TeamDisable(Team team);
        #endregion
        #region 查询单个对象

        /// <summary>
        /// 根据条件查询业务组对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>业务组对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Team TeamGetBy(DBWhereBase dbWhereBase);
        #endregion

        #region 查询业务组列表

        /// <summary>
        /// 根据条件查询业务组列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>业务组列表</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Team> TeamFindBy(DBWhereBase dbWhereBase);
        #endregion

        #endregion
        #region 车辆类型管理
        #region 添加

        /// <summary>
        /// 添加车辆类型对象
        /// </summary>
        /// <param name="vehicleType">车辆类型对象</param>
        /// <returns>车辆类型对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        VehicleType VehicleTypeAdd(VehicleType vehicleType);
        #endregion
        #region 修改

        /// <summary>
        /// 修改车辆类型对象
        /// </summary>
        /// <param name="vehicleType">车辆类型对象</param>
        /// <returns>车辆类型对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        VehicleType VehicleTypeModify(VehicleType vehicleType);
        #endregion
        #region 删除

        /// <summary>
        /// 删除车辆类型对象
        /// </summary>
        /// <param name="vehicleType">车辆类型对象</param>
        /// <returns>是否成功</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        bool VehicleTypeShiftDelete(VehicleType vehicleType);
        #endregion
        #region 查询单个对象

        /// <summary>
        /// 根据条件查询车辆类型对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>车辆类型对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        VehicleType VehicleTypeGetBy(DBWhereBase dbWhereBase);
        #endregion

        #region 查询列表

        /// <summary>
        /// 根据条件查询车辆类型列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>车辆类型列表</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<VehicleType> VehicleTypeFindBy(DBWhereBase dbWhereBase);
        #endregion

        #endregion

        #region 车辆管理
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="vehicle">车辆对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Vehicle VehicleAdd(Vehicle vehicle);
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="vehicle">车辆对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Vehicle VehicleModify(Vehicle vehicle);
        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="vehicle">车辆对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Vehicle VehicleEnable(Vehicle vehicle);
        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="vehicle">车辆对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Vehicle VehicleDisable(Vehicle vehicle);
        /// <summary>
        /// 根据条件查询车辆对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>车辆对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Vehicle VehicleGetBy(DBWhereBase dbWhereBase);
        /// <summary>
        /// 根据条件查询车辆列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>车辆列表</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Vehicle> VehicleFindBy(DBWhereBase dbWhereBase);
        #endregion

        #region 部门管理

        #region 添加

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="department">部门对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Department DepartmentAdd(Department department);
        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="department">部门对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Department DepartmentModify(Department department);

        #endregion

        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="department">部门对象</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        bool DepartmentShiftDelete(Department department);

        #endregion

        #region 获取单个对象

        /// <summary>
        /// 查询部门
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Department DepartmentGetBy(DBWhereBase dbWhereBase);

        #endregion

        #region 获取列表

        /// <summary>
        /// 查询部门列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Department> DepartmentFindBy(DBWhereBase dbWhereBase);
        #endregion

        #endregion

        #region 员工管理

        #region 添加

        /// <summary>
        /// 添加员工对象
        /// </summary>
        /// <param name="employee">员工对象</param>
        /// <returns>员工对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Employee EmployeeAdd(Employee employee);

        #endregion

        #region 修改

        /// <summary>
        /// 修改员工对象
        /// </summary>
        /// <param name="employee">员工对象</param>
        /// <returns>员工对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Employee EmployeeModify(Employee employee);

        #endregion

        #region 修改登陆名

        /// <summary>
        /// 修改登陆名
        /// </summary>
        /// <param name="employee">员工对象</param>
        /// <returns>员工对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Employee EmployeeModifyLoginName(Employee employee);

        #endregion

        #region 重置登陆密码

        /// <summary>
        /// 重置登陆密码
        /// </summary>
        /// <param name="ID">员工ID</param>
        /// <returns>登陆密码</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        string EmployeeResetLoginPassword(string ID);

        #endregion

        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="employee">员工对象</param>
        /// <returns>员工对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Employee EmployeeDelete(Employee employee);
        #endregion

        #region 获取对象
        /// <summary>
        /// 获取员工对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>员工对象</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Employee EmployeeGetBy(DBWhereBase dbWhereBase);
        #endregion

        #region 查询员工列表

        /// <summary>
        /// 查询员工列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>员工列表</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Employee> EmployeeFindBy(DBWhereBase dbWhereBase);

        #endregion

        #region 启用员工

        /// <summary>
        /// 启用员工
        /// </summary>
        /// <param name="employee">要启用的员工对象</param>
        /// <returns>员工对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Employee EmployeeEnable(Employee employee);

        #endregion

        #region 禁用员工

        /// <summary>
        /// 禁用员工
        /// </summary>
        /// <param name="employee">要禁用的员工对象</param>
        /// <returns>员工对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Employee EmployeeDisable(Employee employee);

        #endregion

        #region 接受账户注册登陆申请

        /// <summary>
        /// 接受账户注册登陆申请
        /// </summary>
        /// <param name="employee">要接受账户登陆申请的员工对象</param>
        /// <returns>员工对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Employee EmployeeAcceptLogin(Employee employee);

        #endregion

        #region 拒绝账户注册登陆申请

        /// <summary>
        /// 拒绝账户注册登陆申请
        /// </summary>
        /// <param name="employee">要拒绝账户登陆申请的员工对象</param>
        /// <returns>员工对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Employee EmployeeRejectLogin(Employee employee);
        #endregion

        #endregion
        #region 员工角色关系表
        #region 添加
        /// <summary>
        /// 添加角色
        /// </summary>
        /// <param name="Info">角色对象</param>
        /// <returns>角色对象</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        EmployeeRole EmployeeRoleAdd(EmployeeRole Info);
        #endregion

        #region 删除
        /// <summary>
        /// 删除角色
        /// </summary>
        /// <param name="Info">角色对象</param>
        /// <returns>是否成功</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        bool EmployeeRoleShiftDelete(EmployeeRole Info);
        #endregion

        #region 获取
        #region 单个对象

        /// <summary>
        /// 查询单个员工角色关系
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>员工角色关系对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        EmployeeRole EmployeeRoleGetBy(DBWhereBase dbWhereBase);

        #endregion

        #region 列表
        /// <summary>
        /// 查询员工角色
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>员工角色列表</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<EmployeeRole> EmployeeRoleFindBy(DBWhereBase dbWhereBase);
        #endregion

        #region 以角色角度获取对象
        /// <summary>
        /// 根据员工ID查询员工角色关系和角色列表
        /// </summary>
        /// <param name="list_Role">角色列表</param>
        /// <param name="EmployeeID">员工id</param>
        /// <param name="Category">系统类型</param>
        /// <returns>员工角色列表</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        List<EmployeeRole> EmployeeRoleAndRoleFindByEmployeeID(out  List<Role> list_Role, string EmployeeID, string Category);
        #endregion
        #endregion

        #endregion
        #region 功能管理
        #region 查询(多条)

        /// <summary>
        /// 查询角色管理功能信息
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Function> FunctionFindBy(DBWhereBase dbWhereBase);

        #endregion
        #region 查询(单条)
        /// <summary>
        /// 根据条件查询角色管理功能对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>角色管理功能实体</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Function FunctionGetBy(DBWhereBase dbWhereBase);

        #endregion
        #region 修改(单条)

        /// <summary>
        /// 修改角色管理功能
        /// </summary>
        /// <param name="function">角色管理功能对象</param>
        /// <returns>角色管理功能对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Function FunctionModify(Function function);

        #endregion

        #endregion

        #region 角色管理
        #region 添加
        /// <summary>
        /// 添加角色
        /// </summary>
        /// <param name="role">角色对象</param>
        /// <returns>角色对象</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Role RoleAdd(Role role);
        #endregion
        #region 修改

        /// <summary>
        /// 修改角色
        /// </summary>
        /// <param name="role">角色对象</param>
        /// <returns>角色对象</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Role RoleModify(Role role);
        #endregion
        #region 删除

        /// <summary>
        /// 删除角色
        /// </summary>
        /// <param name="role">角色对象</param>
        /// <returns>成功结果</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        bool RoleShiftDelete(Role role);
        #endregion
        #region 获取对象

        /// <summary>
        /// 获取员角色对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>员角色对象</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Role RoleGetBy(DBWhereBase dbWhereBase);
        #endregion
        #endregion

        #region 系统
        #region 查询

        /// <summary>
        /// 查询系统信息
        /// </summary>
        /// <returns>系统实体</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Platform PlatformGet();
        #endregion
        #region 更新

        /// <summary>
        /// 修改系统信息
        /// </summary>
        /// <param name="platform">系统对象</param>
        /// <returns>系统实体</returns>
        /// <date>09/12/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Platform PlatformModify(Platform platform);
        #endregion
        #endregion

        #region 分公司管理
        #region 添加

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="branch">分公司对象</param>
        /// <returns>添加后的支公司对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Branch BranchAdd(Branch branch);
        #endregion
        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="branch">分公司对象</param>
        /// <returns>分公司对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Branch BranchModify(Branch branch);
        #endregion
        #region 启用

        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="branch">分公司对象</param>
        /// <returns>分公司对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Branch BranchEnable(Branch branch);
        #endregion
        #region 停用

        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="branch">分公司对象</param>
        /// <returns>分公司对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Branch BranchDisable(Branch branch);
        #endregion
        #region 获取

        /// <summary>
        /// 查询分公司
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>分公司对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Branch BranchGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region 获取列表

        /// <summary>
        /// 查询分公司列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>分公司列表</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Branch> BranchFindBy(DBWhereBase dbWhereBase);
        #endregion
        #endregion

        #region 分公司管理
        /// <summary>
        /// 查询关联分公司
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>关联分公司对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Branch BranchLinkGetBranchBy(DBWhereBase dbWhereBase);
        /// <summary>
        /// 修改关联分公司
        /// </summary>
        /// <param name="branch">关联分公司对象</param>
        /// <returns>关联分公司对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Branch BranchLinkModifyBranch(Branch branch);
        #endregion

        #region 外部分支机构
        #region 添加
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="branch">外部分支机构对象</param>
        /// <returns>添加后的支公司对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Branch ExternalBranchAdd(Branch branch);
        #endregion
        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="branch">外部分支机构对象</param>
        /// <returns>外部分支机构对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Branch ExternalBranchModify(Branch branch);
        #endregion
        #region 启用

        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="branch">外部分支机构对象</param>
        /// <returns>外部分支机构对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Branch ExternalBranchEnable(Branch branch);
        #endregion
        #region 停用

        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="branch">外部分支机构对象</param>
        /// <returns>外部分支机构对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Branch ExternalBranchDisable(Branch branch);

        #endregion
        #region 获取对象
        /// <summary>
        /// 查询外部分支机构
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>外部分支机构对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Branch ExternalBranchGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region 获取列表

        /// <summary>
        /// 查询外部分支机构列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>外部分支机构列表</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Branch> ExternalBranchFindBy(DBWhereBase dbWhereBase);
        #endregion
        #endregion
        #region 公司管理
        #region 添加

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="company">公司对象</param>
        /// <returns>添加后的公司对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Company CompanyAdd(Company company);
        #endregion
        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="company">公司对象</param>
        /// <returns>公司对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Company CompanyModify(Company company);
        #endregion
        #region 启用
        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="company">公司对象</param>
        /// <returns>公司对象</returns>
        /// <date>10/17/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Company CompanyEnable(Company company);
        #endregion
        #region 停用

        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="company">公司对象</param>
        /// <returns>公司对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Company CompanyDisable(Company company);
        #endregion
        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="company">公司对象</param>
        /// <returns>公司对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Company CompanyDelete(Company company);
        #endregion
        #region 获取对象
        /// <summary>
        /// 查询公司对象
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>公司对象</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Company CompanyGetBy(DBWhereBase dbWhereBase);
        #endregion
        #region 查询列表

        /// <summary>
        /// 根据查询条件查询公司列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>公司列表</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Company> CompanyFindBy(DBWhereBase dbWhereBase);
        #endregion
        #endregion

        #region 数据字典管理
        #region 添加

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="dictionary">数据字典对象</param>
        /// <returns>数据字典对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Dictionary DictionaryAdd(Dictionary dictionary);
        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="dictionary">数据字典对象</param>
        /// <returns>数据字典对象</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        Dictionary DictionaryModify(Dictionary dictionary);

        #endregion

        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dictionary">数据字典对象</param>
        /// <returns>是否成功</returns>
        /// <date>09/05/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        bool DictionaryByVehicleShiftDelete(Dictionary dictionary);

        #endregion
        #region 获取指定对象

        /// <summary>
        /// 根据条件获取指定数据字典
        /// </summary>
        /// <param name="dbWhereBase">数据字典查询条件</param>
        /// <returns>数据字典对象结果集</returns>
        /// <date>09/06/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        Dictionary DictionaryGetBy(DBWhereBase dbWhereBase);

        #endregion

        #region 列表
        /// <summary>
        /// 根据条件查询数据字典列表
        /// </summary>
        /// <param name="dbWhereBase">查询条件</param>
        /// <returns>数据字典列表</returns>
        /// <date>09/22/2012</date>
        [OperationContract]
        [FaultContract(typeof(AlviNo.Generic.ExceptionMessage))]
        [ServiceKnownType(typeof(DBWhere))]
        [ServiceKnownType(typeof(DBWhereList))]
        [ServiceKnownType(typeof(DBWhereSingle))]
        [ServiceKnownType(typeof(DBWhereDouble))]
        [ServiceKnownType(typeof(DBWhereLink))]
        [ServiceKnownType(typeof(DBWhereLinkSub))]
        [ServiceKnownType(typeof(DBWhereSub))]
        [ServiceKnownType(typeof(DBWhereSubIn))]
        [ServiceKnownType(typeof(DBWhereSubExists))]
        [ServiceKnownType(typeof(DBWhereNullOrEmpty))]
        [ServiceKnownType(typeof(DBWhereBetweenAnd))]
        [ServiceKnownType(typeof(DBWhereNull))]
        [ServiceKnownType(typeof(DBWhereGroup))]
        [ServiceKnownType(typeof(DBWhereNot))]
        [ServiceKnownType(typeof(DBWhereCustom))]
        List<Dictionary> DictionaryFindBy(DBWhereBase dbWhereBase);
        #endregion
        #endregion
    }
}
