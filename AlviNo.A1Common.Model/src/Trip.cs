using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// Trip (one run of a vehicle): the T_Trip row plus the routes and tasks it carries. The
    /// short-trip screens keep the tasks by kind (pick-up, deliver, branch-to-branch, collect),
    /// with the ListUn* lists holding tasks taken off the trip and the ListFail* lists the failed
    /// ones; the trunk screens use RouteList and TaskList, and send their edits split into
    /// AddTaskList, ModifyTaskList and CancelTaskList.
    /// </summary>
    [Serializable, DataContract]
    public class Trip : ModelBase<Trip>, IModel
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public DateTime? BusinessDate { get; set; }

        [DataMember]
        public string BeginCompanyID { get; set; }

        [DataMember]
        public string BeginBranchID { get; set; }

        [DataMember]
        public DateTime? BeginDateTime { get; set; }

        [DataMember]
        public string EndCompanyID { get; set; }

        [DataMember]
        public string EndBranchID { get; set; }

        [DataMember]
        public DateTime? EndDateTime { get; set; }

        [DataMember]
        public bool IsSendOutGoing { get; set; }

        [DataMember]
        public string OutGoingExternalBranchID { get; set; }

        [DataMember]
        public string PrevBranchID { get; set; }

        [DataMember]
        public string NextBranchID { get; set; }

        [DataMember]
        public string LastBranchID { get; set; }

        [DataMember]
        public int RoutePosition { get; set; }

        [DataMember]
        public int RouteLength { get; set; }

        [DataMember]
        public string RouteDescription { get; set; }

        [DataMember]
        public string TeamID { get; set; }

        [DataMember]
        public string VehicleID { get; set; }

        [DataMember]
        public string TrailerID { get; set; }

        [DataMember]
        public string VehicleType { get; set; }

        [DataMember]
        public string Driver1Name { get; set; }

        [DataMember]
        public string Driver1Mobile { get; set; }

        [DataMember]
        public string Driver2Name { get; set; }

        [DataMember]
        public string Driver2Mobile { get; set; }

        [DataMember]
        public decimal TotalDriverFee { get; set; }

        [DataMember]
        public decimal PrepayDriverFee { get; set; }

        [DataMember]
        public bool IsBehalf { get; set; }

        [DataMember]
        public bool IsBehalfItemCODAmount { get; set; }

        [DataMember]
        public bool IsBehalfItemArriveFee { get; set; }

        [DataMember]
        public bool IsBehalfItemLandingFee { get; set; }

        [DataMember]
        public bool IsBehalfItemTransferFee { get; set; }

        [DataMember]
        public bool IsBehalfItemShortFee { get; set; }

        [DataMember]
        public bool IsBehalfItemDeliveryFee { get; set; }

        [DataMember]
        public bool IsBehalfItemOutGoingFee { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string AddEmployeeID { get; set; }

        [DataMember]
        public DateTime AddDateTime { get; set; }

        [DataMember]
        public DateTime? AddDate { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public string BeginCompanyName { get; set; }

        [DataMember]
        public string BeginBranchName { get; set; }

        [DataMember]
        public string EndBranchName { get; set; }

        [DataMember]
        public string OutGoingExternalBranchName { get; set; }

        [DataMember]
        public string TeamName { get; set; }

        [DataMember]
        public string VehicleName { get; set; }

        [DataMember]
        public string TrailerName { get; set; }

        [DataMember]
        public List<Route> RouteList { get; set; }

        [DataMember]
        public List<Route> CancelRouteList { get; set; }

        [DataMember]
        public List<Task> TaskList { get; set; }

        [DataMember]
        public List<Task> AddTaskList { get; set; }

        [DataMember]
        public List<Task> ModifyTaskList { get; set; }

        [DataMember]
        public List<Task> CancelTaskList { get; set; }

        [DataMember]
        public List<Task> ListPickUpTask { get; set; }

        [DataMember]
        public List<Task> ListDeliverTask { get; set; }

        [DataMember]
        public List<Task> ListBranchToBranchTask { get; set; }

        [DataMember]
        public List<Task> ListCollectTask { get; set; }

        [DataMember]
        public List<Task> ListUnPickUpTask { get; set; }

        [DataMember]
        public List<Task> ListUnDeliverTask { get; set; }

        [DataMember]
        public List<Task> ListUnBranchToBranchTask { get; set; }

        [DataMember]
        public List<Task> ListUnCollectTask { get; set; }

        [DataMember]
        public List<Task> ListFailPickUpTask { get; set; }

        [DataMember]
        public List<Task> ListFailDeliverTask { get; set; }

        [DataMember]
        public List<Task> ListFailBranchToBranchTask { get; set; }

        [DataMember]
        public List<Task> ListFailCollectTask { get; set; }

        /// <summary>
        /// The trip as it was loaded, sent beside the edited one so the change can be described.
        /// </summary>
        [DataMember]
        public Trip OriginalTrip { get; set; }

        /// <summary>
        /// Tracking event written together with a change of the trip.
        /// </summary>
        [DataMember]
        public TripTrack TripTrack { get; set; }

        /// <summary>
        /// Every list starts empty, so a new trip (or one whose load failed) can be counted and
        /// bound before anything is filled in.
        /// </summary>
        public Trip()
        {
            this.RouteList = new List<Route>();
            this.CancelRouteList = new List<Route>();
            this.TaskList = new List<Task>();
            this.AddTaskList = new List<Task>();
            this.ModifyTaskList = new List<Task>();
            this.CancelTaskList = new List<Task>();
            this.ClearShotTripTask();
        }

        /// <summary>
        /// Empties every short-trip task list (the loaded, taken-off and failed ones), so a copy
        /// of the trip carries only the tasks the caller puts back before sending it.
        /// </summary>
        public void ClearShotTripTask()
        {
            this.ListPickUpTask = new List<Task>();
            this.ListDeliverTask = new List<Task>();
            this.ListBranchToBranchTask = new List<Task>();
            this.ListCollectTask = new List<Task>();
            this.ListUnPickUpTask = new List<Task>();
            this.ListUnDeliverTask = new List<Task>();
            this.ListUnBranchToBranchTask = new List<Task>();
            this.ListUnCollectTask = new List<Task>();
            this.ListFailPickUpTask = new List<Task>();
            this.ListFailDeliverTask = new List<Task>();
            this.ListFailBranchToBranchTask = new List<Task>();
            this.ListFailCollectTask = new List<Task>();
        }

        /// <summary>
        /// The status text; while the trip is 在途 the route position is added, e.g. "在途（2/5）".
        /// </summary>
        public string StatusDescription
        {
            get
            {
                if (this.Status == "在途" && this.RouteLength > 0)
                {
                    return string.Format("{0}（{1}/{2}）", this.Status, this.RoutePosition, this.RouteLength);
                }
                return this.Status;
            }
        }

        /// <summary>
        /// The fees the driver collects or pays on behalf, joined with "、" in a fixed order;
        /// "无" when none is ticked.
        /// </summary>
        public string IsBehalf_ItemsDescription
        {
            get
            {
                List<string> items = new List<string>();
                if (this.IsBehalfItemCODAmount) items.Add("代收货款");
                if (this.IsBehalfItemArriveFee) items.Add("到付运费");
                if (this.IsBehalfItemLandingFee) items.Add("落地费");
                if (this.IsBehalfItemTransferFee) items.Add("中转费");
                if (this.IsBehalfItemShortFee) items.Add("短驳费");
                if (this.IsBehalfItemDeliveryFee) items.Add("送货费");
                if (this.IsBehalfItemOutGoingFee) items.Add("外发费");
                return items.Count == 0 ? "无" : string.Join("、", items);
            }
        }

        /// <summary>
        /// Not a DataMember, so it is not sent across the contract.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Independent copy made through ModelBase.
        /// </summary>
        public Trip DeepClone()
        {
            return DeepClone(this);
        }
    }
}
