using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlviNo.A1Common.Model {
	/// <summary>
	/// PreOrder
	/// </summary>
	[Serializable]
	[DataContract]
	public class PreOrder : ModelBase<PreOrder>, IModel {

		/// <summary>
		/// PreOrder constructor.
		/// </summary>
		public PreOrder() {
            // These are defaults for a newly created pre-order: pickup, self-collection, cash
            // payment, not yet loaded, and one piece. DataContractSerializer does not run
            // constructors, so deserialized instances do not get these values from here.
            GetCargoType = "接货";
            PickUpType = "自提";
            SettlementType = "现付";
            GetCargoStatus = "未配载";
            // This uses local time, three hours after the moment of construction. It is evaluated
            // once, so an order form left open keeps the time from when it was created.
            ReceiverTime = DateTime.Now.AddHours(3);
            CargoPiece = 1;
        }

        /// <summary>
        /// 接货点名称
        /// </summary>
        [DataMember]
        public string GetCargoBranchName { get; set; }
        /// <summary>
        /// 收货客户地区
        /// </summary>
        [DataMember]
        public string ReceiverRegionName { get; set; }
        /// <summary>
        /// 发货客户地区
        /// </summary>
        [DataMember]
        public string SenderRegionName { get; set; }
        /// <summary>
        /// 完整客户地址
        /// </summary>
        public string ReceiverAddressInfo
        {
            get { return ReceiverRegionName + "\n" + ReceiverStreet; }
        }
        /// <summary>
        /// 订单
        /// </summary>
        [DataMember]
        public Order Order { get; set; }
        /// <summary>
        /// 送货区域
        /// </summary>
        [DataMember]
        public string DeliveryRegionName { get; set; }

        /// <summary>
        /// Backing field for LinkmanInfo. It is a data member, so a value computed or set on one
        /// side travels with the object.
        /// </summary>
        private string _linkmanInfo;
        /// <summary>
        /// 完整联系人
        /// </summary>
        [DataMember]
        public string LinkmanInfo{
            // Builds the text only while the cached value is null or empty. After that, changes to
            // Linkman, Mobile or Tel are not reflected until the field is set back to null or
            // empty.
            get { 
                if(string.IsNullOrEmpty(_linkmanInfo)) {
                    if (!string.IsNullOrEmpty(this.Linkman)) { 
                        // Each part is appended only when non-empty. Mobile and Tel are each
                        // preceded by a newline, giving for example "Linkman\nMobile\nTel".
                        _linkmanInfo += Linkman;
                    }
                    if (!string.IsNullOrEmpty(this.Mobile)) { 
                        _linkmanInfo += "\n";
                        _linkmanInfo += Mobile;
                    }
                    if (!string.IsNullOrEmpty(this.Tel)) { 
                        _linkmanInfo += "\n";
                        _linkmanInfo += Tel;
                    }
                }
                return _linkmanInfo;
            }
            set
            {
                this._linkmanInfo = value;
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
        [DataMember]
        public string OrderID { get; set; }
        /// <summary>
        /// 下单公司ID
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 受理点ID
        /// </summary>
        [DataMember]
        public string InputBranchID { get; set; }
        /// <summary>
        /// 接货点ID
        /// </summary>
        [DataMember]
        public string GetCargoBranchID { get; set; }
        /// <summary>
        /// 目的站ID
        /// </summary>
        [DataMember]
        public string DestBranchID { get; set; }
        /// <summary>
        /// 收货客户地区
        /// </summary>
        [DataMember]
        public string ReceiverRegionID { get; set; }
        /// <summary>
        /// 发货客户地区
        /// </summary>
        [DataMember]
        public string SenderRegionID { get; set; }
        /// <summary>
        /// 收货客户地址(街道）
        /// </summary>
        [DataMember]
        public string ReceiverStreet { get; set; }
        /// <summary>
        /// 期望送达时间
        /// </summary>
        [DataMember]
        public DateTime ReceiverTime { get; set; }
        /// <summary>
        /// 货物名称
        /// </summary>
        [DataMember]
        public string CargoName { get; set; }
        /// <summary>
        /// 货物数量
        /// </summary>
        [DataMember]
        public int CargoPiece { get; set; }
        /// <summary>
        /// 货物体积
        /// </summary>
        [DataMember]
        public decimal CargoVolume { get; set; }
        /// <summary>
        /// 货物重量
        /// </summary>
        [DataMember]
        public decimal CargoWeight { get; set; }
        /// <summary>
        /// 货物规格类型
        /// </summary>
        [DataMember]
        public string CargoSizeType { get; set; }
        /// <summary>
        /// 接货要求车型
        /// </summary>
        [DataMember]
        public string GetCargoCarType { get; set; }
        /// <summary>
        /// 预付接货费
        /// </summary>
        [DataMember]
        public decimal GetCargoFee { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        public string Linkman { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember]
        public string Tel { get; set; }
        /// <summary>
        /// 移动电话
        /// </summary>
        [DataMember]
        public string Mobile { get; set; }
        /// <summary>
        /// 接货状态
        /// </summary>
        [DataMember]
        public string GetCargoStatus { get; set; }
        /// <summary>
        /// 接货来源
        /// </summary>
        [DataMember]
        public string GetCargoSource { get; set; }
        /// <summary>
        /// 接货方式
        /// </summary>
        [DataMember]
        public string GetCargoType { get; set; }
        /// <summary>
        /// 经办人ID
        /// </summary>
        [DataMember]
        public string OperatorID { get; set; }
        /// <summary>
        /// 经办时间
        /// </summary>
        [DataMember]
        public DateTime OperateDateTime { get; set; }
        /// <summary>
        /// 业务员ID
        /// </summary>
        [DataMember]
        public string BusinessEmployeeID { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        [DataMember]
        public string SettlementType { get; set; }
        /// <summary>
        /// 提货方式
        /// </summary>
        [DataMember]
        public string PickUpType { get; set; }
        /// <summary>
        /// 送货区域ID
        /// </summary>
        [DataMember]
        public string DeliveryRegionID { get; set; }
        /// <summary>
        /// 送货地址
        /// </summary>
        [DataMember]
        public string DeliveryStreet { get; set; }
        /// <summary>
        /// 预付送货费
        /// </summary>
        [DataMember]
        public decimal DeliveryFee { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// Version
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// 客户公司
        /// </summary>
        [DataMember]
        public string CustomerCompany { get; set; }

        /// <summary>
        /// 原版本号
        /// </summary>
        public int OldVersion { get; set; }

		/// <summary>
		/// 深度拷贝
		/// </summary>
		/// <returns></returns>
		public PreOrder DeepClone() {
			// Delegates to the generic copy in ModelBase<PreOrder>. The nested Order object
			// belongs to the graph being copied.
			return DeepClone(this);
		}
	}
}
