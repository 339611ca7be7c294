/*
 * Defines the employee record exchanged through data contract serialization, plus a bundle type
 * that packs one session's context and many reference lists into a single payload. Properties
 * marked DataMember form the contract. Computed ones such as Address, HasBranch and IsLoginString
 * are worked out from those values on each read and are not sent. Employee also keeps a Version
 * beside an OldVersion that stays out of the contract, and copies itself through the shared
 * ModelBase helper. ClientCacheResult holds no logic, and its lists stay null unless a caller
 * fills them.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable()]
    public class Employee : ModelBase<Employee>, IModel
    {
        [DataMember]
        public string RegionName { get; set; }

        [DataMember]
        public string RegionFullName { get; set; }

        /// <summary>
        /// Joins the region's full name and the street with one space, falling back to whichever
        /// part is present. For example, "A" and "B" give "A B", and "A" with an empty street gives
        /// "A". When both parts are null or empty, it returns Street itself, so the result may be
        /// null.
        /// </summary>
        public string Address
        {
            get
            {
                if (string.IsNullOrEmpty(this.RegionFullName)) { return Street; }
                if (string.IsNullOrEmpty(this.Street)) { return RegionFullName; }
                return RegionFullName + " " + Street;
            }
        }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string BranchName { get; set; }

        [DataMember]
        public string DepartmentName { get; set; }

        [DataMember]
        public string RoleIDList { get; set; }

        /// <summary>
        /// True only when BranchID is neither null nor empty. A whitespace-only ID still counts as
        /// having a branch.
        /// </summary>
        public bool HasBranch
        {
            get { return !string.IsNullOrEmpty(BranchID); }
        }

        /// <summary>
        /// Turns IsLogin into one of two fixed display strings for grids and labels. It is computed
        /// and not part of the contract.
        /// </summary>
        public string IsLoginString
        {
            get { return IsLogin ? "是" : "否"; }
        }

        #region IModel 成员

        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string Grade { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string BranchID { get; set; }
        [DataMember]
        public string DepartmentID { get; set; }
        [DataMember]
        public string TeamID { get; set; }
        [DataMember]
        public bool IsLogin { get; set; }
        [DataMember]
        public string LoginName { get; set; }
        [DataMember]
        public string LoginPassword { get; set; }
        [DataMember]
        public string LoginPasswordVersion { get; set; }
        [DataMember]
        public bool IsLoginPasswordMustChange { get; set; }
        [DataMember]
        public bool IsAllowLogin { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        [DataMember]
        public string RealName { get; set; }
        [DataMember]
        public string Sex { get; set; }
        [DataMember]
        public string IDNumber { get; set; }
        [DataMember]
        public string RegionID { get; set; }
        [DataMember]
        public string Street { get; set; }
        [DataMember]
        public string Tel { get; set; }
        [DataMember]
        public string Mobile { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string QQNumber { get; set; }
        [DataMember]
        public DateTime? EntryDate { get; set; }
        [DataMember]
        public string Position { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public DateTime? ConfirmSystemNoticeDateTime { get; set; }
        [DataMember]
        public bool IsContract { get; set; }
        [DataMember]
        public bool IsEnabled { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        /// <summary>
        /// Version is sent with the record, while OldVersion below is not a DataMember. Any value a
        /// caller puts in OldVersion is therefore not carried by the data contract.
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        #endregion

        #region IModel 成员

        public int OldVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Delegates to the static ModelBase&lt;Employee&gt;.DeepClone, passing this instance, and
        /// returns its result typed as Employee.
        /// </summary>
        public Employee DeepClone()
        {
            return ModelBase<Employee>.DeepClone(this);
        }

        #endregion
    }

    /// <summary>
    /// Has a data contract but no Serializable attribute, unlike the model classes it carries. Each
    /// member is filled independently, and nothing here keeps the Online* objects consistent with
    /// the matching lists.
    /// </summary>
    [DataContract]
    public class ClientCacheResult
    {
        /// <summary>
        /// Carries a DateTime alongside the cached data, so a receiver gets it in the same payload
        /// as the lists.
        /// </summary>
        [DataMember]
        public DateTime Now { get; set; }

        /// <summary>
        /// Single objects for the current session's employee, company, department and branch. Any
        /// of them may be null if left unset.
        /// </summary>
        [DataMember]
        public Employee OnlineEmployee { get; set; }

        [DataMember]
        public Company OnlineCompany { get; set; }

        [DataMember]
        public Department OnlineDepartment { get; set; }

        [DataMember]
        public Branch OnlineBranch { get; set; }

        [DataMember]
        public List<Company> CompanyList { get; set; }

        [DataMember]
        public List<Department> DepartmentList { get; set; }

        [DataMember]
        public List<Dictionary> DictionaryList { get; set; }

        [DataMember]
        public List<Branch> BranchList { get; set; }

        [DataMember]
        public List<Employee> EmployeeList { get; set; }

        [DataMember]
        public List<Region> RegionList { get; set; }

        [DataMember]
        public List<VehicleType> VehicleTypeList { get; set; }

        [DataMember]
        public List<Vehicle> VehicleList { get; set; }

        [DataMember]
        public List<Trailer> TrailerList { get; set; }

        [DataMember]
        public List<BusinessPartner> BusinessPartnerList { get; set; }

        [DataMember]
        public List<Customer> CustomerList { get; set; }

        [DataMember]
        public List<Warehouse> WarehouseList { get; set; }

        [DataMember]
        public List<Subject> SubjectList { get; set; }

        [DataMember]
        public List<SettleAccount> SettleAccountList { get; set; }

        [DataMember]
        public List<BranchLink> BranchLinkList { get; set; }
        [DataMember]
        public List<Team> TeamList { get; set; }

        [DataMember]
        public List<CargoName> CargoNameList { get; set; }

        [DataMember]
        public List<CargoPackage> CargoPackageList { get; set; }

        [DataMember]
        public List<Sender> SenderList { get; set; }

        [DataMember]
        public List<Receiver> ReceiverList { get; set; }

        [DataMember]
        public List<Sign> SignList { get; set; }

        [DataMember]
        public List<Zone> ZoneList { get; set; }

        [DataMember]
        public List<CompanyFile> CompanyFileList { get; set; }
    }
}
