using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace Weltedex.CRS_NET
{
	/// <summary>
	/// General helpers.
	/// </summary>
	public class c_general
	{
		/// <summary>
		/// Shared static settings for the whole application, assigned outside this class.
		/// </summary>
		public static bool blnVTPressureVacuum = true;
        public static bool firstFlowSpecialCalculation = true;
        public static DateTime softwareExpirationDate = new DateTime(2001, 1, 20);
        public static string softwareActivationCode = "software";
        public static bool blnWebcam = false;
		public static bool blnMenuPicture = false;
		public static bool blnCopyCertificateData = false;
		public static string strValveType,strValveId,
								strCRS01,strCRS02,strCRS04,
								strCRS05,strCRS06,strCRS07,
								strCRS08,strCRS09;
		public static string strNonDSN1 = "",
								strNonDSN2 = "";
		public static string _ClassVI;
        public static string strUserLoginName, strUserFullName;
        public static int userLevel;
		/// <summary>
		/// The images load once, from the current working directory, when the class is first used.
		/// A missing file makes that first use fail.
		/// </summary>
		static Image crsVertBeam = Image.FromFile(Directory.GetCurrentDirectory() 
			+ @"\images\crs_vertical_beam.jpg");
        public static Image crsHoriBeam
			= Image.FromFile(Directory.GetCurrentDirectory() 
			+ @"\images\crs_horizontal_beam.jpg");
        static Image crsButtonSelected
			= Image.FromFile(Directory.GetCurrentDirectory() 
			+ @"\images\crs_button_selected.jpg");
        static Image crsButtonUnselected1
			= Image.FromFile(Directory.GetCurrentDirectory() 
			+ @"\images\crs_button_unselected1.jpg");
       	static Image crsButtonUnselected2
			= Image.FromFile(Directory.GetCurrentDirectory() 
			+ "\\images\\crs_button_unselected2.jpg");
		public static bool blnDemoVersion = false;
        public static bool blnRestrictConstruction = false;

		#region HELPERS

		/// <summary>
		/// Hover button
		/// </summary>
		/// <param name="object1">Button object</param>
		public static void btnMouseEnter(Object object1)
		{
		}

		/// <summary>
		/// 2 selects the selected image, 4 the second unselected image, and 3 or any other value
		/// the first unselected image.
		/// </summary>
		public static void btnEnter(Object object1, int intImageNr)
		{
			switch(intImageNr)
				{
				case 2:
					((Button)object1).BackgroundImage = crsButtonSelected;
					break;
				case 3:
					((Button)object1).BackgroundImage = crsButtonUnselected1;
					break;
				case 4:
					((Button)object1).BackgroundImage = crsButtonUnselected2;
					break;
				default:
					((Button)object1).BackgroundImage = crsButtonUnselected1;
					break;
				}
		}

		/// <summary>
		/// Unhover button
		/// </summary>
		/// <param name="object1">Button object</param>
		public static void btnLeave(Object object1)
		{
			((Button)object1).BackgroundImage = null;
		}

		/// <summary>
		/// Changes standard form presentation
		/// </summary>
		/// <param name="form1">Form to present</param>
		public static void AdjustStandardGUI(Form form1)
		{
			((Label)FindControl("lblBalk1",form1)).Image = crsVertBeam;
			((Label)FindControl("lblBalk2",form1)).Image = crsVertBeam;
			((Label)FindControl("lblBalk3",form1)).BorderStyle = BorderStyle.None;
            ((Label)FindControl("lblBalk4", form1)).BorderStyle = BorderStyle.None;
			((Label)FindControl("lblBalk3",form1)).Image = crsHoriBeam;
			((Label)FindControl("lblBalk4",form1)).Image = crsHoriBeam;
			((Label)FindControl("lblBalk1",form1)).Visible=false;
			((Label)FindControl("lblBalk2",form1)).Visible=false;
			((Label)FindControl("lblBalk3",form1)).Visible=false;
			((Label)FindControl("lblBalk4",form1)).Visible=false;
			if(form1.Name == "form_intro")
			{
                form1.BackgroundImage = Image.FromFile(Directory.GetCurrentDirectory() + "\\images\\CRS_intro_background_2010.jpg");
			}
			else
			{
				form1.BackgroundImage = Image.FromFile(Directory.GetCurrentDirectory() + "\\images\\CRS_background_2010.jpg");
			}

			c_language.SetLanguageTexts(form1.Name,form1);
		}

		public static void AdjustStandardGUI_New(Form form1)
		{
			if(form1.Name == "form_intro")
			{
                form1.BackgroundImage = Image.FromFile(Directory.GetCurrentDirectory() + "\\images\\CRS_intro_background_2010.jpg");
			}
			else
			{
				form1.BackgroundImage = Image.FromFile(Directory.GetCurrentDirectory() + "\\images\\CRS_background_2010.jpg");
			}

			c_language.SetLanguageTexts(form1.Name,form1);
		}

		/// <summary>
		/// Finds control in container
		/// </summary>
		/// <param name="strControlName">Control name</param>
		/// <param name="CContainer">Container object</param>
		/// <returns>Control on which name match was found</returns>
		public static Control FindControl(string strControlName, Control CContainer)
		{
			// Only direct children are searched, not nested containers. Returns null if nothing
			// matches, and callers cast the result without checking.
			foreach(Control c in CContainer.Controls)
			{
				if(c.Name == strControlName)
				{
					return c;
				}
			}
			return null;
		}

		/// <summary>
		/// Finds control in container
		/// </summary>
		/// <param name="strTag">Tag value</param>
		/// <param name="CContainer">Container object</param>
		/// <returns>Control on which tag match was found</returns>
		public static Control FindControlOnTag(string strTag, Control CContainer)
		{
			foreach(Control c in CContainer.Controls)
			{
				// A child whose Tag is null makes this throw, so every direct child of the
				// container needs a Tag.
				if(c.Tag.ToString() == strTag)
				{
					return c;
				}
			}
			return null;
		}

		/// <summary>
		/// Correct for inserting/updating database
		/// </summary>
		/// <param name="strDbValue">Value</param>
		/// <returns>Corrected string value</returns>
		public static string GetCorrectDbSQLStringValue(string strDbValue)
		{
			string strReturnValue;
			// An empty string becomes one space, not an empty literal. Every single quote is
			// doubled, so O'Neil becomes O''Neil.
			if(strDbValue == "")
			{
				strReturnValue = " ";
			}
			else
			{
				// solving problems with (') by replacing to double (''')
				strReturnValue = Regex.Replace(strDbValue,"'","''");
			}
			return strReturnValue;
		}

		/// <summary>
		/// Checks whether value is a number
		/// </summary>
		/// <param name="strCheck">Value</param>
		/// <returns>True/false</returns>
		public static bool IsNumberValue(string strCheck)
		{
			bool blnReturn = true;
			if(strCheck == "")
			{
				blnReturn = false;
			}
			else
			{
				// Accepts digits, '.' and ',' anywhere, and '-' only as the first of two or more
				// characters. So "1.2.3" and "-," pass and "-" fails.
				for(int i=0;i<strCheck.Length;i++)
				{
					if(!Char.IsDigit(strCheck[i])
						&& strCheck[i] !='.'
						&& strCheck[i] !=','
						&& !(strCheck[i] =='-' && i==0 && strCheck.Length > 1))
					{
						blnReturn = false;
						break;
					}
				}
			}
			return blnReturn;
		}

		/// <summary>
		/// Generic code for showing dbValues where necessary
		/// </summary>
		/// <param name="_strApplProp">Application property name, which determines what dbValue has to be done</param>
		/// <param name="_strDbValue">database variable to convert to been shown on screen</param>
		/// <returns>Correct applProp/dbValue combination</returns>
		public static string GetDisplayValue(string _strApplProp, string _strDbValue)
		{
			string strReturn = "";
			
			// A property name shorter than two characters, or the value "-", gives "-". The
			// two-character prefix then picks the conversion: p and v are pressure from bar, f is
			// flow from litres per minute, t is seconds, r is pass or fail.
			if(_strApplProp.Length >= 2 && _strDbValue != "-")
			{
				if(_strApplProp.Substring(0,2) == "p_")
				{
					// Convert.ToSingle uses the current culture, so a value that is not numeric
					// throws here.
					strReturn = c_category.ConvertFromBar(c_registry.applicationDisplayUnit,Convert.ToSingle(_strDbValue)).ToString(c_registry.rounding1)
						+ " " + c_registry.applicationDisplayUnit;
				}
				else if(_strApplProp.Substring(0,2) == "l_")
				{
					strReturn = _strDbValue + " " + strCRS04;
				}
                else if (_strApplProp.Substring(0, 2) == "t_")
                {
                    strReturn = c_category.ConvertSecondsToMinuteSeconds(Convert.ToDouble(_strDbValue));
                }
                else if (_strApplProp.Substring(0, 2) == "f_")
                {
                    strReturn = c_category.ConvertFromLiterPerMinute(c_registry.flowDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.rounding3)
                        + " " + c_registry.flowDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "v_")
                {
                    strReturn = c_category.ConvertFromBar(c_registry.pressurevacuumDisplayUnit, Convert.ToSingle(_strDbValue)).ToString(c_registry.rounding1)
                        + " " + c_registry.pressurevacuumDisplayUnit;
                }
                else if (_strApplProp.Substring(0, 2) == "r_")
                {
                    // Any value other than exactly "Passed" shows as strCRS02.
                    strReturn = _strDbValue == "Passed" ? strCRS01 : strCRS02;
                }
				else if(_strApplProp.Substring(0,2) == "s_")
				{
					if(_strApplProp == "s_class")
					{
						strReturn = _strDbValue;
					}
					else if(_strApplProp == "s_valvediameter")
					{
                        strReturn = _strDbValue;
					}
					else if(_strApplProp == "s_pdm_averagepressuredropsecond")
					{
						strReturn = c_category.ConvertFromBar(c_registry.applicationDisplayUnit,Convert.ToSingle(_strDbValue)).ToString(c_registry.rounding1) + " "
							+ c_registry.applicationDisplayUnit + "/sec";
					}
					else
                    {
						strReturn = _strDbValue;
					}
				}
				else
				{
					strReturn = _strDbValue;
				}
			}
			else
			{
				strReturn = "-";
			}
			return strReturn;
		}

		/// <summary>
		/// Determine logo's pathname
		/// </summary>
		/// <param name="_strLogoFileName">Logofile name</param>
		/// <param name="_strCurrentDirectory">Current directory</param>
		/// <returns>Absolute path to logo</returns>
		public static string GetLogoPath(string _strLogoFileName, string _strCurrentDirectory)
		{
			string strReturn;

			bool blnFullPath = false;
			// Any colon in the name counts as a full path. Example: "logo.bmp" with "C:\app" gives
			// "C:\app\logo.bmp", while "D:\x.bmp" is returned unchanged.
			for(int i=0; i< _strLogoFileName.Length; i++)
			{
				if(_strLogoFileName.Substring(i,1) == ":")
				{
					blnFullPath = true;
				}
			}

			// If not full path, append absolute path of program to it
			if(!blnFullPath)
			{
				strReturn = _strCurrentDirectory + @"\" + _strLogoFileName;
			}
			else
			{
				strReturn  = _strLogoFileName;
			}
			return strReturn;
		}

		/// <summary>
		/// Find biggest measure within array
		/// </summary>
		/// <param name="_floatArray">Array to determine biggest in</param>
		/// <returns>Biggest value within array</returns>
		public static float GetBiggestMeasure(float[] _floatArray)
		{
			// The start value is 0, so an all-negative or empty array gives 0. Example: {-3,-1}
			// gives 0.
			float floatReturn = 0;
			for(int i=0;i<_floatArray.Length;i++)
			{
				if(_floatArray[i] > floatReturn)
				{
					floatReturn = _floatArray[i];
				}
			}
			return floatReturn;
		}

        /// <summary>
        /// Find smallest measure within array
        /// </summary>
        /// <param name="_floatArray">Array to determine smallest in</param>
        /// <returns>Smallest value within array</returns>
		public static float GetSmallestMeasure(float[] _floatArray)
		{
			// The start value is 0, so an all-positive or empty array gives 0. Example: {2,5}
			// gives 0.
			float floatReturn = 0f;

            for (int i = 0; i < _floatArray.Length; i++)
            {
                if (_floatArray[i] < floatReturn)
                {
                    floatReturn = _floatArray[i];
                }
            }
			return floatReturn;
		}

		/// <summary>
		/// To generate correct x measure clean bounds array where uncounted areas exist
		/// </summary>
		/// <param name="_floatArray">Array to generate clean array from</param>
		/// <param name="_intCleanArrayCount">Column to be uncounted in array</param>
		/// <returns>Clean array</returns>
		public static float[] ArrayCopyCleanBounds(float[] _floatArray, int _intCleanArrayCount)
		{
			// Keeps the first _intCleanArrayCount elements. A count larger than the source length
			// makes Array.Copy throw.
			float[] floatReturnArray = new float[_intCleanArrayCount];

			System.Array.Copy(_floatArray, floatReturnArray,_intCleanArrayCount);

			return floatReturnArray;
		}

		/// <summary>
		/// Resetting database paths (to be done everytime program is loaded for current settings)
		/// </summary>
		public static void InitDatabasePath()
		{
            // Must run after c_registry.dbPath is set; the paths build on it.
            strNonDSN1 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + c_registry.dbPath + "\\crs_1.mdb";
            strNonDSN2 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + c_registry.dbPath + "\\crs_2.mdb";
		}

		#endregion

		public c_general()
		{
		}
	}
}
