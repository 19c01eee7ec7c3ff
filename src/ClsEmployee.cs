/*
 * Wraps the employee tables and stored procedures of a SQL Server database, with one method per
 * read or write. Reads run a query or procedure through a SqlDataReader and copy columns of the
 * first or last row into ref parameters. Some reads instead call a stored procedure whose return
 * value and output parameters carry the answer. Writes pass each field as a typed parameter and
 * treat a negative procedure return code as failure, with the reason in strErrDesc. Each method
 * catches only SqlException, logs it through cErr and answers false, empty text or -1; other
 * exceptions reach the caller.
 */
using System;
using System.Linq;

using Comarch.Genrap.Engine.Common;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;

namespace DalneZa
{
    /// <summary>
    /// Every method reaches the database through oConect.Connection and never opens or closes that
    /// connection itself, so the connection clsConnect hands out must already be open when a
    /// command executes.
    /// </summary>
    class clsEmployee
    {
        #region VARIABLES
        private const string CLASS_NAME = "clsEmployee";
        private frmEmployee oForm;
        /// <summary>
        /// Supplies the SqlConnection for every command; the property is read afresh at the start
        /// of each method.
        /// </summary>
        private clsConnect oConect;
        /// <summary>
        /// Error logger; each caught SqlException is written as its message followed by
        /// ":clsEmployee:" and a method tag.
        /// </summary>
        private clsErr cErr;
        private clsPublicSQL cSQL;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Each instance builds its own connection wrapper, error logger and SQL helper, and keeps
        /// the form reference exactly as given.
        /// </summary>
        public clsEmployee(frmEmployee Form)
        {
            oForm = Form;
            oConect = new clsConnect();
            cErr = new clsErr();
            cSQL = new clsPublicSQL();
        }

        #endregion

        #region METHODS

        // Pobierz nowy identyfikator pracownika
        public string GetNewEmplIdCodeToAdd(ref string strErrDesc)
        {
            // Stays empty unless the procedure succeeds, and it is also what the method returns
            // when the return code is negative.
            string strEmplIdNew = "";
            int intSpReturn;
            SqlConnection sqlConn = oConect.Connection;
            SqlCommand sqlComm = new SqlCommand();

            try
            {
                sqlComm.Connection = sqlConn;
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.CommandText = "jop_apl_GetNewEmplId";
                // Return-value parameter added first so it sits at index 0. After execution it
                // holds the procedure's RETURN code. The long constructor only fixes type Int,
                // size 4, precision 10 and scale 0; the other arguments are defaults.
                sqlComm.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));

                SqlParameter paramErrDesc = sqlComm.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 500);
                // Output for the new identifier, capped at 4 characters, the same width @EmplId
                // has in the save and search calls.
                SqlParameter paramEmpIdNew = sqlComm.Parameters.Add("@EmpIdNew", SqlDbType.NVarChar, 4);
                paramErrDesc.Direction = ParameterDirection.Output;
                paramEmpIdNew.Direction = ParameterDirection.Output;

                // Output and return values are filled only once the command has run, so every read
                // of them must follow this call.
                sqlComm.ExecuteNonQuery();

                // Index 0 is the return-value parameter added first, so this read holds only while
                // nothing is inserted ahead of it.
                intSpReturn = (int)sqlComm.Parameters[0].Value;
                // Outputs are read by position from the end, so @ErrDesc must stay second to last
                // and @EmpIdNew last; adding a parameter after them shifts these indexes. A NULL
                // @ErrDesc gives null; a NULL @EmpIdNew would make its cast throw
                // InvalidCastException, which the SqlException catch does not handle.
                strErrDesc = sqlComm.Parameters[sqlComm.Parameters.Count - 2].Value as string;
                strEmplIdNew = (string)sqlComm.Parameters[sqlComm.Parameters.Count - 1].Value;

                sqlComm = null;
            }
            catch (SqlException SQLex)
            {
                string strTest = SQLex.Message;
                sqlComm = null;
                // Forcing -1 sends the exception path into the same blanking step as a negative
                // procedure code.
                intSpReturn = -1;
                strErrDesc = SQLex.Message;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetNewEmplIdCodeToAdd");
            }

            // Any negative code empties the result even if @EmpIdNew was filled, and the caller
            // sees the reason only in strErrDesc. For example, return -1 gives "", while return 0
            // passes the new identifier through.
            if (intSpReturn < 0) strEmplIdNew = "";
            return strEmplIdNew;
        }

        //Czy istneje dany indetyfikator pracownika
        public bool CheckExistsEmpl(string strEmpId)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            bool blnExists = false;

            try
            {
                string strExists;
                // Parameterized lookup that yields one row of the constant 1 per matching
                // employee; only whether any row arrives matters.
                string strSQL = "select 1 from jop_apl_empl where EmplId = @EmplId";

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                // A null identifier is sent as DBNull. Under SQL Server's default ANSI_NULLS
                // setting, EmplId = NULL matches no row, so the method answers false.
                sqlComm.Parameters.AddWithValue("@EmplId", (object)strEmpId ?? DBNull.Value);
                sqlDr = sqlComm.ExecuteReader();

                // The first row sets the flag; several rows with the same EmplId give the same
                // answer as one.
                while (sqlDr.Read())
                {
                    strExists = sqlDr[0].ToString();
                    blnExists = true;
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                // The flag is still false here, so the caller cannot tell a database error from a
                // missing employee.
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:CheckExistsEmpl");
            }
            return blnExists;
        }

        // pobierz dane pracownika - globalne
        public bool GetEmplGlobalData(int intEmplNum, ref string strEmplId, ref string strFirstName, ref string strSurName,
            ref string strPersonalNum, ref string strWorkStart, ref string strWorkSop, ref int intStatusId, ref int intGroupId, ref int intSectionId,
            ref int intPositionId, ref int intMasterEmplNum, ref int intWorkTimeId, ref string strStreet, ref string strBlock, ref string strZipCode,
            ref string strCity, ref string strCounty, ref int intProvinceId, ref int intCountryId, ref string strNoteAdress, ref string strPhone1,
            ref string strPhone2, ref string strMobPhone1, ref string strMobPhone2, ref string strFax, ref string strMail1, ref string strMail2,
            ref string strWeb, ref string strPicEmpl, ref string strNoteEmpl, ref string strLoginEmpl, ref string strSuperEmpl, ref string strLoginStr,
            ref string strPassStr, ref string strLoginHost, ref string strLoginHostStr, ref double dblRatingAvg, ref double dblCostHourWork, ref int intRightsId,
            ref int intMasterEmplNumUnder)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            // False unless the procedure returns at least one row.
            bool blnResult = false;

            try
            {
                // The number is appended as text; an int can only add digits and an optional minus
                // sign to the statement.
                string strSQL = "exec jop_apl_GetDataEmpl " + intEmplNum.ToString();

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                // Only the first row is read. If no row comes back, the ref arguments keep the
                // values the caller passed in and the method returns false.
                if (sqlDr.Read())
                {
                    blnResult = true;
                    strEmplId = Convert.ToString(sqlDr["EmplId"]);
                    strFirstName = Convert.ToString(sqlDr["FirstName"]);
                    strSurName = Convert.ToString(sqlDr["SurName"]);
                    strPersonalNum = Convert.ToString(sqlDr["PersonalNum"]);
                    strWorkStart = Convert.ToString(sqlDr["WorkStart"]);
                    strWorkSop = Convert.ToString(sqlDr["WorkStop"]);
                    intStatusId = Convert.ToInt32(sqlDr["StatusId"]);
                    intGroupId = Convert.ToInt32(sqlDr["GroupId"]);
                    intSectionId = Convert.ToInt32(sqlDr["SectionId"]);
                    intPositionId = Convert.ToInt32(sqlDr["PositionId"]);
                    intMasterEmplNum = Convert.ToInt32(sqlDr["MasterEmplNum"]);
                    intWorkTimeId = Convert.ToInt32(sqlDr["WorkTimeId"]);
                    strStreet = Convert.ToString(sqlDr["Street"]);
                    strBlock = Convert.ToString(sqlDr["Block"]);
                    strZipCode = Convert.ToString(sqlDr["ZipCode"]);
                    strCity = Convert.ToString(sqlDr["City"]);
                    strCounty = Convert.ToString(sqlDr["County"]);
                    intProvinceId = Convert.ToInt32(sqlDr["ProvinceId"]);
                    intCountryId = Convert.ToInt32(sqlDr["CountryId"]);
                    strNoteAdress = Convert.ToString(sqlDr["NoteAdress"]);
                    strPhone1 = Convert.ToString(sqlDr["Phone1"]);
                    strPhone2 = Convert.ToString(sqlDr["Phone2"]);
                    strMobPhone1 = Convert.ToString(sqlDr["MobPhone1"]);
                    strMobPhone2 = Convert.ToString(sqlDr["MobPhone2"]);
                    strFax = Convert.ToString(sqlDr["Fax"]);
                    strMail1 = Convert.ToString(sqlDr["Mail1"]);
                    strMail2 = Convert.ToString(sqlDr["Mail2"]);
                    strWeb = Convert.ToString(sqlDr["Web"]);
                    strPicEmpl = Convert.ToString(sqlDr["PicEmpl"]);
                    strNoteEmpl = Convert.ToString(sqlDr["NoteEmpl"]);
                    strLoginEmpl = Convert.ToString(sqlDr["LoginEmpl"]);
                    strSuperEmpl = Convert.ToString(sqlDr["SuperEmpl"]);
                    strLoginStr = Convert.ToString(sqlDr["LoginStr"]);
                    strPassStr = Convert.ToString(sqlDr["PassStr"]);
                    strLoginHost = Convert.ToString(sqlDr["LoginHost"]);
                    strLoginHostStr = Convert.ToString(sqlDr["LoginHostStr"]);
                    dblRatingAvg = Convert.ToDouble(sqlDr["RatingAvg"]);
                    dblCostHourWork = Convert.ToDouble(sqlDr["CostHourWork"]);
                    intRightsId = Convert.ToInt32(sqlDr["RightsId"]);
                    intMasterEmplNumUnder = Convert.ToInt32(sqlDr["MasterEmplNumUnder"]);
                }
                // Closing the reader releases the connection for the next command; without MARS a
                // connection carries only one open reader at a time.
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                // Values already copied into ref arguments before the exception stay there; only
                // the result flag says they are incomplete.
                blnResult = false;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetItemsGlobalData");
            }
            return blnResult;
        }

        // pobierz dane pracownika - czas pracy, parametry czasu
        public bool GetEmplGlobalDataWork(int intEmplNum, ref int intWorkTimePlanDay, ref int intWorkTimePlanMonth, ref int intWorkTimeCalcDay,
            ref int intWorkTimeCalcMonth, ref int intExtraHaurOverDay, ref int intExtraHaurOverMonth, ref int intWorkValIdDay, ref int intWorkValIdMonth,
            ref string strCalcHalfHour, ref string strBlockSaturday, ref string strBlockSunDay, ref string strBlockHoliday, ref string strFreeDayOnCalendar,
            ref string strWorkValidMonthPlan, ref double dblExtraHour, ref string strBlocWorkTime, ref string strBlocWorkPlan)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            bool blnResult = false;

            try
            {
                // Same procedure as GetEmplGlobalDataWorkShort; this method copies every work-time
                // column of the first row.
                string strSQL = "exec jop_apl_GetDataEmplWork " + intEmplNum.ToString();

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                // A missing row leaves all ref arguments unchanged and returns false. A NULL in an
                // integer or double column throws InvalidCastException, which escapes the
                // SqlException handler.
                if (sqlDr.Read())
                {
                    blnResult = true;
                    intWorkTimePlanDay = Convert.ToInt32(sqlDr["WorkTimePlanDay"]);
                    intWorkTimePlanMonth = Convert.ToInt32(sqlDr["WorkTimePlanMonth"]);
                    intWorkTimeCalcDay = Convert.ToInt32(sqlDr["WorkTimeCalcDay"]);
                    intWorkTimeCalcMonth = Convert.ToInt32(sqlDr["WorkTimeCalcMonth"]);
                    intExtraHaurOverDay = Convert.ToInt32(sqlDr["ExtraHaurOverDay"]);
                    intExtraHaurOverMonth = Convert.ToInt32(sqlDr["ExtraHaurOverMonth"]);
                    intWorkValIdDay = Convert.ToInt32(sqlDr["WorkValIdDay"]);
                    intWorkValIdMonth = Convert.ToInt32(sqlDr["WorkValIdMonth"]);
                    // The flag columns are read as text, and SaveEmplDataWork sends the same names
                    // back as Char(1) values, so a value read here can be saved unchanged.
                    strCalcHalfHour = Convert.ToString(sqlDr["CalcHalfHour"]);
                    strBlockSaturday = Convert.ToString(sqlDr["BlockSaturday"]);
                    strBlockSunDay = Convert.ToString(sqlDr["BlockSunDay"]);
                    strBlockHoliday = Convert.ToString(sqlDr["BlockHoliday"]);
                    strFreeDayOnCalendar = Convert.ToString(sqlDr["FreeDayOnCalendar"]);
                    strWorkValidMonthPlan = Convert.ToString(sqlDr["WorkValidMonthPlan"]);
                    dblExtraHour = Convert.ToDouble(sqlDr["ExtraHour"]);
                    strBlocWorkTime = Convert.ToString(sqlDr["BlocWorkTime"]);
                    strBlocWorkPlan = Convert.ToString(sqlDr["BlocWorkPlan"]);
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                blnResult = false;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetEmplGlobalDataWork");
            }
            return blnResult;
        }

        // pobierz dane pracownika - czas pracy, parametry czasu
        public bool GetEmplGlobalDataWorkShort(int intEmplNum, ref int intWorkTimePlanDay, ref int intWorkValIdDay, ref string strFreeDayOnCalendar)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            bool blnResult = false;

            try
            {
                // Runs the full work-parameter procedure but copies only the daily planned time,
                // the daily WorkValIdDay value and the free-day flag; the other columns are
                // ignored.
                string strSQL = "exec jop_apl_GetDataEmplWork " + intEmplNum.ToString();

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                // Same edge cases as the full read: no row keeps the caller's values and returns
                // false, and a NULL integer column throws InvalidCastException.
                if (sqlDr.Read())
                {
                    blnResult = true;
                    intWorkTimePlanDay = Convert.ToInt32(sqlDr["WorkTimePlanDay"]);
                    intWorkValIdDay = Convert.ToInt32(sqlDr["WorkValIdDay"]);
                    strFreeDayOnCalendar = Convert.ToString(sqlDr["FreeDayOnCalendar"]);
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                blnResult = false;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetEmplGlobalDataWorkShort");
            }
            return blnResult;
        }

        // zapis danych informacji o pracowniku
        public bool SaveEmplData(string strOperaiotn, string strEmplId, int intUserSign, int intEmplNum, string strFirstName, string strSurName,
            string strPersonalNum, string strWorkStart, string strWorkSop, int intStatusId, int intGroupId, int intSectionId, int intPositionId,
            int intMasterEmplNum, int intWorkTimeId, string strStreet, string strBlock, string strZipCode, string strCity,
            string strCounty, int intProvinceId, int intCountryId, string strNoteAdress, string strPhone1, string strPhone2,
            string strMobPhone1, string strMobPhone2, string strFax, string strMail1, string strMail2, string strWeb, string strNoteContact,
            string strPicEmpl, string strNoteEmpl, string strLoginEmpl, string strSuperEmpl, string strLoginStr, string strPassStr,
            string strLoginHost, string strLoginHostStr, int intRightsId, int intMasterEmplNumUnder,
            ref int intEmplNumNew, ref string strEmplIdNew, ref string strErrDesc)
        {
            // Starts true, so zero and positive return codes count as success. Only a negative
            // code, or the -1 forced by a caught SqlException, turns it false.
            bool blnResult = true;
            int intSpReturn;
            SqlConnection sqlConn = oConect.Connection;
            SqlCommand sqlComm = new SqlCommand();

            try
            {
                sqlComm.Connection = sqlConn;
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.CommandText = "jop_apl_SaveDataEmpl";
                sqlComm.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));

                // The single-character operation code is passed to the procedure unchanged; its
                // meaning is decided there.
                sqlComm.Parameters.Add("@Operation", SqlDbType.Char, 1).Value = strOperaiotn;
                // @EmplNum and @EmplId identify the record sent in. The procedure answers through
                // the @EmplIdNew and @EmplNumNew outputs added below.
                sqlComm.Parameters.Add("@EmplNum", SqlDbType.Int).Value = intEmplNum;
                sqlComm.Parameters.Add("@EmplId", SqlDbType.NVarChar, 4).Value = strEmplId;
                sqlComm.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                sqlComm.Parameters.Add("@FirstName", SqlDbType.NVarChar, 30).Value = strFirstName;
                sqlComm.Parameters.Add("@SurName", SqlDbType.NVarChar, 30).Value = strSurName;
                sqlComm.Parameters.Add("@PersonalNum", SqlDbType.NVarChar, 12).Value = strPersonalNum;
                // Start and stop dates travel as text of up to 30 characters, so any conversion to
                // a date happens inside the procedure.
                sqlComm.Parameters.Add("@WorkStart", SqlDbType.NVarChar, 30).Value = strWorkStart;
                sqlComm.Parameters.Add("@WorkStop", SqlDbType.NVarChar, 30).Value = strWorkSop;
                sqlComm.Parameters.Add("@StatusId", SqlDbType.Int).Value = intStatusId;
                sqlComm.Parameters.Add("@GroupId", SqlDbType.Int).Value = intGroupId;
                sqlComm.Parameters.Add("@SectionId", SqlDbType.Int).Value = intSectionId;
                sqlComm.Parameters.Add("@PositionId", SqlDbType.Int).Value = intPositionId;
                sqlComm.Parameters.Add("@MasterEmplNum", SqlDbType.Int).Value = intMasterEmplNum;
                sqlComm.Parameters.Add("@WorkTimeId", SqlDbType.Int).Value = intWorkTimeId;
                sqlComm.Parameters.Add("@Street", SqlDbType.NVarChar, 40).Value = strStreet;
                sqlComm.Parameters.Add("@Block", SqlDbType.NVarChar, 15).Value = strBlock;
                sqlComm.Parameters.Add("@ZipCode", SqlDbType.NVarChar, 15).Value = strZipCode;
                sqlComm.Parameters.Add("@City", SqlDbType.NVarChar, 40).Value = strCity;
                sqlComm.Parameters.Add("@County", SqlDbType.NVarChar, 40).Value = strCounty;
                sqlComm.Parameters.Add("@ProvinceId", SqlDbType.Int).Value = intProvinceId;
                sqlComm.Parameters.Add("@CountryId", SqlDbType.Int).Value = intCountryId;
                sqlComm.Parameters.Add("@NoteAdress", SqlDbType.NVarChar, 500).Value = strNoteAdress;
                sqlComm.Parameters.Add("@Phone1", SqlDbType.NVarChar, 30).Value = strPhone1;
                sqlComm.Parameters.Add("@Phone2", SqlDbType.NVarChar, 30).Value = strPhone2;
                sqlComm.Parameters.Add("@MobPhone1", SqlDbType.NVarChar, 30).Value = strMobPhone1;
                sqlComm.Parameters.Add("@MobPhone2", SqlDbType.NVarChar, 30).Value = strMobPhone2;
                sqlComm.Parameters.Add("@Fax", SqlDbType.NVarChar, 30).Value = strFax;
                sqlComm.Parameters.Add("@Mail1", SqlDbType.NVarChar, 50).Value = strMail1;
                sqlComm.Parameters.Add("@Mail2", SqlDbType.NVarChar, 50).Value = strMail2;
                sqlComm.Parameters.Add("@Web", SqlDbType.NVarChar, 50).Value = strWeb;
                sqlComm.Parameters.Add("@NoteContact", SqlDbType.NVarChar, 500).Value = strNoteContact;
                sqlComm.Parameters.Add("@PicEmpl", SqlDbType.NVarChar, 255).Value = strPicEmpl;
                sqlComm.Parameters.Add("@NoteEmpl", SqlDbType.NVarChar, 500).Value = strNoteEmpl;
                // LoginEmpl, SuperEmpl and LoginHost are sent as one-character values. LoginStr
                // and PassStr are declared 15 characters wide and LoginHostStr 50.
                sqlComm.Parameters.Add("@LoginEmpl", SqlDbType.Char, 1).Value = strLoginEmpl;
                sqlComm.Parameters.Add("@SuperEmpl", SqlDbType.Char, 1).Value = strSuperEmpl;
                sqlComm.Parameters.Add("@LoginStr", SqlDbType.NVarChar, 15).Value = strLoginStr;
                sqlComm.Parameters.Add("@PassStr", SqlDbType.NVarChar, 15).Value = strPassStr;
                sqlComm.Parameters.Add("@LoginHost", SqlDbType.Char, 1).Value = strLoginHost;
                sqlComm.Parameters.Add("@LoginHostStr", SqlDbType.NVarChar, 50).Value = strLoginHostStr;
                sqlComm.Parameters.Add("@RightsId", SqlDbType.Int).Value = intRightsId;
                sqlComm.Parameters.Add("@MasterEmplNumUnder", SqlDbType.Int).Value = intMasterEmplNumUnder;

                // The three outputs must stay last and in this order, because they are read back
                // at offsets 3, 2 and 1 from the end of the collection.
                SqlParameter paramErrDesc = sqlComm.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                SqlParameter paramEmpIdNew = sqlComm.Parameters.Add("@EmplIdNew", SqlDbType.NVarChar, 4);
                SqlParameter paramEmpNumNew = sqlComm.Parameters.Add("@EmplNumNew", SqlDbType.Int);
                paramErrDesc.Direction = ParameterDirection.Output;
                paramEmpIdNew.Direction = ParameterDirection.Output;
                paramEmpNumNew.Direction = ParameterDirection.Output;

                sqlComm.ExecuteNonQuery();

                intSpReturn = (int)sqlComm.Parameters[0].Value;
                // The as cast turns a NULL message into null instead of throwing.
                strErrDesc = sqlComm.Parameters[sqlComm.Parameters.Count - 3].Value as string;
                // These are plain casts. A NULL identifier or number arrives as DBNull, and the
                // cast throws InvalidCastException, which the SqlException handler does not catch.
                strEmplIdNew = (string)sqlComm.Parameters[sqlComm.Parameters.Count - 2].Value;
                intEmplNumNew = (int)sqlComm.Parameters[sqlComm.Parameters.Count - 1].Value;

                sqlComm = null;
            }
            catch (SqlException SQLex)
            {
                string strTest = SQLex.Message;
                sqlComm = null;
                intSpReturn = -1;
                // The exception text becomes the message, and intEmplNumNew and strEmplIdNew keep
                // whatever the caller passed in.
                strErrDesc = SQLex.Message;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:SaveEmplData");
            }

            // For example, return 0 or 5 gives true, while return -2 gives false with the
            // procedure's text in strErrDesc.
            if (intSpReturn < 0)
            {
                blnResult = false;
            }

            return blnResult;
        }

        // zapis danych informacji paramatry pracy pracownika
        public bool SaveEmplDataWork(string strOperaiotn, int intEmplNum, int intWorkTimePlanDay, int intWorkTimePlanMonth, int intWorkTimeCalcDay,
            int intWorkTimeCalcMonth, int intExtraHaurOverDay, int intExtraHaurOverMonth, int intWorkValIdDay, int intWorkValIdMonth, string strCalcHalfHour,
            string strBlockSaturday, string strBlockSunDay, string strBlockHoliday, string strFreeDayOnCalendar, string strWorkValidMonthPlan,
            string strBlocWorkTime, string strBlocWorkPlan, int intUserSign, ref string strErrDesc)
        {
            // Same success rule as SaveEmplData: only a negative code, from the procedure or
            // forced by the catch, turns the result false.
            bool blnResult = true;
            int intSpReturn;
            SqlConnection sqlConn = oConect.Connection;
            SqlCommand sqlComm = new SqlCommand();

            try
            {
                sqlComm.Connection = sqlConn;
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.CommandText = "jop_apl_SaveDataEmplWork";
                sqlComm.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));

                sqlComm.Parameters.Add("@Operation", SqlDbType.Char, 1).Value = strOperaiotn;
                // This record is keyed only by the employee number; no text identifier is sent.
                sqlComm.Parameters.Add("@EmplNum", SqlDbType.Int).Value = intEmplNum;
                sqlComm.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                // The integer time settings go through as given, with no scaling or checking in
                // this method.
                sqlComm.Parameters.Add("@WorkTimePlanDay", SqlDbType.Int).Value = intWorkTimePlanDay;
                sqlComm.Parameters.Add("@WorkTimePlanMonth", SqlDbType.Int).Value = intWorkTimePlanMonth;
                sqlComm.Parameters.Add("@WorkTimeCalcDay", SqlDbType.Int).Value = intWorkTimeCalcDay;
                sqlComm.Parameters.Add("@WorkTimeCalcMonth", SqlDbType.Int).Value = intWorkTimeCalcMonth;
                sqlComm.Parameters.Add("@ExtraHaurOverDay", SqlDbType.Int).Value = intExtraHaurOverDay;
                sqlComm.Parameters.Add("@ExtraHaurOverMonth", SqlDbType.Int).Value = intExtraHaurOverMonth;
                sqlComm.Parameters.Add("@WorkValIdDay", SqlDbType.Int).Value = intWorkValIdDay;
                sqlComm.Parameters.Add("@WorkValIdMonth", SqlDbType.Int).Value = intWorkValIdMonth;
                // Eight one-character flags with the same names the work read methods return.
                sqlComm.Parameters.Add("@CalcHalfHour", SqlDbType.Char, 1).Value = strCalcHalfHour;
                sqlComm.Parameters.Add("@BlockSaturday", SqlDbType.Char, 1).Value = strBlockSaturday;
                sqlComm.Parameters.Add("@BlockSunDay", SqlDbType.Char, 1).Value = strBlockSunDay;
                sqlComm.Parameters.Add("@BlockHoliday", SqlDbType.Char, 1).Value = strBlockHoliday;
                sqlComm.Parameters.Add("@FreeDayOnCalendar", SqlDbType.Char, 1).Value = strFreeDayOnCalendar;
                sqlComm.Parameters.Add("@WorkValidMonthPlan", SqlDbType.Char, 1).Value = strWorkValidMonthPlan;
                sqlComm.Parameters.Add("@BlocWorkTime", SqlDbType.Char, 1).Value = strBlocWorkTime;
                sqlComm.Parameters.Add("@BlocWorkPlan", SqlDbType.Char, 1).Value = strBlocWorkPlan;

                // The only output, so it is the last parameter and is read at Count - 1; adding a
                // parameter after it would break that read.
                SqlParameter paramErrDesc = sqlComm.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                paramErrDesc.Direction = ParameterDirection.Output;

                sqlComm.ExecuteNonQuery();

                intSpReturn = (int)sqlComm.Parameters[0].Value;
                strErrDesc = sqlComm.Parameters[sqlComm.Parameters.Count - 1].Value as string;

                sqlComm = null;
            }
            catch (SqlException SQLex)
            {
                string strTest = SQLex.Message;
                sqlComm = null;
                intSpReturn = -1;
                strErrDesc = SQLex.Message;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:SaveEmplDataWork");
            }

            if (intSpReturn < 0)
            {
                blnResult = false;
            }

            return blnResult;
        }

        // pobierz definicje pracownika
        public bool GetSerchEmpl(string strEmplId, string strSerchStat, int intUserSign, ref string strEmplIdOut, ref string strErrDesc, ref bool blnShowMsg)
        {
            // True unless the return code is negative; the message flag is set separately below.
            bool blnResult = true;
            int intSpReturn;
            SqlConnection sqlConn = oConect.Connection;
            SqlCommand sqlComm = new SqlCommand();

            try
            {
                sqlComm.Connection = sqlConn;
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.CommandText = "jop_apl_SerchEmpl";
                sqlComm.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));

                // Starting identifier for the search, at most 4 characters. @SerchStat picks the
                // search mode the procedure applies.
                sqlComm.Parameters.Add("@EmplId", SqlDbType.NVarChar, 4).Value = strEmplId;
                sqlComm.Parameters.Add("@SerchStat", SqlDbType.Char, 1).Value = strSerchStat;
                sqlComm.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;

                SqlParameter paramErrDesc = sqlComm.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 500);
                // The identifier the procedure finds comes back here and is copied to
                // strEmplIdOut.
                SqlParameter paramEmpIdNew = sqlComm.Parameters.Add("@EmplIdNew", SqlDbType.NVarChar, 4);
                paramErrDesc.Direction = ParameterDirection.Output;
                paramEmpIdNew.Direction = ParameterDirection.Output;

                sqlComm.ExecuteNonQuery();

                intSpReturn = (int)sqlComm.Parameters[0].Value;
                strErrDesc = sqlComm.Parameters[sqlComm.Parameters.Count - 2].Value as string;
                // A NULL result makes this cast throw InvalidCastException, outside the
                // SqlException handler.
                strEmplIdOut = (string)sqlComm.Parameters[sqlComm.Parameters.Count - 1].Value;

                sqlComm = null;
            }
            catch (SqlException SQLex)
            {
                string strTest = SQLex.Message;
                sqlComm = null;
                intSpReturn = -1;
                strErrDesc = SQLex.Message;
                // The exception path clears the message flag, while strErrDesc carries the
                // exception text.
                blnShowMsg = false;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetSerchItems");
            }

            // There are three outcomes. A negative code returns false. A positive code returns
            // true and sets blnShowMsg. Zero returns true and leaves blnShowMsg as the caller
            // passed it. For example, code 1 gives true with the flag set.
            if (intSpReturn < 0)
            {
                blnResult = false;
            }

            if (intSpReturn > 0)
            {
                blnShowMsg = true;
            }

            return blnResult;
        }

        // parametry pracownikow podczas pobierania listy
        public bool GetParamShowList(int intUserSign, string strDelParam, ref int intSectionId, ref int intGroupId, ref int intStatusId, ref int intWorkTimeId,
            ref int intPositionId, ref int intMasterEmplNum, ref string strWorkStart, ref string strWorkStop,
            ref string strLogActive, ref int intRightsId, ref string strSuperEmpl)
        {
            SqlCommand sqlComm;
            // Starts as null so the catch block can tell whether a reader was opened before
            // closing it.
            SqlDataReader sqlDr = null;
            bool blnResult = false;
            int intExistsParam = 0;

            try
            {
                // The user number is appended as digits, while @DelParam travels as a bound
                // parameter, or as DBNull when it is null.
                string strSQL = "exec jop_apl_empl_list_param " + intUserSign.ToString() + ",@DelParam";

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlComm.Parameters.AddWithValue("@DelParam", (object)strDelParam ?? DBNull.Value);
                sqlDr = sqlComm.ExecuteReader();

                // Every row is read. Rows whose ExistsParam is 1 overwrite the ref arguments, so
                // the last such row wins. For example, rows with 0, 1, 1 leave the values of the
                // third row and return true. No row with 1 keeps the caller's values and returns
                // false.
                while (sqlDr.Read())
                {
                    intExistsParam = Convert.ToInt32(sqlDr["ExistsParam"]);
                    if (intExistsParam == 1)
                    {
                        intSectionId = Convert.ToInt32(sqlDr["SectionId"]);
                        intGroupId = Convert.ToInt32(sqlDr["GroupId"]);
                        intStatusId = Convert.ToInt32(sqlDr["StatusId"]);
                        intWorkTimeId = Convert.ToInt32(sqlDr["WorkTimeId"]);
                        intPositionId = Convert.ToInt32(sqlDr["PositionId"]);
                        intMasterEmplNum = Convert.ToInt32(sqlDr["MasterEmplNum"]);
                        strWorkStart = Convert.ToString(sqlDr["WorkStart"]);
                        strWorkStop = Convert.ToString(sqlDr["WorkStop"]);
                        strLogActive = Convert.ToString(sqlDr["LogActive"]);
                        intRightsId = Convert.ToInt32(sqlDr["RightsId"]);
                        strSuperEmpl = Convert.ToString(sqlDr["SuperEmpl"]);
                        blnResult = true;
                    }
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                blnResult = false;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetParamShowList");
                // Closes a reader left open by a failure part way through reading, so the
                // connection can serve the next command.
                if (sqlDr != null) sqlDr.Close();
            }

            return blnResult;
        }

        // pobierz prosty dane np unit, symbol pozycji danego pracownika
        public string GetDataSimpleEmpl(string strEmpId, string strEmpData)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            string strPosition = "";

            try
            {
                // strEmpData becomes the select list verbatim, so it must be a column name or
                // expression valid for jop_apl_empl, and only its first column is returned. The
                // nolock hint reads without shared locks and can see uncommitted rows.
                string strSQL = "select " + strEmpData + " from jop_apl_empl(nolock) where EmplId = @EmplId";

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlComm.Parameters.AddWithValue("@EmplId", (object)strEmpId ?? DBNull.Value);
                sqlDr = sqlComm.ExecuteReader();

                // The last matching row wins. No match gives "", and a NULL value also gives ""
                // because DBNull.ToString() is empty.
                while (sqlDr.Read())
                {
                    strPosition = sqlDr[0].ToString();
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                // The value collected so far is returned, which is "" when the failure comes
                // before any row.
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetDataSimpleEmpl");
            }

            return strPosition;
        }

        // Pobierz Id Pracownika na podstawie EmplNum
        public string GetEmplId(int intEmpNum)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            string strEmplId = "";

            try
            {
                // The number is inlined as digits. A missing employee leaves the result as "".
                string strSQL = "select EmplId from jop_apl_empl(nolock) where EmplNum = " + intEmpNum.ToString();

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                // The last row wins if several share the number; a NULL EmplId gives "".
                while (sqlDr.Read())
                {
                    strEmplId = sqlDr["EmplId"].ToString();
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetEmplId");
            }

            return strEmplId;
        }

        // Pobierz EmpNum pracownika na podstawie jego EmplId
        public int GetEmplNum(string strEmplId)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            // -1 means not found or failed; a real number replaces it only when a row arrives.
            int intEmpNum = -1;

            try
            {
                string strSQL = "select EmplNum from jop_apl_empl(nolock) where EmplId = @EmplId";

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlComm.Parameters.AddWithValue("@EmplId", (object)strEmplId ?? DBNull.Value);
                sqlDr = sqlComm.ExecuteReader();

                while (sqlDr.Read())
                {
                    // The value passes through text first. A NULL EmplNum becomes "", and
                    // Convert.ToInt32("") throws FormatException outside the SqlException handler.
                    intEmpNum = Convert.ToInt32(sqlDr["EmplNum"].ToString());
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                intEmpNum = -1;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetEmplNum");
            }

            return intEmpNum;
        }

        // Pobierz Imie i Nazwisko pracownika na podstawie jego EmplNum
        public string GetEmplName(int intEmplNum)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            string strEmplName = "";
            string strFirstName = "";
            string strSurName = "";

            try
            {
                string strSQL = "select FirstName,SurName from jop_apl_empl(nolock) where EmplNum = " + intEmplNum.ToString();

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                while (sqlDr.Read())
                {
                    strFirstName = sqlDr["FirstName"].ToString();
                    strSurName = sqlDr["SurName"].ToString();
                }
                sqlDr.Close();

                // The parts are joined with one space even when no row matched, so an unknown
                // number yields " " rather than "".
                strEmplName = strFirstName + " " + strSurName;

                // Number 0 always gets the fixed system-user label, whether or not a row exists
                // for it.
                if (intEmplNum == 0)
                {
                    strEmplName = "Użytkownik systemowy";
                }
            }
            catch (SqlException SQLex)
            {
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetEmplName");
                strEmplName = "";
            }

            return strEmplName;
        }

        // wygeneruj login dla pracownika
        public bool GenerateLogin(int intEmplNum, int intUserSign, ref string strLoginStr, ref string strPasswordStr)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr = null;
            bool blnResult = false;

            try
            {
                // Both numbers are inlined. The procedure returns the generated login and password
                // as a result set rather than through output parameters.
                string strSQL = "exec jop_apl_empl_gen_login " + intEmplNum.ToString() + "," + intUserSign.ToString();

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                // Any returned row marks success; if several rows come back, the last one's values
                // remain.
                while (sqlDr.Read())
                {
                    strLoginStr = Convert.ToString(sqlDr["LoginStr"]);
                    strPasswordStr = Convert.ToString(sqlDr["PasswordStr"]);
                    blnResult = true;
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                blnResult = false;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GenerateLogin");
                if (sqlDr != null) sqlDr.Close();
            }

            return blnResult;
        }

        // pobierz nazwe hosta z SQLServer
        public string GetHostNameSQLServer()
        {
            string strHostName = "";

            try
            {
                SqlCommand sqlComm;
                SqlDataReader sqlDr;
                // HOST_NAME() returns the workstation name the client supplied for this session,
                // as the server sees it.
                string strSQL = "select host_name() as HostName";

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                while (sqlDr.Read())
                {
                    strHostName = Convert.ToString(sqlDr["HostName"]);
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetHostNameSQLServer");
                strHostName = "";
            }

            return strHostName;
        }

        // zapisz ruch pracownika
        public bool SaveEmplMove(string strOperation, int intEmplNum, int intMasterEmplNumMove, string strMoveFrom, string strMoveTo,
            string strDescMove, int intUserSign, ref string strErrDesc)
        {
            bool blnResult = true;
            int intSpReturn;
            SqlConnection sqlConn = oConect.Connection;
            SqlCommand sqlComm = new SqlCommand();

            try
            {
                sqlComm.Connection = sqlConn;
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.CommandText = "jop_apl_SaveEmplMove";
                sqlComm.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));

                sqlComm.Parameters.Add("@Operation", SqlDbType.Char, 1).Value = strOperation;
                sqlComm.Parameters.Add("@EmplNum", SqlDbType.Int).Value = intEmplNum;
                sqlComm.Parameters.Add("@MasterEmplNumMove", SqlDbType.Int).Value = intMasterEmplNumMove;
                // @MoveFrom and @MoveTo are passed as text of up to 30 characters, so their format
                // is set by the procedure.
                sqlComm.Parameters.Add("@MoveFrom", SqlDbType.NVarChar, 30).Value = strMoveFrom;
                sqlComm.Parameters.Add("@MoveTo", SqlDbType.NVarChar, 30).Value = strMoveTo;
                sqlComm.Parameters.Add("@DescMove", SqlDbType.NVarChar, 50).Value = strDescMove;
                sqlComm.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;

                SqlParameter paramErrDesc = sqlComm.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 500);
                paramErrDesc.Direction = ParameterDirection.Output;

                sqlComm.ExecuteNonQuery();

                intSpReturn = (int)sqlComm.Parameters[0].Value;
                // The single output @ErrDesc is last in the collection, so it is read at Count -
                // 1.
                strErrDesc = sqlComm.Parameters[sqlComm.Parameters.Count - 1].Value as string;

                sqlComm = null;
            }
            catch (SqlException SQLex)
            {
                string strTest = SQLex.Message;
                sqlComm = null;
                intSpReturn = -1;
                strErrDesc = SQLex.Message;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:SaveEmplMove");
            }

            if (intSpReturn < 0)
            {
                blnResult = false;
            }

            return blnResult;
        }

        // zapisz dokument zlecenia na nadgodziny
        public bool SaveEmpExtraHour(int intEmplNum, string strDocNum, string strDocDate, string strDocDesc,
            string strDayDateLst, string strExtraHourPlan, int intUserSign, ref string strErrDesc)
        {
            bool blnResult = true;
            int intSpReturn;
            SqlConnection sqlConn = oConect.Connection;
            SqlCommand sqlComm = new SqlCommand();

            try
            {
                sqlComm.Connection = sqlConn;
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.CommandText = "jop_apl_SaveEmplExtraHour";
                sqlComm.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));

                sqlComm.Parameters.Add("@EmplNum", SqlDbType.Int).Value = intEmplNum;
                // The document number is at most 16 characters; GetNewNumberDocExtraHour builds a
                // number for an employee in the database.
                sqlComm.Parameters.Add("@DocNum", SqlDbType.NVarChar, 16).Value = strDocNum;
                sqlComm.Parameters.Add("@DocDate", SqlDbType.NVarChar, 30).Value = strDocDate;
                sqlComm.Parameters.Add("@DocDesc", SqlDbType.NVarChar, 50).Value = strDocDesc;
                // A whole list of days travels in one NVarChar value of up to 4000 characters. The
                // separator and date format are whatever the procedure parses.
                sqlComm.Parameters.Add("@DayDateLst", SqlDbType.NVarChar, 4000).Value = strDayDateLst;
                // One-character flag passed through unchanged for the procedure to interpret.
                sqlComm.Parameters.Add("@ExtraHourPlan", SqlDbType.Char, 1).Value = strExtraHourPlan;
                sqlComm.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;

                SqlParameter paramErrDesc = sqlComm.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 500);
                paramErrDesc.Direction = ParameterDirection.Output;

                sqlComm.ExecuteNonQuery();

                intSpReturn = (int)sqlComm.Parameters[0].Value;
                strErrDesc = sqlComm.Parameters[sqlComm.Parameters.Count - 1].Value as string;

                sqlComm = null;
            }
            catch (SqlException SQLex)
            {
                string strTest = SQLex.Message;
                sqlComm = null;
                intSpReturn = -1;
                strErrDesc = SQLex.Message;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:SaveEmpExtraHour");
            }

            if (intSpReturn < 0)
            {
                blnResult = false;
            }

            return blnResult;
        }

        // Pobierz prawa graficzne na podstawie jego EmplNum
        public bool GetRightsEmployee(int intEmplNum, ref int intRightsId, ref string strLoginEmpl, ref string strSuperEmpl, ref int intGroupId)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            bool blnResult = false;

            try
            {
                // Reads the rights id, the two flags and the group straight from the employee
                // table for one number.
                string strSQL = "select RightsId,LoginEmpl,SuperEmpl,GroupId from jop_apl_empl(nolock) where EmplNum = " + intEmplNum.ToString();

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                // No row leaves all four ref arguments unchanged and returns false. A NULL
                // RightsId or GroupId makes Convert.ToInt32 throw InvalidCastException.
                while (sqlDr.Read())
                {
                    intRightsId = Convert.ToInt32(sqlDr["RightsId"]);
                    strLoginEmpl = Convert.ToString(sqlDr["LoginEmpl"]);
                    strSuperEmpl = Convert.ToString(sqlDr["SuperEmpl"]);
                    intGroupId = Convert.ToInt32(sqlDr["GroupId"]);
                    blnResult = true;
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetRightsEmployee");
                blnResult = false;
            }

            return blnResult;
        }

        // wyznacz nowy nr zlecenia nadgdoin dla danego uzytkownika
        public string GetNewNumberDocExtraHour(int intEmplNum)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            string strDocNo = "";

            try
            {
                // A SELECT of a scalar function with no FROM clause returns exactly one row. The
                // text of the number is whatever the function builds.
                string strSQL = "select dbo.jop_apl_fn_DocNum_ExtraHour(" + intEmplNum.ToString() + ") as DocNum";

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                // A NULL result becomes "" through Convert.ToString.
                if (sqlDr.Read())
                {
                    strDocNo = Convert.ToString(sqlDr["DocNum"]);
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetNewNumberDocExtraHour");
                strDocNo = "";
            }

            return strDocNo;
        }

        // pobierz blokade zwiazane z grafikiem pracownikow
        public bool GetBlockParam(int intEmplNum, ref string strBlocWorkTime, ref string strBlocWorkPlan)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlDr;
            bool blnRecFind = false;

            try
            {
                // Reads two flags from the configuration table jop_apl_empl_conf; the
                // work-parameter procedure also returns columns with these names.
                string strSQL = "select BlocWorkTime,BlocWorkPlan from jop_apl_empl_conf(nolock) where EmplNum = " + intEmplNum.ToString();

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlDr = sqlComm.ExecuteReader();

                // Any row sets the found flag and the last row's values remain; no row keeps the
                // caller's values and returns false.
                while (sqlDr.Read())
                {
                    strBlocWorkTime = Convert.ToString(sqlDr["BlocWorkTime"]);
                    strBlocWorkPlan = Convert.ToString(sqlDr["BlocWorkPlan"]);
                    blnRecFind = true;
                }
                sqlDr.Close();
            }
            catch (SqlException SQLex)
            {
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:GetBlockParam");
                blnRecFind = false;
            }

            return blnRecFind;
        }

		// pobierz ilosc pracownikow podczas pobierania listy
		public int GetEmplCountToShow(int intUserSign)
		{
            int intSpReturn = 0;
            int intEmplCount = 0;
            SqlConnection sqlConn = oConect.Connection;
            SqlCommand sqlComm = new SqlCommand();

			try
			{
				sqlComm.Connection = sqlConn;
				sqlComm.CommandType = CommandType.StoredProcedure;
				// Unlike the save methods, this command gets no return-value parameter.
				sqlComm.CommandText = "jop_apl_GetEmplCountVisable";

				sqlComm.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;

				// The count arrives in this output, which is added last and read at Count - 1.
				SqlParameter paramEmpNumOut = sqlComm.Parameters.Add("EmplCount", SqlDbType.Int);
				paramEmpNumOut.Direction = ParameterDirection.Output;

				sqlComm.ExecuteNonQuery();

                intSpReturn = (int)sqlComm.Parameters[0].Value;
                // A NULL count would make this unboxing cast throw InvalidCastException.
                intEmplCount = (int)sqlComm.Parameters[sqlComm.Parameters.Count - 1].Value;

				sqlComm = null;
			}
			catch (SqlException SQLex)
			{
                string strTest = SQLex.Message;
				sqlComm = null;
                // -1 lets the caller tell a database error from a real count of zero.
                intEmplCount = -1;
                cErr.SaveErrLog(SQLex.Message + ":clsEmployee:SaveEmpExtraHour");
			}

            return intEmplCount;
		}

        #endregion
    }
}
