/*
 * Describes the T_Route table, one row per step of a pickup, transport or delivery flow, as static
 * DBField descriptors that are rebuilt on every read. Sequence (Int, size 4) orders the steps.
 * PrevBranchID and NextBranchID hold the neighbouring branches, so consecutive rows can be chained
 * by branch. The Trip* columns copy details of the trip that carried the step: its ID, category,
 * business date, team, vehicle and trailer. Arrival fields record who checked goods in at BranchID
 * and when.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 字段定义类
    /// </summary>
    public static class DFRoute
    {
        /// <summary>
        /// TripBusinessDate is the only SqlDbType.Date column here, and its size 3 is the byte
        /// width of a date value, so it holds a day with no time of day. The arrival and add times
        /// use DateTime with no size. IsBehalf is Char 1, holding one flag character. Status is
        /// VarChar 32, so any status code must fit in 32 characters, whichever flow the Category
        /// column selects.
        /// </summary>
        public static string TableName { get { return "T_Route"; } }

        /// <summary>
        /// 记录ID
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 流程类型：包括提货流程、运输流程、配送流程
        /// </summary>
        public static DBField Category { get { return new DBField("Category", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 运输顺序
        /// </summary>
        public static DBField Sequence { get { return new DBField("Sequence", SqlDbType.Int, 4); } }

        /// <summary>
        /// 运输ID
        /// </summary>
        public static DBField TripID { get { return new DBField("TripID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 运输类型
        /// </summary>
        public static DBField TripCategory { get { return new DBField("TripCategory", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 运输调度日期
        /// </summary>
        public static DBField TripBusinessDate { get { return new DBField("TripBusinessDate", SqlDbType.Date, 3); } }

        /// <summary>
        /// 车组ID：运输类型为车辆时，该字段为空
        /// </summary>
        public static DBField TripTeamID { get { return new DBField("TripTeamID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 车辆或其他运输ID：车辆运输ID以及其他运输ID，运输类型为车组时，该字段为空
        /// </summary>
        public static DBField TripVehicleID { get { return new DBField("TripVehicleID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 拖车ID
        /// </summary>
        public static DBField TripTrailerID { get { return new DBField("TripTrailerID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 机构ID：机构公司ID
        /// </summary>
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 机构ID：流程经过机构ID
        /// </summary>
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 机构ID：前一流程机构ID，用来连接流程
        /// </summary>
        public static DBField PrevBranchID { get { return new DBField("PrevBranchID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 机构ID：下一流程机构ID，用来连接流程
        /// </summary>
        public static DBField NextBranchID { get { return new DBField("NextBranchID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 入库理货
        /// </summary>
        public static DBField ArrivalEmployeeID { get { return new DBField("ArrivalEmployeeID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 入库时间
        /// </summary>
        public static DBField ArrivalDateTime { get { return new DBField("ArrivalDateTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 入库后代为提供受理Y代为提供N无需代为
        /// </summary>
        public static DBField IsBehalf { get { return new DBField("IsBehalf", SqlDbType.Char, 1); } }

        /// <summary>
        /// 流程状态：提货流程对应任务去向的任务状态，运输流程对应运输标记，配送流程对应任务状态
        /// </summary>
        public static DBField Status { get { return new DBField("Status", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 备注
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 128); } }

        /// <summary>
        /// 添加员工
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
