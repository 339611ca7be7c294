using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 系统设置表
    /// </summary>
    [DataContract]
    [Serializable]
    public class SettingValue : ModelBase<SettingValue>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 系统设置分类
        /// </summary>
        [DataMember]
        public string Grade { get; set; }
        /// <summary>
        /// 系统设置代码
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// 营运中心ID
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 单位ID
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 部门ID
        /// </summary>
        [DataMember]
        public string TeamID { get; set; }
        /// <summary>
        /// 使用默认值
        /// </summary>
        [DataMember]
        public bool IsUseDefaultValue { get; set; }
        /// <summary>
        /// 使用自定义值
        /// </summary>
        [DataMember]
        public bool IsCustomValue { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        [DataMember]
        public string Value { get; set; }
        /// <summary>
        /// 值集合类型
        /// 
        /// </summary>
        [DataMember]
        public string SettingGrade { get; set; }
        /// <summary>
        /// 总部编号
        /// </summary>
        [DataMember]
        public bool IsForPlatform { get; set; }
        /// <summary>
        /// 营运编号
        /// </summary>
        [DataMember]
        public bool IsForCompany { get; set; }
        /// <summary>
        /// 单位编号
        /// </summary>
        [DataMember]
        public bool IsForBranch { get; set; }
        /// <summary>
        /// 部门编号
        /// </summary>
        [DataMember]
        public bool IsForTeam { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        public string ModifyEmployeeID { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime? ModifyDateTime { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// OldVersion has no DataMember attribute, so only Version is sent.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// The copy includes the related SettingParameter because that property is a DataMember.
        /// </summary>
        public SettingValue DeepClone()
        {
            return DeepClone<SettingValue>(this);
        }


        #region Relationship
        /// <summary>
        /// A1的系统设置
        /// </summary>
        [DataMember]
        public SettingParameter SettingParameter { get; set; }

        #endregion

        #region Other Function
        /// <summary>
        /// 依次判断值是否相等
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Case(string value)
        {
            // Exact, case-sensitive ordinal match on Value. A null Value matches only a null
            // argument; an empty string never equals null here.
            return Value == value;
        }
        #endregion
    }
}
