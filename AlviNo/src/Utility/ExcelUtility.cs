/*
 * Reads the first table an OLE DB workbook connection lists into a DataTable, turns its first row
 * into column names and removes that row. The schema query needs the opened connection, which the
 * finally block closes; the adapter opens its own from the same string. With no tables listed, the
 * [0] index throws IndexOutOfRangeException.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;


namespace AlviNo.Utility
{
	public static class ExcelUtility
	{
		public static DataTable GetDataTable(string filename)
		{
			string strConn = null;
			// HDR=NO keeps the first row as data so the code below can promote it; IMEX=1 makes
			// the provider read mixed-type columns as text.
			strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + filename + ";Extended Properties ='Excel 8.0;HDR=NO;IMEX=1'";

				OleDbConnection myConn = null;
				try
				{
                    myConn = new OleDbConnection(strConn);
					myConn.Open();
					DataTable sheetsName = myConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
					string[] strTableNames = new string[sheetsName.Rows.Count];
					for (int k = 0; k < sheetsName.Rows.Count; k++)
					{
						strTableNames[k] = sheetsName.Rows[k]["TABLE_NAME"].ToString();
					}

					OleDbDataAdapter myCommand = null;
					DataTable dt = new DataTable();
					string strExcel = "select * from [" + strTableNames[0] + "]";
					myCommand = new OleDbDataAdapter(strExcel, strConn);
					dt = new DataTable();
					myCommand.Fill(dt);

					if (dt.Rows.Count > 0)    //把第一行作为列名替换掉数据列的默认列名  
					{
						for (int i = 0; i < dt.Columns.Count; i++)    
						{
							// Blank header cells keep the provider's default name; repeated header
							// text makes the assignment throw DuplicateNameException.
							if (dt.Rows[0][i] != null && dt.Rows[0][i].ToString().Trim() != "")
							{
								dt.Columns[i].ColumnName = dt.Rows[0][i].ToString();
							}
						}
						dt.Rows.RemoveAt(0);
					}

					return dt;
				}
				catch
				{
					throw;
				}
				finally
				{
					if (myConn != null && myConn.State == ConnectionState.Open)
						myConn.Close();
				}
		}
	}
}
