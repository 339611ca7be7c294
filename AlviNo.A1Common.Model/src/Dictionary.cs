/*
 * Holds one data dictionary entry as a DataContract record. It carries the CompanyID and BranchID
 * it belongs to, its Code, Name and Value, and input and option settings kept as plain strings
 * that this class never checks. Version travels with the record, while OldVersion stays local.
 * DeepClone hands the record to ModelBase for a typed copy.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// Data dictionary entry of a company or branch: the template's columns plus CompanyID and BranchID (T_Dictionary).
    /// </summary>
    [Serializable, DataContract]
    public class Dictionary : ModelBase<Dictionary>, IModel
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public string BranchID { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string InputType { get; set; }

        [DataMember]
        public string InputIME { get; set; }

        [DataMember]
        public string InputRegex { get; set; }

        [DataMember]
        public string OptionType { get; set; }

        [DataMember]
        public string OptionContent { get; set; }

        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// Serialized like the other members, but nothing in this class acts on it; any filtering
        /// by visibility is left to the code that reads the entry.
        /// </summary>
        [DataMember]
        public bool IsVisible { get; set; }

        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// Has no [DataMember], so it is not serialized and stays 0 after deserialization, even
        /// when Version arrives with a value.
        /// </summary>
        public int OldVersion { get; set; }

        public Dictionary DeepClone()
        {
            // Passes itself to the DeepClone of ModelBase<Dictionary>, which returns a Dictionary,
            // so no cast is needed.
            return DeepClone(this);
        }
    }
}
