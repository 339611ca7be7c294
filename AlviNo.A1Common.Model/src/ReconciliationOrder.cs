/*
 * Defines the reconciliation order header that is exchanged by data contract. It holds partner and
 * customer IDs, amounts, a status code and operator stamps, plus display names and a child list of
 * detail rows. StatusCN turns the raw Status code into a display label on every read and is not
 * part of the contract. The class copies itself through ModelBase and tracks a Version alongside
 * an OldVersion that is not serialized.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Common.Model
{
	[DataContract]
    [Serializable()]
	public class ReconciliationOrder : ModelBase<ReconciliationOrder>,IModel
	{
        #region 关联表

	    [DataMember]
	    public string BusinessPartnerName { get; set; }

        [DataMember]
        public string ContractCustomerName { get; set; }


	    /// <summary>
	    /// Any code not listed, including null, falls to the default branch and gets the same label
	    /// as "Edit". For example, a misspelled "confirm" in lower case shows as a new order, not
	    /// as confirmed.
	    /// </summary>
	    public string StatusCN
	    {
	        get
	        {
	            switch (Status)
	            {
	                case "Edit":
	                    return "新单据";
	                case "UnConfirm":
	                    return "未确认";
	                case "Confirm":
	                    return "已确认";
	                case "Settled":
	                    return "已结算";
	                case "Audit":
	                    return "已审核";
	                case "Cancel":
	                    return "已作废";
                    default:
	                    return "新单据";
	            }
	        }
	    }

	    [DataMember]
	    public string OperatorName { get; set; }

	    [DataMember]
	    public string InputOperatorName { get; set; }

	    [DataMember]
        public string ConfirmOperatorName { get; set; }

	    [DataMember]
	    public string BranchName { get; set; }

	    [DataMember]
	    public string CompanyName { get; set; }

        /// <summary>
        /// Detail rows travel inside the header's contract. The list is null unless a caller
        /// assigns it, and nothing here checks that each row's ReconciliationOrderID matches this
        /// ID.
        /// </summary>
        [DataMember]
        public List<ReconciliationOrderDetails> ReconciliationOrderDetails { get; set; } 
        #endregion

	    #region IModel 成员

	    [DataMember] 
	    public string ID { get; set; }
	    [DataMember] 
	    public string ReconciliationOrderNum { get; set; }
	    [DataMember] 
	    public DateTime BillDate { get; set; }
	    [DataMember] 
	    public string ReconciliationOrderType { get; set; }
	    [DataMember] 
	    public string BusinessPartnerID { get; set; }
	    [DataMember] 
	    public string ContractCustomerID { get; set; }
	    /// <summary>
	    /// TotalAmount, Rebate and LossOrDamage are stored independently, and nothing in this class
	    /// derives one from the others.
	    /// </summary>
	    [DataMember] 
	    public decimal TotalAmount { get; set; }
	    [DataMember] 
	    public decimal Rebate { get; set; }
	    [DataMember] 
	    public decimal LossOrDamage { get; set; }
	    [DataMember] 
	    public string Status { get; set; }
	    [DataMember] 
	    public string Operator { get; set; }
	    [DataMember] 
	    public string InputOperator { get; set; }
	    [DataMember] 
	    public DateTime InputTime { get; set; }
	    [DataMember] 
	    public string ConfirmOperator { get; set; }
	    /// <summary>
	    /// ConfirmTime is nullable while InputTime is not. This lets an unconfirmed order carry no
	    /// confirmation stamp.
	    /// </summary>
	    [DataMember] 
	    public DateTime? ConfirmTime { get; set; }
	    [DataMember] 
	    public string BranchID { get; set; }
	    [DataMember] 
	    public string CompanyID { get; set; }
	    [DataMember] 
	    public string Summary { get; set; }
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
        /// Returns the result of ModelBase&lt;ReconciliationOrder&gt;.DeepClone applied to this
        /// instance.
        /// </summary>
        public ReconciliationOrder DeepClone()
        {
            return ModelBase<ReconciliationOrder>.DeepClone(this);
        }

        #endregion
    }
}
