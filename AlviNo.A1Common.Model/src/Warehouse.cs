/*
 * Describes one warehouse: a category, a parent warehouse ID, company and branch, a name and help
 * code, flags for system, default and enabled, and who added it and when, plus a version.
 * Properties are plain get/set with no validation, so ParentID, for example, holds whatever string
 * a caller stores and is not checked against ID. All members but OldVersion are DataMembers, and
 * DeepClone passes this instance to the inherited ModelBase overload.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable()]
    [DataContract()]
    public class Warehouse : ModelBase<Warehouse>, IModel
    {
        #region Model

            private string _id;
            private string _category;
            private string _parentid;
            private string _companyid;
            private string _branchid;
            private string _name;
            private string _helpcode;
            /// <summary>
            /// These explicit initial values match the type defaults, so a new Warehouse is not a
            /// system, default or enabled warehouse and has version 0 until a caller sets them.
            /// </summary>
            private bool _issystem=false;
            private bool _isdefault=false;
            private bool _isenabled=false;
            private string _addemployeeid;
            private DateTime? _adddatetime;
            private int _version=0;

            [DataMember()]
            public string ID
            {
                set{ _id=value;}
                get{return _id;}
            }
            [DataMember()]
            public string Category
            {
                set{ _category=value;}
                get{return _category;}
            }
            [DataMember()]
            public string ParentID
            {
                set{ _parentid=value;}
                get{return _parentid;}
            }
            [DataMember()]
            public string CompanyID
            {
                set{ _companyid=value;}
                get{return _companyid;}
            }
            [DataMember()]
            public string BranchID
            {
                set{ _branchid=value;}
                get{return _branchid;}
            }
            [DataMember()]
            public string Name
            {
                set{ _name=value;}
                get{return _name;}
            }
            [DataMember()]
            public string HelpCode
            {
                set{ _helpcode=value;}
                get{return _helpcode;}
            }
            [DataMember()]
            public bool IsSystem
            {
                set{ _issystem=value;}
                get{return _issystem;}
            }
            /// <summary>
            /// The flag is stored per instance only; this class does not compare it with other
            /// warehouses.
            /// </summary>
            [DataMember()]
            public bool IsDefault
            {
                set{ _isdefault=value;}
                get{return _isdefault;}
            }
            [DataMember()]
            public bool IsEnabled
            {
                set{ _isenabled=value;}
                get{return _isenabled;}
            }
            [DataMember()]
            public string AddEmployeeID
            {
                set{ _addemployeeid=value;}
                get{return _addemployeeid;}
            }
            /// <summary>
            /// Nullable, unlike the AddDateTime in some sibling models, so a warehouse with no add
            /// time reads null rather than DateTime.MinValue.
            /// </summary>
            [DataMember()]
            public DateTime? AddDateTime
            {
                set{ _adddatetime=value;}
                get{return _adddatetime;}
            }
            [DataMember()]
            public int Version
            {
                set{ _version=value;}
                get{return _version;}
            }
            /// <summary>
            /// Lacks DataMember, so data-contract serialization omits it and a deserialized
            /// warehouse reads 0; it is separate from Version.
            /// </summary>
            public int OldVersion
            {
                get;set;
            }

        #endregion Model
        public Warehouse DeepClone()
        {
            return DeepClone(this);
        }
        /// <summary>
        /// BranchName lies outside the Model region and is not derived from BranchID; it holds only
        /// what a caller sets, and as a DataMember it is serialized with the rest.
        /// </summary>
        private string _branchname;
        [DataMember()]
        public string BranchName
        {
            get { return _branchname; }
            set { _branchname = value; }
        }
    }
}
