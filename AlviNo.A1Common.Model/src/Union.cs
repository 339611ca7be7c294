/*
 * Data contract for a named union of branches; UnionBranchList carries the member rows within the
 * same contract, and the object is copied through the shared ModelBase deep clone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable]
    public class Union : ModelBase<Union>, IModel
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        [DataMember]
        public int Version { get; set; }
        public int OldVersion { get; set; }
        public Union DeepClone()
        {
            return DeepClone(this);
        }

        /// <summary>
        /// Has no initializer, so it stays null until assigned; check before iterating.
        /// </summary>
        [DataMember]
        public List<UnionBranch> UnionBranchList { get; set; }
    }
}
