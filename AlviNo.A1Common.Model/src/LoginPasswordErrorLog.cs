/*
 * Holds one login record. It covers the employee with grade, branch and company, and whether a
 * client was used along with that client's ID and version. It also holds the time, the caller's IP
 * address, and the host's IP, MAC, machine name, user name and client authorization ID. Every
 * stored column is a DataMember. Version and OldVersion are explicit IModel members without
 * DataMember, so they stay out of the contract. DeepClone delegates to
 * ModelBase<LoginPasswordErrorLog>.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class LoginPasswordErrorLog : ModelBase<LoginPasswordErrorLog>, IModel
    {
        #region 数据表中的列
        [DataMember]
        public string ID { get; set; }
        #endregion
        [DataMember]
        public string EmployeeID { get; set; }
        [DataMember]
        public string EmployeeGrade { get; set; }
        [DataMember]
        public string BranchID { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public bool IsClient { get; set; }
        [DataMember]
        public string ClientID { get; set; }
        [DataMember]
        public int ClientVersion { get; set; }
        [DataMember]
        public DateTime? LoginDateTime { get; set; }
        [DataMember]
        public string LoginIPAddress { get; set; }
        [DataMember]
        public string LoginHostIPAddress { get; set; }
        [DataMember]
        public string LoginHostMACAddress { get; set; }
        [DataMember]
        public string LoginHostName { get; set; }
        [DataMember]
        public string LoginHostUserName { get; set; }
        [DataMember]
        public string LoginClientAuthorizationID { get; set; }
        int IModel.Version { get; set; }
        int IModel.OldVersion { get; set; }
        public LoginPasswordErrorLog DeepClone()
        {
            return ModelBase<LoginPasswordErrorLog>.DeepClone(this);
        }
    }
}
