/*
 * Records one tracking note for a trip: the trip, a category, an internal description, company,
 * branch and vehicle, and who added it and when, plus display names for the employee, branch and
 * vehicle. Properties are plain get/set with no checks, and every one except OldVersion is a
 * DataMember. DeepClone hands this instance to the inherited ModelBase overload.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable()]
    [DataContract()]
    public class TripTrack : ModelBase<TripTrack>, IModel
    {

        #region Model

        private string _id;
        private string _tripid;
        private string _category;
        private string _internaldescription;
        private string _companyid;
        private string _branchid;
        private string _vehicleid;
        private string _addemployeeid;
        /// <summary>
        /// Not nullable, so an unset AddDateTime reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _adddatetime;
        private int _version;

        /// <summary>
        /// These names sit beside AddEmployeeID, BranchID and VehicleID but are not filled from
        /// them here, so they are null until a caller sets them.
        /// </summary>
        [DataMember()]
        public string AddEmployeeName { get; set; }
        [DataMember()]
        public string BranchName { get; set; }
        [DataMember()]
        public string VehicleName { get; set; }

        [DataMember()]
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        [DataMember()]
        public string TripID
        {
            set { _tripid = value; }
            get { return _tripid; }
        }
        [DataMember()]
        public string Category
        {
            set { _category = value; }
            get { return _category; }
        }
        [DataMember()]
        public string InternalDescription
        {
            set { _internaldescription = value; }
            get { return _internaldescription; }
        }
        [DataMember()]
        public string CompanyID
        {
            set { _companyid = value; }
            get { return _companyid; }
        }
        [DataMember()]
        public string BranchID
        {
            set { _branchid = value; }
            get { return _branchid; }
        }
        [DataMember()]
        public string VehicleID
        {
            set { _vehicleid = value; }
            get { return _vehicleid; }
        }
        [DataMember()]
        public string AddEmployeeID
        {
            set { _addemployeeid = value; }
            get { return _addemployeeid; }
        }
        [DataMember()]
        public DateTime AddDateTime
        {
            set { _adddatetime = value; }
            get { return _adddatetime; }
        }
        [DataMember()]
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// Lacks DataMember, so data-contract serialization leaves it out; it is independent of
        /// Version.
        /// </summary>
        public int OldVersion
        {
            get;
            set;
        }

        #endregion Model
        public TripTrack DeepClone()
        {
            return DeepClone(this);
        }
    }
}
