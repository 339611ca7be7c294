/*
 * A serializable record for one company attachment: who uploaded or changed it, where it is
 * stored, optionally its raw bytes, and a link to an earlier version of itself. FileTitle,
 * FileExtension and FilePath are read-only values worked out from FileName and FileDirectory each
 * time they are read, so they always follow those two properties. DeepClone copies the whole
 * record, bytes and linked record included, through ModelBase's binary serialization.
 */
using System;
using System.Runtime.Serialization;


namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 公司附件
    /// </summary>
    [Serializable, DataContract]
    public class CompanyFile : ModelBase<CompanyFile>, IModel
    {
        #region 扩展XXX+
        /// <summary>
        /// 附件内容
        /// </summary>
        [DataMember]
        public byte[] FileContent { get; set; }
        /// <summary>
        /// 原始附件
        /// </summary>
        [DataMember]
        public CompanyFile OriginalCompanyFile { get; set; }
        /// <summary>
        /// 文件标题
        /// </summary>
        public string FileTitle
        {
            get
            {
                // The title is the text before the last dot, so "a.b.txt" gives "a.b". A name with
                // no dot (index -1) or a name that starts with its only dot, such as ".cfg" (index
                // 0), gives null.
                if (string.IsNullOrEmpty(this.FileName)) return null;
                int index = this.FileName.LastIndexOf('.');
                if (index < 1) return null;
                return FileName.Substring(0, index);
            }
        }
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public string FileExtension {
            get
            {
                if (string.IsNullOrEmpty(this.FileName)) return null;
                // The last dot decides the split, so "a.b.txt" gives "txt". ".cfg" gives "cfg", a
                // name ending in a dot such as "report." gives an empty string, and a name with no
                // dot gives null.
                int index = this.FileName.LastIndexOf('.');
                if (index < 0) return null;
                if (index > this.FileName.Length - 1) return null;
                return FileName.Substring(index+1);
            }
        }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath
        {
            get
            {
                // With no directory, the bare FileName is returned, and that may be null. With no
                // file name, the directory alone is returned. Otherwise the two are joined with a
                // backslash, so "docs" and "a.pdf" give "docs\a.pdf".
                if (string.IsNullOrEmpty(this.FileDirectory)) return FileName;
                if (string.IsNullOrEmpty(this.FileName)) return this.FileDirectory;
                return string.Format("{0}\\{1}", this.FileDirectory, this.FileName);
            }
        }
        #endregion


        /// <summary>
        /// 资料ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 公司编号
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 附件编号
        /// </summary>
        [DataMember]
        public string FileID {get;set;}
        /// <summary>
        /// 附件存放目录
        /// </summary>
        [DataMember]
        public string FileDirectory {get;set;}
        /// <summary>
        /// 附件文件名
        /// </summary>
        [DataMember]
        public string FileName {get;set;}
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark {get;set;}
        /// <summary>
        /// 上传员工ID
        /// </summary>
        [DataMember]
        public string AddEmployeeID {get;set;}
        /// <summary>
        /// 上传日期
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime {get;set;}
        /// <summary>
        /// 修改员工的ID
        /// </summary>
        [DataMember]
        public string ModifyEmployeeID {get;set;}
        /// <summary>
        /// 修改日期
        /// </summary>
        [DataMember]
        public DateTime? ModifyDateTime {get;set;}
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// 原版本号
        /// </summary>
        public int OldVersion { get; set; }

        public CompanyFile DeepClone()
        {
            // The binary round trip copies every serialized member. FileContent becomes a new byte
            // array, and the OriginalCompanyFile chain is copied object by object, so changing the
            // clone never touches the source.
            return DeepClone(this);
        }
    }
}
