/*
 * Defines a region record exchanged by data contract, carrying a ParentID, Depth and Sequence
 * together with names, codes and an optional default branch. Besides the default branch's ID, the
 * record also holds its name and address as plain DataMember strings. Nothing in the class ties
 * these strings to DefaultBranchID. Copying goes through ModelBase, and OldVersion stays outside
 * the contract.
 */
using System;
using System.Runtime.Serialization;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable()]
    public class Region : ModelBase<Region>, IModel
    {
        /// <summary>
        /// DefaultBranchName and DefaultBranchAddress are sent as-is. They can go stale if
        /// DefaultBranchID changes without them being refilled.
        /// </summary>
        [DataMember]
        public string DefaultBranchName { get; set; }
        
        [DataMember]
        public string DefaultBranchAddress { get; set; }
        
        #region IModel 成员

        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string ParentID { get; set; }
        [DataMember]
        public int Sequence { get; set; }
        [DataMember]
        public int Depth { get; set; }
        [DataMember]
        public string Rank { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        [DataMember]
        public string FullName { get; set; }
        [DataMember]
        public string CityName { get; set; }
        [DataMember]
        public bool IsEnabled { get; set; }
        [DataMember]
        public string PinYin { get; set; }
        [DataMember]
        public bool IsCustom { get; set; }
        [DataMember]
        public string DefaultBranchID { get; set; }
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
        /// Returns ModelBase&lt;Region&gt;.DeepClone applied to this instance, typed as Region.
        /// </summary>
        public Region DeepClone()
        {
            return ModelBase<Region>.DeepClone(this);
        }

        #endregion

    }
}
