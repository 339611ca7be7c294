using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 货损分摊
    /// </summary>
    [Serializable, DataContract]
    public class CargoDamageApportion : ModelBase<CargoDamageApportion>, IModel
    {
        /// <summary>
        /// 系统产生的唯一编号
        /// </summary>
        [DataMember]
        public string ID {get;set;}
        /// <summary>
        /// 货损编号
        /// </summary>        
        [DataMember]
        public string CargoDamageID {get;set;}
        /// <summary>
        /// 损失责任
        /// 可多选
        /// A_INNER承运方 A_OUTER第三方 B物管 F短驳 D派送 E托运人
        /// </summary>        
        [DataMember]
        public string Responsibility {get;set;}
        /// <summary>
        /// 损失责任名称
        /// A_INNER承运方 A_OUTER第三方 B物管 F短驳 D派送 E托运人
        /// </summary>        
        [DataMember]
        public string ResponsibilityName { get; set; }
        /// <summary>
        /// 损失责任比例类型
        /// 令其等于当前值，以让用户可以知道损失分担比例的计算方式
        /// </summary>        
        [DataMember]
        public string Category {get;set;}
        /// <summary>
        /// 比例
        /// 当Category=按比例的情况下使用
        /// </summary>        
        [DataMember]
        public decimal Proportion {get;set;}
        /// <summary>
        /// 所需金额
        /// </summary>        
        [DataMember]
        public decimal ExpectedAmount {get;set;}
        /// <summary>
        /// 金额
        /// 比如:保险理赔后,还未经撤销的时候该值 ≠ 所需金额.责任人对分摊结果有异议时也会造成该值≠所需金额
        /// </summary>        
        [DataMember]
        public decimal Amount {get;set;}
        /// <summary>
        /// 扣仓款金额
        /// </summary>
        [DataMember]
        public decimal HoldbackAmount {get;set;}
        /// <summary>
        /// 备注
        /// </summary>      
        [DataMember]
        public string Remark {get;set;}
        /// <summary>
        /// 版本号
        /// </summary>
        int IModel.Version { get; set; }
    	/// <summary>
    	/// 原版本号
    	/// </summary>
    	int IModel.OldVersion { get; set; }

        /// <summary>
        /// Every new share starts as proportional and gets a fresh 32-hex-digit ID with no dashes;
        /// deserialized or cloned objects keep their stored ID.
        /// </summary>
        public CargoDamageApportion()
        {
            this.Category = "按比例";
            this.ID = Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Version fields are explicit interface members, so they are copied by the clone but
        /// reachable only through IModel.
        /// </summary>
        public CargoDamageApportion DeepClone()
        {
            return DeepClone(this);
        }
    }
}
