/*
 * Holds one cargo name record: its scope (Grade, CompanyID, BranchID), Name and HelpCode, a
 * soft-delete flag, and who added it and when. Version is part of the data contract but OldVersion
 * is not, so a data-contract serializer skips OldVersion. DeepClone delegates to
 * ModelBase<CargoName>.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class CargoName : ModelBase<CargoName>, IModel
    {
        #region 数据表中的列
        [DataMember]
        public string ID { get; set; }
        #endregion
        [DataMember]
        public string Grade { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string BranchID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        [DataMember]
        public int Version { get; set; }
        public int OldVersion { get; set; }
        public CargoName DeepClone()
        {
            return ModelBase<CargoName>.DeepClone(this);
        }
    }
}
