/*
 * Reads and saves one employee's daily work plan entry for a project through stored procedures,
 * using the connection supplied by clsConnect. The three read methods each run a procedure with
 * the day passed as a @DayDate parameter. They take only the first returned row and copy its
 * columns into ref arguments, returning true when a row was read and, where the row carries
 * ErrNum, that number is zero. SaveWorkPlanDay sends the edited day back and returns the
 * procedure's output values. Every method catches SqlException, logs it through clsErr and reports
 * failure through its bool result instead of throwing.
 */
using System;
using System.Data.SqlClient;

namespace DalneZa
{
	class clsWorkPlanDay
	{
		/// <summary>
		/// Appended to every logged error message to show which class it came from.
		/// </summary>
		const string CLASS_NAME = "clsWorkPlanDay";

		/// <summary>
		/// Source of the SqlConnection that every command in this class runs on.
		/// </summary>
		private clsConnect oConect;
		private clsErr cErr;
		private clsPublicSQL cSQL;

		public clsWorkPlanDay()
		{
			oConect = new clsConnect();
			cErr = new clsErr();
            cSQL = new clsPublicSQL();
		}

		/// <summary>
		/// Fetches display names for the project, employee, master employee and day, plus the
		/// master's number. The ref arguments are written only when the procedure returns a row;
		/// with no row they keep the caller's values and the result is false.
		/// </summary>
		public bool GetDataNagWorkPlanDay(int intProjEntry, int intEmplNum, string strDayDate,
			ref string strProjName, ref string strEmplName, ref string strEmplMasterName, ref int intEmplNumMaster, ref string strDayDateName)
		{
			SqlCommand sqlComData;
			SqlDataReader sqlReader;
			bool blnConfStatus = false;

			try
			{
				// Project and employee numbers go into the command text as integers, while the
				// date goes through the @DayDate parameter so that a null string is sent as SQL
				// NULL.
				string strSQL = "exec jop_apl_GetDataWorkPlanDayNag " + intProjEntry.ToString() + "," +
					intEmplNum.ToString() + ",@DayDate";

				sqlComData = new SqlCommand(strSQL, oConect.Connection);
				sqlComData.Parameters.AddWithValue("@DayDate", (object)strDayDate ?? DBNull.Value);
				sqlReader = sqlComData.ExecuteReader();

				// Only the first row is used; any further rows are ignored.
				if (sqlReader.Read())
				{
					strProjName = Convert.ToString(sqlReader["ProjName"]);
					strEmplName = Convert.ToString(sqlReader["EmplName"]);
					strEmplMasterName = Convert.ToString(sqlReader["EmplNameMaster"]);
					// Convert.ToInt32 throws on a NULL column, and that exception is not a
					// SqlException, so it is not caught here and reaches the caller.
					intEmplNumMaster = Convert.ToInt32(sqlReader["EmplNumMaster"]);
					strDayDateName = Convert.ToString(sqlReader["DayDateName"]);

					blnConfStatus = true;
				}

				sqlReader.Close();
			}
			catch (SqlException Sx)
			{
				blnConfStatus = false;

				cErr.SaveErrLog(Sx.Message + ":" + CLASS_NAME + ":GetDataNagWorkPlanDay");
			}

			return blnConfStatus;
		}

		/// <summary>
		/// Loads the employee's settings for the day: two value ids, the half-hour flag and the
		/// Saturday, Sunday and holiday block flags. strErrDesc is set whenever a row arrives, even
		/// when ErrNum is non-zero, so the caller gets the procedure's reason while the other ref
		/// values stay unchanged and the result is false.
		/// </summary>
		public bool GetParamEmplWorkDay(int intEmplNum, string strDayDate,
			ref int intWorkValIdDay, ref int intWorkValIdMonth, ref string strCalcHalfHour, ref string strBlockSaturday, 
			ref string strBlockSunDay, ref string strBlockHoliday, ref string strErrDesc)
		{
			SqlCommand sqlComData;
			SqlDataReader sqlReader;
			bool blnConfStatus = false;
			int intErrStatus = 0;

			try
			{
				string strSQL = "exec jop_apl_GetParamEmplWorkPlanDay " + intEmplNum.ToString() + "," +
					"@DayDate";

				sqlComData = new SqlCommand(strSQL, oConect.Connection);
				sqlComData.Parameters.AddWithValue("@DayDate", (object)strDayDate ?? DBNull.Value);
				sqlReader = sqlComData.ExecuteReader();

				if (sqlReader.Read())
				{
					intErrStatus = Convert.ToInt32(sqlReader["ErrNum"]);
					strErrDesc = Convert.ToString(sqlReader["ErrDesc"]);

					// A non-zero ErrNum means the procedure refused the request, so the remaining
					// columns are not read.
					if (intErrStatus == 0)
					{
						intWorkValIdDay = Convert.ToInt32(sqlReader["WorkValIdDay"]);
						intWorkValIdMonth = Convert.ToInt32(sqlReader["WorkValIdMonth"]);
						strCalcHalfHour = Convert.ToString(sqlReader["CalcHalfHour"]);
						strBlockSaturday = Convert.ToString(sqlReader["BlockSaturday"]);
						strBlockSunDay = Convert.ToString(sqlReader["BlockSunDay"]);
						strBlockHoliday = Convert.ToString(sqlReader["BlockHoliday"]);

						blnConfStatus = true;
					}
				}

				sqlReader.Close();
			}
			catch (SqlException Sx)
			{
				blnConfStatus = false;

				cErr.SaveErrLog(Sx.Message + ":" + CLASS_NAME + ":GetParamEmplWorkDay");
			}

			return blnConfStatus;
		}

		/// <summary>
		/// Loads hour totals for the day, week and month, both overall and for the project,
		/// together with accepted and planned values, block flags, notes and a message for the day.
		/// It follows the same ErrNum rule as GetParamEmplWorkDay: the outputs are filled only when
		/// ErrNum is 0, except strErrDesc, which is set from any returned row.
		/// </summary>
		public bool GetStatisticWorkPlanDay(int intEmplNum, int intProjEntry, string strDayDate,
			ref int intDayHour, ref int intWeekHour, ref int intMonthHour,
			ref int intDayHourProj, ref int intWeekHourProj, ref int intMonthHourProj,
			ref double dblWorkTimeAkcp, ref int intEmplNumAkcp, ref string strDateAkcp, 
			ref int intWorkDayIdAkcp, ref string strWorkDayAkcp, ref int intWorkDayId, ref int intWorkValId,
			ref double dblWorkTimePlan, ref int intOverHourDayPlan, ref int intMasterEmplNum,
			ref string strWorkTimeBlock, ref string strWorkIdBlock, ref string strNoteAkcp, ref string strNotePlan,
			ref string strMsg, ref string strErrDesc)
		{
			SqlCommand sqlComData;
			SqlDataReader sqlReader;
			bool blnConfStatus = false;
			int intErrStatus = 0;

			try
			{
				// The procedure takes the project first and the employee second, which is the
				// reverse of this method's own parameter order.
				string strSQL = "exec jop_apl_GetDataWorkPlanDay " + intProjEntry.ToString() + "," +
					intEmplNum.ToString() + ",@DayDate";

				sqlComData = new SqlCommand(strSQL, oConect.Connection);
				sqlComData.Parameters.AddWithValue("@DayDate", (object)strDayDate ?? DBNull.Value);
				sqlReader = sqlComData.ExecuteReader();

				if (sqlReader.Read())
				{
					intErrStatus = Convert.ToInt32(sqlReader["ErrNum"]);
					strErrDesc = Convert.ToString(sqlReader["ErrDesc"]);

					if (intErrStatus == 0)
					{
						intDayHour = Convert.ToInt32(sqlReader["DayHour"]);
						intWeekHour = Convert.ToInt32(sqlReader["WeekHour"]);
						intMonthHour = Convert.ToInt32(sqlReader["MonthHour"]);
						intDayHourProj = Convert.ToInt32(sqlReader["DayHourProj"]);
						intWeekHourProj = Convert.ToInt32(sqlReader["WeekHourProj"]);
						intMonthHourProj = Convert.ToInt32(sqlReader["MonthHourProj"]);

						dblWorkTimeAkcp = Convert.ToDouble(sqlReader["WorkTimeAkcp"]);
						intEmplNumAkcp = Convert.ToInt32(sqlReader["EmplNumAkcp"]);
						strDateAkcp = Convert.ToString(sqlReader["DateAkcp"]);
						intWorkDayIdAkcp = Convert.ToInt32(sqlReader["WorkDayIdAkcp"]);
						strWorkDayAkcp = Convert.ToString(sqlReader["WorkDayAkcp"]);
						intWorkDayId = Convert.ToInt32(sqlReader["WorkDayId"]);
						intWorkValId = Convert.ToInt32(sqlReader["WorkValId"]);
						dblWorkTimePlan = Convert.ToDouble(sqlReader["WorkTimePlan"]);
						intOverHourDayPlan = Convert.ToInt32(sqlReader["OverHourDayPlan"]);

						intMasterEmplNum = Convert.ToInt32(sqlReader["MasterEmplNum"]);
						strWorkTimeBlock = Convert.ToString(sqlReader["WorkTimeBlock"]);
						strWorkIdBlock = Convert.ToString(sqlReader["WorkIdBlock"]);

						strNoteAkcp = Convert.ToString(sqlReader["NoteAkcp"]);
						strNotePlan = Convert.ToString(sqlReader["NotePlan"]);

						strMsg = Convert.ToString(sqlReader["Msg"]);

						blnConfStatus = true;
					}
				}

				sqlReader.Close();
			}
			catch (SqlException Sx)
			{
				blnConfStatus = false;

				cErr.SaveErrLog(Sx.Message + ":" + CLASS_NAME + ":GetStatisticWorkPlanDay");
			}

			return blnConfStatus;
		}

		/// <summary>
		/// Writes one day of the plan through jop_apl_SaveDataWorkPlanDay and returns the
		/// recomputed cell text, cell bitmap and sum through the ref arguments. The result is false
		/// only when the procedure's return value is negative or a SqlException occurs; in both
		/// cases strErrDesc carries the reason.
		/// </summary>
		public bool SaveWorkPlanDay(string mstrFormType, int intProjEntry, int intEmplNum, 
			string strDayDate, int intUserSign, int intWorkDayId, double dbltWorkHour, int intWorkValId,
            string strWorkTimeCorect, string strWorkDayIdCorect, string strWorkTimeBlock, string strWorkIdBlock,
			string strNoteDayPlan, int intMasterEmplNum, string strStatusDay, string strMonthOrWeek,
            string strNoteAkcp, string strNotePlan, string strWorkTimeCalcDay,
            ref string strCelValue, ref string strCelBitmap, ref double dblSumCelValue,
			ref string strErrDesc)
		{
			// Starts as success. A return value of zero or above, for example 0 or 1, leaves it
			// true, while any negative return, or -1 set in the catch, turns it false below.
			bool blnConfStatus = true;
			int intErrStatus = 1;

			SqlConnection conn = oConect.Connection;
			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.Connection = conn;
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.CommandText = "jop_apl_SaveDataWorkPlanDay";

				// The return-value parameter is added first so it can be read back afterwards as
				// Parameters[0].
				cmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 10, 0, "", System.Data.DataRowVersion.Current, null));

				cmd.Parameters.Add("@FormType", System.Data.SqlDbType.NVarChar, 30).Value = mstrFormType;
				cmd.Parameters.Add("@ProjEntry", System.Data.SqlDbType.Int).Value = intProjEntry;
				cmd.Parameters.Add("@EmplNum", System.Data.SqlDbType.Int).Value = intEmplNum;
				cmd.Parameters.Add("@DayDate", System.Data.SqlDbType.NVarChar, 30).Value = strDayDate;
				cmd.Parameters.Add("@UserSign", System.Data.SqlDbType.Int).Value = intUserSign;
				cmd.Parameters.Add("@WorkDayId", System.Data.SqlDbType.Int).Value = intWorkDayId;
				cmd.Parameters.Add("@WorkHour", System.Data.SqlDbType.Float).Value = dbltWorkHour;
                cmd.Parameters.Add("@NoteAkcp", System.Data.SqlDbType.NVarChar, 50).Value = strNoteAkcp;
				cmd.Parameters.Add("@NotePlan", System.Data.SqlDbType.NVarChar, 50).Value = strNotePlan;

				cmd.Parameters.Add("@WorkValId", System.Data.SqlDbType.Int).Value = intWorkValId;
                cmd.Parameters.Add("@WorkTimeCorect", System.Data.SqlDbType.NVarChar, 1).Value = strWorkTimeCorect;
                cmd.Parameters.Add("@WorkDayIdCorect", System.Data.SqlDbType.NVarChar, 1).Value = strWorkDayIdCorect;
				cmd.Parameters.Add("@WorkTimeBlock", System.Data.SqlDbType.NVarChar, 1).Value = strWorkTimeBlock;
				cmd.Parameters.Add("@WorkIdBlock", System.Data.SqlDbType.NVarChar, 1).Value = strWorkIdBlock;
				cmd.Parameters.Add("@NoteDayPlan", System.Data.SqlDbType.NVarChar, 50).Value = strNoteDayPlan;

				cmd.Parameters.Add("@MasterEmplNum", System.Data.SqlDbType.Int).Value = intMasterEmplNum;

				cmd.Parameters.Add("@StatusDay", System.Data.SqlDbType.Char, 1).Value = strStatusDay;
				cmd.Parameters.Add("@MonthOrWeek", System.Data.SqlDbType.Char, 1).Value = strMonthOrWeek;

				cmd.Parameters.Add("@WorkTimeCalcDay", System.Data.SqlDbType.Char, 1).Value = strWorkTimeCalcDay;

				// The four output parameters must stay the last four added, in this order, because
				// they are read back by offset from Count after execution. Adding any parameter
				// after them would shift every offset.
				SqlParameter sqlRetMsg = cmd.Parameters.Add("@ErrDesc", System.Data.SqlDbType.NVarChar, 255);
				sqlRetMsg.Direction = System.Data.ParameterDirection.Output;

				SqlParameter sqlCelValue = cmd.Parameters.Add("@CelValue", System.Data.SqlDbType.NVarChar, 255);
				sqlCelValue.Direction = System.Data.ParameterDirection.Output;

				SqlParameter sqlCelBitmap = cmd.Parameters.Add("@CelBitmap", System.Data.SqlDbType.NVarChar, 255);
				sqlCelBitmap.Direction = System.Data.ParameterDirection.Output;

				SqlParameter sqlSumCelValue = cmd.Parameters.Add("@SumCelValue", System.Data.SqlDbType.Float);
				sqlSumCelValue.Direction = System.Data.ParameterDirection.Output;

				cmd.ExecuteNonQuery();

				intErrStatus = (int)cmd.Parameters[0].Value;
				// Count - 3, Count - 2 and Count - 1 address @CelValue, @CelBitmap and
				// @SumCelValue; these direct casts expect the procedure to set non-NULL values.
				strCelValue = (string)cmd.Parameters[cmd.Parameters.Count - 3].Value;
				strCelBitmap = (string)cmd.Parameters[cmd.Parameters.Count - 2].Value;
				dblSumCelValue = (double)cmd.Parameters[cmd.Parameters.Count - 1].Value;
				// The as cast turns a NULL @ErrDesc into null instead of throwing.
				strErrDesc = cmd.Parameters[cmd.Parameters.Count - 4].Value as string;

				cmd = null;
			}
			catch (SqlException Sx)
			{
				string strError = Sx.Message;

				cmd = null;
				intErrStatus = -1;

                // The SQL error text is put in place of the procedure's message, so the caller
                // still receives a reason.
                strErrDesc = Sx.Message;
				cErr.SaveErrLog(Sx.Message + ":" + CLASS_NAME + ":SaveEmplData");
			}

			if (intErrStatus < 0)
			{
				blnConfStatus = false;
			}

			return blnConfStatus;
		}

	}
}
