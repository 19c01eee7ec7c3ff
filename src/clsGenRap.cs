/*
 * Runs database-driven reports. For a named report it first looks up the report's layout and
 * output folders. It then calls an activation stored procedure with status 0 and runs the report's
 * own procedure with the caller's values, bound by position. Next it reads the first row of the
 * report's header table into two parallel lists and hands those values to a report engine, which
 * views, prints or exports, and finally calls the activation procedure again with status 1. The
 * two Generate methods share this flow and differ in their output modes and in how a trailing
 * digit in the report name is treated. prepareEngine reads the lists filled earlier in the same
 * call, so the data read must come before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using genrap.engine;

namespace DalneZa
{
    class clsGenRap
    {
        private const string CLASS_NAME = "clsGenRap";
        /// <summary>
        /// Shared connection, error logger and SQL helpers; every SqlCommand built in this class
        /// runs on oConect.Connection, while the report engine opens its own connection from the
        /// DataSource string.
        /// </summary>
        clsConnect oConect;
        clsErr cErr;
        clsPublicSQL cSQL;
        /// <summary>
        /// Column names of the header table from its third column on; index j here pairs with index
        /// j in oTableFieldsValue, and prepareEngine relies on that pairing to set engine
        /// parameters by name.
        /// </summary>
        List<string> oTableColumnName = new List<string>();
        /// <summary>
        /// First-row values of the header table as strings, in the same column order as
        /// oTableColumnName.
        /// </summary>
        List<string> oTableFieldsValue = new List<string>();

        /// <summary>
        /// Name prefixes for database objects: Nag plus the report name gives the header table, Ini
        /// plus the report name gives the activation procedure, and all four are passed to that
        /// procedure as parameters; Lin and Proc are used only that way here.
        /// </summary>
        private string mstrPrefixNag;
        private string mstrPrefixLin;
        private string mstrPrefixProc;
        private string mstrPrefixIni;      

        public clsGenRap()
        {
            this.oConect = new clsConnect();
            this.cErr = new clsErr();
            this.cSQL = new clsPublicSQL();
            this.mstrPrefixNag = "rpt_o_nag_";
            this.mstrPrefixLin = "rpt_o_lin_";
            this.mstrPrefixProc = "rpt_o_proc_";
            this.mstrPrefixIni = "rpt_o_ini_";
        }

        /// <summary>
        /// Runs the full report flow and either shows the report ("W") or prints it ("P"); any
        /// other mode still runs the procedures and the reactivation but produces no output.
        /// Returns false when the report procedure or the data step fails or something throws; a
        /// failed parameter lookup or activation skips the rest and still returns true.
        /// </summary>
        public bool GenerateRaport(string strRaportName, int intUserSign, List<string> lstParam, string strPrintOrWatch )
        {
            
            bool blnResoult = true;           
            bool blnResoultSP = false;
            bool blnResoultSPRap = false;            
            string strFilePathRaport = "";
            string strFilePathRaportOut = "";
            string strRaportDesc = "";
            string strNewRaportName = "";
            int intStatus = -1;


            try
            {

                strNewRaportName = strRaportName;

                //GetRaportParam
                if (GetRaportParam(strNewRaportName, intUserSign, ref strFilePathRaport, ref strFilePathRaportOut, ref strRaportDesc))
                {                    
                    // Status 0 goes to the activation procedure before the report procedure runs;
                    // status 1 is sent only after output.
                    intStatus = 0;                
                    if (ActivateRaport(strNewRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                    {

                        // Every branch calls the report procedure with the same arguments, so the
                        // named cases behave exactly like the default.
                        switch (strRaportName)
                        {

                            case "PurchOrder":
                                //Execute Stored Procedure By Report
                                if (ExecuteRaportProcedure(strNewRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))                                
                                {
                                    blnResoultSP = true;                                    
                                }
                                break;

                            case "PurchOrder2":
                                //Execute Stored Procedure By Report
                                if (ExecuteRaportProcedure(strNewRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            default:
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                        }

                        if (blnResoultSP)
                        {
                            blnResoultSPRap = true;

                            SqlDataAdapter sqlada;
                            string strProc = "";
                            // A trailing digit marks a variant that shares the data table of its
                            // base name: for PurchOrder2 the query reads rpt_o_nag_PurchOrder,
                            // while the layout file and the activation calls still use
                            // PurchOrder2.
                            if (cSQL.IsNumeric(cSQL.Right(strRaportName, 1)))
                            {
                                strProc = "select * from " + mstrPrefixNag + cSQL.Left(strNewRaportName, strNewRaportName.Length - 1) + "(nolock)";
                            }
                            else
                            {
                                strProc = "select * from " + mstrPrefixNag + strNewRaportName + "(nolock)";
                            }
                            // If the adapter could not be built it is null and Fill throws, which
                            // lands in the catch and returns false.
                            sqlada = this.GetDataAdapter(strProc);

                            DataTable dt = new DataTable();
                            sqlada.Fill(dt);

                            //Get Columns And Fields
                            //Get Columns
                            if (dt.Columns.Count > 0)
                            {
                                // The first two columns are skipped; with columns Id, Status,
                                // OrderNo, Date the names list gets OrderNo and Date.
                                for (int i = 2; i < dt.Columns.Count; i++)
                                {
                                    oTableColumnName.Add(dt.Columns[i].Caption.ToString());
                                }
                            }

                            //Get Fields
                            int intCancel = 0;
                            // Only the first row is copied: intCancel becomes 1 once its values
                            // are added, so later columns and rows add nothing. With no rows the
                            // values list stays empty.
                            foreach (DataRow dr in dt.Rows)
                            {
                                foreach (DataColumn dc in dt.Columns)
                                {
                                    if (intCancel == 0)
                                    {
                                        for (int i = 2; i < dt.Columns.Count; i++)
                                        {
                                            oTableFieldsValue.Add(dr[i].ToString());
                                        }
                                        intCancel++;
                                    }

                                }
                            }


                        }
                        else
                        {
                            blnResoultSPRap = false;
                        }

                        //Generate Raport
                        if (blnResoultSPRap)
                        {
                            GenRapEngine oEngine;
                            // prepareEngine returns null if setup threw, so the View or Print call
                            // then throws and the method ends in the catch with false.
                            oEngine = this.prepareEngine(strNewRaportName, strFilePathRaport, strFilePathRaportOut, strRaportDesc);                                   
                            if (strPrintOrWatch == "W") oEngine.View();
                            if (strPrintOrWatch == "P") oEngine.Print();

                            //ReActivate RAP
                            intStatus = 1;
                            // Status 1 is sent after output; its result is not checked and does
                            // not change the return value.
                            if (ActivateRaport(strNewRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus)) { }
                        }
                        else
                        {
                            blnResoult = false;
                        }
                    }
                                        
                }                            
                                                             
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "GenerateRaport");
                blnResoult = false;
            }

            return blnResoult;

        }

        
        /// <summary>
        /// Same flow as GenerateRaport with an extra mode "E" that writes an XLS file to
        /// strFilePatchNameExport. The report name is used unchanged for the data table, so a
        /// trailing digit is not stripped here as it is in GenerateRaport.
        /// </summary>
        public bool GenerateRaportWithExport(string strRaportName, int intUserSign, List<string> lstParam, string strPrintOrWatch, string strFilePatchNameExport, string strAmplifcation)
        {

            bool blnResoult = true;
            bool blnResoultSP = false;
            bool blnResoultSPRap = false;
            int intStatus = -1;


            try
            {

               GenRapEngine oEngine;
               string strFilePath = "";
               string strFilePathOut = "";
               string strRaportTitle = "";


                // While the shared flag is false, the requested mode is replaced with "W" and the
                // flag is set, so the first such call shows the report in the viewer even when
                // print or export was asked for.
                if (!clsPublicVariables.gblnFirstPrintGenRap)
                {
                    strPrintOrWatch = "W";
                    clsPublicVariables.gblnFirstPrintGenRap = true;
                }

                
                //GetRaportParam
                if (GetRaportParam(strRaportName, intUserSign, ref strFilePath, ref strFilePathOut  , ref strRaportTitle))
                {
                    intStatus = 0;
                    if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                    {

                        // All cases make the same call, so the listed names and the default behave
                        // alike.
                        switch (strRaportName)
                        {

                            case "WorkTimeMonth":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            case "WorkTimeMonthXLS":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            case "EmplList":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            case "EmplListXLS":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            case "RapWorkTime":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            case "RapWorkTimeXLS":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            case "RapWorkTimeMonth":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            case "RapWorkTimeMonthXLS":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            case "RapWorkTimeNoAkcept":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            case "RapWorkTimeNoAkceptXLS":
                                //Execute Stored Procedure always
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                            default:

                                //Execute Stored Procedure by Report
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam))
                                {
                                    blnResoultSP = true;
                                }
                                break;

                        }


                        if (blnResoultSP)
                        {
                            blnResoultSPRap = true;                            

                            SqlDataAdapter sqlada;
                            string strProc = "";
                            // Unlike GenerateRaport, no trailing-digit check is made, so
                            // RapWorkTime2 would read rpt_o_nag_RapWorkTime2.
                            strProc = "select * from " + mstrPrefixNag + strRaportName + "(nolock)";
                            sqlada = this.GetDataAdapter(strProc);

                            DataTable dt = new DataTable();
                            sqlada.Fill(dt);

                            //Get Columns And Fields
                            //Get Columns
                            if (dt.Columns.Count > 0)
                            {
                                for (int i = 2; i < dt.Columns.Count; i++)
                                {
                                    oTableColumnName.Add(dt.Columns[i].Caption.ToString());
                                }
                            }

                            //Get Fields
                            int intCancel = 0;
                            // As in GenerateRaport, only the first row's values from the third
                            // column on are kept.
                            foreach (DataRow dr in dt.Rows)
                            {
                                foreach (DataColumn dc in dt.Columns)
                                {
                                    if (intCancel == 0)
                                    {
                                        for (int i = 2; i < dt.Columns.Count; i++)
                                        {
                                            oTableFieldsValue.Add(dr[i].ToString());
                                        }
                                        intCancel++;
                                    }

                                }
                            }


                        }
                        else
                        {
                            blnResoultSPRap = false;
                        }


                        
                        //Generate Raport
                        if (blnResoultSPRap)
                        {
                            oEngine = this.prepareEngine(strRaportName, strFilePath, strFilePathOut, strRaportTitle);
                            
                            if (strPrintOrWatch == "W") oEngine.View();
                            if (strPrintOrWatch == "P") oEngine.Print();
                            // Export replaces the output path read from the report list with the
                            // caller's path before writing the XLS file.
                            if (strPrintOrWatch == "E")
                            {
                                oEngine.ExportOutFilePath = strFilePatchNameExport;
                                oEngine.ExportToXLS();
                            }

                            //ReActivate RAP
                            intStatus = 1;
                            if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus)) { }
                        }
                        else
                        {
                            blnResoult = false;
                        }

                    }                  
                }

            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "GenerateRaport");
                blnResoult = false;
            }

            return blnResoult;

        }
       
        /// <summary>
        /// Builds a report engine bound to the database given by clsPulicParam and loads the layout
        /// file &lt;strFilePathRaport&gt;\&lt;name&gt;.grs, keeping any trailing digit
        /// (PurchOrder2.grs). It sets each engine value parameter whose name matches a column name,
        /// ignoring case, to that column's first-row value. Parameters with no matching column are
        /// left unset, and the first matching column wins. Returns null if any step throws.
        /// </summary>
        private GenRapEngine prepareEngine(string strRaportName, string strFilePathRaport, string strFilePathRaportOut, string strRaportDesc)
        {
            string strServerName;
            string strDataBaseName;
            string strUserName;
            string strPassWord;

            clsPulicParam oPulicParam = new clsPulicParam();

            strServerName = oPulicParam.ServerName;
            strDataBaseName = oPulicParam.DataBaseName;
            strUserName = oPulicParam.UserName;
            strPassWord = oPulicParam.Password;

           


            GenRapEngine oEngine = new GenRapEngineImpl();

                        
            try
            {
                string strFilePath;
                strFilePath = strFilePathRaport;

                // The engine's own connection string format: an mssql:: prefix followed by server,
                // database, uid and pwd pairs.
                oEngine.DataSource = "mssql::server=" + strServerName + ";database=" + strDataBaseName + ";uid=" + strUserName + ";pwd=" + strPassWord + ";";
                oEngine.ReportFilePath = strFilePath + @"\" + strRaportName + ".grs";
                oEngine.Language = "en";
                oEngine.ExportOutFilePath = strFilePathRaportOut;
                oEngine.Quit += new QuitHandler(engine_Quit);

                string oParaName;

                // For an engine parameter ORDERNO and names [OrderNo, Date], j = 0 matches after
                // lowercasing and oTableFieldsValue[0] is assigned.
                for (int i = 0; i < oEngine.GetValueParametersCount(); i++)
                {
                    oParaName = oEngine.GetValueParameterName(i);
                    for (int j = 0; j < oTableColumnName.Count; j++)
                    {
                        if (oParaName.ToLower() == oTableColumnName[j].ToLower())
                        {
                            oEngine.SetValueParameterValue(i, oTableFieldsValue[j]);
                            break;
                        }
                    }
                }

                // Spins until the engine reports it is no longer busy, so the caller gets an
                // engine that is ready to view, print or export.
                while (oEngine.InProgress)
                {
                }
                                
            }
            catch (Exception ex)
            {
                oEngine = null;
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "prepareEngine");
            }

            return oEngine;


        }

        private bool ExecuteRaportProcedure(string strRaportName, string strPrefixNag, string strPrefixLin, string strPrefixProc, string strPrefixIni, List<string> lstRaportParam)
        {

            bool blnResoult = true;
            string[] strParamTable;
            string strRaportProcedure = "";
            string strRaportParam = "";
            string strParamRap = "";
            string strParamRapValue = "";
            string strParamList = "";
            string strSQL = "";
            clsPublicSQL cSQL = new clsPublicSQL();
            List<SqlParameter> lstSqlParam = new List<SqlParameter>();

            try
            {
                //Get raport paramaters
                if (strRaportName.Length > 2)
                {
                    if (cSQL.IsNumeric(cSQL.Right(strRaportName, 1)))
                    {
                        strSQL = "select * from " + strPrefixNag + cSQL.Left(strRaportName, strRaportName.Length - 1);
                    }
                    else
                    {
                        strSQL = "select * from " + strPrefixNag + strRaportName;
                    }
                }

                // The reader is already on its first row; if the query returned no rows, reading
                // ProcName throws and the method returns false.
                SqlDataReader oRapDataReader = GetDataReader(strSQL);

                if (oRapDataReader.FieldCount > 0)
                {
                    strRaportProcedure = oRapDataReader["ProcName"].ToString();
                    strRaportParam = oRapDataReader["ProcParam"].ToString();
                }
                           

                // ProcParam is a comma-separated declaration list. For "@a int,@b nvarchar(50)"
                // the text after each piece's first space is lowercased, giving int and
                // nvarchar(50); any type beginning with nvarchar collapses to nvarchar.
                strParamTable = strRaportParam.Split(',');
                for (int i = 0; i < strParamTable.Length; i++)
                {

                    strParamRap = strParamTable[i].Substring(strParamTable[i].IndexOf(" ") + 1).Trim().ToLower();
                    strParamRapValue = lstRaportParam[i];
                    
                    if (strParamRap.IndexOf("nvarchar", 0) == 0)
                    {
                        strParamRap = "nvarchar";
                    }

                    // Each recognised type adds the same placeholder and passes the value as a
                    // string, leaving the server to convert it to the declared type.
                    switch (strParamRap)
                    {

                        case "int":
                            strParamList = strParamList + " @p" + i;
                            lstSqlParam.Add(new SqlParameter("@p" + i, strParamRapValue));
                            break;
                        case "nvarchar":
                            strParamList = strParamList + " @p" + i;
                            lstSqlParam.Add(new SqlParameter("@p" + i, strParamRapValue));
                            break;
                        case "datetime":
                            strParamList = strParamList + " @p" + i;
                            lstSqlParam.Add(new SqlParameter("@p" + i, strParamRapValue));
                            break;

                    }

                    // Separators go between placeholders, so the example yields " @p0 ,  @p1" and
                    // the call text "<ProcName>  @p0 ,  @p1".
                    if (i < strParamTable.Length - 1)
                    {
                        strParamList = strParamList + " , " ;
                    }
                }

                // The reader is closed before ExecuteProcedure runs another command, since a
                // single connection allows only one open reader unless multiple active result sets
                // are enabled.
                oRapDataReader.Close();

                strSQL = strRaportProcedure + " " + strParamList;
                
                if (!ExecuteProcedure(strSQL, lstSqlParam))
                {
                    blnResoult = false;
                }

            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "ExecuteRaportProcedure");
                blnResoult = false;
            }

            return blnResoult;

        }


        /// <summary>
        /// Reads the layout folder, output folder and output title for the report from the report
        /// list, matching the name exactly through a parameter. Returns false when no row matches,
        /// because reading a column of an absent row throws, or when a column is NULL, because the
        /// cast to string throws. Ref values assigned before the failure keep their new contents.
        /// </summary>
        private bool GetRaportParam(string strRaportName, int intUserSign, ref string strFilePathRaport, ref string strFilePathRaportOut, ref string strRaportDesc)
        {

            bool blnResoult = true;
            SqlCommand oCommand;
            SqlDataReader oDataReader = null;
            clsPublicSQL cSQL = new clsPublicSQL();

            string strSQL = "select FilePathRaport,FilePathRaportOut,RaportNameOut from " +
                "  rap_zenvitix_RaportList(nolock) where RaportName = @RaportName";
  
            try
            {

                oCommand = new SqlCommand(strSQL, oConect.Connection);
                oCommand.Parameters.AddWithValue("@RaportName", strRaportName);
                oDataReader = oCommand.ExecuteReader();
                oDataReader.Read();
                strFilePathRaport = (string)oDataReader["FilePathRaport"];
                strFilePathRaportOut = (string)oDataReader["FilePathRaportOut"];
                strRaportDesc = (string)oDataReader["RaportNameOut"];



            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "GetRaportParam");
                if (oDataReader != null) oDataReader.Close();
                blnResoult = false;
            }

            if (oDataReader != null) oDataReader.Close();
            return blnResoult;
        }

        /// <summary>
        /// Wraps RapOceanicActivRaport, turning any exception that escapes it into a logged false.
        /// </summary>
        private bool ActivateRaport(string strRaportName,string strPrefixNag, string strPrefixLin, string strPrefixProc, string strPrefixIni, int intStatus)
        {
            bool blnResoult = true;
          

            try {

                if (!this.RapOceanicActivRaport(strRaportName,strPrefixNag, strPrefixLin, strPrefixProc, strPrefixIni, intStatus))                   
                    {
                        blnResoult = false;
                    }

            }

            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "ActivateRaport");
                blnResoult = false;
            }

            return blnResoult;

        }

        /// <summary>
        /// Calls the stored procedure named by the Ini prefix plus the report name
        /// (rpt_o_ini_PurchOrder2 for PurchOrder2) with the report name, all four prefixes and the
        /// status. A 0 in the first column of the first returned row means success; any other
        /// value, no row, or an exception gives false.
        /// </summary>
        private bool RapOceanicActivRaport(string strRaportName,string strPrefixNag, string strPrefixLin, string strPrefixProc,string strPrefixProcIni, int intStatus)
        {

            string strProcName = strPrefixProcIni + strRaportName;
            bool blnResoult = true;
            SqlDataReader oRapDataReader = null;
            SqlCommand oCommand = new SqlCommand();

            try
            {
                oCommand.Connection = oConect.Connection;
                oCommand.CommandType = CommandType.StoredProcedure;
                oCommand.CommandText = strProcName;

                oCommand.Parameters.Add("@RaportName", SqlDbType.NVarChar, 100).Value = strRaportName;
                oCommand.Parameters.Add("@PrefixNag", SqlDbType.NVarChar, 100).Value = strPrefixNag;
                oCommand.Parameters.Add("@PrefixLin", SqlDbType.NVarChar, 100).Value = strPrefixLin;
                oCommand.Parameters.Add("@PrefixProc", SqlDbType.NVarChar, 100).Value = strPrefixProc;
                oCommand.Parameters.Add("@PrefixProcIni", SqlDbType.NVarChar, 100).Value = strPrefixProcIni;
                oCommand.Parameters.Add("@Status", SqlDbType.Int).Value = intStatus;


                oRapDataReader = oCommand.ExecuteReader();
                oRapDataReader.Read();

                if (Convert.ToInt32(oRapDataReader[0])!=0)
                {
                    blnResoult = false;
                }


                oRapDataReader.Close();

            }
            catch (Exception ex)
            {
                blnResoult = false;
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "RapOceanicActivRaport");
            }

            return blnResoult;

        }

        
        /// <summary>
        /// Runs a text query and returns the reader already advanced to its first row, so callers
        /// can read columns directly; returns null on failure. The caller must close the reader
        /// before the connection runs another command.
        /// </summary>
        private SqlDataReader GetDataReader(string strSQL)
        {
            SqlDataReader oDataReader = null;
            try
            {
                SqlCommand oCommand = new SqlCommand(strSQL, oConect.Connection);               
                oDataReader = oCommand.ExecuteReader();
                oDataReader.Read();
            }
            catch (Exception ex)
            {
                oDataReader = null;
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "GetDataReader");
            }

            return oDataReader;
        }

        /// <summary>
        /// Only wraps the query in an adapter; the query runs when Fill is called, and Fill opens
        /// and closes the connection itself if it is closed.
        /// </summary>
        private SqlDataAdapter GetDataAdapter(string strSQL)
        {
            SqlCommand oCommand;
            SqlDataAdapter oDataAdapter = null;
            try
            {
                System.Data.DataTable dt = new DataTable();
                oCommand = new SqlCommand(strSQL, oConect.Connection);
                oDataAdapter = new SqlDataAdapter(oCommand);
            }
            catch (Exception ex)
            {
                oDataAdapter = null;
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "GetDataAdapter");
            }

            return oDataAdapter;
        }

        private bool ExecuteProcedure(string strSQL, List<SqlParameter> lstSqlParam)
        {
            bool blnResoult = true;
            try
            {
               
                SqlDataReader oRapDataReader;
                SqlCommand oCommand = new SqlCommand(strSQL, oConect.Connection);
                oCommand.Parameters.AddRange(lstSqlParam.ToArray());

               
                oRapDataReader = oCommand.ExecuteReader();
                oRapDataReader.Read();

                if (Convert.ToInt32(oRapDataReader[0]) != 0)
                {
                    blnResoult = false;
                }

                oRapDataReader.Close();


            }
            catch (Exception ex)
            {
                blnResoult = false;
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "ExecuteProcedure");
            }

            return blnResoult;
        }



        /// <summary>
        /// Handler attached to the engine's Quit event in prepareEngine; it does nothing.
        /// </summary>
        private void engine_Quit()
        {
        }

        /// <summary>
        /// Asks the server for host_name(), the client workstation name as the server sees it for
        /// this connection. Returns an empty string on a SqlException; other exceptions are not
        /// caught here.
        /// </summary>
        public string GetHostNameSQLServer()
        {
            string strResoult = "";
            try
            {

                SqlCommand oCommand;
                SqlDataReader oDataReader;


                string strSQL = "select host_name() as HostName";

                oCommand = new SqlCommand(strSQL, oConect.Connection);
                oDataReader = oCommand.ExecuteReader();

                // The query yields one row; if more came back, the last value read would be kept.
                while (oDataReader.Read())
                {
                    strResoult = Convert.ToString(oDataReader["HostName"]);
                }
                
                oDataReader.Close();


            }
            catch (SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + "clsGenRap" + ":" + "GetHostNameSQLServer");
                strResoult = "";
            }

            return strResoult;
        }

        

    }




}
