using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 交接清单
    /// </summary>
    [Serializable, DataContract]
    public class ReceiptBatch : ModelBase<ReceiptBatch>, IModel
    {

        #region 扩展XXX+
        /// <summary>
        /// 发出部门简称
        /// </summary>
        [DataMember]
        public string SendBranchName { get; set; }
        /// <summary>
        /// 到达部门简称
        /// </summary>
        [DataMember]
        public string ReceiveBranchName { get; set; }
        /// <summary>
        /// 发出员工姓名
        /// </summary>
        [DataMember]
        public string SendOperatorName { get; set; }
        /// <summary>
        /// 到达员工姓名
        /// </summary>
        [DataMember]
        public string ReceiveOperatorName { get; set; }
        /// <summary>
        /// 所属客户全称
        /// </summary>
        [DataMember]
        public string ContractCustomerName { get; set; }
        /// <summary>
        /// 字表
        /// </summary>
        [DataMember]
        public List<ReceiptBatchDetails> ReceiptBatchDetails { get; set; }
        #endregion

        /// <summary>
        /// 批次ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 交接清单单号
        /// </summary>
        [DataMember]
        public string BillNum {get;set;}
        /// <summary>
        /// 交接清单日期
        /// </summary>
        [DataMember]
        public DateTime BillDate {get;set;}
        /// <summary>
        /// 发出方
        /// </summary>
        [DataMember]
        public string SendBranchID {get;set;}
        /// <summary>
        /// 去向
        /// </summary>
        [DataMember]
        public string ReceiveBranchID {get;set;}
        /// <summary>
        /// 发出人
        /// </summary>
        [DataMember]
        public string SendOperator {get;set;}
        /// <summary>
        /// 发出日期
        /// </summary>
        [DataMember]
        public DateTime SendTime {get;set;}
        /// <summary>
        /// 目的站签收人
        /// </summary>
        [DataMember]
        public string ReceiveOperator {get;set;}
        /// <summary>
        /// 目的站签收时间
        /// </summary>
        [DataMember]
        public DateTime? ReceiveTime {get;set;}
        /// <summary>
        /// 客户ID
        /// </summary>
        [DataMember]
        public string ContractCustomerID {get;set;}
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Summary {get;set;}
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version {get;set;}
        /// <summary>
        /// 原版本号
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Copies the batch together with its ReceiptBatchDetails list, so edits to the clone do
        /// not reach the original details.
        /// </summary>
        public ReceiptBatch DeepClone()
        {
            return DeepClone(this);
        }
    }
}
