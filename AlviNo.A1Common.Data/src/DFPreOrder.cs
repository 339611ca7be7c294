/*
 * Maps the T_PreOrder table, a pickup request with branches, sender and receiver regions, cargo
 * measures, fees, contact details, status codes and delivery details. TableName names the table.
 * Each property builds a new DBField on every read from a column name, a SqlDbType and a size.
 * Decimal columns carry a precision and scale after the byte size.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFPreOrder
    {
        #region DBTable
        public static string TableName
        {
            get { return "T_PreOrder"; }
        }
        #endregion

        #region Columns
        /// <summary>
        /// All ID columns here use VarChar of 32, the same width as the IDs on the other tables in
        /// this namespace.
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField OrderID { get { return new DBField("OrderID", SqlDbType.VarChar, 32); } }
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// InputBranchID, GetCargoBranchID and DestBranchID are separate columns, so one row may
        /// name three different branches.
        /// </summary>
        public static DBField InputBranchID { get { return new DBField("InputBranchID", SqlDbType.VarChar, 32); } }
        public static DBField GetCargoBranchID { get { return new DBField("GetCargoBranchID", SqlDbType.VarChar, 32); } }
        public static DBField DestBranchID { get { return new DBField("DestBranchID", SqlDbType.VarChar, 32); } }
        public static DBField ReceiverRegionID { get { return new DBField("ReceiverRegionID", SqlDbType.VarChar, 32); } }
        public static DBField SenderRegionID { get { return new DBField("SenderRegionID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// ReceiverStreet allows 100 while DeliveryStreet allows 64, so copying a receiver street
        /// into the delivery street can exceed its declared size.
        /// </summary>
        public static DBField ReceiverStreet { get { return new DBField("ReceiverStreet", SqlDbType.VarChar, 100); } }
        public static DBField ReceiverTime { get { return new DBField("ReceiverTime", SqlDbType.DateTime); } }
        public static DBField CargoName { get { return new DBField("CargoName", SqlDbType.VarChar, 100); } }
        public static DBField CargoPiece { get { return new DBField("CargoPiece", SqlDbType.Int, 4); } }
        /// <summary>
        /// CargoVolume keeps three decimal places and CargoWeight two, both at precision 18, e.g.
        /// 1.235 and 12.50.
        /// </summary>
        public static DBField CargoVolume { get { return new DBField("CargoVolume", SqlDbType.Decimal, 9, 18,3); } }
        public static DBField CargoWeight { get { return new DBField("CargoWeight", SqlDbType.Decimal, 9, 18,2); } }
        public static DBField CargoSizeType { get { return new DBField("CargoSizeType", SqlDbType.VarChar, 32); } }
        public static DBField GetCargoCarType { get { return new DBField("GetCargoCarType", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// GetCargoFee and DeliveryFee share precision 18 and scale 2, the usual two-place money
        /// form, e.g. 35.00.
        /// </summary>
        public static DBField GetCargoFee { get { return new DBField("GetCargoFee", SqlDbType.Decimal, 9, 18, 2); } }
        /// <summary>
        /// Linkman, Tel and Mobile are 100 wide here, wider than the 32 and 64 used on T_Branch, so
        /// values copied onto a branch can exceed its sizes.
        /// </summary>
        public static DBField Linkman { get { return new DBField("Linkman", SqlDbType.VarChar, 100); } }
        public static DBField Tel { get { return new DBField("Tel", SqlDbType.VarChar, 100); } }
        public static DBField Mobile { get { return new DBField("Mobile", SqlDbType.VarChar, 100); } }
        /// <summary>
        /// GetCargoStatus, GetCargoSource and GetCargoType are VarChar codes of 32; this class does
        /// not list their allowed values.
        /// </summary>
        public static DBField GetCargoStatus { get { return new DBField("GetCargoStatus", SqlDbType.VarChar, 32); } }
        public static DBField GetCargoSource { get { return new DBField("GetCargoSource", SqlDbType.VarChar, 32); } }
        public static DBField GetCargoType { get { return new DBField("GetCargoType", SqlDbType.VarChar, 32); } }
        public static DBField OperatorID { get { return new DBField("OperatorID", SqlDbType.VarChar, 32); } }
        public static DBField OperateDateTime { get { return new DBField("OperateDateTime", SqlDbType.DateTime); } }
        public static DBField BusinessEmployeeID { get { return new DBField("BusinessEmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField SettlementType { get { return new DBField("SettlementType", SqlDbType.VarChar, 32); } }
        public static DBField PickUpType { get { return new DBField("PickUpType", SqlDbType.VarChar, 32); } }
        public static DBField DeliveryRegionID { get { return new DBField("DeliveryRegionID", SqlDbType.VarChar, 32); } }
        public static DBField DeliveryStreet { get { return new DBField("DeliveryStreet", SqlDbType.VarChar, 64); } }
        public static DBField DeliveryFee { get { return new DBField("DeliveryFee", SqlDbType.Decimal, 9, 18, 2); } }                
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 256); } }
        /// <summary>
        /// Version is an int passed with size 4, as on the other tables here.
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
        /// <summary>
        /// 客户公司
        /// </summary>
        public static DBField CustomerCompany { get { return new DBField("CustomerCompany", SqlDbType.VarChar, 100); } }

      
        #endregion
    }
}
