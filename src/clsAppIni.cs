/*
 * Stores and reads string settings under one fixed subkey of the current user's registry hive,
 * creates a fixed local folder on demand, and builds a machine key from three properties of the
 * WMI Win32_BIOS class. The registry write and read use the same hard-coded subkey path, so a
 * value saved by SaveRejestrValue is read back by GetRejestrValue under the same name.
 * GetHardwareKey calls the three BIOS readers in a fixed order, and each reader runs its own
 * separate WMI query. Exceptions from the registry write and from folder creation are written to
 * the log through clsErr instead of being raised.
 */
using System;
using Scripting;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;

namespace DalneZa
{
    class clsAppIni
    {
        const string CLASS_NAME = "clsAppIni";

        /// <summary>
        /// Error sink for this class; SaveRejestrValue and CreateStructAplication send their
        /// exceptions to its log file, while the registry read and the BIOS readers do not use it.
        /// </summary>
        clsErr cErr;
        clsPublicSQL cSQL;

        public clsAppIni()
        {
            cErr = new clsErr();
            cSQL = new clsPublicSQL();
        }
        /******************************************************************/
        /*                                                                */
        /* funkcja która zapisuje wartość w rejestrze windows             */
        /*                                                                */
        /* strSubKey-nazwa klucza                                         */
        /* strValueReg-zawartość klucza                                   */
        /*                                                                */
        /******************************************************************/
        public bool SaveRejestrValue(string strSubKey, string strValueReg)
        {
            // Starts true and becomes false only in the catch, so the caller learns whether the
            // value reached the registry; the failing key name and value are also written to the
            // error log.
            bool blnReturn = true;

            try
            {

                Microsoft.Win32.RegistryKey rkCurrentUser;
                Microsoft.Win32.RegistryKey subkey;
                rkCurrentUser = Registry.CurrentUser;
                string strLocation = @"Software\Ralnomex\DalneZa";
                // CreateSubKey opens the subkey for writing and creates it, along with any missing
                // parent keys, when it is absent, so the first save on a machine also builds the
                // whole path.
                subkey = rkCurrentUser.CreateSubKey(strLocation);
                // The value is stored as a registry string because the argument is a string; an
                // existing value with the same name is replaced.
                subkey.SetValue(strSubKey, strValueReg);
            }
            catch (Exception ErrorMess)
            {
                blnReturn = false;
                cErr.SaveErrLog(ErrorMess.Message+":SaveRejestrValue:"+strSubKey+":"+strValueReg+":clsAppIni");
            }
            return (blnReturn);
        }
        /******************************************************************/
        /*                                                                */
        /* funkcja która czyta rejestr windows                            */
        /*                                                                */
        /* strKeyReg-nazwa klucza do odczytu                              */
        /*                                                                */
        /******************************************************************/
        public string GetRejestrValue(string strKeyReg)
        {
            // Returns an empty string both when the subkey does not exist yet and when the named
            // value is missing, so callers cannot tell those cases from a stored empty string.
            string strReturn = "";

            Microsoft.Win32.RegistryKey rkCurrentUser;
            Microsoft.Win32.RegistryKey subkey;
            string strLocation = @"Software\Ralnomex\DalneZa";
            rkCurrentUser = Registry.CurrentUser;
            // OpenSubKey opens read-only and returns null instead of throwing when the path is
            // absent, which the check below handles.
            subkey = rkCurrentUser.OpenSubKey(strLocation);
            if (subkey != null)
            {
                // The cast expects a string value, which is what SaveRejestrValue writes; GetValue
                // returns null for a name that is not present, and the next check turns that into
                // an empty string.
                strReturn = (string)subkey.GetValue(strKeyReg);
            }
            if (strReturn == null)
            {
                strReturn = "";
            }
            return (strReturn);
        }
        /******************************************************************/
        /*                                                                */
        /* funkcja która tworzy strukturę plików aplikacji                */
        /*                                                                */
        /*                                                                */
        /******************************************************************/
        public void CreateStructAplication(bool blnLocal)
        {
            try
            {
                Scripting.FileSystemObject fso = new Scripting.FileSystemObject();
                // Nothing is created when blnLocal is false; when it is true, the fixed folder on
                // drive C is created only if absent, and any error, such as missing rights, is
                // logged and not raised.
                if (blnLocal)
                {
                    if(!fso.FolderExists(@"C:\DalneZa\"))
                    {
                         fso.CreateFolder(@"C:\DalneZa");
                    }
                }
            }
            catch (Exception ErrorMess)
            {
                cErr.SaveErrLog(ErrorMess.Message + ":clsAppIni:CreateStructAplication");
                
            }
        }
        /******************************************************************/
        /*                                                                */
        /* funkcja która pobiera unikalny klucz hardware                  */
        /*                                                                */
        /*                                                                */
        /******************************************************************/
        public string GetHardwareKey()
        {
            // Joins serial number, manufacturer and caption with '+' separators, e.g. serial
            // 'ABC', maker 'XYZ' and caption 'Default' give 'ABC+XYZ+Default'. A part that could
            // not be read appears as 'None' or 'ERROR', so the key always has three parts. The
            // Trim that follows removes whitespace only at both ends, so spaces inside any part,
            // such as within a caption, stay in the key.
            string strKeyHardware = "";

            //Pobranie klucza hardware
            string strBios = GetBiosNumber() + "+" + GetBIOSmaker() +"+"+ GetBIOScaption();
            //Usunięcie spacji
            strKeyHardware = strBios.Trim();

            return (strKeyHardware);
        }
        /******************************************************************/
        /*                                                                */
        /* funkcja która pobiera numer seryjny BIOS                       */
        /*                                                                */
        /*                                                                */
        /******************************************************************/
        public string GetBiosNumber()
        {
            // 'None' is kept when WMI returns no Win32_BIOS instance at all.
            string result = "None";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS");

            // When several instances are returned, the last one's value wins; a null property
            // makes ToString throw, and the catch turns that into 'ERROR' for that instance.
            foreach (ManagementObject share in searcher.Get())
            {
                try
                {
                    result = share.GetPropertyValue("SerialNumber").ToString();
                }
                catch
                {
                    result = "ERROR";
                }
            }
            return result;
        }
        /******************************************************************/
        /*                                                                */
        /* funkcja która pobiera Manufacturer number                      */
        /*                                                                */
        /*                                                                */
        /******************************************************************/
        public string GetBIOSmaker()
        {
            // Same pattern as GetBiosNumber: 'None' when there are no instances, 'ERROR' when
            // Manufacturer is null or unreadable, and the last instance wins.
            string result = "None";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS");

            foreach (ManagementObject share in searcher.Get())
            {
                try
                {
                    result = share.GetPropertyValue("Manufacturer").ToString();
                }
                catch
                {
                    result = "ERROR";
                }
            }
            return result;
        }
        /******************************************************************/
        /*                                                                */
        /* funkcja która pobiera Caption                                  */  
        /*                                                                */
        /*                                                                */
        /******************************************************************/
        public string GetBIOScaption()
        {
            // Same pattern again, reading the Caption property.
            string result = "None";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS");

            foreach (ManagementObject share in searcher.Get())
            {
                try
                {
                    result = share.GetPropertyValue("Caption").ToString();
                }
                catch
                {
                    result = "ERROR";
                }
            }
            return result;
        }
    }
}
