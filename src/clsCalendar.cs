/*
 * Wraps three calendar operations against the database: generating a year, reading one day and
 * saving a day's description. The generate and save calls run stored procedures, with a
 * return-value parameter added first and an @ErrDesc output added last. They map a negative return
 * value, or a caught SqlException that leaves the default -1, to false. The day read runs an exec
 * statement through a data reader and signals success through rows whose Err column is 0. All
 * three use the connection of the clsConnect instance built in the constructor.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace DalneZa
{
    class clsCalendar
    {
        //---------------------------------------------------------
        // All code about data kalendar
        //---------------------------------------------------------

        #region Public Dim

        private const string CLASS_NAME = "clsCalendar";

        #endregion

        #region Private Dim

        private clsConnect oConect;
        private clsErr cErr;
        private clsPublicSQL cSQL;

        #endregion

        #region Public Methods
        //
        //                                CLASS EVENT
        //
        //==========================================================

        public clsCalendar()
        {
            oConect = new clsConnect();
            cErr = new clsErr();
            cSQL = new clsPublicSQL();
        }

        public bool GenerateCalendar(int intYeraGenerate, int intUserSign, string strSaturdayOff, ref string strErrDesc)
        {
            //---------------------------------------------------------
            // Desc: Generate data
            //---------------------------------------------------------
            // Parameters: int intYeraGenerate
            //                     int intUserSign
            //                     string strSaturdayOff
            // Return value: TRUE or FALSE
            //---------------------------------------------------------
            bool blnRetValue = true;

            SqlConnection sqlConn = oConect.Connection;
            SqlCommand myCommand = new SqlCommand();
            // The default of -1 is what makes a caught SqlException end in false.
            int intGenerate = -1;

            try
            {

                myCommand.Connection = sqlConn;
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "jop_apl_cale_generate";
                myCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue,
                                       10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
                myCommand.Parameters.Add("@Year", SqlDbType.Int).Value = intYeraGenerate;
                myCommand.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                // The flag is sent as a Char parameter declared with size 1; this method does not
                // check or convert the string.
                myCommand.Parameters.Add("@SaturdayOff", SqlDbType.Char, 1).Value = strSaturdayOff;

                SqlParameter oparam;
                oparam = myCommand.Parameters.Add("@ErrDesc",
                                                      SqlDbType.NVarChar, 500);
                oparam.Direction = ParameterDirection.Output;

                myCommand.ExecuteNonQuery();
                intGenerate = (int)myCommand.Parameters[0].Value;
                strErrDesc = myCommand.Parameters[myCommand.Parameters.Count - 1].Value as string;

                myCommand = null;
            }
            catch (SqlException err)
            {
                myCommand = null;
                strErrDesc = err.Message;
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":GenerateCalendar");
            }

            if (intGenerate < 0)
            {
                blnRetValue = false;
            }

            return blnRetValue;

        }//GenerateCalendar

        /// <summary>
        /// Returns true if any row has Err = 0; a later error row still sets strErrDesc, and the
        /// reader is closed even if Read throws.
        /// </summary>
        public bool GetDataDay(string strDayData, ref string strDescription, ref string strDayWeekStr,
                                      ref string strHoliDay, ref string strStatusDay, ref string strErrDesc)
        {
            //---------------------------------------------------------
            // Desc: Read calendar data for the given day
            //---------------------------------------------------------
            // Parameters: strDayData - day date
            // Return value: TRUE or FALSE
            //---------------------------------------------------------

            SqlCommand cmdSQL;
            SqlDataReader myReader = null;
            bool blnRetBool = false;

            try
            {

                // Runs as a text command holding an exec statement, not as
                // CommandType.StoredProcedure. The two named placeholders must therefore match the
                // parameters added below.
                string sSQL1 =   "exec jop_apl_get_calendar_data @DayData, @UserSign";


                cmdSQL = new SqlCommand(sSQL1, oConect.Connection);
                // An empty or whitespace-only date is sent as DBNull rather than as an empty
                // string. Any other text is passed unchanged, with no date parsing here.
                cmdSQL.Parameters.Add("@DayData", SqlDbType.NVarChar).Value =
                    (strDayData == null || strDayData.Trim() == "") ? (object)DBNull.Value : strDayData;
                // The user sign comes from the static clsPulicParam.gintUserSign, not from an
                // argument, so it must be set before this call.
                cmdSQL.Parameters.Add("@UserSign", SqlDbType.Int).Value = clsPulicParam.gintUserSign;
                myReader = cmdSQL.ExecuteReader();

                while (myReader.Read())
                {
                    // If several rows have Err = 0, the ref arguments end up holding the values of
                    // the last such row.
                    if (Convert.ToInt32(myReader["Err"]) == 0)
                    {
                        strDayWeekStr = myReader["DayWeekStr"].ToString();
                        strHoliDay = myReader["HoliDay"].ToString();
                        strStatusDay = myReader["StatusDay"].ToString();
                        strDescription = myReader["Description"].ToString();

                        blnRetBool = true;
                    }
                    else
                    {
                        
                        strErrDesc = myReader["ErrDesc"].ToString();
                    }
                }

            }
            catch (SqlException err)
            {
                // Unlike the stored-procedure methods here, a SqlException is only logged and
                // strErrDesc is left untouched. The method then returns blnRetBool, which is false
                // unless a row with Err = 0 was read first.
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":GetDataDay");
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }
            }

            return blnRetBool;

        }//GetDataDay

           /// <summary>
           /// Sends the date as text in an NVarChar(30) and the description in an NVarChar(50). The
           /// result is true only when the procedure returns zero or more.
           /// </summary>
           public bool SaveDataDay(string strDayDate, int intCalendarDayId, string strDescription, int intUserSign, ref string strErrDesc)
        {
            //---------------------------------------------------------
            // Desc: Save day data
            //---------------------------------------------------------
            // Parameters: string strDayDate
            //                     int intCalendarDayId
            //                     string strDescription
            //                     int intUserSign
            // Return value: TRUE or FALSE
            //---------------------------------------------------------
            bool blnRetValue = true;

            SqlConnection sqlConn = oConect.Connection;
            SqlCommand myCommand = new SqlCommand();
            int intSave = - 1;

            try
            {

                myCommand.Connection = sqlConn;
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "jop_apl_cale_save_day";
                myCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue,
                                       10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
                myCommand.Parameters.Add("@DayDate", SqlDbType.NVarChar, 30).Value = strDayDate;
                myCommand.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                myCommand.Parameters.Add("@CalendarDayId", SqlDbType.Int).Value = intCalendarDayId;
                myCommand.Parameters.Add("@Description", SqlDbType.NVarChar,50).Value = strDescription;

                SqlParameter oparam;
                oparam = myCommand.Parameters.Add("@ErrDesc",
                                                      SqlDbType.NVarChar, 255);
                // @ErrDesc is declared with 255 characters here, against 500 in GenerateCalendar,
                // so the error text this call can return is shorter.
                oparam.Direction = ParameterDirection.Output;

                myCommand.ExecuteNonQuery();
                intSave = (int)myCommand.Parameters[0].Value;
                strErrDesc = myCommand.Parameters[myCommand.Parameters.Count - 1].Value as string;

                myCommand = null;
            }
            catch (SqlException err)
            {
                myCommand = null;
                strErrDesc = err.Message;
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":SaveDataDay");
            }

            if (intSave < 0)
            {
                blnRetValue = false;
            }

            return blnRetValue;

        }//SaveDataDay

        #endregion

    }
}
