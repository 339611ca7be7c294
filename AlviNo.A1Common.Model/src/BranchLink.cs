using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
	/// <summary>
	/// 部门之间的契约
	/// </summary>
    [Serializable, DataContract]
	public class BranchLink : ModelBase<BranchLink>, IModel
	{


		/// <summary>
		/// 部门ID
		/// 例：物流站的编号
		/// </summary>
        [DataMember]
		public string BranchID {get;set;}
		/// <summary>
		/// Link部门ID
		/// </summary>
        [DataMember]
        public string LinkBranchID { get; set; }
    	/// <summary>
    	/// 原版本号
    	/// </summary>
    	int IModel.OldVersion { get; set; }
        /// <summary>
        /// 接口需要实现的ID
        /// </summary>
        string IModel.ID { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        int IModel.Version { get; set; }
        /// <summary>
        /// ID, Version and OldVersion exist only through IModel and carry no DataMember, so only
        /// BranchID and LinkBranchID go over the data contract.
        /// </summary>
        public BranchLink DeepClone()
        {
            return DeepClone(this);
        }
	}
}
