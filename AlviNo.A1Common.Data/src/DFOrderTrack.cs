using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 订单跟踪，简称ORK，见订单跟踪.xslx
    /// </summary>
    public static class DFOrderTrack
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName { get { return "T_OrderTrack"; } }

        /// <summary>
        /// 编码,如ORK-000000001
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 类别
        /// </summary>
        public static DBField Category { get { return new DBField("Category", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 引用订单跟踪ID,由哪个/哪些订单跟踪变更引起的新订单跟踪变更，先前没有-1没引用其他订单
        /// </summary>
        public static DBField RefOrderTrackID { get { return new DBField("RefOrderTrackID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 新订单跟踪ID,由此次新订单跟踪变更引申出的哪个/哪些订单跟踪变更，先前没有-1没引用其他订单
        /// </summary>
        public static DBField NewOrderTrackID { get { return new DBField("NewOrderTrackID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 订单ID
        /// </summary>
        public static DBField OrderID { get { return new DBField("OrderID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 发生时间
        /// </summary>
        public static DBField OccurDateTime { get { return new DBField("OccurDateTime", SqlDbType.DateTime); } }
        /// <summary>
        /// 内部描述
        /// </summary>
        public static DBField InternalDescription { get { return new DBField("InternalDescription", SqlDbType.VarChar, 1024); } }
        /// <summary>
        /// 是否对客外查看
        /// </summary>
        public static DBField IsExternalQuery { get { return new DBField("IsExternalQuery", SqlDbType.Char, 1); } }
        /// <summary>
        /// 外部描述
        /// </summary>
        public static DBField ExternalDescription { get { return new DBField("ExternalDescription", SqlDbType.VarChar, 1024); } }
        /// <summary>
        /// 公司ID
        /// </summary>
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 办事处ID
        /// </summary>
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 任务ID
        /// </summary>
        public static DBField TaskID { get { return new DBField("TaskID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 行驶ID
        /// </summary>
        public static DBField TripID { get { return new DBField("TripID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 载具ID
        /// </summary>
        public static DBField VehicleID { get { return new DBField("VehicleID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 挂车ID
        /// </summary>
        public static DBField TrailerID { get { return new DBField("TrailerID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 录入员工ID
        /// </summary>
        public static DBField EmployeeID { get { return new DBField("EmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 责任员工ID
        /// </summary>
        public static DBField ResponsibleEmployeeID { get { return new DBField("ResponsibleEmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 是否客户原因
        /// </summary>
        public static DBField IsCustomerCause { get { return new DBField("IsCustomerCause", SqlDbType.Char, 1); } }
        /// <summary>
        /// 是否手动说明
        /// </summary>
        public static DBField IsManual { get { return new DBField("IsManual", SqlDbType.Char, 1); } }
        /// <summary>
        /// 是否删除
        /// </summary>
        public static DBField IsDelete { get { return new DBField("IsDelete", SqlDbType.Char, 1); } }
        /// <summary>
        /// 添加员工ID
        /// </summary>
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 添加时间
        /// </summary>
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
