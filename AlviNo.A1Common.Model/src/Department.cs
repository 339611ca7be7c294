/*
 * Data contract for a department row, linked to its parent by ParentID, with a soft-delete flag
 * and a version number, copied through the shared ModelBase deep clone.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable]
    public class Department : ModelBase<Department>, IModel
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string ParentID { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// Has no DataMember, so data contract serialization leaves it out and a deserialized copy
        /// holds zero.
        /// </summary>
        public int OldVersion { get; set; }
        /// <summary>
        /// Returns the base class deep copy, typed as Department.
        /// </summary>
        public Department DeepClone()
        {
            return DeepClone(this);
        }
    }
}
