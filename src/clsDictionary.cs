/*
 * Reads and saves dictionary definitions and dictionary records in a SQL Server database for a
 * dictionary form. Every query runs on the connection taken from the clsConnect instance that the
 * constructor creates. The two read methods pass results back through ref arguments and return
 * true only when a row was found. The save method calls the jop_apl_Save_Dict stored procedure and
 * reads back its return value, an error description and a new record key. Each method catches only
 * SqlException, logs its message through clsErr and reports failure through its bool result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Comarch.Genrap.Engine;

namespace DalneZa
{
    /// <summary>
    /// Wraps dictionary database access for one frmDictionary instance, so each form gets its own
    /// connection, error logger and helper objects.
    /// </summary>
    class clsDictionary
    {
        private const string CLASS_NAME = "clsDictionary";
        private frmDictionary oForm;
        /// <summary>
        /// Supplies the Connection for every command built in this class, so all three methods
        /// share whatever connection state it holds.
        /// </summary>
        private clsConnect oConect;

        /// <summary>
        /// Receives the SqlException message with a ":clsDictionary:&lt;method&gt;" suffix so log
        /// entries show where the failure happened.
        /// </summary>
        private clsErr cErr;
        private clsPublicSQL cSQL;

        /// <summary>
        /// Tworzy obiekt
        /// </summary>
        /// <param name="Form">Formularz w którym używany bedzie clsDictionary</param>
        public clsDictionary(frmDictionary Form)
        {
            oForm = Form;
            // Helper objects are created here, so a clsDictionary is usable as soon as it is
            // constructed.
            oConect = new clsConnect();
            cErr = new clsErr();
            cSQL = new clsPublicSQL();
        }

        /// <summary>
        /// Pobiera paramtery Slownika na podstawie DictKey.
        /// </summary>
        /// <param name="intDictKey">Klucz Slownika</param>
        /// <param name="strDictName">Nazwa slownika</param>
        /// <param name="strSQLGrid">zapytanie SQL pobierajce dane do grida</param>
        /// <param name="strDictLabel_1">Etykieta 1 kola slownika</param>
        /// <param name="intDictTextLeft_1">Odleglosc tekstu etykiety 1 od lewego brzegu</param>
        /// <param name="intDictTextLen_1">Ilosc znakow pobierana od klucza do paretu kolumny</param>
        /// <returns>true - jesli wywolanie procedury przebieglo poprawnie, false - jesli wystapil blad.</returns>
        public bool GetDictionaryParam(int intDictKey, ref string strDictName, ref string strSQLGrid,
                                   ref string strDictLabel_1, ref int intDictTextLeft_1, ref int intDictTextLen_1)
        {
            // Starts false and becomes true only when a row is read, so a DictId with no row
            // returns false and leaves every ref argument unchanged.
            bool oRes = false;

            try
            {
                // The integer key is appended to the query text, for example intDictKey 5 gives
                // "... where DictId = 5". TableName is selected but not copied into any output.
                // The (nolock) hint reads without waiting on locks held by other sessions.
                string strSQL = "select DictName,TableName,SQLGrid,DictLabel_1,DictTextLeft_1,DictTextLen_1 from jop_apl_dict(nolock) where DictId = " + intDictKey;                
                SqlCommand myCommand = new SqlCommand(strSQL, oConect.Connection);
                SqlDataReader myReader;
                myReader = myCommand.ExecuteReader();
                // If several rows match, each one overwrites the outputs, so the values from the
                // last row are returned.
                while (myReader.Read())
                {
                   // Convert.ToString turns a NULL column (DBNull) into an empty string.
                   strDictName = Convert.ToString(myReader["DictName"]);                       
                   strSQLGrid = Convert.ToString(myReader["SQLGrid"]); 
                    strDictLabel_1 = Convert.ToString(myReader["DictLabel_1"]);                       
                   // Convert.ToInt32 throws InvalidCastException on a NULL column. That exception
                   // is not a SqlException, so the catch below does not handle it and it reaches
                   // the caller.
                   intDictTextLeft_1 = Convert.ToInt32(myReader["DictTextLeft_1"]);                       
                   intDictTextLen_1 = Convert.ToInt32(myReader["DictTextLen_1"]);  

                  oRes = true;
                }

                // zamykamy readera
                myReader.Close();
            }
            catch (SqlException ex)
            {
                // Only database errors are logged here. The method then returns false, unless a
                // row had already been read before the error.
                cErr.SaveErrLog(ex.Message + ":clsDictionary:GetDictionaryParam");
            }
            finally
            {
            }

            return (oRes);
        }


        /// <summary>
        /// czyta paramatery slownika
        /// </summary>
        /// <param name="intDictKey">Klucz slownika</param>
        /// <param name="strDictKeyDetal">Klucz rekordu slownika</param>       
        /// <param name="strParamData">Wartosc pola 2</param>       
        /// <param name="strParamActive">Aktywny - wartościi: Y/N</param>       
        /// <param name="strWorkSymbol">Symbol pracy</param>       
        /// <param name="intWorkHour">czas pracy w godzinach</param>       
        /// <param name="strWorkDayIdShort">Stawka [KN, RN]</param>       
        /// <param name="strWorkDayIdDesc">Opis stawki</param>       
        /// <returns>true - jesli wywolanie procedury przebieglo poprawnie, false - jesli wystapil blad.</returns>
        public bool GetDictionaryDetal(int intDictKey, string strDictKeyDetal, 
                     ref string strParamData, ref string strParamActive, ref string strWorkSymbol, ref int intWorkHour, ref string strWorkDayIdShort, ref string strWorkDayIdDesc)
        {
            // As in GetDictionaryParam, the result stays false when the procedure returns no row.
            bool oRes = false;

            try
            {
                // The dictionary key is concatenated into the exec text, while the record key is
                // passed as the @DictKeyDetal parameter.
                string strSQL = "exec jop_apl_Get_Dict_Record " + intDictKey + " , @DictKeyDetal";
                SqlCommand myCommand = new SqlCommand(strSQL, oConect.Connection);
                // A null record key is sent as DBNull, because AddWithValue does not accept a null
                // value.
                myCommand.Parameters.AddWithValue("@DictKeyDetal", (object)strDictKeyDetal ?? DBNull.Value);
                SqlDataReader myReader;
                myReader = myCommand.ExecuteReader();
                // Only the first row of the procedure's result is used, and any further rows are
                // ignored.
                if (myReader.Read())
                {
                    strParamData = Convert.ToString(myReader["ParamData"]);       
                    strParamActive = Convert.ToString(myReader["ParamActive"]);       
                    strWorkSymbol = Convert.ToString(myReader["WorkSymbol"]);       
                    // A NULL WorkHour throws InvalidCastException, which is not caught here.
                    intWorkHour = Convert.ToInt32(myReader["WorkHour"]);       
                    strWorkDayIdShort = Convert.ToString(myReader["WorkDayIdShort"]);       
                    strWorkDayIdDesc = Convert.ToString(myReader["WorkDayIdDesc"]);
                    oRes = true;
                }
                // zamykamy readera
                myReader.Close();
            }
            catch (SqlException ex)
            {
                // The ref outputs keep their incoming values when the call fails.
                cErr.SaveErrLog(ex.Message + ":clsDictionary:GetDictionaryDetal");
            }
            finally
            {
            }
            return (oRes);
        }
       

        /// <summary>
        /// Zapisuje dane ze slownika w bazie danych za pomoca procedury jop_apl_Save_Dict
        /// </summary>
        /// <param name="strOperation">Operation</param>
        /// <param name="intDictKey">DictKey</param>
        /// <param name="intDictKeyDetal">DictKeyDetal</param>
        /// <param name="strDictData">Warto pola 2</param>
        /// <param name="strDictActiv">Y lub N</param>
        /// <param name="strWorkSymbol">Symbol</param>
        /// <param name="intWorkHour">Czas</param>
        /// <param name="strWorkDayIdShort">Stawka, [KN12, RN15]</param>
        /// <param name="strWorkDayIdDesc">Opis stwatki</param>
        /// <param name="strErrDesc">wartosc zwracana przez parametr, opis błędu.</param>
        /// <returns>true - jesli wywoanie procedury przebiegło poprawnie, false - jesli wystąpił błąd.</returns>
        public bool SaveDictionaryDetal(string strOperation, int intDictKey, int  intDictKeyDetal,
                                               string strDictData, string strDictActiv, int intUserSign, 
                                              string strWorkSymbol, int intWorkHour, string strWorkDayIdShort, string strWorkDayIdDesc,
                                        ref string strDictKeyDetalNew, ref string strErrDesc)
        {
            // Defaults to success, so only a negative procedure return value or a SqlException
            // turns the result false.
            bool bRes = true;
            int nRes;
            SqlConnection cConnection = oConect.Connection;
            SqlCommand cCommand = new SqlCommand();
            try
            {
                cCommand.Connection = cConnection;
                cCommand.CommandType = System.Data.CommandType.StoredProcedure;
                cCommand.CommandText = "jop_apl_Save_Dict";
                
                // The return value parameter must stay first, because it is read back at index 0
                // after execution.
                cCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 10, 0, null, System.Data.DataRowVersion.Current, null));
       
                cCommand.Parameters.Add("@Operation", SqlDbType.NVarChar, 1).Value = strOperation;
                cCommand.Parameters.Add("@DictKey", SqlDbType.Int).Value = intDictKey;
                cCommand.Parameters.Add("@DictKeyDetal", SqlDbType.Int).Value = intDictKeyDetal;
                cCommand.Parameters.Add("@DictData", SqlDbType.NVarChar, 255).Value = strDictData;
                cCommand.Parameters.Add("@DictActiv", SqlDbType.NVarChar, 1).Value = strDictActiv;
                cCommand.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                cCommand.Parameters.Add("@WorkSymbol", SqlDbType.NVarChar, 6).Value = strWorkSymbol;
                cCommand.Parameters.Add("@WorkHour", SqlDbType.Int).Value = intWorkHour;
                cCommand.Parameters.Add("@WorkDayIdShort", SqlDbType.NVarChar, 2).Value = strWorkDayIdShort;
                cCommand.Parameters.Add("@WorkDayIdDesc", SqlDbType.NVarChar, 15).Value = strWorkDayIdDesc;
                // The two output parameters must remain the last two added, because they are read
                // back by position: ErrDesc at Count-2 and DictKeyDetalNew at Count-1.
                SqlParameter oParam = cCommand.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 500);
                oParam.Direction = ParameterDirection.Output;
                SqlParameter oParam2 = cCommand.Parameters.Add("@DictKeyDetalNew", SqlDbType.NVarChar, 20);
                oParam2.Direction = ParameterDirection.Output;
                
                
                // Output parameters and the return value are filled in only after execution.
                cCommand.ExecuteNonQuery();
                nRes = (int)cCommand.Parameters[0].Value;
                // The direct cast needs the procedure to set a string. A DBNull value would throw
                // InvalidCastException, which this catch does not handle.
                strDictKeyDetalNew = (string)cCommand.Parameters[cCommand.Parameters.Count - 1].Value;
                // Using "as string" gives null when the procedure leaves ErrDesc as DBNull.
                strErrDesc = cCommand.Parameters[cCommand.Parameters.Count - 2].Value as string;
                cCommand = null;
            }
            catch (SqlException ex)
            {
                string strExError = ex.Message;

                cCommand = null;
                // Setting -1 makes the check below return false, and strErrDesc carries the
                // database message back to the caller.
                nRes = -1;
                strErrDesc = ex.Message;
                cErr.SaveErrLog(ex.Message + ":clsDictionary:SaveDictionaryDetal");
            }
            finally
            {
            }

            // For example, a procedure return of 0 gives true, and a return of -1 (or a caught
            // SqlException) gives false.
            if (nRes < 0)
            {
                bRes = false;
            }


            return bRes;
        }
    }
}
