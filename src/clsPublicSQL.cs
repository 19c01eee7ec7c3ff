using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DalneZa
{
    /// <summary>
    /// Shared helpers that build SQL literals and format dates, prices, rates and quantities for
    /// comma-decimal output; most methods keep no state beyond the error logger.
    /// </summary>
    class clsPublicSQL
    {
        //---------------------------------------------------------
        // All public SQL function
        //---------------------------------------------------------

        #region Public Dim

        clsErr cErr;

        private const string CLASS_NAME = "clsPublicSQL";

        #endregion

        #region Private EventHandler

        #endregion

        #region Public Methods

        public clsPublicSQL()
        {
            cErr = new clsErr();
        }

        /// <summary>
        /// Gives N'...' with quotes doubled, or NULL for an empty or whitespace-only string; a null
        /// input gives "", not NULL, so splicing a null into SQL leaves a gap.
        /// </summary>
        public string TString(string strString)
        {
            //---------------------------------------------------------
            // Desc: Replace "'" to "''" and for "" return "NULL"
            //---------------------------------------------------------
            // Parameters:      strString - string to replace
            // Return value:    N'quoted string' or NULL
            //---------------------------------------------------------

            string strRetValue = "";

            if (strString != null)
            {
                if (strString != "")
                {
                    // Whitespace-only input counts as empty, but non-blank input is kept
                    // untrimmed, so leading and trailing spaces reach the literal.
                    if (strString.Trim() != "")
                    {
                        // Doubling single quotes keeps the value inside one T-SQL string literal,
                        // for example O'Brien becomes N'O''Brien'.
                        strString = strString.Replace("'", "''");
                        strRetValue = "N'" + strString + "'";
                    }
                    else
                    {
                        strRetValue = "NULL";
                    }
                }
                else
                {
                    strRetValue = "NULL";
                }
            }

            return strRetValue;

        }//TString

        /// <summary>
        /// Only "" is replaced; null and whitespace-only strings come back unchanged.
        /// </summary>
        public string NZ(string strString, string strRetValue)
        {
            //---------------------------------------------------------
            // Desc: Return "Some string" when is string is emty string, NULL
            //       or "Some string" as it was passed
            //---------------------------------------------------------
            // Parameters:        strString - string to chck if it is empty
            //                         strRetValue - string to return if second string is empty string or NULL
            // Return value:    
            //---------------------------------------------------------

            string strRetVal = "";

            if (strString != "")
            {
                strRetVal = strString;
            }
            else
            {
                strRetVal = strRetValue;
            }

            return strRetVal;
        }//NZ

        /// <summary>
        /// Same as TString but without the N prefix, so the literal is non-Unicode; a null input
        /// throws at Trim.
        /// </summary>
        public string TStringNoPL(string strString)
        {
            //---------------------------------------------------------
            // Desc: Replace "'" to "''" and for "" return "NULL"
            //---------------------------------------------------------
            // Parameters:      strString - string to replace
            // Return value:    'quoted string' or NULL
            //---------------------------------------------------------

            string strRetValue = "";

            if (strString != "")
            {
                if (strString.Trim() != "")
                {
                    strString = strString.Replace("'", "''");
                    strRetValue = "'" + strString + "'";
                }
                else
                {
                    strRetValue = "NULL";
                }
            }
            else
            {
                strRetValue = "NULL";
            }
            return strRetValue;

        }//TStringNoPL

        /// <summary>
        /// Only an exact uppercase "Y" is true; "y", "N", "" and anything else are false.
        /// </summary>
        public bool TBool(string strChar)
        {
            //---------------------------------------------------------
            // Desc: Convert Y or N string to bool
            //---------------------------------------------------------
            // Parameters:      strChar - strin to conver
            // Return value:    bool value
            //---------------------------------------------------------

            bool blnRetVal = false;

            if (strChar != "")
            {
                if (strChar == "Y")
                {
                    blnRetVal = true;
                }
                else
                {
                    blnRetVal = false;
                }
            }
            else
            {
                blnRetVal = false;
            }

            return blnRetVal;

        }//TBool

        /// <summary>
        /// Output is dd/MM/yy, for example 2009-08-31 gives 31/08/09; the parse uses the current
        /// culture, and an unparsable string throws.
        /// </summary>
        public string FormatSAPDate(string strDateTime)
        {
            //---------------------------------------------------------
            // Desc: Format SAP Date
            //---------------------------------------------------------
            // Parameters:      strDateTime - string to formatted
            // Return value:    formatted string
            //---------------------------------------------------------

            string strRetValue = "";
            System.DateTime dtVal;
            int intYear;
            int intMonth;
            int intDay;

            dtVal = Convert.ToDateTime(strDateTime);
            intYear = dtVal.Year;
            intMonth = dtVal.Month;
            intDay = dtVal.Day;
            
            // Keeps the last two digits of the year, so 2005 gives 5, and the padding below turns
            // it back into 05.
            intYear = Convert.ToInt32(Right(intYear.ToString(), 2));

            strRetValue = Right("0" + intDay.ToString(),2) + "/"
                             + Right("0" + intMonth.ToString(),2) + "/"
                                 + Right("0" + intYear.ToString(),2);

            return strRetValue;

        }//FormatSAPDate

        public int TBoolToInt(bool blnVal)
        {
            //---------------------------------------------------------
            // Desc: Convert bool val tu integer
            //---------------------------------------------------------
            // Parameters:      blnVal - bool to convert
            // Return value:    integer val
            //---------------------------------------------------------

            int intRetVal = 0;

            if (blnVal == true)
            {
                intRetVal = 1;
            }

            return intRetVal;

        }//TBoolToInt

        /// <summary>
        /// Only 1 maps to true; 2, -1 and any other non-zero value are false.
        /// </summary>
        public bool TBoolFromInt(int intVal)
        {
            //---------------------------------------------------------
            // Desc: Convert integer into bool value
            //---------------------------------------------------------
            // Parameters:      intVal - integer value
            // Return value:    bool value
            //---------------------------------------------------------

            bool blnRetVal = false;

            if (intVal == 1)
            {
                blnRetVal = true;
            }

            return blnRetVal;
        }//TBoolFromInt

        public string TBoolToStringChar(bool blnVal)
        {
            //---------------------------------------------------------
            // Desc: Convert bool to string char
            //---------------------------------------------------------
            // Parameters:      blnVal - bool val
            // Return value:    string char
            //---------------------------------------------------------

            string strRetText = "N";

            if (blnVal == true)
            {
                strRetText = "Y";
            }

            return strRetText;

        }//TBoolToStringChar

        /// <summary>
        /// Drops the time part by rebuilding yyyy-MM-dd and parsing it back.
        /// </summary>
        public DateTime SimpleData(DateTime dtData)
        {
            //---------------------------------------------------------
            // Desc: Prepare date to sql query
            //---------------------------------------------------------
            // Parameters:      DateTime dtData - data chich need prepare
            // Return value:    Prepared data
            //---------------------------------------------------------

            string strRetValue = "";
            string strYear = "";
            string strMonth = "";
            string strDay = "";

            try
            {
                strYear = dtData.Year.ToString();
                strMonth = dtData.Month.ToString();
                strDay = dtData.Day.ToString();

                strRetValue = strYear + "-" + Right("0" + strMonth, 2) + "-" + Right("0" + strDay, 2);
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":clsPublicSQL::SimpleData:Data=" + dtData.ToString());
            }

            // If the try failed, the empty string makes this conversion throw, outside the catch.
            return Convert.ToDateTime(strRetValue);

        }//SimpleData

        /// <summary>
        /// Returns yyyy-MM-dd, or "" when the rebuilt string does not parse.
        /// </summary>
        public string SimpleDataStr(string dtDataStr)
        {
            //---------------------------------------------------------
            // Desc: Prepare date to sql query
            //---------------------------------------------------------
            // Parameters:      string dtDataStr - data chich need prepare
            // Return value:    Prepared data
            //---------------------------------------------------------

            string strRetValue = "";

            try
            {
                DateTime dtData;
                dtData = new DateTime();
                // An unparsable input leaves dtData at DateTime.MinValue, which yields 0001-01-01
                // instead of "".
                if (IsDate(dtDataStr))
                {
                    dtData = Convert.ToDateTime(dtDataStr);
                }

                string strFormatDate = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToString();
                string strYear = dtData.Year.ToString();
                string strMonth = dtData.Month.ToString();
                string strDay = dtData.Day.ToString();

                strRetValue = strYear + "-" + Right("0" + strMonth, 2) + "-" + Right("0" + strDay, 2);
                if (!IsDate(strRetValue))
                {
                    strRetValue = "";
                }
                
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":clsPublicSQL::SimpleDataStr:DataStr=" + dtDataStr.ToString());
            }

            return strRetValue;

        }//SimpleDataStr

        /// <summary>
        /// Returns the whole string when it is no longer than length; a null param throws.
        /// </summary>
        public string Left(string param, int length)
        {	
            string strRetVal;
			//we start at 0 since we want to get the characters starting from the
			//left and with the specified lenght and assign it to a variable
			if(param.Length > length)
            { 
                strRetVal = param.Substring( 0, length );
            }
            else
            {
                strRetVal = param;
            }
            
            return strRetVal;

        }//Left

        /// <summary>
        /// Returns "" when length exceeds the string, not the whole string as Left does;
        /// Right("05", 2) gives "05".
        /// </summary>
        public string Right(string param, int length)
        {
            string strRetVal = "";
			//start at the index based on the lenght of the sting minus
			//the specified lenght and assign it a variable
            if (param.Length >= length)
            {
                if (param.Length > 0)
                {
                    strRetVal = param.Substring(param.Length - length, length);
                }
            }

			//return the result of the operation
			return strRetVal;
        }//Right

        /// <summary>
        /// Unlike Left and Right, there is no bounds check, so an out-of-range start or length
        /// throws.
        /// </summary>
        public string Mid(string param, int startIndex, int length)
        {
            //start at the specified index in the string ang get N number of
            //characters depending on the lenght and assign it to a variable
            string strRetVal=param.Substring( startIndex, length);

            //return the result of the operation
            return strRetVal;
        }//Mid

        public string Mid(string param, int startIndex)
        {
            //start at the specified index and return all characters after it
            //and assign it to a variable
            string strRetVal = param.Substring(startIndex);

            //return the result of the operation
            return strRetVal;
        }//Mid

        /// <summary>
        /// Parses with the current culture; failures are logged and give false, and an empty string
        /// gives false without logging.
        /// </summary>
        public bool IsDate(object inValue)
        {
            //---------------------------------------------------------
            // Desc: Check if inValue can be parsed as a date
            //---------------------------------------------------------
            // Parameters:      object inValue
            // Return value:    bool
            //---------------------------------------------------------

            try
            {
                // A null inValue throws here, and again inside the catch, so the exception leaves
                // the method.
                if (inValue.ToString() != "")
                {
                    DateTime myDT = DateTime.Parse(inValue.ToString());
                    return true;
                }
                return false;
            }
            catch(Exception err)
            {
                    cErr.SaveErrLog(err.Message + ":clsPublicSQL::IsDate:Value=" + inValue.ToString());
                return false;
            }

        }//IsDate

        public bool IsNumeric(Object ValueToCheck)
        {
            //---------------------------------------------------------
            // Desc: Function will test a string and return True if the 
            //           string can be converted Int32, Double, Decimal, etc.. 
            //           And False if not.
            //---------------------------------------------------------
            // Parameters:      string ValueToCheck
            // Return value:    bool
            //---------------------------------------------------------

            if (ValueToCheck == null)
            {
                ValueToCheck = "";
            }
            Double Result;

             // NumberStyles.Any allows currency symbols, thousands separators and exponents under
             // the current culture.
             return Double.TryParse(ValueToCheck.ToString(), NumberStyles.Any, null, out Result);

        }//IsNumeric

        public bool IsIntValue(object ValueToCheck)
        {
            //---------------------------------------------------------
            // Desc: Check if object is numeric and int value
            //---------------------------------------------------------
            // Parameters:      object ValueToCheck
            // Return value:    bool
            //---------------------------------------------------------

            bool blnRetVal = false;
            double dVal;

            // As in ValidateSimpleNumber, only text that Convert.ToDouble reads is a number.
            if (Double.TryParse(Convert.ToString(ValueToCheck), out dVal))
            {
                // A remainder of 0 means a whole number, for example 12.0 % 1 = 0 while 12.5 % 1 =
                // 0.5.
                dVal = dVal % 1;
                if (dVal == 0)
                {
                    blnRetVal = true;
                }
            }

            return blnRetVal;

        }//IsIntValue

        /// <summary>
        /// Returns yyyy-MM-dd, for example 31.08.2009 gives 2009-08-31, or "" when the input is not
        /// a date.
        /// </summary>
        public string ConvertData(string strDataTime)
        {
            //---------------------------------------------------------
            // Desc: Convert data time to string formatted for query (2009-08-31)
            //---------------------------------------------------------
            // Parameters: Data time
            // Return value: String formatted data for query
            //---------------------------------------------------------

            string strRetString = "";
            string strYear = "";
            string strMonth = "";
            string strDay = "";

            if (IsDate(strDataTime) == true)
            {
                DateTime oData = Convert.ToDateTime(strDataTime);
                strYear = oData.Year.ToString();
                strMonth = oData.Month.ToString();
                strDay = oData.Day.ToString();
                strRetString = strYear + "-" + Right("0" + strMonth, 2) + "-" + Right("0" + strDay,2);
            }

            return strRetString;

        }//ConvertData

        /// <summary>
        /// Rounds to 2 places and pads the decimals to two digits, for example 100000.2 gives 100
        /// 000,20.
        /// </summary>
        public string ConvertPrice(string strPriceValue)
        {
            //---------------------------------------------------------
            // Desc: Convert float price value to string with structure (100 000,22)
            //---------------------------------------------------------
            // Parameters: string - str price val
            // Return value: String
            //---------------------------------------------------------
            
            string strRetVal="";
            double dPrice = 0;
            string strPriceTemp = "";
            string strPriceEnd = "";

            if (IsNumeric(strPriceValue) == true)
            {
                dPrice = Math.Round(Convert.ToDouble(strPriceValue), 2);
                // The comma checks below rely on the current culture using a comma as the decimal
                // separator.
                strPriceTemp = dPrice.ToString();
                // Are structure ,00
                //
                if (strPriceTemp.LastIndexOf(",") > 0)
                {
                    strPriceEnd = strPriceTemp.Substring(strPriceTemp.LastIndexOf(",") + 1, strPriceTemp.Length - strPriceTemp.LastIndexOf(",") - 1);

                    if (strPriceEnd.Length == 1)
                    {
                        strRetVal = strPriceTemp + "0";
                    }

                    if (strPriceEnd.Length == 0)
                    {
                        strRetVal = strPriceTemp + "00";
                    }

                    if (strPriceEnd.Length == 2)
                    {
                        strRetVal = strPriceTemp;
                    }
                }
                else
                {
                    strRetVal = strPriceTemp + ",00";
                }

            }
            else
            {
                strRetVal = "0,00";
            }

            return ConvertPriceSpace(strRetVal);

        }//ConvertPrice

        /// <summary>
        /// Groups the integer part in threes from the right with spaces, for example 1234567,89
        /// gives 1 234 567,89.
        /// </summary>
        public string ConvertPriceSpace(string strPrice)
        {
            //---------------------------------------------------------
            // Desc: Brake structure 100000,22 on 100 000,22, 1 000 000,22
            //---------------------------------------------------------
            // Parameters: string structure 100000,22
            // Return value: string structure 100 000,22
            //---------------------------------------------------------

            string strRetVal = "";
            bool blnMinus = false;

            if (IsNumeric(strPrice) == true)
            {
                // The minus sign is removed before grouping and put back at the end, so it is not
                // counted as a digit.
                if (Convert.ToDouble(strPrice) < 0)
                {
                    blnMinus = true;
                    strPrice = Right(strPrice, strPrice.Length - 1);
                }
            }

            // The input must contain a comma; without one, strIntPrice[1] below throws.
            string[] strIntPrice = strPrice.Split(',');
            List<string> lstIntPrice = new List<string>();
            List<string> lstIntPriceNew = new List<string>();
            string strDel = "";
            string strNew = "";

            // Digits are walked from the right; a space is inserted before the 4th, 7th, 10th,
            // 13th and 16th, so more than 18 digits get no further spaces.
            for (int i = 0; i < strIntPrice[0].Length; i++)
            {
                strDel = strIntPrice[0].Substring(strIntPrice[0].Length - i - 1, 1);
                switch (i)
	                {
		                case 3:
                            lstIntPriceNew.Add(" ");
                            break;
                        case 6:
                            lstIntPriceNew.Add(" ");
		                    break;
                        case 9:
                            lstIntPriceNew.Add(" ");
                            break;
                        case 12:
                            lstIntPriceNew.Add(" ");
                            break;
                        case 15:
                            lstIntPriceNew.Add(" ");
                            break;
	                }

                lstIntPriceNew.Add(strDel);
            }

            strNew = "";
            // The list holds the digits reversed, so reading it backwards restores their order.
            for (int i = lstIntPriceNew.Count; i > 0; i--)
            {
                strNew = strNew + lstIntPriceNew[i-1];
            }

            if (strNew == "")
            {
                strNew = "0";
            }

            strRetVal = strNew + "," + strIntPrice[1];

            if (blnMinus == true)
            {
                strRetVal = "-" + strRetVal;
            }
            
            return strRetVal;

        }//ConvertPriceSpace

        /// <summary>
        /// Like ConvertPrice, but rounds to 4 places and pads to four decimals, for example 4.2
        /// gives 4,2000.
        /// </summary>
        public string ConvertCurrRate(string strCurrRateValue)
        {
            //---------------------------------------------------------
            // Desc: Convert float currency rate value to string with structure (100 000,2222)
            //---------------------------------------------------------
            // Parameters: string - str currency rate val
            // Return value: String
            //---------------------------------------------------------

            string strRetVal = "";
            double dCurrRate = 0;
            string strRateTemp = "";
            string strRateEnd = "";

            if (IsNumeric(strCurrRateValue) == true)
            {
                dCurrRate = Math.Round(Convert.ToDouble(strCurrRateValue), 4);
                strRateTemp = dCurrRate.ToString();
                // Are structure ,0000
                //
                if (strRateTemp.LastIndexOf(",") > 0)
                {
                    strRateEnd = strRateTemp.Substring(strRateTemp.LastIndexOf(",") + 1, strRateTemp.Length - strRateTemp.LastIndexOf(",") - 1);

                    if (strRateEnd.Length == 3)
                    {
                        strRetVal = strRateTemp + "0";
                    }

                    if (strRateEnd.Length == 2)
                    {
                        strRetVal = strRateTemp + "00";
                    }

                    if (strRateEnd.Length == 1)
                    {
                        strRetVal = strRateTemp + "000";
                    }

                    if (strRateEnd.Length == 0)
                    {
                        strRetVal = strRateTemp + "0000";
                    }

                    if (strRateEnd.Length == 4)
                    {
                        strRetVal = strRateTemp;
                    }
                }
                else
                {
                    strRetVal = strRateTemp + ",0000";
                }

            }
            else
            {
                strRetVal = "0,0000";
            }

            return ConvertPriceSpace(strRetVal);

        }//ConvertCurrRate

        /// <summary>
        /// Rounds to one decimal, for example 1000.26 gives 1000,3; unlike the price formats there
        /// is no space grouping.
        /// </summary>
        public string ConvertQuantity(string strQuantityValue)
        {
            //---------------------------------------------------------
            // Desc: Convert float quantity value to string with structure (1000,2)
            //---------------------------------------------------------
            // Parameters: string - str quantity val
            // Return value: String
            //---------------------------------------------------------

            string strRetVal = "";
            double dQuantity = 0;
            string strQuanTemp = "";
            string strQuanEnd = "";

            if (IsNumeric(strQuantityValue) == true)
            {
                dQuantity = Math.Round(Convert.ToDouble(strQuantityValue), 1);
                strQuanTemp = dQuantity.ToString();
                // Are structure ,0
                //
                if (strQuanTemp.LastIndexOf(",") > 0)
                {
                    strQuanEnd = strQuanTemp.Substring(strQuanTemp.LastIndexOf(",") + 1, strQuanTemp.Length - strQuanTemp.LastIndexOf(",") - 1);

                    if (strQuanEnd.Length == 0)
                    {
                        strRetVal = strQuanTemp + "0";
                    }
                    if (strQuanEnd.Length == 1)
                    {
                        strRetVal = strQuanTemp;
                    }
                }
                else
                {
                    strRetVal = strQuanTemp + ",0";
                }

            }
            else
            {
                strRetVal = "0,0";
            }

            return strRetVal;

        }//ConvertQuantity

        /// <summary>
        /// Uses the current culture's first day of the week for WeekOfYear.
        /// </summary>
        public long DateDiff(DateInterval interval, DateTime dt1, DateTime dt2)
        {
            return DateDiff(interval, dt1, dt2, DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek);
        }//DateDiff

        private static int GetQuarter(int nMonth)
        {
            if (nMonth <= 3)
                return (1);
            else if (nMonth <= 6)
                return (2);
            else if (nMonth <= 9)
                return (3);
            else
                return (4);
        }//GetQuarter

        /// <summary>
        /// Year, Month and Quarter count calendar boundaries crossed; the time-based intervals
        /// truncate toward zero, so 1.9 days gives 1 and -1.9 gives -1.
        /// </summary>
        public long DateDiff(DateInterval interval, DateTime dt1, DateTime dt2, DayOfWeek eFirstDayOfWeek)
        {
            if (interval == DateInterval.Year)
                return (dt2.Year - dt1.Year);

            if (interval == DateInterval.Month)
                return (dt2.Month - dt1.Month) + (12 * (dt2.Year - dt1.Year));

            TimeSpan ts = dt2 - dt1;

            if (interval == DateInterval.Day || interval == DateInterval.DayOfYear)
                return Round(ts.TotalDays);

            if (interval == DateInterval.Hour)
                return Round(ts.TotalHours);

            if (interval == DateInterval.Minute)
                return Round(ts.TotalMinutes);

            if (interval == DateInterval.Second)
                return Round(ts.TotalSeconds);

            // Weekday here counts whole weeks elapsed, not working days.
            if (interval == DateInterval.Weekday)
            {
                return Round(ts.TotalDays / 7);
            }

            // Both dates move back to the start of their week so the result counts week boundaries
            // crossed.
            if (interval == DateInterval.WeekOfYear)
            {
                while (dt2.DayOfWeek != eFirstDayOfWeek)
                    dt2 = dt2.AddDays(-1);

                while (dt1.DayOfWeek != eFirstDayOfWeek)
                    dt1 = dt1.AddDays(-1);

                ts = dt2 - dt1;
                return Round(ts.TotalDays / 7);

            }

            if (interval == DateInterval.Quarter)
            {
                double nMonth1 = GetQuarter(dt1.Month);
                double nMonth2 = GetQuarter(dt2.Month);
                double nMonthOffset = nMonth2 - nMonth1;

                double nYearOffset
                    = 4 * (dt2.Year - dt1.Year);

                return Round(nMonthOffset + nYearOffset);
            }

            return 0;
        }

        private static long Round(double dVal)
        {
            if (dVal >= 0)
                return (long)Math.Floor(dVal);
            else
                return (long)Math.Ceiling(dVal);
        }//Round

        /// <summary>
        /// Joins the items with the separator; an empty list gives "" and a null item throws at
        /// ToString.
        /// </summary>
        public string ReplaceListOnString(ref List<string> lstList, string strSeparator)
        {
            //---------------------------------------------------------
            // Desc: Convert string list to one string
            //---------------------------------------------------------
            // Parameters: List<string> lstList, string strSeparator
            // Return value: String
            //---------------------------------------------------------

            string strRetVal;
            string[] strArr = new string[lstList.Count];
            
            if (lstList.Count > 0)
            {
                for (int i = 0; i < lstList.Count; i++)
                {
                    strArr[i] = lstList[i].ToString();
                }
            }

            strRetVal = String.Join(strSeparator, strArr);

            return strRetVal;

        }//ReplaceListOnString

        /// <summary>
        /// Succeeds only for an existing file with a backslash after index 0; for a name with no
        /// dot, the extension is the whole file name.
        /// </summary>
        public bool GetFullFileNameRate(string strFullFileName, ref string strPatchFile, ref string strFileName,ref string strAmpl)
        {
            //---------------------------------------------------------
            // Desc: Split full file name (C:\Rates\file.ext) into path, file name and extension
            //---------------------------------------------------------
            // Parameters: string - full file name, ref path, ref file name, ref extension
            // Return value: bool
            //---------------------------------------------------------

            bool blnRetVal = false;
            clsFile cFile = new clsFile();
            int inStart = 0;

            try
            {
                if (strFullFileName.Length > 0)
                {
                    if (cFile.FileExistFullName(strFullFileName))
                    {
                        inStart = strFullFileName.LastIndexOfAny(new[] { '\\', '/' });

                        if (inStart > 0)
                        {
                            strPatchFile = strFullFileName.Substring(0, inStart);
                            strFileName = strFullFileName.Substring(inStart + 1, strFullFileName.Length - inStart - 1);
                            strAmpl = strFileName.Substring(strFileName.LastIndexOf(".") + 1, strFileName.Length - strFileName.LastIndexOf(".") - 1);
                            blnRetVal = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":GetFullFileNameRate:clsPublicSQL");
                blnRetVal = false;
            }

            return blnRetVal;

        }//GetFullFileNameRate

        /// <summary>
        /// Accepts only whole numbers; strErrDesc is left untouched on success, not cleared.
        /// </summary>
        public bool ValidateSimpleNumber(TextBox oTextBox, ref string strErrDesc)
        {
            //---------------------------------------------------------
            // Desc: Check if value is numeric
            //          If it is true return True and as errdescription empy string
            //          if it is false return False and errr description
            //---------------------------------------------------------
            // Parameters: Textbox to check
            // Return value: bool and empty err desc or false and err desc
            //---------------------------------------------------------

            bool blnRetVal = false;
            string strValue = oTextBox.Text.Trim();
            double dVal;

            // Only text that Convert.ToDouble reads is a number here, so a currency symbol or
            // parentheses give the numeric error.
            if (Double.TryParse(strValue, out dVal))
            {
                // Abs makes negative fractions fail as well, for example -2.5 gives 0.5.
                dVal = Math.Abs(dVal % 1);
                if (dVal > 0)
                {
                    strErrDesc = "Błąd wartości wprowadzanej - dopuszczalne są tylko wielkości numeryczne całkowite";
                }
                else
                {
                    blnRetVal = true;
                }
            }
            else
            {
                strErrDesc =  "Błąd wartości wprowadzanej - dopuszczalne są tylko wielkości numeryczne";
            }


            return blnRetVal;

        }//ValidateSimpleNumber

        public DateTime FirstDayOfMonthFromDateTime(DateTime dateTime)
        {
            //---------------------------------------------------------
            // Desc: Return a DateTime for time 0:00:00 for the first day 
            //          of the month of the given date.
            //---------------------------------------------------------
            // Parameters: DateTime dateTime
            // Return value: DateTime
            //---------------------------------------------------------

            //The first day of the month begins at 0:00:00 or 12:00am.
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }//FirstDayOfMonthFromDateTime

        /// <summary>
        /// Adding one month to the 1st and subtracting a day handles 28 to 31 day months and leap
        /// years.
        /// </summary>
        public DateTime LastDayOfMonthFromDateTime(DateTime dateTime)
        {
            //---------------------------------------------------------
            // Desc: Return the last day of the month of the given date
            //---------------------------------------------------------
            // Parameters: DateTime dateTime
            // Return value: DateTime
            //---------------------------------------------------------

            DateTime firstDayOfTheMonth = new DateTime(dateTime.Year, dateTime.Month, 1);
            return firstDayOfTheMonth.AddMonths(1).AddDays(-1);
        }//LastDayOfMonthFromDateTime


        /// <summary>
        /// Allows a 2 to 4 letter top-level domain or a bracketed IP form; a null input throws.
        /// </summary>
        public bool IsEmail(string inputEmail)
        {
            //---------------------------------------------------------
            // Desc: Checks if email is valid
            //---------------------------------------------------------
            // Parameters: string inputEmail
            // Return value: True if valid
            //---------------------------------------------------------
            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(strRegex);
            if (re.IsMatch(inputEmail))
                return true;
            else
                return false;
        }//IsEmail

        #endregion
    }
    
}
