/*
 * Encodes a string by prepending a ten-character prefix and shifting each character's code up by
 * an amount that depends on its position, and reverses the process to recover the text.
 * DecryptString produces the encoded form, and EcryptString decodes it, returning the prefix
 * separately through its ref argument. Both methods use the same position-to-shift table, and the
 * decoder undoes the ':' escaping that the encoder applies last, so the two must be changed
 * together.
 */
using System;

namespace DalneZa
{
    class clsCrypt
    {
        const string CLASS_NAME = "clsCrypt";

        clsErr cErr;
        clsPublicSQL cSQL;

        public clsCrypt()
        {
            cErr = new clsErr();
            cSQL = new clsPublicSQL();
        }
        //Szyfrowanie
        public string DecryptString(string strString)
        {
            string strReturn = "";
            string strLetter = "";
            int intSign = 0;
            // The prefix is day, month and two-digit year, each two characters, followed by two
            // random pairs. Right('1'+n,2) gives '15' for n=5 and '42' for n=42, and
            // Right('9'+n,2) gives '95' for n=5, so the prefix is always ten characters.
            Random randNumber = new Random();

            //Prefix potrzebny do szyfrowania
            string strPrefix = cSQL.Right("0" + DateTime.Now.Day.ToString(), 2) +  cSQL.Right("0" + DateTime.Now.Month.ToString(), 2) + cSQL.Right(DateTime.Now.Year.ToString(), 2);
            //Losowa liczba z przedziału od 1 do 99
            strPrefix = strPrefix + cSQL.Right("1" + randNumber.Next(1, 100).ToString(), 2);
            //Losowa liczba z przedziału od 1 do 99
            strPrefix = strPrefix + cSQL.Right("9" + randNumber.Next(1, 100).ToString(), 2);

            // Positions count from 1. Positions 1 to 4 shift by 1, position 5 passes neither of
            // the first two tests and keeps the shift of 1, 6 to 10 shift by 2, 11 to 25 by 3, 26
            // to 50 by 4, and so on up to 10 beyond 5500. The first input character therefore sits
            // at position 11 and gets 3.
            int intI = 0;
            strString = strPrefix + strString;
            foreach (Char c in strString)
            {
                intI++;
                if (intI < 5)
                    intSign = 1;
                if (intI > 5)
                    intSign = 2;
                if (intI > 10)
                    intSign = 3;
                if (intI > 25)
                    intSign = 4;
                if (intI > 50)
                    intSign = 5;
                if (intI > 100)
                    intSign = 6;
                if (intI > 250)
                    intSign = 7;
                if (intI > 500)
                    intSign = 8;
                if (intI > 2500)
                    intSign = 9;
                if (intI > 5500)
                    intSign = 10;
                // Adds the shift to the UTF-16 code, e.g. 'A' at position 11 becomes 'D', and
                // prefix digit '1' at position 1 becomes '2'.
                strLetter = Convert.ToString(Convert.ToChar(c + intSign));
                strReturn += strLetter;
            }

            //Definicja znaków bezpiecznych
            //; :
            strReturn = strReturn.Replace(";:", ";;;;");
            // Together with the line above, this leaves no ':' in the output: the pair ';:'
            // becomes four ';', and any remaining ':' becomes three ';'.
            strReturn = strReturn.Replace(":", ";;;");
            return (strReturn);
        }
        //Funkcja odszyfrowująca
        public string EcryptString(string strString, ref string strPrefixRet)
        {
            // Decoding first reverses the escaping, four-';' runs before three-';' runs, then
            // splits off the ten-character prefix and subtracts the same shifts.
            string strReturn = "";
            string strLetter = "";
            string strPrefix = "";
            string strSufix = "";
            int intSign = 0;
            strPrefixRet = "";


            //Definicja znaków bezpiecznych
            //; :
            strString = strString.Replace(";;;;", ";:");
            strString = strString.Replace(";;;", ":");
            // Input of ten characters or fewer, after unescaping, leaves prefix and suffix empty,
            // so both the returned text and strPrefixRet come back empty.
            if (strString.Length > 10)
            {
                strPrefix = cSQL.Left(strString, 10);
                strSufix = strString.Substring(10, strString.Length - 10);
            }

            int intI = 0;
            // The prefix loop mirrors the encoder's positions 1 to 10, so strPrefixRet receives
            // the original date and random digits.
            foreach (Char c in strPrefix)
            {
                intI++;
                if (intI < 5)
                    intSign = 1;
                if (intI > 5)
                    intSign = 2;
                if (intI > 10)
                    intSign = 3;
                if (intI > 25)
                    intSign = 4;
                if (intI > 50)
                    intSign = 5;
                if (intI > 100)
                    intSign = 6;
                if (intI > 250)
                    intSign = 7;
                if (intI > 500)
                    intSign = 8;
                if (intI > 2500)
                    intSign = 9;
                if (intI > 5500)
                    intSign = 10;
                strLetter = Convert.ToString(Convert.ToChar(c - intSign));
                strPrefixRet = strPrefixRet + strLetter;
            }
            // Restarting the counter at 10 makes the first suffix character position 11, the
            // position the encoder gave the first input character, so each shift is subtracted
            // exactly where it was added.
            intI = 10;
            foreach (Char c in strSufix)
            {
                intI++;
                if (intI < 5)
                    intSign = 1;
                if (intI > 5)
                    intSign = 2;
                if (intI > 10)
                    intSign = 3;
                if (intI > 25)
                    intSign = 4;
                if (intI > 50)
                    intSign = 5;
                if (intI > 100)
                    intSign = 6;
                if (intI > 250)
                    intSign = 7;
                if (intI > 500)
                    intSign = 8;
                if (intI > 2500)
                    intSign = 9;
                if (intI > 5500)
                    intSign = 10;
                strLetter = Convert.ToString(Convert.ToChar(c - intSign));
                strReturn += strLetter;
            }
            return (strReturn);
        }
    }
}
