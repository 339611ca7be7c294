/*
 * Data contract for a vehicle: supplier, dispatch branch and team, links to a team and a trailer,
 * engine and cargo box figures, owner, two drivers, bank details, and display names joined in when
 * read. The class validates nothing; which fields a Category requires is stated only in the field
 * comments. The computed properties at the end turn stored values into display forms: DriverName
 * joins the two drivers, and the Nullable* properties map a zero capacity or dimension to null.
 * None of these computed members has DataMember, so each side recomputes them after
 * deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable]
    public class Vehicle : ModelBase<Vehicle>, IModel
    {
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 供应商ID
        /// 必填
        /// </summary>
        [DataMember]
        public string BusinessPartnerID { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        [DataMember]
        public string Grade { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 归属网点ID
        /// DispatchBranchID
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 归属分队ID
        /// DispatchTeamID
        /// </summary>
        [DataMember]
        public string TeamID { get; set; }
        /// <summary>
        /// 车辆总类
        /// 必填
        /// 快车-Express
        /// 班车-Shuttle
        /// 包车-Charter
        /// 派送-Delivery
        /// 提货-PickUp
        /// 客戶-Customer
        /// </summary>
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        /// <summary>
        /// 快运车挂失车联网挂车是布尔值
        /// 挂-true
        /// 不挂-false
        /// 注:当“车辆总类”设置为“快车-Express”时，该字段有效且做为必填项。
        /// </summary>
        [DataMember]
        public bool IsLinkTeam { get; set; }
        /// <summary>
        /// 快运车挂失车联网挂车ID
        /// FID
        /// </summary>
        [DataMember]
        public string LinkTeamID { get; set; }
        /// <summary>
        /// 车辆挂载挂车是布尔值
        /// 挂-true
        /// 不挂-false
        /// </summary>
        [DataMember]
        public bool IsLinkTrailer { get; set; }
        /// <summary>
        /// 挂车ID
        /// 注:车辆总类“Category”为：提货“PickUp”、派送“Delivery”、客户“Customer”时，该字段设置为null
        /// </summary>
        [DataMember]
        public string LinkTrailerID { get; set; }
        /// <summary>
        /// 车辆类型
        /// VehicleType的ID
        /// </summary>
        [DataMember]
        public string TypeID { get; set; }
        [DataMember]
        public string BodyColor { get; set; }
        [DataMember]
        public string VIN { get; set; }
        [DataMember]
        public string EngineNumber { get; set; }
        /// <summary>
        /// 额定动力
        /// </summary>
        [DataMember]
        public decimal EnginePower { get; set; }
        /// <summary>
        /// 油耗
        /// </summary>
        [DataMember]
        public decimal FuelConsumption { get; set; }
        /// <summary>
        /// 自重
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }
        /// <summary>
        /// 核载重
        /// </summary>
        [DataMember]
        public decimal WeightCapacity { get; set; }
        /// <summary>
        /// 货箱长
        /// </summary>
        [DataMember]
        public decimal BoxLong { get; set; }
        /// <summary>
        /// 货箱宽
        /// </summary>
        [DataMember]
        public decimal BoxWide { get; set; }
        /// <summary>
        /// 货箱高
        /// </summary>
        [DataMember]
        public decimal BoxHigh { get; set; }
        /// <summary>
        /// 业主姓名
        /// 注:车辆总类“Category”为：提货“PickUp”、派送“Delivery”时，该字段不能为空
        /// </summary>
        [DataMember]
        public string OwnerName { get; set; }
        [DataMember]
        public string OwnerIDNumber { get; set; }
        [DataMember]
        public string OwnerTel { get; set; }
        [DataMember]
        public string OwnerMobile { get; set; }
        /// <summary>
        /// 业主所在地区ID
        /// OwnerArea
        /// </summary>
        [DataMember]
        public string OwnerRegionID { get; set; }
        [DataMember]
        public string OwnerStreet { get; set; }
        /// <summary>
        /// 司机姓名
        /// 注:车辆总类“Category”为：提货“PickUp”、派送“Delivery”、客户“Customer”时，该字段不能为空
        /// </summary>
        [DataMember]
        public string Driver1Name { get; set; }
        /// <summary>
        /// Only the names, not these mobiles or licence numbers, feed DriverName below.
        /// </summary>
        [DataMember]
        public string Driver1Mobile { get; set; }
        [DataMember]
        public string Driver1LicenceNumber { get; set; }
        /// <summary>
        /// Joined with Driver1Name by DriverName; an empty value is dropped from that display.
        /// </summary>
        [DataMember]
        public string Driver2Name { get; set; }
        [DataMember]
        public string Driver2Mobile { get; set; }
        [DataMember]
        public string Driver2LicenceNumber { get; set; }
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Separate from IsEnabled; a vehicle can be disabled without being deleted, and this class
        /// ties neither flag to the other.
        /// </summary>
        [DataMember]
        public bool IsDelete { get; set; }
        /// <summary>
        /// 录单人ID
        /// RecordEmployeeID
        /// </summary>
        [DataMember]
        public string AddEmployeeID { get; set; }
        /// <summary>
        /// 录单人所属公司ID
        /// RecordCompanyID
        /// </summary>
        [DataMember]
        public string AddCompanyID { get; set; }
        /// <summary>
        /// 录单人所属网点ID
        /// RecordBranchID
        /// </summary>
        [DataMember]
        public string AddBranchID { get; set; }
        /// <summary>
        /// 录单时间
        /// RecordDateTime
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        /// <summary>
        /// Serialized; OldVersion below is not, so a deserialized copy holds zero for it.
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        public int OldVersion { get; set; }
        /// <summary>
        /// Returns the base class deep copy typed as Vehicle; whether the nested BusinessPartner is
        /// duplicated or shared depends on that base method.
        /// </summary>
        public Vehicle DeepClone()
        {
            return DeepClone(this);
        }

        /// <summary>
        /// 开户银行
        /// IssuingBank
        /// </summary>
        [DataMember]
        public string BankName { get; set; }
        /// <summary>
        /// 开户支行
        /// SubBank
        /// </summary>
        [DataMember]
        public string BankBranch { get; set; }
        /// <summary>
        /// 银行账号
        /// BankAccount
        /// </summary>
        [DataMember]
        public string BankAccount { get; set; }
        /// <summary>
        /// 银行账户名
        /// </summary>
        [DataMember]
        public string BankUserName { get; set; }
        /// <summary>
        /// 类型名称
        /// 关联VehicleType表
        /// 不在实际数据库表中
        /// </summary>
        [DataMember]
        public string TypeName { get; set; }
        /// <summary>
        /// 分队名称
        /// 每次获取时实时关联数据库获取
        /// 不在实际数据库表中
        /// </summary>
        [DataMember]
        public string TeamName { get; set; }
        /// <summary>
        /// 业主所在地区名称
        /// </summary>
        [DataMember]
        public string OwnerRegionName { get; set; }
        /// <summary>
        /// 驾驶员姓名
        /// </summary>
        public string DriverName
        {
            // Examples: "A" and an empty second name give "A"; both set gives "A;B"; when both are
            // empty the result is Driver2Name, which may be null.
            get
            {
                // Tested first, so an empty first driver always yields Driver2Name unchanged.
                if (string.IsNullOrEmpty(Driver1Name))
                {
                    return Driver2Name;
                }
                else if (string.IsNullOrEmpty(Driver2Name))
                {
                    return Driver1Name;
                }
                else
                {
                    // Semicolon with no space, so splitting on ';' recovers both names unless a
                    // name contains one.
                    return string.Format("{0};{1}", Driver1Name, Driver2Name);
                }
            }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        [DataMember]
        public BusinessPartner BusinessPartner { get; set; }
        /// <summary>
        /// Treats 0 as not entered and returns null, so zero and an unset value look the same; any
        /// other value, negatives included, passes through.
        /// </summary>
        public decimal? NullableWeightCapacity
        {
            get
            {
                return WeightCapacity == 0 ? (decimal?)null : WeightCapacity;
            }
        }
        /// <summary>
        /// Box volume as length × width × height; e.g. 4.2 × 2 × 2.1 = 17.64, and a zero in any
        /// dimension gives null.
        /// </summary>
        public decimal? NullableVolume
        {
            get
            {
                // Decimal multiplication throws OverflowException on a product out of range
                // instead of wrapping.
                return BoxLong * BoxWide * BoxHigh == 0 ? (decimal?)null : BoxLong * BoxWide * BoxHigh;
            }
        }
        /// <summary>
        /// Same zero-to-null mapping for each box dimension as for NullableWeightCapacity.
        /// </summary>
        public decimal? NullableBoxLong
        {
            get
            {
                return BoxLong == 0 ? (decimal?)null : BoxLong;
            }
        }
        /// <summary>
        /// Zero width gives null; any other value is returned as stored.
        /// </summary>
        public decimal? NullableBoxWide
        {
            get
            {
                return BoxWide == 0 ? (decimal?)null : BoxWide;
            }
        }
        /// <summary>
        /// Zero height gives null, matching the length and width forms.
        /// </summary>
        public decimal? NullableBoxHigh
        {
            get
            {
                return BoxHigh == 0 ? (decimal?)null : BoxHigh;
            }
        }
    }
}
