/*
 * Checks whether a report name is registered in rap_jop_RaportList, using clsConnect for the
 * connection and clsErr to log SQL errors.
 */
using System;
using System.Data.SqlClient;

namespace DalneZa
{
	class clsWorkPlanMonth
	{
		const string CLASS_NAME = "clsWorkPlanMonth";

		private clsConnect oConect;
		private clsErr cErr;
		private clsPublicSQL cSQL;

		public clsWorkPlanMonth()
		{
			oConect = new clsConnect();
			cErr = new clsErr();
			cSQL = new clsPublicSQL();
		}

		/// <summary>
		/// Returns true when the last row matching the name has an ID above zero. No rows, a
		/// non-positive ID or a SqlException all give false.
		/// </summary>
		public bool ConfirmExistsRaport(string strRaportName)
		{
			SqlCommand sqlComData;
			SqlDataReader sqlReader;
			int intID = 0;
			bool blnIsExists = false;

			try
			{
				string strSQL = "select ID as ID from rap_jop_RaportList where RaportName = " + 
					"@RaportName";

				sqlComData = new SqlCommand(strSQL, oConect.Connection);
				sqlComData.Parameters.AddWithValue("@RaportName", (object)strRaportName ?? DBNull.Value);
				sqlReader = sqlComData.ExecuteReader();

				// Every matching row is read and each one overwrites intID, so with duplicate
				// names the last row decides.
				while (sqlReader.Read())
				{
					intID = Convert.ToInt32(sqlReader["ID"].ToString());
				}

				sqlReader.Close();

				if (intID > 0)
				{
					blnIsExists = true;
				}
			}
			catch (SqlException Sx)
			{
				blnIsExists = false;

				cErr.SaveErrLog(Sx.Message + ":" + CLASS_NAME + ":ConfirmExistsRaport");
			}

			return blnIsExists;
		}
	}
}
