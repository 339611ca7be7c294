/*
 * Records a cargo damage case and its claim: who registered and confirmed it, claim handling
 * people, dates and amounts, debit and credit sides, three image fields, and the linked order,
 * task and trip. Two properties are computed from related objects. Responsible is rebuilt from the
 * apportion list each time it is read. Reading StartBranchName derives both the start and end
 * branch names from OrderTask, compared against RegisterBranchID. Both getters write into backing
 * state, so a read changes what later reads return.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable,DataContract]
    public class CargoDamage : ModelBase<CargoDamage>, IModel
    {
        /// <summary>
        /// Backs Responsible; a value set here survives only while List_CargoDamageApportion is
        /// null.
        /// </summary>
        private string _Responsible;
        private string startBranchName;

        /// <summary>
        /// A new record starts with the fixed damage category and the unconfirmed status.
        /// </summary>
        public CargoDamage()
        {
            Category = "货损";
           Status = "未确认";
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, plus the registering branch, which
        /// StartBranchName compares with OrderTask.BranchID.
        /// </summary>
        public CargoDamage(string strRegisterBranchID)
        {
            Category = "货损";
            Status = "未确认";
            RegisterBranchID = strRegisterBranchID;
        }

        [DataMember]
        public List<CargoDamageApportion> List_CargoDamageApportion { set; get; }

        [DataMember]
        public string Responsible
        {
            get {
                // A null list leaves the stored or set value as it is; an empty list yields an
                // empty string, because the field is reset before the loop.
                if (List_CargoDamageApportion != null)
                {
                    int l = 0;
                    _Responsible = "";
                    foreach (CargoDamageApportion apportion in List_CargoDamageApportion)
                    {
                        // l counts entries so that the | separator goes before every entry except
                        // the first. Example: apportions (A, 100) and (B, 50) give
                        // A,理赔金额:100|B,理赔金额:50.
                        l++;
                        if (l > 1)
                        {
                            _Responsible += "|";
                        }
                        _Responsible += apportion.ResponsibilityName + ",理赔金额:" + apportion.Amount;
             
                    }
                }
                
                return _Responsible; 
            }

            // A value set here is replaced on the next read whenever the apportion list is not
            // null.
            set { _Responsible = value; }
        }

        [DataMember]
        public Order Order { set; get; }

        [DataMember]
        public Task OrderTask { set; get; }

        /// <summary>
        /// Trip has no DataMember attribute, so it is not part of the data contract.
        /// </summary>
        public Trip Trip { set; get; }

        [DataMember]
        public string ClaimsConfirmorName { set; get; }

        [DataMember]
        public string ClaimsAssigneeName { set; get; }

        [DataMember]
        public string ConfirmorName { set; get; }

        [DataMember]
        public string RegisterName { set; get; }
        
        [DataMember]        
        public string RegisterBranchName { set; get; }

        [DataMember]
        public string RegisterCompanyName { set; get; }

        [DataMember]
        public string VehicleName { set; get; }

        [DataMember]
        public string TrailerName { set; get; }

        [DataMember]
        public string StartBranchName
        {
            get
            {
                // With no OrderTask, the getter returns the stored value and leaves EndBranchName
                // untouched.
                if (OrderTask != null)
                {
                    // When the task is at the registering branch, the result depends on whether
                    // the task has a previous branch. Otherwise the leg runs from the task's
                    // branch to its next branch.
                    if (OrderTask.BranchID == RegisterBranchID)
                    {
                        // No previous branch: the leg starts at the task's own branch and ends at
                        // NextBranchName.
                        if (string.IsNullOrEmpty(OrderTask.PrevBranchID))
                        {                            
                            EndBranchName = OrderTask.NextBranchName;
                            startBranchName = OrderTask.BranchName;
                        }
                        else
                        {                            
                            // With a previous branch, the leg starts at PrevBranchName and ends at
                            // the task's branch, which is the registering branch.
                            EndBranchName = OrderTask.BranchName;
                            startBranchName = OrderTask.PrevBranchName;
                        }
                    }
                    else
                    {                        
                        EndBranchName = OrderTask.NextBranchName;
                        startBranchName = OrderTask.BranchName;
                    }
                }

                return startBranchName;
            }
            set { startBranchName = value; }
        }

        /// <summary>
        /// Recomputed only as a side effect of reading StartBranchName. If it is read first, it
        /// returns whatever was last assigned or derived.
        /// </summary>
        [DataMember]
        public string EndBranchName
        {
            set;
            get;
        }

        [DataMember]
        public string ID { set; get; }

        private string taskID;
        [DataMember]
        public string TaskID
        {
            set { taskID = value; }
            get { return taskID; }
        }

        [DataMember]
        public string OrderID { set; get; }

        [DataMember]
        public string TripID { set; get; }

        [DataMember]
        public string VehicleID { set; get; }

        [DataMember]
        public string TrailerID { set; get; }

        [DataMember]
        public string DriverName { set; get; }

        [DataMember]
        public string Category { set; get; }

        [DataMember]
        public string RegisterCompanyID { set; get; }

        [DataMember]
        public string RegisterBranchID { set; get; }

        [DataMember]
        public string Register { set; get; }

        [DataMember]
        public DateTime RegisterDate { set; get; }

        [DataMember]
        public string Confirmor { set; get; }

        [DataMember]
        public DateTime? ConfirmDate { set; get; }
        [DataMember]
        public decimal ExpectedClaimsAmount { set; get; }

        [DataMember]
        public decimal ClaimsAmount { set; get; }

        [DataMember]
        public decimal InsuranceAmount { set; get; }

        [DataMember]
        public string ClaimsAssignee { set; get; }

        [DataMember]
        public DateTime? ClaimsAcceptedDate { set; get; }

        [DataMember]
        public string ClaimsConfirmor { set; get; }

        [DataMember]
        public DateTime? ClaimsConfirmorDate { set; get; }

        [DataMember]
        public string Debit { set; get; }

        [DataMember]
        public string DebitName { get; set; }

        [DataMember]
        public string Credit { set; get; }

        [DataMember]
        public string CreditName { get; set; }

        [DataMember]
        public string RegisterRemark { set; get; }

        [DataMember]
        public string Status { set; get; }

        [DataMember]
        public string ClaimsRemark { set; get; }

        [DataMember]
        public string ComfrimRemark { set; get; }

        [DataMember]
        public string img1 { set; get; }

        [DataMember]
        public string img2 { set; get; }

        [DataMember]
        public string img3 { set; get; }

        [DataMember]
        public int Version { set; get; }

        /// <summary>
        /// OldVersion, unlike Version, is not a data member.
        /// </summary>
        public int OldVersion { set; get; }

        /// <summary>
        /// Returns the result of the ModelBase&lt;CargoDamage&gt; DeepClone overload for this
        /// instance.
        /// </summary>
        public CargoDamage DeepClone()
        {
            return DeepClone(this);
        }
    }
}
