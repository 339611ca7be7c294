/*
 * System notice record with its scope (Grade, CompanyID, TeamID), EditGrade, name and content, and
 * a window from BeginDateTime to EndDateTime. It also carries the IsEditByAddEmployee, IsEnabled
 * and IsInvisibleWhenExpire flags. Joined-table names and the computed string properties feed
 * display. The computed properties carry no DataMember and are derived on each read. DeepClone
 * delegates to ModelBase<SystemNotice>.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class SystemNotice : ModelBase<SystemNotice>, IModel
    {
        #region 数据表中的列
        [DataMember]
        public string ID { get; set; }
        #endregion
        [DataMember]
        public string Grade { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string TeamID { get; set; }
        [DataMember]
        public string EditGrade { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Content { get; set; }
        [DataMember]
        public DateTime? BeginDateTime { get; set; }
        [DataMember]
        public DateTime? EndDateTime { get; set; }
        [DataMember]
        public bool IsEditByAddEmployee { get; set; }
        [DataMember]
        public bool IsEnabled { get; set; }
        [DataMember]
        public bool IsInvisibleWhenExpire { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        [DataMember]
        public int Version { get; set; }
        public int OldVersion { get; set; }
        public SystemNotice DeepClone()
        {
            return ModelBase<SystemNotice>.DeepClone(this);
        }
        #region 外联表的字段
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string TeamName { get; set; }
        [DataMember]
        public string AddEmployeeName { get; set; }
        [DataMember]
        public string AddEmployeeRealName { get; set; }
        #endregion

        #region 额外的字段
        /// <summary>
        /// Picks the display name for the scope. Grade "平台" returns the grade text itself, "公司"
        /// returns CompanyName, and "车队" returns TeamName. Any other value, including null, returns
        /// null, and the matching uses exact ordinal string equality.
        /// </summary>
        public string GradeDescription
        {
            get
            {
                if (this.Grade == "平台")
                    return Grade;
                else if (this.Grade == "公司")
                    return CompanyName;
                else if (Grade == "车队")
                    return TeamName;
                else
                    return null;
            }
        }
        /// <summary>
        /// Turns the flag into the display text "是" or "否". IsInvisibleWhenExpireString does the
        /// same for its own flag.
        /// </summary>
        public string IsEnabledString
        {
            get
            {
                if (this.IsEnabled)
                    return "是";
                return "否";
            }
        }
        public string IsInvisibleWhenExpireString
        {
            get
            {
                if (this.IsInvisibleWhenExpire)
                    return "是";
                return "否";
            }
        }
        /// <summary>
        /// Passes Content with 6 and 200 to ModelBase&lt;SystemNotice&gt;.GetFirstLines to get a
        /// shortened grid text, and recomputes it on every read.
        /// </summary>
        public string ContentDescription
        {
            get
            {
                return ModelBase<SystemNotice>.GetFirstLines(this.Content, 6, 200);
            }
        }
        #endregion
    }
}
