/*
 * Describes one collection type entry: a code and name placed in a category and group, with a
 * separate GroupNameCN string, the owning branch and company, who added it and when, a remark and
 * a version. Properties are plain get/set over private fields with no validation, and all except
 * OldVersion are DataMembers.
 */
using System;
using System.Runtime.Serialization;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Common.Model
{
    [Serializable()]
    [DataContract()]
    public class CollectionType : ModelBase<CollectionType>, IModel
    {
        #region Model

            /// <summary>
            /// GroupNameCN and GroupName are stored independently; neither is derived from or
            /// checked against the other.
            /// </summary>
            private string _groupnamecn;
            private string _id;
            private string _category;
            private string _groupname;
            private string _code;
            private string _name;
            private string _branchid;
            private string _companyid;
            private string _addemployeeid;
            /// <summary>
            /// AddDateTime is not nullable, so an entry never given a time reads as
            /// DateTime.MinValue rather than null.
            /// </summary>
            private DateTime _adddatetime;
            private string _remark;
            private int _version;

            [DataMember()]
            public string GroupNameCN
            {
                set{ _groupnamecn=value;}
                get{return _groupnamecn;}
            }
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
            public string GroupName
            {
                set{ _groupname=value;}
                get{return _groupname;}
            }
            [DataMember()]
            public string Code
            {
                set{ _code=value;}
                get{return _code;}
            }
            [DataMember()]
            public string Name
            {
                set{ _name=value;}
                get{return _name;}
            }
            [DataMember()]
            public string BranchID
            {
                set{ _branchid=value;}
                get{return _branchid;}
            }
            [DataMember()]
            public string CompanyID
            {
                set{ _companyid=value;}
                get{return _companyid;}
            }
            [DataMember()]
            public string AddEmployeeID
            {
                set{ _addemployeeid=value;}
                get{return _addemployeeid;}
            }
            [DataMember()]
            public DateTime AddDateTime
            {
                set{ _adddatetime=value;}
                get{return _adddatetime;}
            }
            [DataMember()]
            public string Remark
            {
                set{ _remark=value;}
                get{return _remark;}
            }
            [DataMember()]
            public int Version
            {
                get{return _version;}
                set{ _version=value;}
            }
            /// <summary>
            /// Lacks DataMember, so data-contract serialization leaves it out and a deserialized
            /// entry reads 0; it is kept apart from Version and neither setter touches the other.
            /// </summary>
            public int OldVersion
            {
                get;set;
            }

        #endregion Model
        /// <summary>
        /// Passes this instance to the inherited ModelBase DeepClone overload and returns its
        /// result typed as CollectionType.
        /// </summary>
        public CollectionType DeepClone()
        {
            return DeepClone(this);
        }
    }
}
