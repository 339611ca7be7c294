/*
 * Ties a verification order ID to a journal account ID, and can carry the linked JournalAccount
 * object itself in its data contract.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 核销单详情表
    /// </summary>
    [Serializable]
    [DataContract]
    public class VerificationOrderDetails : ModelBase<VerificationOrderDetails>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 核销单编码
        /// </summary>
        [DataMember]
        public string VerificationOrderID { get; set; }
        /// <summary>
        /// 对应科目ID
        /// </summary>
        [DataMember]
        public string JournalAccountID { get; set; }
        /// <summary>
        /// Version and OldVersion are explicit IModel members without DataMember, so they are
        /// hidden from the class's public surface and left out of the serialized contract.
        /// </summary>
        int IModel.Version { get; set; }

        int IModel.OldVersion { get; set; }

        public VerificationOrderDetails DeepClone()
        {
            return DeepClone<VerificationOrderDetails>(this);
        }

        #region Relationship
        /// <summary>
        /// 关联流水帐
        /// </summary>
        [DataMember]
        public JournalAccount JournalAccount { get; set; }
        #endregion
    }
}
