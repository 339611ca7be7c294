/*
 * Trailer record with scope columns (Grade, CompanyID, BranchID, TeamID), name and HelpCode,
 * colour, weight and capacity, box length, width and height, and remarks. It also has enabled and
 * soft-delete flags, and records which employee, company and branch added it and when. The
 * Nullable* properties give read-only display views of the five decimal measures. DeepClone
 * delegates to ModelBase<Trailer>. Version is in the data contract and OldVersion is not.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class Trailer : ModelBase<Trailer>, IModel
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
        public string BranchID { get; set; }
        [DataMember]
        public string TeamID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        [DataMember]
        public string BodyColor { get; set; }
        /// <summary>
        /// Stored as a non-nullable decimal, so 0 stands both for zero and for not entered. The
        /// Nullable* views below rely on this.
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }
        [DataMember]
        public decimal WeightCapacity { get; set; }
        [DataMember]
        public decimal BoxLong { get; set; }
        [DataMember]
        public decimal BoxWide { get; set; }
        [DataMember]
        public decimal BoxHigh { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public bool IsEnabled { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public string AddCompanyID { get; set; }
        [DataMember]
        public string AddBranchID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        [DataMember]
        public int Version { get; set; }
        public int OldVersion { get; set; }
        public Trailer DeepClone()
        {
            return ModelBase<Trailer>.DeepClone(this);
        }

        #region 额外的字段
        /// <summary>
        /// Each Nullable* getter maps 0 to null so an unset measure shows blank: Weight 0 gives
        /// null and Weight 2.5 gives 2.5. They have no setter and no DataMember, so edits must go
        /// to the underlying decimal, and a true zero can never be shown.
        /// </summary>
        public decimal? NullableWeight
        {
            get
            {
                if (this.Weight == 0)
                    return null;
                else
                    return this.Weight;
            }
        }
        public decimal? NullableWeightCapacity
        {
            get
            {
                if (this.WeightCapacity == 0)
                    return null;
                else
                    return this.WeightCapacity;
            }
        }
        public decimal? NullableBoxLong
        {
            get
            {
                if (this.BoxLong == 0)
                    return null;
                else
                    return this.BoxLong;
            }
        }
        public decimal? NullableBoxWide
        {
            get
            {
                if (this.BoxWide == 0)
                    return null;
                else
                    return this.BoxWide;
            }
        }
        public decimal? NullableBoxHigh
        {
            get
            {
                if (this.BoxHigh == 0)
                    return null;
                else
                    return this.BoxHigh;
            }
        }
        #endregion
    }
}
