/*
 * Holds one image attached to a cargo damage entry: the entry it belongs to, a sort position, file
 * name, category and remark, storage paths for the big, middle and small sizes, the raw bytes, and
 * who uploaded it and last changed it and when. Every property is a plain get/set over a field or
 * an auto-property, so any value, null included, is stored unchecked. All members except
 * OldVersion carry DataMember, so data-contract serialization includes everything but OldVersion.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable()]
    [DataContract()]
    public class CargoDamageImage : ModelBase<CargoDamageImage>, IModel
    {
        #region Model

        /// <summary>
        /// The two DateTime fields are nullable, so an image with no upload or modify time reads
        /// back as null rather than DateTime.MinValue.
        /// </summary>
        string _ID;
        string _CargoDamageID;
        int _ImageSort;
        string _ImageName;
        string _Category;
        string _Remark;
        string _pathBig;
        string _pathMid;
        string _pathSmall;
        string _UploadPerson;
        Nullable<System.DateTime> _UploadTime;
        string _LastModifyPerson;
        Nullable<System.DateTime> _LastModifyTime;
        int _Version;

        /// <summary>
        /// The getter returns the stored array reference, so changing its bytes after reading also
        /// changes this object's image; the three path strings are independent of it.
        /// </summary>
        [DataMember()]
        public byte[] ByteImage { get; set; }

        /// <summary>
        /// These display names sit beside UploadPerson and LastModifyPerson but are not filled from
        /// them here, so they stay null unless a caller sets them.
        /// </summary>
        [DataMember()]
        public string UploadPersonName { get; set; }
        [DataMember()]
        public string LastModifyPersonName { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        [DataMember()]
        public string ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        /// <summary>
        /// CargoDamageID
        /// </summary>
        [DataMember()]
        public string CargoDamageID
        {
            set { _CargoDamageID = value; }
            get { return _CargoDamageID; }
        }
        [DataMember()]
        public int ImageSort
        {
            set { _ImageSort = value; }
            get { return _ImageSort; }
        }
        /// <summary>
        /// 文件名
        /// </summary>
        [DataMember()]
        public string ImageName
        {
            set { _ImageName = value; }
            get { return _ImageName; }
        }
        /// <summary>
        /// 类别
        /// </summary>
        [DataMember()]
        public string Category
        {
            set { _Category = value; }
            get { return _Category; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember()]
        public string Remark
        {
            set { _Remark = value; }
            get { return _Remark; }
        }
        /// <summary>
        /// 大图的存储路径
        /// </summary>
        [DataMember()]
        public string pathBig
        {
            set { _pathBig = value; }
            get { return _pathBig; }
        }
        /// <summary>
        /// 中图的存储路径
        /// </summary>
        [DataMember()]
        public string pathMid
        {
            set { _pathMid = value; }
            get { return _pathMid; }
        }
        /// <summary>
        /// 小图的存储路径
        /// </summary>
        [DataMember()]
        public string pathSmall
        {
            set { _pathSmall = value; }
            get { return _pathSmall; }
        }
        /// <summary>
        /// 上传人
        /// </summary>
        [DataMember()]
        public string UploadPerson
        {
            set { _UploadPerson = value; }
            get { return _UploadPerson; }
        }
        /// <summary>
        /// 上传时间
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> UploadTime
        {
            set { _UploadTime = value; }
            get { return _UploadTime; }
        }
        /// <summary>
        /// 最后修改人
        /// </summary>
        [DataMember()]
        public string LastModifyPerson
        {
            set { _LastModifyPerson = value; }
            get { return _LastModifyPerson; }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> LastModifyTime
        {
            set { _LastModifyTime = value; }
            get { return _LastModifyTime; }
        }
        [DataMember()]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Kept apart from Version, so neither setter changes the other; it lacks DataMember, so
        /// data-contract serialization drops it and a deserialized image reads 0.
        /// </summary>
        public int OldVersion
        {
            get;
            set;
        }
        #endregion Model
        /// <summary>
        /// Passes this instance to the inherited ModelBase DeepClone overload and returns its
        /// result typed as CargoDamageImage, so callers need no cast.
        /// </summary>
        public CargoDamageImage DeepClone()
        {
            return DeepClone(this);
        }
    }
}
