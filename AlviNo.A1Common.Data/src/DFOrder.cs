/*
 * Describes the T_Order table to the AlviNo.Data layer. TableName gives the table name, and every
 * other static property returns a DBField built from a column name, a SqlDbType and a size, plus
 * precision and scale for Decimal columns. No descriptor is cached or stored, so the class holds
 * no state and its members can be read in any order. The literals mirror the database types
 * written in each property's doc comment, so a schema change to T_Order needs both the constructor
 * argument and the comment above it edited together.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// DFOrder 所有字段
	/// </summary>
	public static class DFOrder
	{
		/// <summary>
		/// 表名
		/// </summary>
		public static string TableName
		{
			get
			{
				// This is a get-only property rather than a const, but it returns the same literal
				// on every read, so every caller sees one fixed table name.
				return "T_Order";
			}
		}

		/// <summary>
		/// 字段名【ID】，类型【string】，数据库类型【Varchar(32)】，主键
		/// </summary>
		public static DBField ID
		{
			get
			{
				// Each read of ID runs `new`, so two reads give two distinct DBField objects. A
				// caller that changes its copy cannot affect what another read returns. The
				// constructor receives no table name, so nothing in this descriptor ties the
				// column to T_Order. The 32 repeats the Varchar(32) of the doc comment, which
				// marks this column as the primary key.
				return new DBField("ID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【PreOrderID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField PreOrderID
		{
			get
			{
				// PreOrderID has the same VarChar 32 shape as ID, so any value held in ID has the
				// declared width to fit here. The name string must match the T_Order column name
				// exactly, because it is the only link between this descriptor and the table.
				return new DBField("PreOrderID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【BeginCompanyID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField BeginCompanyID
		{
			get
			{
				// The company and branch columns from here through LastBranchID all repeat the
				// VarChar 32 pattern. Widening one of them means changing both this literal and
				// the Varchar(32) in its doc comment.
				return new DBField("BeginCompanyID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【BeginBranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField BeginBranchID
		{
			get
			{
				return new DBField("BeginBranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【DestCompanyID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField DestCompanyID
		{
			get
			{
				return new DBField("DestCompanyID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【DestBranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField DestBranchID
		{
			get
			{
				return new DBField("DestBranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【LastBranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField LastBranchID
		{
			get
			{
				return new DBField("LastBranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SenderPartnerID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SenderPartnerID
		{
			get
			{
				// The sender block runs from SenderPartnerID to SenderStreet. Identifiers, phones
				// and region use 32, while SenderName and SenderStreet use 64.
				return new DBField("SenderPartnerID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SenderCompany】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SenderCompany
		{
			get
			{
				// SenderCompany passes 32, which is half the 64 given to SenderName. A company
				// name therefore has a narrower declared width than a person's name in this table.
				return new DBField("SenderCompany", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SenderLinkman】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SenderLinkman
		{
			get
			{
				return new DBField("SenderLinkman", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SenderName】，类型【string】，数据库类型【Varchar(64)】，允许null
		/// </summary>
		public static DBField SenderName
		{
			get
			{
				// The 64 is the declared character width from Varchar(64). The same 64 appears on
				// ReceiverName, SenderStreet, ReceiverStreet, GridCargoName, CargoName and
				// SignRemark. Apart from Remark, these are the widest text columns in the table.
				return new DBField("SenderName", SqlDbType.VarChar, 64);
			}
		}

		/// <summary>
		/// 字段名【SenderTel】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SenderTel
		{
			get
			{
				return new DBField("SenderTel", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SenderMobile】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SenderMobile
		{
			get
			{
				return new DBField("SenderMobile", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SenderRegionID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SenderRegionID
		{
			get
			{
				// Region is held as a VarChar 32 identifier, while the street text gets its own
				// 64-wide column below.
				return new DBField("SenderRegionID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SenderStreet】，类型【string】，数据库类型【Varchar(64)】，允许null
		/// </summary>
		public static DBField SenderStreet
		{
			get
			{
				return new DBField("SenderStreet", SqlDbType.VarChar, 64);
			}
		}

		/// <summary>
		/// 字段名【ReceiverPartnerID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiverPartnerID
		{
			get
			{
				// The receiver block mirrors the sender block field for field with identical
				// widths: 32 for partner, company, linkman, tel, mobile and region, and 64 for
				// name and street. Each receiver value therefore has the same declared width as
				// its sender counterpart.
				return new DBField("ReceiverPartnerID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReceiverCompany】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiverCompany
		{
			get
			{
				return new DBField("ReceiverCompany", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReceiverLinkman】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiverLinkman
		{
			get
			{
				return new DBField("ReceiverLinkman", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReceiverName】，类型【string】，数据库类型【Varchar(64)】，允许null
		/// </summary>
		public static DBField ReceiverName
		{
			get
			{
				return new DBField("ReceiverName", SqlDbType.VarChar, 64);
			}
		}

		/// <summary>
		/// 字段名【ReceiverTel】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiverTel
		{
			get
			{
				return new DBField("ReceiverTel", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReceiverMobile】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiverMobile
		{
			get
			{
				return new DBField("ReceiverMobile", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReceiverRegionID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiverRegionID
		{
			get
			{
				// Like SenderRegionID, this is an identifier of width 32 rather than free address
				// text.
				return new DBField("ReceiverRegionID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReceiverStreet】，类型【string】，数据库类型【Varchar(64)】，允许null
		/// </summary>
		public static DBField ReceiverStreet
		{
			get
			{
				return new DBField("ReceiverStreet", SqlDbType.VarChar, 64);
			}
		}

		/// <summary>
		/// 字段名【WarehouseID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField WarehouseID
		{
			get
			{
				// The warehouse and employee references use the same VarChar 32 width as the other
				// identifiers, so an ID of up to 32 characters fits any of them.
				return new DBField("WarehouseID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【InEmployeeID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField InEmployeeID
		{
			get
			{
				return new DBField("InEmployeeID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【GridCargoName】，类型【string】，数据库类型【Varchar(64)】，允许null
		/// </summary>
		public static DBField GridCargoName
		{
			get
			{
				// The GridCargo columns all use VarChar, including piece, weight, volume and the
				// three dimensions. The Cargo columns from CargoPiece on use Int and Decimal
				// instead. Moving a value between the two sets needs a string-to-number or
				// number-to-string conversion by the caller.
				return new DBField("GridCargoName", SqlDbType.VarChar, 64);
			}
		}

		/// <summary>
		/// 字段名【GridCargoPackage】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField GridCargoPackage
		{
			get
			{
				return new DBField("GridCargoPackage", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【GridCargoSizeType】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField GridCargoSizeType
		{
			get
			{
				return new DBField("GridCargoSizeType", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【GridCargoPiece】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField GridCargoPiece
		{
			get
			{
				// Although named like CargoPiece, this column is VarChar 32, not Int. A count such
				// as 12 is held as the text "12" here.
				return new DBField("GridCargoPiece", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【GridCargoWeight】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField GridCargoWeight
		{
			get
			{
				// Weight is also VarChar 32 in the grid set, whereas CargoWeight below is
				// Decimal(18,6).
				return new DBField("GridCargoWeight", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【GridCargoVolume】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField GridCargoVolume
		{
			get
			{
				return new DBField("GridCargoVolume", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【GridCargoLong】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField GridCargoLong
		{
			get
			{
				return new DBField("GridCargoLong", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【GridCargoWide】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField GridCargoWide
		{
			get
			{
				return new DBField("GridCargoWide", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【GridCargoHigh】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField GridCargoHigh
		{
			get
			{
				// This is the last of the grid dimension columns. Long, wide and high all share
				// VarChar 32.
				return new DBField("GridCargoHigh", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CargoName】，类型【string】，数据库类型【Varchar(64)】，允许null
		/// </summary>
		public static DBField CargoName
		{
			get
			{
				// CargoName repeats the 64 width of GridCargoName, so a name copied between them
				// has the same declared room.
				return new DBField("CargoName", SqlDbType.VarChar, 64);
			}
		}

		/// <summary>
		/// 字段名【CargoPackage】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CargoPackage
		{
			get
			{
				return new DBField("CargoPackage", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CargoSizeType】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CargoSizeType
		{
			get
			{
				return new DBField("CargoSizeType", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CargoPiece】，类型【int】，数据库类型【Int】，允许null
		/// </summary>
		public static DBField CargoPiece
		{
			get
			{
				// For Int the size argument is 4, which is the byte width of a SQL Server int, not
				// a digit count. The column accepts whole numbers from -2147483648 to 2147483647.
				return new DBField("CargoPiece", SqlDbType.Int, 4);
			}
		}

		/// <summary>
		/// 字段名【CargoWeight】，类型【decimal】，数据库类型【Decimal(18,6)】，允许null
		/// </summary>
		public static DBField CargoWeight
		{
			get
			{
				// Decimal fields take five arguments: the name, the type, 9, and then the 18 and 6
				// from Decimal(18,6). The 9 equals the storage width SQL Server uses for a decimal
				// of precision 10 to 19. Precision 18 with scale 6 leaves 12 digits before the
				// point and 6 after it, so 1234.5678912 keeps only six fractional places.
				return new DBField("CargoWeight", SqlDbType.Decimal, 9, 18, 6);
			}
		}

		/// <summary>
		/// 字段名【CargoVolume】，类型【decimal】，数据库类型【Decimal(18,6)】，允许null
		/// </summary>
		public static DBField CargoVolume
		{
			get
			{
				// Volume shares weight's scale of 6, which is finer than the 2-place scale used
				// for the dimensions and fees.
				return new DBField("CargoVolume", SqlDbType.Decimal, 9, 18, 6);
			}
		}

		/// <summary>
		/// 字段名【CargoLong】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField CargoLong
		{
			get
			{
				// Scale 2 here, unlike weight and volume. Of 18 digits, 2 sit after the point and
				// 16 before it, so the largest value is 9999999999999999.99, and a length of
				// 12.345 carries only two decimals.
				return new DBField("CargoLong", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【CargoWide】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField CargoWide
		{
			get
			{
				return new DBField("CargoWide", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【CargoHigh】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField CargoHigh
		{
			get
			{
				return new DBField("CargoHigh", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【Status】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField Status
		{
			get
			{
				// Status is free text of up to 32 characters. This descriptor fixes only the
				// width, not the set of allowed values.
				return new DBField("Status", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignStatus】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignStatus
		{
			get
			{
				return new DBField("SignStatus", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignPerson】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignPerson
		{
			get
			{
				return new DBField("SignPerson", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignPersonIDNumber】，类型【string】，数据库类型【Varchar(18)】，允许null
		/// </summary>
		public static DBField SignPersonIDNumber
		{
			get
			{
				// This column passes 18, narrower than the 32 used by most identifiers here and by
				// the same-named column in DFSign. The two widths must be considered separately
				// when a value moves between T_Sign and T_Order.
				return new DBField("SignPersonIDNumber", SqlDbType.VarChar, 18);
			}
		}

		/// <summary>
		/// 字段名【SignPersonTel】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignPersonTel
		{
			get
			{
				return new DBField("SignPersonTel", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignPersonMobile】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignPersonMobile
		{
			get
			{
				return new DBField("SignPersonMobile", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignPersonRelation】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignPersonRelation
		{
			get
			{
				return new DBField("SignPersonRelation", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignRemark】，类型【string】，数据库类型【Varchar(64)】，允许null
		/// </summary>
		public static DBField SignRemark
		{
			get
			{
				// SignRemark allows 64 characters, while the general Remark column near the end of
				// the table allows 1024.
				return new DBField("SignRemark", SqlDbType.VarChar, 64);
			}
		}

		/// <summary>
		/// 字段名【SignCompanyID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignCompanyID
		{
			get
			{
				return new DBField("SignCompanyID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignBranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignBranchID
		{
			get
			{
				return new DBField("SignBranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignOperatorID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignOperatorID
		{
			get
			{
				return new DBField("SignOperatorID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignOperateDateTime】，类型【DateTime】，数据库类型【DateTime(8)】，允许null
		/// </summary>
		public static DBField SignOperateDateTime
		{
			get
			{
				// DateTime fields use the two-argument constructor with no size. The 8 in the doc
				// comment's DateTime(8) is the storage width of a SQL Server datetime and is not
				// passed in.
				return new DBField("SignOperateDateTime", SqlDbType.DateTime);
			}
		}

		/// <summary>
		/// 字段名【IsOutGoing】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsOutGoing
		{
			get
			{
				// Flag columns use SqlDbType.Char with size 1, a fixed one-character field. The
				// characters that stand for yes and no are not set by this descriptor.
				return new DBField("IsOutGoing", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【OutGoingTripID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField OutGoingTripID
		{
			get
			{
				return new DBField("OutGoingTripID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【OutGoingTaskID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField OutGoingTaskID
		{
			get
			{
				return new DBField("OutGoingTaskID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【OutGoingNumber】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField OutGoingNumber
		{
			get
			{
				// OutGoingNumber is text of width 32, like the trip and task identifiers above it.
				return new DBField("OutGoingNumber", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【FreightFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField FreightFee
		{
			get
			{
				// Money columns share Decimal 18,2 with the same leading 9. The fee columns from
				// FreightFee to TotalFee all have this shape, giving two fractional digits, so
				// 15.005 carries only two decimals.
				return new DBField("FreightFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【GetCargoFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField GetCargoFee
		{
			get
			{
				return new DBField("GetCargoFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【DeliveryFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField DeliveryFee
		{
			get
			{
				return new DBField("DeliveryFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【EmergencyFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField EmergencyFee
		{
			get
			{
				return new DBField("EmergencyFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【InsuredFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField InsuredFee
		{
			get
			{
				return new DBField("InsuredFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【CODFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField CODFee
		{
			get
			{
				return new DBField("CODFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【SMSFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField SMSFee
		{
			get
			{
				return new DBField("SMSFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【TotalFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField TotalFee
		{
			get
			{
				// TotalFee is declared exactly like the individual fees. Nothing in this
				// descriptor links its value to the sum of the other fee columns.
				return new DBField("TotalFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【SettlementType】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SettlementType
		{
			get
			{
				return new DBField("SettlementType", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SettlementStatus】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SettlementStatus
		{
			get
			{
				// Settlement type, status and employee are VarChar 32, and the settlement time
				// below uses the sizeless DateTime form.
				return new DBField("SettlementStatus", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SettlementEmployeeID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SettlementEmployeeID
		{
			get
			{
				return new DBField("SettlementEmployeeID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SettlementDateTime】，类型【DateTime】，数据库类型【DateTime(8)】，允许null
		/// </summary>
		public static DBField SettlementDateTime
		{
			get
			{
				return new DBField("SettlementDateTime", SqlDbType.DateTime);
			}
		}

		/// <summary>
		/// 字段名【ContractBranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ContractBranchID
		{
			get
			{
				return new DBField("ContractBranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ContractCustomerID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ContractCustomerID
		{
			get
			{
				return new DBField("ContractCustomerID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ContractReconciliationFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField ContractReconciliationFee
		{
			get
			{
				// This is another Decimal 18,2 amount, so it has the same two-decimal scale as the
				// fee columns it sits beside.
				return new DBField("ContractReconciliationFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【PickUpType】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField PickUpType
		{
			get
			{
				return new DBField("PickUpType", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【IsEmergency】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsEmergency
		{
			get
			{
				return new DBField("IsEmergency", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【IsInsured】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsInsured
		{
			get
			{
				return new DBField("IsInsured", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【InsuredDeclaredValue】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField InsuredDeclaredValue
		{
			get
			{
				// This amount sits beside the IsInsured Char(1) flag. Both are nullable per the
				// doc comments, so each can be empty independently of the other.
				return new DBField("InsuredDeclaredValue", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【IsCOD】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsCOD
		{
			get
			{
				return new DBField("IsCOD", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【CODAmount】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField CODAmount
		{
			get
			{
				// CODAmount pairs with the IsCOD flag and the COD status and bank columns that
				// follow. It uses the standard 18,2 money shape.
				return new DBField("CODAmount", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【CODStatus】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CODStatus
		{
			get
			{
				return new DBField("CODStatus", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CODReturnMode】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CODReturnMode
		{
			get
			{
				return new DBField("CODReturnMode", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CODBankName】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CODBankName
		{
			get
			{
				return new DBField("CODBankName", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CODBankBranch】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CODBankBranch
		{
			get
			{
				return new DBField("CODBankBranch", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CODBankAccount】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CODBankAccount
		{
			get
			{
				// The bank account is text of width 32, not a number. Leading zeros and separators
				// are stored as given, and a 20-digit account fits where an int could not.
				return new DBField("CODBankAccount", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CODBankUserName】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CODBankUserName
		{
			get
			{
				return new DBField("CODBankUserName", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CODLastBranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CODLastBranchID
		{
			get
			{
				return new DBField("CODLastBranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【IsSMSSign】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsSMSSign
		{
			get
			{
				return new DBField("IsSMSSign", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【IsReimburse】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField IsReimburse
		{
			get
			{
				// Unlike the other Is-prefixed columns, which pass Char and 1, this one passes
				// VarChar and 32, matching its own doc comment. A one-character flag value still
				// fits within it.
				return new DBField("IsReimburse", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReimburseFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField ReimburseFee
		{
			get
			{
				return new DBField("ReimburseFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【ReimburseExternalBranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReimburseExternalBranchID
		{
			get
			{
				return new DBField("ReimburseExternalBranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【IsBranchBusiness】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsBranchBusiness
		{
			get
			{
				return new DBField("IsBranchBusiness", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【BranchBusinessFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField BranchBusinessFee
		{
			get
			{
				// This fee accompanies the IsBranchBusiness flag and BusinessBranchID and uses the
				// common Decimal 18,2 form.
				return new DBField("BranchBusinessFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【BusinessBranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField BusinessBranchID
		{
			get
			{
				return new DBField("BusinessBranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【IsVehicleGetCargo】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsVehicleGetCargo
		{
			get
			{
				return new DBField("IsVehicleGetCargo", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【GetCargoVehicleID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField GetCargoVehicleID
		{
			get
			{
				return new DBField("GetCargoVehicleID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【IsRebate】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsRebate
		{
			get
			{
				return new DBField("IsRebate", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【RebateAmount】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField RebateAmount
		{
			get
			{
				// RebateAmount uses the 18,2 money form, and RebateReceiver below is a 32-wide
				// text reference.
				return new DBField("RebateAmount", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【RebateReceiver】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField RebateReceiver
		{
			get
			{
				return new DBField("RebateReceiver", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【IsDriverTurnIn】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsDriverTurnIn
		{
			get
			{
				return new DBField("IsDriverTurnIn", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【IsReceipt】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsReceipt
		{
			get
			{
				return new DBField("IsReceipt", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【IsReceiptOrder】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsReceiptOrder
		{
			get
			{
				return new DBField("IsReceiptOrder", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【IsReceiptFactory】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsReceiptFactory
		{
			get
			{
				return new DBField("IsReceiptFactory", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【ReceiptFactoryIndex】，类型【int】，数据库类型【Int】，允许null
		/// </summary>
		public static DBField ReceiptFactoryIndex
		{
			get
			{
				// ReceiptFactoryIndex is an Int of size 4, the same shape as CargoPiece, so it
				// holds whole numbers only.
				return new DBField("ReceiptFactoryIndex", SqlDbType.Int, 4);
			}
		}

		/// <summary>
		/// 字段名【ReceiptStatus】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiptStatus
		{
			get
			{
				return new DBField("ReceiptStatus", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReceiptLastBranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiptLastBranchID
		{
			get
			{
				return new DBField("ReceiptLastBranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReceiptLastOperator】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiptLastOperator
		{
			get
			{
				return new DBField("ReceiptLastOperator", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ReceiptLastOperateTime】，类型【DateTime】，数据库类型【DateTime(8)】，允许null
		/// </summary>
		public static DBField ReceiptLastOperateTime
		{
			get
			{
				// This is the time half of the receipt audit trio, next to the last branch and
				// last operator columns above. It uses the sizeless DateTime constructor.
				return new DBField("ReceiptLastOperateTime", SqlDbType.DateTime);
			}
		}

		/// <summary>
		/// 字段名【IsNoticePickUp】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsNoticePickUp
		{
			get
			{
				return new DBField("IsNoticePickUp", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【IsNoticeSender】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsNoticeSender
		{
			get
			{
				return new DBField("IsNoticeSender", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【IsChange】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsChange
		{
			get
			{
				return new DBField("IsChange", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【IsChangeToDelivery】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsChangeToDelivery
		{
			get
			{
				return new DBField("IsChangeToDelivery", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【ChangeToDeliveryOrderID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ChangeToDeliveryOrderID
		{
			get
			{
				// The change-to-delivery and change-from-self order references use VarChar 32, the
				// same width as ID, so an order ID fits either column.
				return new DBField("ChangeToDeliveryOrderID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【IsChangeFromSelf】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsChangeFromSelf
		{
			get
			{
				return new DBField("IsChangeFromSelf", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【ChangeFromSelfOrderID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ChangeFromSelfOrderID
		{
			get
			{
				return new DBField("ChangeFromSelfOrderID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【IsCargoDamage】，类型【string】，数据库类型【Char(1)】，允许null
		/// </summary>
		public static DBField IsCargoDamage
		{
			get
			{
				return new DBField("IsCargoDamage", SqlDbType.Char, 1);
			}
		}

		/// <summary>
		/// 字段名【BusinessEmployeeID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField BusinessEmployeeID
		{
			get
			{
				return new DBField("BusinessEmployeeID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【Remark】，类型【string】，数据库类型【Varchar(1024)】，允许null
		/// </summary>
		public static DBField Remark
		{
			get
			{
				// At 1024, Remark is the widest declared size in either table. Every other VarChar
				// column here uses 64 or less.
				return new DBField("Remark", SqlDbType.VarChar, 1024);
			}
		}

		/// <summary>
		/// 字段名【OperatorID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField OperatorID
		{
			get
			{
				return new DBField("OperatorID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【OperateDateTime】，类型【DateTime】，数据库类型【DateTime(8)】，允许null
		/// </summary>
		public static DBField OperateDateTime
		{
			get
			{
				return new DBField("OperateDateTime", SqlDbType.DateTime);
			}
		}

		/// <summary>
		/// 字段名【OperateDate】，类型【DateTime】，数据库类型【Date(3)】，允许null
		/// </summary>
		public static DBField OperateDate
		{
			get
			{
				// OperateDate passes SqlDbType.Date with 3, the byte width of a SQL Server date.
				// It describes a calendar date with no time of day, unlike OperateDateTime above,
				// which uses DateTime.
				return new DBField("OperateDate", SqlDbType.Date, 3);
			}
		}

		/// <summary>
		/// 字段名【Version】，类型【int】，数据库类型【Int】，允许null
		/// </summary>
		public static DBField Version
		{
			get
			{
				// Version is an Int of size 4, the same shape as the Version column in DFSign.
				return new DBField("Version", SqlDbType.Int, 4);
			}
		}

		/// <summary>
		/// 字段名【StevedoreFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField StevedoreFee
		{
			get
			{
				return new DBField("StevedoreFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【OtherFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField OtherFee
		{
			get
			{
				return new DBField("OtherFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【ReceiptType】，类型【int】，数据库类型【Int】，允许null
		/// </summary>
		public static DBField ReceiptType
		{
			get
			{
				// ReceiptType is Int, while ReceiptStatus and the other status-like columns are
				// VarChar 32, so its values are whole numbers rather than text.
				return new DBField("ReceiptType", SqlDbType.Int, 4);
			}
		}

		/// <summary>
		/// 字段名【ReceiptCustom】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ReceiptCustom
		{
			get
			{
				return new DBField("ReceiptCustom", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ContractPartnerID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ContractPartnerID
		{
			get
			{
				return new DBField("ContractPartnerID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【BusinessDate】，类型【DateTime】，数据库类型【Date(3)】，允许null
		/// </summary>
		public static DBField BusinessDate
		{
			get
			{
				// BusinessDate follows OperateDate in using Date with size 3, so only the calendar
				// date is described.
				return new DBField("BusinessDate", SqlDbType.Date, 3);
			}
		}

		/// <summary>
		/// 字段名【PayCashFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField PayCashFee
		{
			get
			{
				// PayCashFee, ArriveFee, ContractFee and DeductionFee are each Decimal 18,2. Each
				// has a matching VarChar 32 status column further down: PayCashStatus,
				// ArriveStatus, ContractStatus and DeductionStatus.
				return new DBField("PayCashFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【ArriveFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField ArriveFee
		{
			get
			{
				return new DBField("ArriveFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【ContractFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField ContractFee
		{
			get
			{
				return new DBField("ContractFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【DeductionFee】，类型【decimal】，数据库类型【Decimal(18,2)】，允许null
		/// </summary>
		public static DBField DeductionFee
		{
			get
			{
				return new DBField("DeductionFee", SqlDbType.Decimal, 9, 18, 2);
			}
		}

		/// <summary>
		/// 字段名【PayCashStatus】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField PayCashStatus
		{
			get
			{
				return new DBField("PayCashStatus", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ArriveStatus】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ArriveStatus
		{
			get
			{
				return new DBField("ArriveStatus", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【ContractStatus】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField ContractStatus
		{
			get
			{
				return new DBField("ContractStatus", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【DeductionStatus】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField DeductionStatus
		{
			get
			{
				return new DBField("DeductionStatus", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【FeeConfirmStatus】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField FeeConfirmStatus
		{
			get
			{
				// FeeConfirmStatus is a single 32-wide text status that sits alongside the four
				// per-fee statuses above.
				return new DBField("FeeConfirmStatus", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【NoticeNum】，类型【int】，数据库类型【Int】，允许null
		/// </summary>
		public static DBField NoticeNum
		{
			get
			{
				// NoticeNum is the final column, an Int of byte width 4 like the other integer
				// counters in this table.
				return new DBField("NoticeNum", SqlDbType.Int, 4);
			}
		}

	}
}
