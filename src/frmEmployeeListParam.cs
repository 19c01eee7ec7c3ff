/*
 * Settings dialog for a ListView owned by another form. Load reads the "EmployeeList-Grid" value
 * through clsAppIni. The buttons save the current column widths and a search column under that
 * key, clear the key, or reset widths and column images on the ListView itself. SetStartFormParam
 * and SetObjectMainForm must be called before the form is shown, because the handlers dereference
 * mlstItemsList and ofrmMain. The saved text has the form "Y:<widths>:S<column>", and Load splits
 * it back apart on ':'.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices; //dll impoty
using Genrap = Comarch.Genrap.Engine;


namespace DalneZa
{
	public partial class frmEmployeeListParam : Form
	{
		//const
		private const string FORM_NAME = "frmEmployeeListParam";
		
		//objects on from   
		private frmEmployeeList mfrmEmployeeList;
		private ListView mlstItemsList;
		/// <summary>
		/// Static, so every instance shares the form last passed to SetObjectMainForm; the save
		/// handler uses it to report an unchecked checkbox.
		/// </summary>
		private static frmMain ofrmMain; //main application form 
		
		//variables 
		private clsPublicSQL cSQL;
		private clsErr cErr;
		private clsAppIni cAppIni;
		private clsFormObjectFillFunction cFillFun;
		private string mstrColWidth;
				
		public frmEmployeeListParam()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}
		#region form function
		public void SetStartFormParam(frmEmployeeList cfrmEmployeeList,
		                              ListView clstItemsList)
		{
			mfrmEmployeeList = cfrmEmployeeList;
			mlstItemsList = clstItemsList;			
		}
		public void SetObjectMainForm(frmMain oForm)
		{
			ofrmMain = oForm;
		}
		#endregion
		#region form events

		/// <summary>
		/// The helper objects are created here, so the click handlers rely on Load having run. For
		/// a stored value such as "Y:40,42,100:S1", the split gives "Y", "40,42,100" and "S1", and
		/// only "40,42,100" is kept in mstrColWidth. An empty value, which is what the clear button
		/// writes, or a first part other than "Y" leaves mstrColWidth unset.
		/// </summary>
		void frmEmployeeListParam_Load(object sender, EventArgs e)
		{
			cSQL = new clsPublicSQL();
			cErr = new clsErr();
			cAppIni = new clsAppIni();
			cFillFun = new clsFormObjectFillFunction();
			
			this.Left += 100;
			//load 
			string strArrVal;
			string[] arrVal;
			strArrVal = cAppIni.GetRejestrValue("EmployeeList-Grid");
			if(strArrVal.Length > 0)
			{
				string strColWidth = "";
				arrVal = strArrVal.Split(':');
				if (arrVal.Length > 0)
				{
					if (arrVal[0] == "Y")
					{
						if (arrVal.Length > 1)
						{
							strColWidth = arrVal[1];							
							this.mstrColWidth = strColWidth;							
						}
					}
				}
			}
		}
		/// <summary>
		/// Builds the width list in column order, leaving out columns whose width is negative and
		/// writing 40 for column 0 whatever its real width; the list is then passed to
		/// ReplaceListOnString with "," as separator.
		/// </summary>
		string GetColWidth()
		{
			string strColWidth = "";		
			List<string> sListItems = new List<string>();
			for (int i = 0; i < mlstItemsList.Columns.Count; i++)
			{
				int intColW = mlstItemsList.Columns[i].Width;
				if(intColW >= 0)
				{							
					if(i == 0)
					{
						intColW = 40;						
					}
					sListItems.Add(intColW.ToString());
				}									
			}			
			strColWidth = cSQL.ReplaceListOnString(ref sListItems,",");			
			return strColWidth;			
		}
		string GetColName()
		{
			string strColName = "";
			
			List<string> sListItems = new List<string>();
			for (int i = 0; i < mlstItemsList.Columns.Count; i++)
			{
				string strColN = mlstItemsList.Columns[i].Text;				
				sListItems.Add(strColN);

			}			
			strColName = cSQL.ReplaceListOnString(ref sListItems,",");
			
			return strColName;
		}
		/// <summary>
		/// Returns the index of the first column whose ImageIndex is above 0, or -1 if there is
		/// none; ImageIndex 0 and -1 both count as unset.
		/// </summary>
		int GetColSerch()
		{
			int intColNum = -1;
			for (int i = 0; i < mlstItemsList.Columns.Count; i++)
			{
				if(mlstItemsList.Columns[i].ImageIndex > 0)
				{							
					intColNum = i;
					break;
				}									
			}			
			return intColNum;			
		}
		/// <summary>
		/// Assigns widths by position, so a list with more entries than the ListView has columns
		/// throws ArgumentOutOfRangeException, and a non-numeric entry throws FormatException from
		/// Convert.ToInt32.
		/// </summary>
		void SetCilumnWidth(string strColWidth)
		{
			//set column width
			if(strColWidth.Length > 0)
			{
				string[] strArrW = strColWidth.Split(',');	
				for (int i = 0; i < strArrW.Length; i++)
				{					
					mlstItemsList.Columns[i].Width = System.Convert.ToInt32(strArrW[i]);							
				}
			}			
		}	
		/// <summary>
		/// Returns the same Font object when it is null or already has the requested size;
		/// otherwise it returns a new Font that keeps the name, style, unit and charset.
		/// </summary>
		public static Font ChangeFontSize(Font font, float fontSize)
		{			
			if (font != null)
			{
				float fSize = font.Size;
				if (fSize != fontSize)
				{
					font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
				}
			}			
			return font;
		}
		/// <summary>
		/// The new Font's style is set to exactly Bold or Regular, so other styles such as Italic
		/// are dropped.
		/// </summary>
		public static Font ChangeFontBold(Font font, bool blnBold)
		{			
			if (font != null)
			{
				bool fBold = font.Bold;
				if (fBold != blnBold)
				{
					if(blnBold)
					{
						font = new Font(font.Name, font.Size, FontStyle.Bold, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
					}
					if(!blnBold)
					{
						font = new Font(font.Name, font.Size, FontStyle.Regular, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
					}
				}
			}			
			return font;
		}
		#endregion
		void chkColWidth_CheckedChanged(object sender, EventArgs e)
		{
			if (chkColWidth.Checked)
			{
				mstrColWidth = GetColWidth();
			}
		}
		/// <summary>
		/// Writes the value only when the checkbox is checked; for example, widths "40,42,100" and
		/// search column 1 produce "Y:40,42,100:S1". Any exception is only logged, tagged with the
		/// handler name and the form name.
		/// </summary>
		void btnSaveParamGrid_Click(object sender, EventArgs e)
		{
			string strParam = "";			
			int intColSerch = 1;
			try 
			{
				if (chkColWidth.Checked)
				{					
					intColSerch = GetColSerch();
					strParam = "Y:" + GetColWidth() + ":S" + intColSerch.ToString();//rozdziela si w load
					cAppIni.SaveRejestrValue("EmployeeList-Grid", strParam);
					MessageBox.Show(this, "Parametry zostały zapisane poprawnie", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				else 
				{
					ofrmMain.ShowMessage("Parametry nie zostały zapisane brak zaznaczonego CheckBox potwierdzajcego stan grida", false,3);
				}				
			} 
			catch (Exception ex) 
			{
				cErr.SaveErrLog(ex.Message  + ":SaveParamGrid:" + this.Name);
				return;
			}
		}
		/// <summary>
		/// Stores an empty string, which Load treats as no saved settings.
		/// </summary>
		void btnClearParamGrid_Click(object sender, EventArgs e)
		{
			string strParam = "";		
			try 
			{
				cAppIni.SaveRejestrValue("EmployeeList-Grid", strParam);				
				MessageBox.Show(this, "Parametry zostały usunięte", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);				
			} 
			catch (Exception ex) 
			{
				cErr.SaveErrLog(ex.Message  + ":ClearParamGrid:" + this.Name);
				return;
			}			
		}
		/// <summary>
		/// The default list has 15 entries, so the ListView needs at least 15 columns or
		/// SetCilumnWidth throws. Every column then gets ImageIndex 7, and column 1 gets 5
		/// afterwards.
		/// </summary>
		void btnDefaultrParamGrid_Click(object sender, EventArgs e)
		{			
			mstrColWidth = "40,42,100,100,80,70,70,70,70,240,340,180,120,0,0";						
			SetCilumnWidth(mstrColWidth);
			//Widh First Column
			cFillFun.SetWidthFirstColumn(mlstItemsList, Convert.ToInt32(mlstItemsList.Font.Size));
			//default ImageIndex of columns
			for (int i = 0; i < mlstItemsList.Columns.Count; i++)
			{
				mlstItemsList.Columns[i].ImageIndex = 7;
			}
			mlstItemsList.Columns[1].ImageIndex = 5;
		}
	}
}
