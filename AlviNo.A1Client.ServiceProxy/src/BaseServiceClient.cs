namespace AlviNo.A1Client.ServiceProxy.MainService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BaseServiceClient : System.ServiceModel.ClientBase<AlviNo.A1Client.ServiceProxy.MainService.IBaseService>, AlviNo.A1Client.ServiceProxy.MainService.IBaseService {
        
        public BaseServiceClient() {
        }
        
        public BaseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BaseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BaseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BaseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.WinAPrize> WinAPrizeFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.WinAPrizeFindBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Union> UnionFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.UnionFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Union UnionGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.UnionGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Union UnionAdd(AlviNo.A1Common.Model.Union union) {
            return base.Channel.UnionAdd(union);
        }
        
        public AlviNo.A1Common.Model.Union UnionModify(AlviNo.A1Common.Model.Union union) {
            return base.Channel.UnionModify(union);
        }
        
        public void UnionShiftDelete(AlviNo.A1Common.Model.Union union) {
            base.Channel.UnionShiftDelete(union);
        }
        
        public AlviNo.A1Common.Model.Union UnionFindUnionBranchBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.UnionFindUnionBranchBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Union UnionModifyUnionBranch(AlviNo.A1Common.Model.Union union) {
            return base.Channel.UnionModifyUnionBranch(union);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Receiver> ReceiverFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.ReceiverFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Receiver ReceiverGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.ReceiverGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Receiver ReceiverAdd(AlviNo.A1Common.Model.Receiver receiver) {
            return base.Channel.ReceiverAdd(receiver);
        }
        
        public AlviNo.A1Common.Model.Receiver ReceiverModify(AlviNo.A1Common.Model.Receiver receiver) {
            return base.Channel.ReceiverModify(receiver);
        }
        
        public void ReceiverShiftDelete(AlviNo.A1Common.Model.Receiver receiver) {
            base.Channel.ReceiverShiftDelete(receiver);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Sign> SignFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SignFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Sign SignGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SignGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Sign SignAdd(AlviNo.A1Common.Model.Sign sign) {
            return base.Channel.SignAdd(sign);
        }
        
        public AlviNo.A1Common.Model.Sign SignModify(AlviNo.A1Common.Model.Sign sign) {
            return base.Channel.SignModify(sign);
        }
        
        public void SignShiftDelete(AlviNo.A1Common.Model.Sign sign) {
            base.Channel.SignShiftDelete(sign);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.CargoName> CargoNameFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CargoNameFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.CargoName CargoNameGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CargoNameGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.CargoName CargoNameAdd(AlviNo.A1Common.Model.CargoName cargoName) {
            return base.Channel.CargoNameAdd(cargoName);
        }
        
        public AlviNo.A1Common.Model.CargoName CargoNameModify(AlviNo.A1Common.Model.CargoName cargoName) {
            return base.Channel.CargoNameModify(cargoName);
        }
        
        public void CargoNameShiftDelete(AlviNo.A1Common.Model.CargoName cargoName) {
            base.Channel.CargoNameShiftDelete(cargoName);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.CargoPackage> CargoPackageFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CargoPackageFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.CargoPackage CargoPackageGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CargoPackageGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.CargoPackage CargoPackageAdd(AlviNo.A1Common.Model.CargoPackage cargoPackage) {
            return base.Channel.CargoPackageAdd(cargoPackage);
        }
        
        public AlviNo.A1Common.Model.CargoPackage CargoPackageModify(AlviNo.A1Common.Model.CargoPackage cargoPackage) {
            return base.Channel.CargoPackageModify(cargoPackage);
        }
        
        public void CargoPackageShiftDelete(AlviNo.A1Common.Model.CargoPackage cargoPackage) {
            base.Channel.CargoPackageShiftDelete(cargoPackage);
        }
        
        public AlviNo.A1Common.Model.BusinessPartner BusinessPartnerGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.BusinessPartnerGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.BusinessPartner> BusinessPartnerFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.BusinessPartnerFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.NotWinning NotWinningAdd(AlviNo.A1Common.Model.NotWinning item) {
            return base.Channel.NotWinningAdd(item);
        }
        
        public AlviNo.A1Common.Model.NotWinning NotWinningModify(AlviNo.A1Common.Model.NotWinning item) {
            return base.Channel.NotWinningModify(item);
        }
        
        public bool NotWinningDelete(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.NotWinningDelete(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.NotWinning> NotWinningFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.NotWinningFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.WinAPrize WinAPrizeAdd(AlviNo.A1Common.Model.WinAPrize item) {
            return base.Channel.WinAPrizeAdd(item);
        }
        
        public AlviNo.A1Common.Model.WinAPrize WinAPrizeModify(AlviNo.A1Common.Model.WinAPrize item) {
            return base.Channel.WinAPrizeModify(item);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.SettingValue> SettingValueListFind(string category, string linkid) {
            return base.Channel.SettingValueListFind(category, linkid);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.SettingValue> SettingValueListModify(System.Collections.Generic.List<AlviNo.A1Common.Model.SettingValue> settingValueList) {
            return base.Channel.SettingValueListModify(settingValueList);
        }
        
        public AlviNo.A1Common.Model.SettingValue SettingValueGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SettingValueGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.SettingValue SettingValueModify(AlviNo.A1Common.Model.SettingValue settingValue) {
            return base.Channel.SettingValueModify(settingValue);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Client> ClientFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.ClientFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Client ClientGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.ClientGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Client ClientModify(AlviNo.A1Common.Model.Client client) {
            return base.Channel.ClientModify(client);
        }
        
        public AlviNo.A1Common.Model.CollectionType CollectionTypeAdd(AlviNo.A1Common.Model.CollectionType collectionType) {
            return base.Channel.CollectionTypeAdd(collectionType);
        }
        
        public AlviNo.A1Common.Model.CollectionType CollectionTypeModify(AlviNo.A1Common.Model.CollectionType collectionType) {
            return base.Channel.CollectionTypeModify(collectionType);
        }
        
        public bool CollectionTypeShiftDelete(AlviNo.A1Common.Model.CollectionType collectionType) {
            return base.Channel.CollectionTypeShiftDelete(collectionType);
        }
        
        public AlviNo.A1Common.Model.CollectionType CollectionTypeGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CollectionTypeGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.CollectionType> CollectionTypeFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CollectionTypeFindBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Zone> ZoneFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.ZoneFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Zone ZoneGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.ZoneGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Zone ZoneAdd(AlviNo.A1Common.Model.Zone zone) {
            return base.Channel.ZoneAdd(zone);
        }
        
        public AlviNo.A1Common.Model.Zone ZoneModify(AlviNo.A1Common.Model.Zone zone) {
            return base.Channel.ZoneModify(zone);
        }
        
        public void ZoneShiftDelete(AlviNo.A1Common.Model.Zone zone) {
            base.Channel.ZoneShiftDelete(zone);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.CompanyFile> CompanyFileFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CompanyFileFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.CompanyFile CompanyFileGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CompanyFileGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.CompanyFile CompanyFileAdd(AlviNo.A1Common.Model.CompanyFile companyFile) {
            return base.Channel.CompanyFileAdd(companyFile);
        }
        
        public AlviNo.A1Common.Model.CompanyFile CompanyFileModify(AlviNo.A1Common.Model.CompanyFile companyFile) {
            return base.Channel.CompanyFileModify(companyFile);
        }
        
        public void CompanyFileShiftDelete(AlviNo.A1Common.Model.CompanyFile companyFile) {
            base.Channel.CompanyFileShiftDelete(companyFile);
        }
        
        public byte[] CompanyFileDownload(AlviNo.A1Common.Model.CompanyFile companyFile) {
            return base.Channel.CompanyFileDownload(companyFile);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Sender> SenderFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SenderFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Sender SenderGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SenderGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Sender SenderAdd(AlviNo.A1Common.Model.Sender sender) {
            return base.Channel.SenderAdd(sender);
        }
        
        public AlviNo.A1Common.Model.Sender SenderModify(AlviNo.A1Common.Model.Sender sender) {
            return base.Channel.SenderModify(sender);
        }
        
        public void SenderShiftDelete(AlviNo.A1Common.Model.Sender sender) {
            base.Channel.SenderShiftDelete(sender);
        }
        
        public AlviNo.A1Common.Model.Trailer TrailerDisable(AlviNo.A1Common.Model.Trailer trailer) {
            return base.Channel.TrailerDisable(trailer);
        }
        
        public AlviNo.A1Common.Model.Trailer TrailerGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.TrailerGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Trailer> TrailerFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.TrailerFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Warehouse WarehouseAdd(AlviNo.A1Common.Model.Warehouse warehouse) {
            return base.Channel.WarehouseAdd(warehouse);
        }
        
        public AlviNo.A1Common.Model.Warehouse WarehouseModify(AlviNo.A1Common.Model.Warehouse warehouse) {
            return base.Channel.WarehouseModify(warehouse);
        }
        
        public AlviNo.A1Common.Model.Warehouse WarehouseEnable(AlviNo.A1Common.Model.Warehouse warehouse) {
            return base.Channel.WarehouseEnable(warehouse);
        }
        
        public AlviNo.A1Common.Model.Warehouse WarehouseDisable(AlviNo.A1Common.Model.Warehouse warehouse) {
            return base.Channel.WarehouseDisable(warehouse);
        }
        
        public AlviNo.A1Common.Model.Warehouse WarehouseGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.WarehouseGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Warehouse> WarehouseFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.WarehouseFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Customer CustomerAdd(AlviNo.A1Common.Model.Customer customer) {
            return base.Channel.CustomerAdd(customer);
        }
        
        public AlviNo.A1Common.Model.Customer CustomerModify(AlviNo.A1Common.Model.Customer customer) {
            return base.Channel.CustomerModify(customer);
        }
        
        public AlviNo.A1Common.Model.Customer CustomerEnable(AlviNo.A1Common.Model.Customer customer) {
            return base.Channel.CustomerEnable(customer);
        }
        
        public AlviNo.A1Common.Model.Customer CustomerDisable(AlviNo.A1Common.Model.Customer customer) {
            return base.Channel.CustomerDisable(customer);
        }
        
        public AlviNo.A1Common.Model.Customer CustomerGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CustomerGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Customer> CustomerFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CustomerFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Subject SubjectAdd(AlviNo.A1Common.Model.Subject subject) {
            return base.Channel.SubjectAdd(subject);
        }
        
        public AlviNo.A1Common.Model.Subject SubjectModify(AlviNo.A1Common.Model.Subject subject) {
            return base.Channel.SubjectModify(subject);
        }
        
        public bool SubjectShiftDelete(AlviNo.A1Common.Model.Subject subject) {
            return base.Channel.SubjectShiftDelete(subject);
        }
        
        public AlviNo.A1Common.Model.Subject SubjectGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SubjectGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Subject> SubjectFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SubjectFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.SettleAccount SettleAccountAdd(AlviNo.A1Common.Model.SettleAccount SettleAccount) {
            return base.Channel.SettleAccountAdd(SettleAccount);
        }
        
        public AlviNo.A1Common.Model.SettleAccount SettleAccountModify(AlviNo.A1Common.Model.SettleAccount SettleAccount) {
            return base.Channel.SettleAccountModify(SettleAccount);
        }
        
        public bool SettleAccountShiftDelete(AlviNo.A1Common.Model.SettleAccount SettleAccount) {
            return base.Channel.SettleAccountShiftDelete(SettleAccount);
        }
        
        public AlviNo.A1Common.Model.SettleAccount SettleAccountGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SettleAccountGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.SettleAccount> SettleAccountFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SettleAccountFindBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.SettingParameter> SettingParameterFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SettingParameterFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.SettingParameter SettingParameterGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.SettingParameterGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.SettingParameter SettingParameterModify(AlviNo.A1Common.Model.SettingParameter settingParameter) {
            return base.Channel.SettingParameterModify(settingParameter);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Role> RoleFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.RoleFindBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.RoleFunction> RoleFunctionFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.RoleFunctionFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Region RegionAdd(AlviNo.A1Common.Model.Region model) {
            return base.Channel.RegionAdd(model);
        }
        
        public AlviNo.A1Common.Model.Region RegionModify(AlviNo.A1Common.Model.Region model) {
            return base.Channel.RegionModify(model);
        }
        
        public AlviNo.A1Common.Model.Region RegionEnable(AlviNo.A1Common.Model.Region model) {
            return base.Channel.RegionEnable(model);
        }
        
        public AlviNo.A1Common.Model.Region RegionDisable(AlviNo.A1Common.Model.Region model) {
            return base.Channel.RegionDisable(model);
        }
        
        public AlviNo.A1Common.Model.Region RegionGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.RegionGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Region> RegionFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.RegionFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Team TeamAdd(AlviNo.A1Common.Model.Team team) {
            return base.Channel.TeamAdd(team);
        }
        
        public AlviNo.A1Common.Model.Team TeamModify(AlviNo.A1Common.Model.Team team) {
            return base.Channel.TeamModify(team);
        }
        
        public AlviNo.A1Common.Model.Team TeamEnable(AlviNo.A1Common.Model.Team team) {
            return base.Channel.TeamEnable(team);
        }
        
        public AlviNo.A1Common.Model.Team TeamDisable(AlviNo.A1Common.Model.Team team) {
            return base.Channel.TeamDisable(team);
        }
        
        public AlviNo.A1Common.Model.Team TeamGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.TeamGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Team> TeamFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.TeamFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.VehicleType VehicleTypeAdd(AlviNo.A1Common.Model.VehicleType vehicleType) {
            return base.Channel.VehicleTypeAdd(vehicleType);
        }
        
        public AlviNo.A1Common.Model.VehicleType VehicleTypeModify(AlviNo.A1Common.Model.VehicleType vehicleType) {
            return base.Channel.VehicleTypeModify(vehicleType);
        }
        
        public bool VehicleTypeShiftDelete(AlviNo.A1Common.Model.VehicleType vehicleType) {
            return base.Channel.VehicleTypeShiftDelete(vehicleType);
        }
        
        public AlviNo.A1Common.Model.VehicleType VehicleTypeGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.VehicleTypeGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.VehicleType> VehicleTypeFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.VehicleTypeFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Vehicle VehicleAdd(AlviNo.A1Common.Model.Vehicle vehicle) {
            return base.Channel.VehicleAdd(vehicle);
        }
        
        public AlviNo.A1Common.Model.Vehicle VehicleModify(AlviNo.A1Common.Model.Vehicle vehicle) {
            return base.Channel.VehicleModify(vehicle);
        }
        
        public AlviNo.A1Common.Model.Vehicle VehicleEnable(AlviNo.A1Common.Model.Vehicle vehicle) {
            return base.Channel.VehicleEnable(vehicle);
        }
        
        public AlviNo.A1Common.Model.Vehicle VehicleDisable(AlviNo.A1Common.Model.Vehicle vehicle) {
            return base.Channel.VehicleDisable(vehicle);
        }
        
        public AlviNo.A1Common.Model.Vehicle VehicleGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.VehicleGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Vehicle> VehicleFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.VehicleFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Trailer TrailerAdd(AlviNo.A1Common.Model.Trailer trailer) {
            return base.Channel.TrailerAdd(trailer);
        }
        
        public AlviNo.A1Common.Model.Trailer TrailerModify(AlviNo.A1Common.Model.Trailer trailer) {
            return base.Channel.TrailerModify(trailer);
        }
        
        public AlviNo.A1Common.Model.Trailer TrailerEnable(AlviNo.A1Common.Model.Trailer trailer) {
            return base.Channel.TrailerEnable(trailer);
        }
        
        public AlviNo.A1Common.Model.Department DepartmentAdd(AlviNo.A1Common.Model.Department department) {
            return base.Channel.DepartmentAdd(department);
        }
        
        public AlviNo.A1Common.Model.Department DepartmentModify(AlviNo.A1Common.Model.Department department) {
            return base.Channel.DepartmentModify(department);
        }
        
        public bool DepartmentShiftDelete(AlviNo.A1Common.Model.Department department) {
            return base.Channel.DepartmentShiftDelete(department);
        }
        
        public AlviNo.A1Common.Model.Department DepartmentGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.DepartmentGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Department> DepartmentFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.DepartmentFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Employee EmployeeAdd(AlviNo.A1Common.Model.Employee employee) {
            return base.Channel.EmployeeAdd(employee);
        }
        
        public AlviNo.A1Common.Model.Employee EmployeeModify(AlviNo.A1Common.Model.Employee employee) {
            return base.Channel.EmployeeModify(employee);
        }
        
        public AlviNo.A1Common.Model.Employee EmployeeModifyLoginName(AlviNo.A1Common.Model.Employee employee) {
            return base.Channel.EmployeeModifyLoginName(employee);
        }
        
        public string EmployeeResetLoginPassword(string ID) {
            return base.Channel.EmployeeResetLoginPassword(ID);
        }
        
        public AlviNo.A1Common.Model.Employee EmployeeDelete(AlviNo.A1Common.Model.Employee employee) {
            return base.Channel.EmployeeDelete(employee);
        }
        
        public AlviNo.A1Common.Model.Employee EmployeeGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.EmployeeGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Employee> EmployeeFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.EmployeeFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Employee EmployeeEnable(AlviNo.A1Common.Model.Employee employee) {
            return base.Channel.EmployeeEnable(employee);
        }
        
        public AlviNo.A1Common.Model.Employee EmployeeDisable(AlviNo.A1Common.Model.Employee employee) {
            return base.Channel.EmployeeDisable(employee);
        }
        
        public AlviNo.A1Common.Model.Employee EmployeeAcceptLogin(AlviNo.A1Common.Model.Employee employee) {
            return base.Channel.EmployeeAcceptLogin(employee);
        }
        
        public AlviNo.A1Common.Model.Employee EmployeeRejectLogin(AlviNo.A1Common.Model.Employee employee) {
            return base.Channel.EmployeeRejectLogin(employee);
        }
        
        public AlviNo.A1Common.Model.EmployeeRole EmployeeRoleAdd(AlviNo.A1Common.Model.EmployeeRole Info) {
            return base.Channel.EmployeeRoleAdd(Info);
        }
        
        public bool EmployeeRoleShiftDelete(AlviNo.A1Common.Model.EmployeeRole Info) {
            return base.Channel.EmployeeRoleShiftDelete(Info);
        }
        
        public AlviNo.A1Common.Model.EmployeeRole EmployeeRoleGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.EmployeeRoleGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.EmployeeRole> EmployeeRoleFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.EmployeeRoleFindBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.EmployeeRole> EmployeeRoleAndRoleFindByEmployeeID(out System.Collections.Generic.List<AlviNo.A1Common.Model.Role> list_Role, string EmployeeID, string Category) {
            return base.Channel.EmployeeRoleAndRoleFindByEmployeeID(out list_Role, EmployeeID, Category);
        }
        
        public AlviNo.A1Common.Model.Function FunctionModify(AlviNo.A1Common.Model.Function function) {
            return base.Channel.FunctionModify(function);
        }
        
        public AlviNo.A1Common.Model.Function FunctionGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.FunctionGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Function> FunctionFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.FunctionFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Role RoleAdd(AlviNo.A1Common.Model.Role role) {
            return base.Channel.RoleAdd(role);
        }
        
        public AlviNo.A1Common.Model.Role RoleModify(AlviNo.A1Common.Model.Role role) {
            return base.Channel.RoleModify(role);
        }
        
        public bool RoleShiftDelete(AlviNo.A1Common.Model.Role role) {
            return base.Channel.RoleShiftDelete(role);
        }
        
        public AlviNo.A1Common.Model.Role RoleGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.RoleGetBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Platform PlatformGet() {
            return base.Channel.PlatformGet();
        }
        
        public AlviNo.A1Common.Model.Platform PlatformModify(AlviNo.A1Common.Model.Platform platform) {
            return base.Channel.PlatformModify(platform);
        }
        
        public AlviNo.A1Common.Model.Branch BranchAdd(AlviNo.A1Common.Model.Branch branch) {
            return base.Channel.BranchAdd(branch);
        }
        
        public AlviNo.A1Common.Model.Branch BranchModify(AlviNo.A1Common.Model.Branch branch) {
            return base.Channel.BranchModify(branch);
        }
        
        public AlviNo.A1Common.Model.Branch BranchEnable(AlviNo.A1Common.Model.Branch branch) {
            return base.Channel.BranchEnable(branch);
        }
        
        public AlviNo.A1Common.Model.Branch BranchDisable(AlviNo.A1Common.Model.Branch branch) {
            return base.Channel.BranchDisable(branch);
        }
        
        public AlviNo.A1Common.Model.Branch BranchGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.BranchGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Branch> BranchFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.BranchFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Branch BranchLinkGetBranchBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.BranchLinkGetBranchBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Branch BranchLinkModifyBranch(AlviNo.A1Common.Model.Branch branch) {
            return base.Channel.BranchLinkModifyBranch(branch);
        }
        
        public AlviNo.A1Common.Model.Branch ExternalBranchAdd(AlviNo.A1Common.Model.Branch branch) {
            return base.Channel.ExternalBranchAdd(branch);
        }
        
        public AlviNo.A1Common.Model.Branch ExternalBranchModify(AlviNo.A1Common.Model.Branch branch) {
            return base.Channel.ExternalBranchModify(branch);
        }
        
        public AlviNo.A1Common.Model.Branch ExternalBranchEnable(AlviNo.A1Common.Model.Branch branch) {
            return base.Channel.ExternalBranchEnable(branch);
        }
        
        public AlviNo.A1Common.Model.Branch ExternalBranchDisable(AlviNo.A1Common.Model.Branch branch) {
            return base.Channel.ExternalBranchDisable(branch);
        }
        
        public AlviNo.A1Common.Model.Branch ExternalBranchGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.ExternalBranchGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Branch> ExternalBranchFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.ExternalBranchFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Company CompanyAdd(AlviNo.A1Common.Model.Company company) {
            return base.Channel.CompanyAdd(company);
        }
        
        public AlviNo.A1Common.Model.Company CompanyModify(AlviNo.A1Common.Model.Company company) {
            return base.Channel.CompanyModify(company);
        }
        
        public AlviNo.A1Common.Model.Company CompanyEnable(AlviNo.A1Common.Model.Company company) {
            return base.Channel.CompanyEnable(company);
        }
        
        public AlviNo.A1Common.Model.Company CompanyDisable(AlviNo.A1Common.Model.Company company) {
            return base.Channel.CompanyDisable(company);
        }
        
        public AlviNo.A1Common.Model.Company CompanyDelete(AlviNo.A1Common.Model.Company company) {
            return base.Channel.CompanyDelete(company);
        }
        
        public AlviNo.A1Common.Model.Company CompanyGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CompanyGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Company> CompanyFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.CompanyFindBy(dbWhereBase);
        }
        
        public AlviNo.A1Common.Model.Dictionary DictionaryAdd(AlviNo.A1Common.Model.Dictionary dictionary) {
            return base.Channel.DictionaryAdd(dictionary);
        }
        
        public AlviNo.A1Common.Model.Dictionary DictionaryModify(AlviNo.A1Common.Model.Dictionary dictionary) {
            return base.Channel.DictionaryModify(dictionary);
        }
        
        public bool DictionaryByVehicleShiftDelete(AlviNo.A1Common.Model.Dictionary dictionary) {
            return base.Channel.DictionaryByVehicleShiftDelete(dictionary);
        }
        
        public AlviNo.A1Common.Model.Dictionary DictionaryGetBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.DictionaryGetBy(dbWhereBase);
        }
        
        public System.Collections.Generic.List<AlviNo.A1Common.Model.Dictionary> DictionaryFindBy(AlviNo.Data.DBWhereBase dbWhereBase) {
            return base.Channel.DictionaryFindBy(dbWhereBase);
        }
    }
}
