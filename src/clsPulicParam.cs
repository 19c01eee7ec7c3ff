/*
 * Keeps the signed-in user's identity, rights and the database connection settings in static
 * fields, so every instance shares one set of values. Each property is an instance wrapper whose
 * getter and setter go straight to a static field. GetParamFromFile reads a settings file line by
 * line as key:value pairs, passes each value through clsCrypt.EcryptString and stores the result
 * in the connection settings. GetParamFromFileToShow parses the same file into the caller's ref
 * arguments instead. SetRightEmploye resets the rights fields and then sets them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DalneZa
{
    class clsPulicParam
    {
        //---------------------------------------------------------
        // File for manage properties:
        //    - paths
        //    - user
        //---------------------------------------------------------

        #region Public Dim

        private const string CLASE_NAME = "clsPulicParam";

        clsErr cErr;

        private string mstrFilePass;

        #endregion

        #region Private EventHandler

        /// <summary>
        /// Static, so the Debag property reads and writes one value for the whole process. It is a
        /// different field from clsPublicVariables.gblnAppDebagProduct.
        /// </summary>
        public static bool gblnAppDebagProduct;
        public bool Debag
        {
            get
            {
                return gblnAppDebagProduct;
            }
            set
            {
                gblnAppDebagProduct = value;
            }

        }//AppDebag

        public static string gstrClientSystem;
        public string ClientSystem
        {
            get
            {
                return gstrClientSystem;
            }
            set
            {
                gstrClientSystem = value;
            }

        }//ClientSystem

        public static string gstrFileParamName;
        public string FileParamName
        {
            get
            {
                return gstrFileParamName;
            }
            set
            {
                gstrFileParamName = value;
            }

        }//FileParamName

        /// <summary>
        /// The four connection settings are private statics. Outside this class they can be reached
        /// only through their properties, which GetParamFromFile fills.
        /// </summary>
        private static string gstrServerName;
        public string ServerName
        {
            get
            {
                return gstrServerName;
            }
            set
            {
                gstrServerName = value;
            }
        }//ServerName

        private static string gstrDataBaseName;
        public string DataBaseName
        {
            get
            {
                return gstrDataBaseName;
            }
            set
            {
                gstrDataBaseName = value;
            }
        }//DataBaseName

        private static string gstrUserName;
        public string UserName
        {
            get
            {
                return gstrUserName;
            }
            set
            {
                gstrUserName = value;
            }
        }//UserName

        private static string gstrPassword;
        public string Password
        {
            get
            {
                return gstrPassword;
            }
            set
            {
                gstrPassword = value;
            }
        }//Password

        #endregion

        #region Public Methods

        public clsPulicParam()
        {
            cErr = new clsErr();
        }

        #region Application patch

        /// <summary>
        /// Separate from clsPublicVariables.gstrApplicationPatch, which SetParamPatchAplication
        /// sets; nothing in this class keeps the two in step.
        /// </summary>
        public static string gstrApplicationPatch;
        public string ApplicationPatch
        {
            get
            {
                return gstrApplicationPatch;
            }
            set
            {
                gstrApplicationPatch = value;
            }

        }//ApplicationPatch

        #endregion
        #region User Sign

        public static int gintUserSign;
        public int UserSign
        {
            get
            {
                return gintUserSign;
            }
            set
            {
                gintUserSign = value;
            }

        }//UserSign

        #endregion
        #region Empl Num

        public static int gintEmplNum;
        public int EmplNum
        {
            get
            {
                return gintEmplNum;
            }
            set
            {
                gintEmplNum = value;
            }

        }//EmplNum

        #endregion
        #region Empl Id

        public static string gstrEmplId;
        public string EmplId
        {
            get
            {
                return gstrEmplId;
            }
            set
            {
                gstrEmplId = value;
            }

        }//EmplId

        #endregion
        #region User name

        public static string gstrUserNameApp;
        public string UserNameApp
        {
            get
            {
                return gstrUserNameApp;
            }
            set
            {
                gstrUserNameApp = value;
            }

        }//UserNameApp

        public static string gstrUserFullNameApp;
        public string UserFullNameApp
        {
            get
            {
                return gstrUserFullNameApp;
            }
            set
            {
                gstrUserFullNameApp = value;
            }

        }//UserFullNameApp

        #endregion
        #region Master User

        /// <summary>
        /// Shared flag behind MasterUser; in this class it is written only through the property
        /// setter.
        /// </summary>
        public static bool gblnMasterUser;
        public bool MasterUser
        {
            get
            {
                return gblnMasterUser;
            }
            set
            {
                gblnMasterUser = value;
            }

        }//MasterUser

        /// <summary>
        /// Written by SetParamPatchFileCoonect below. It is separate from the same-named
        /// clsPublicVariables.gstrAppFileConnect.
        /// </summary>
        public static string gstrAppFileConnect;

        #endregion

        #endregion

        #region Public Methods

        public void SetParamPatchFileCoonect(string strAppPatch)
        {
            gstrAppFileConnect = strAppPatch;
        }//SetParamPatchFileCoonect

        public static int gintRightsId;
        public static int gintGroupId;
        public static bool gblnLoginEmpl;
        public static bool gblnSuperEmpl;
        /// <summary>
        /// Each call first resets the rights id to -1 and both flags to false, then applies only
        /// positive ids and exact "Y" flags. Example: (5, "Y", "y", 0) leaves the rights id 5,
        /// login true and super false. The group id keeps its previous value, because a group id of
        /// zero or below is not written.
        /// </summary>
        public void SetRightEmploye(int intRightsId, string strLoginEmpl, string strSuperEmpl, int intGroupId)
        {
            //---------------------------------------------------------
            // Desc: Set user right into
            //---------------------------------------------------------
            // Parameters: 
            // Return value: 
            //---------------------------------------------------------

            gintRightsId = -1;
            gblnLoginEmpl = false;
            gblnSuperEmpl = false;

            if (intRightsId > 0)
            {
                gintRightsId = intRightsId;
            }

            if (intGroupId > 0)
            {
                gintGroupId = intGroupId;
            }

            // Only the exact string "Y" sets a flag; "y", "N", an empty string or null all leave
            // it false.
            if (strLoginEmpl == "Y")
            {
                gblnLoginEmpl = true;
            }

            if (strSuperEmpl == "Y")
            {
                gblnSuperEmpl = true;
            }

        }//SetRightEmploye

        /// <summary>
        /// Each line is split on ':' and its first part is matched against an exact, case-sensitive
        /// key. Unknown keys are skipped, and a repeated key overwrites the earlier value. Only the
        /// second part is used, so "Server:a:b" passes just "a" to EcryptString.
        /// </summary>
        public void GetParamFromFile(string strFilePatch, string strFileName)
        {
            clsFile cmdFile = new clsFile();
            clsCrypt cmdCrypt = new clsCrypt();
            string strTemp = "";
            List<string> lstLines = new List<string>();

            try
            {
                // Fills lstLines from the file; any exception thrown while reading is caught
                // below.
                cmdFile.CreateFileLineArray(strFilePatch, strFileName, ref lstLines);

                string[] strSetting;
                for (int i = 0; i < lstLines.Count; i++)
                {
                    strSetting = lstLines[i].Split(':');

                    #region If param exist
                    
                    // Server:<server name>
                    //
                    if (strSetting[0] == "Server")
                    {
                        this.ServerName = cmdCrypt.EcryptString(strSetting[1], ref strTemp);
                    }

                    // UserDB:<user name>
                    //
                    if (strSetting[0] == "UserDB")
                    {
                        this.UserName = cmdCrypt.EcryptString(strSetting[1], ref strTemp);
                    }

                    // PassDB:<password>
                    //
                    if (strSetting[0] == "PassDB")
                    {
                        this.Password = cmdCrypt.EcryptString(strSetting[1], ref strTemp);
                    }

                    // DataBase:<database name>
                    //
                    if (strSetting[0] == "DataBase")
                    {
                        this.DataBaseName = cmdCrypt.EcryptString(strSetting[1], ref strTemp);
                    }

                    #endregion
                }

            }
            catch (Exception ex)
            {
                // Any exception stops the loop and is logged, such as a line that is just "Server"
                // with no index 1 after the split. Settings read from earlier lines stay set.
                cErr.SaveErrLog(ex.Message + ";" + CLASE_NAME);
            }

        }//GetParamFromFile

        /// <summary>
        /// Parses the file the same way as GetParamFromFile but writes the EcryptString results
        /// into the ref arguments, leaving the static connection settings untouched. An argument
        /// whose key is absent keeps the value the caller passed in.
        /// </summary>
        public void GetParamFromFileToShow(string strFilePatch, string strFileName, ref string strServerName, ref string strUserName,
                                      ref string strPassword, ref string strDataBaseName, ref string strUserSAP, ref string strPassSAP,
                                                ref string strIntrVal)
        {
            clsFile cmdFile = new clsFile();
            clsCrypt cmdCrypt = new clsCrypt();
            List<string> lstLines = new List<string>();
            string strTemp = "";

            try
            {

                cmdFile.CreateFileLineArray(strFilePatch, strFileName, ref lstLines);

                string[] strSetting;
                for (int i = 0; i < lstLines.Count; i++)
                {
                    strSetting = lstLines[i].Split(':');

                    #region If param exist
                    
                    // Server:<server name>
                    //
                    if (strSetting[0] == "Server")
                    {
                        strServerName = cmdCrypt.EcryptString(strSetting[1], ref strTemp);
                    }

                    // UserDB:<user name>
                    //
                    if (strSetting[0] == "UserDB")
                    {
                        strUserName = cmdCrypt.EcryptString(strSetting[1], ref strTemp);
                    }

                    // PassDB:<password>
                    //
                    if (strSetting[0] == "PassDB")
                    {
                        strPassword = cmdCrypt.EcryptString(strSetting[1], ref strTemp);
                    }

                    // DataBase:<database name>
                    //
                    if (strSetting[0] == "DataBase")
                    {
                        strDataBaseName = cmdCrypt.EcryptString(strSetting[1], ref strTemp);
                    }

                    #endregion

                }

            }
            catch (Exception ex)
            {
                // A failure partway through leaves the ref arguments that earlier lines already
                // set.
                cErr.SaveErrLog(ex.Message + ";" +CLASE_NAME);
            }

        }//GetParamFromFileToShow

        #endregion

    }
}
