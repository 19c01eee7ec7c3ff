/*
 * Holds process-wide settings in static fields, plus a few instance methods that copy their
 * argument into one of them. Because every field is static, a value set through any instance, or
 * assigned directly, is seen by all code in the application.
 */
using System;
using Microsoft.Win32;
using System.Collections.Generic;

namespace DalneZa
{
	class clsPublicVariables
	{
        public static string gstrApplicationPatch;
        public static bool gstrApplicationLog;
        public static bool gblnChangeAdmUser;
        public static string gstrProtectPass;
        public static DateTime gdtLicVersionEnd;
        public static bool gblnLargeDpi;
        public static List<string> glstOperationSystem;
        public static string gstrDateCompilation;
        public static string gstrAppWersion;
        public static string gstrAppDateEndToUse;
        public static string gstrAppDateEndToUseClient;
        public static int gintDayDemoWersion;
        public static bool gblnAppDebagProduct;
        public static bool gblnAppDemoProduct;
        public static string gstrAppFileConnect;
        public static bool gblnCoonnectDB;
        public static bool gblnInfoFormCryptActive;
        public static bool gblnPanelVisable;
        #region Public Dim

        public static bool gblnFirstPrintGenRap;
        #endregion

        #region Public Methods
        /// <summary>
        /// This gstrApplicationPatch is a separate field from clsPulicParam.gstrApplicationPatch;
        /// setting one does not change the other.
        /// </summary>
        public void SetParamPatchAplication(string strAppPatch)
		{
			gstrApplicationPatch = strAppPatch;

		}//SetParamPatchAplication
		
        public void SetApplicationLog(bool blnStatus)
        {
            gstrApplicationLog = blnStatus;
        }//SetApplicationLog
		
        public void SetApplicationProtectPass(string strProtectPass)
        {
            gstrProtectPass = strProtectPass;
        }//SetApplicationProtectPass
		
        public void SetApplicationLicVersionEnd(DateTime dtLicVersionEnd)
        {
            gdtLicVersionEnd = dtLicVersionEnd;
        }//SetApplicationLicVersionEnd
		
        /// <summary>
        /// The list is stored by reference, so later changes the caller makes to that same list
        /// show through glstOperationSystem.
        /// </summary>
        public void SetApplicationOperationSystem(ref List<string> lstOperationSystem)
        {
            glstOperationSystem = lstOperationSystem;
        }//SetApplicationOperationSystem

		#endregion
	}
}
