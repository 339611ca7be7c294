using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_CargoDamageImage (T_CargoDamageImage)	
	/// 说明:T_CargoDamageImage
	/// </summary>
	public static class DFCargoDamageImage
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_CargoDamageImage
		/// </summary>
		public static string TableName
		{
			get
			{
				// This string is the table name used in queries.
				return "T_CargoDamageImage";
			}
		}
		#endregion

		#region Table Fields

		#region ID
		/// <summary>
		/// Field Name:ID
		/// </summary>
		public static DBField ID
		{
			get
			{
				// This table uses NVarChar, while the other tables use VarChar. An ID from another
				// table is passed here as Unicode text.
				return new DBField("ID" , SqlDbType.NVarChar, 32);
			}
		}
		#endregion
		
		#region CargoDamageID
		/// <summary>
		/// Field Name:CargoDamageID
		/// </summary>
		public static DBField CargoDamageID
		{
			get
			{
				return new DBField("CargoDamageID" , SqlDbType.NVarChar, 32);
			}
		}
		#endregion
		
		#region ImageSort
		/// <summary>
		/// Field Name:ImageSort
		/// </summary>
		public static DBField ImageSort
		{
			get
			{
				// ImageSort is an Int. By its name it orders the images of one CargoDamageID.
				return new DBField("ImageSort" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region ImageName
		/// <summary>
		/// Field Name:ImageName
		/// </summary>
		public static DBField ImageName
		{
			get
			{
				return new DBField("ImageName" , SqlDbType.NVarChar, 32);
			}
		}
		#endregion
		
		#region Category
		/// <summary>
		/// Field Name:Category
		/// </summary>
		public static DBField Category
		{
			get
			{
				// Category is VarChar, while the other text fields in this table are NVarChar.
				return new DBField("Category" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Remark
		/// <summary>
		/// Field Name:Remark
		/// </summary>
		public static DBField Remark
		{
			get
			{
				// Remark allows 1024 characters.
				return new DBField("Remark" , SqlDbType.NVarChar, 1024);
			}
		}
		#endregion
		
		#region pathBig
		/// <summary>
		/// Field Name:pathBig
		/// </summary>
		public static DBField pathBig
		{
			get
			{
				// The three path fields each allow 512 characters.
				return new DBField("pathBig" , SqlDbType.NVarChar, 512);
			}
		}
		#endregion
		
		#region pathMid
		/// <summary>
		/// Field Name:pathMid
		/// </summary>
		public static DBField pathMid
		{
			get
			{
				return new DBField("pathMid" , SqlDbType.NVarChar, 512);
			}
		}
		#endregion
		
		#region pathSmall
		/// <summary>
		/// Field Name:pathSmall
		/// </summary>
		public static DBField pathSmall
		{
			get
			{
				return new DBField("pathSmall" , SqlDbType.NVarChar, 512);
			}
		}
		#endregion
		
		#region UploadPerson
		/// <summary>
		/// Field Name:UploadPerson
		/// </summary>
		public static DBField UploadPerson
		{
			get
			{
				return new DBField("UploadPerson" , SqlDbType.NVarChar, 32);
			}
		}
		#endregion
		
		#region UploadTime
		/// <summary>
		/// Field Name:UploadTime
		/// </summary>
		public static DBField UploadTime
		{
			get
			{
				return new DBField("UploadTime" , SqlDbType.DateTime);
			}
		}
		#endregion
		
		#region LastModifyPerson
		/// <summary>
		/// Field Name:LastModifyPerson
		/// </summary>
		public static DBField LastModifyPerson
		{
			get
			{
				return new DBField("LastModifyPerson" , SqlDbType.NVarChar, 32);
			}
		}
		#endregion
		
		#region LastModifyTime
		/// <summary>
		/// Field Name:LastModifyTime
		/// </summary>
		public static DBField LastModifyTime
		{
			get
			{
				return new DBField("LastModifyTime" , SqlDbType.DateTime);
			}
		}
		#endregion
		
		#region Version
		/// <summary>
		/// Field Name:Version
		/// </summary>
		public static DBField Version
		{
			get
			{
				return new DBField("Version" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#endregion
	}
}
