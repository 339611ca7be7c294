/*
 * Data contract for an accounting subject, linked to its parent by ParentID with a stored Depth.
 * It carries a formula (Equation, Variate), groups of fields prefixed O, JA and CJA that name
 * result fields and conditions, and a per-branch amount with a validity range held as strings.
 * JourTypeName and OldVersion have no DataMember and stay out of the data contract.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable]
    public class Subject : ModelBase<Subject>, IModel
    {
        /// <summary>
        /// 生效开始日期
        /// </summary>
        [DataMember]
        public string StartDate { get; set; }
        /// <summary>
        /// 生效结束日期
        /// </summary>
        [DataMember]
        public string EndDate { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
        /// <summary>
        /// 网点ID
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 是否承认
        /// 对于应收类会计科目，如果立帐后不承认，则通过一笔“应收冲销”来负债，该标识必须为true；如果未到账或未审核，则通过一笔“应收冲销”来负债，该标识必须为true。
        /// 对于应付类会计科目，如果立帐后不承认，则通过一笔“应付冲销”来抵消，该标识必须为true；如果未通过审核，则通过一笔“应付冲销”来抵消，该标识必须为true。
        /// </summary>
        [DataMember]
        public bool IsKnow { get; set; }

        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// Together with Depth, this is the only link between subjects; nothing here checks that
        /// the two agree.
        /// </summary>
        [DataMember]
        public string ParentID { get; set; }
        [DataMember]
        public string FCode { get; set; }
        [DataMember]
        public string Equation { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        [DataMember]
        public string Variate { get; set; }
        [DataMember]
        public string SubjectType { get; set; }
        /// <summary>
        /// Stored as given; this class does not derive it from ParentID.
        /// </summary>
        [DataMember]
        public int Depth { get; set; }
        /// <summary>
        /// A string rather than a bool, so its values are whatever text the stored data uses.
        /// </summary>
        [DataMember]
        public string IsSystemCal { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public string OResultField { get; set; }
        [DataMember]
        public string OConditionStatus { get; set; }
        [DataMember]
        public string JAResultField { get; set; }
        [DataMember]
        public string JAConditionDirection { get; set; }
        [DataMember]
        public string JAConditionJourType { get; set; }
        [DataMember]
        public string JAConditionStatus { get; set; }
        [DataMember]
        public string JAConditionRemark { get; set; }
        [DataMember]
        public string CJAConditionDirection { get; set; }
        [DataMember]
        public string CJAConditionRemark { get; set; }
        /// <summary>
        /// 数据版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// Unlike Version, not a DataMember, so it reads zero after deserialization until set
        /// locally.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// 撤销途径
        /// 2015/8/27 因记账后不承认冲销的需求而添加字段
        /// </summary>
        public string JourTypeName { get; set; }

        /// <summary>
        /// Returns the base class deep copy typed as Subject.
        /// </summary>
        public Subject DeepClone()
        {
            return DeepClone(this);
        }
    }
}
