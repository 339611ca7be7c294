/*
 * Holds one function record as a data contract: its position fields, whether it is enabled or
 * shown as a menu, and the assembly, type, URL and arguments stored with it. It implements IModel
 * through ID, Version and OldVersion.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable, DataContract]
    public class Function : ModelBase<Function>, IModel
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Grade { get; set; }

        [DataMember]
        public string ParentID { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public bool IsMenu { get; set; }

        [DataMember]
        public bool IsTabPageMode { get; set; }

        [DataMember]
        public int ImageIndex { get; set; }

        [DataMember]
        public string AssemblyName { get; set; }

        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public string TargetURL { get; set; }

        [DataMember]
        public string Arguments { get; set; }

        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// Not a DataMember, so data-contract serialization leaves it at 0 on the receiving side.
        /// </summary>
        public int OldVersion { get; set; }

        public Function DeepClone()
        {
            // Returns the result of the one-argument DeepClone overload, called with this
            // instance.
            return DeepClone(this);
        }
    }
}
