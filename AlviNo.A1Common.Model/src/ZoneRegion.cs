/*
 * Join row pairing a zone with a region by ZoneID and RegionID. It has no ID column of its own, so
 * IModel.ID, Version and OldVersion are explicit members outside the data contract. DeepClone
 * delegates to ModelBase<ZoneRegion>.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class ZoneRegion : ModelBase<ZoneRegion>, IModel
    {
        #region 数据表中的列
        [DataMember]
        public string ZoneID { get; set; }
        [DataMember]
        public string RegionID { get; set; }
        #endregion
        string IModel.ID { get; set; }
        int IModel.Version { get; set; }
        int IModel.OldVersion { get; set; }
        public ZoneRegion DeepClone()
        {
            return ModelBase<ZoneRegion>.DeepClone(this);
        }

    }
}
