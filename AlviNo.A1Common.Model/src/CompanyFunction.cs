/*
 * Join row linking a company to a function by their two IDs. It has no ID column of its own, so
 * IModel.ID, Version and OldVersion are explicit members outside the data contract, reachable only
 * through an IModel reference.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class CompanyFunction : ModelBase<CompanyFunction>, IModel
    {
        #region 数据表中的列
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string FunctionID { get; set; }
        #endregion
        string IModel.ID { get; set; }
        int IModel.Version { get; set; }
        int IModel.OldVersion { get; set; }
        public CompanyFunction DeepClone()
        {
            return ModelBase<CompanyFunction>.DeepClone(this);
        }

    }
}
