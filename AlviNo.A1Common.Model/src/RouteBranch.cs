using System;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    ///  路线
    /// </summary>
    [Serializable]
    public class RouteBranch : CheckBase
    {
        /// <summary>
        /// 路线区间
        /// </summary>
        public RouteSection RouteSection { get; set; }

        /// <summary>
        /// 路线序号
        /// </summary>
        public int RouteSequence { get; set; }

        /// <summary>
        /// 路线部门ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// This class has no DataContract, only Serializable. Every property here, including this
        /// one, is serialized by field, and there is no Version or OldVersion for conflict
        /// warnings.
        /// </summary>
        public string ParentID { get; set; }

        /// <summary>
        /// 部门分公司ID
        /// </summary>
        public string CompanyID { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        public string BranchID { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 部门集合地
        /// </summary>
        public string BranchAddress { get; set; }

    }
}
