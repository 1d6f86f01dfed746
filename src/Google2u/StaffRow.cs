// Google2u row StaffRow: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;
using Google2u;

namespace Google2u {
    /// <summary>
    /// One staff type. Price is PP; SalesAmount and Experience are earned per tap. Percentages is a
    /// comma-separated list of survival chances in percent, one step per failure.
    /// </summary>
    [Serializable]
    public class StaffRow : IGoogle2uRow {
        /// <summary>
        /// The first parameter is only the row's id and is not stored. Numeric columns are parsed
        /// in turn with NumberStyles.Any and the invariant culture, so surrounding spaces and a
        /// comma thousands separator are accepted, and "1,200" becomes 1200. A column that fails to
        /// parse is logged and its field keeps its default of 0. Construction carries on, so one
        /// bad cell never drops the row.
        /// </summary>
        public StaffRow (string __GOOGLEFU_ID, string __Price,string __SalesAmount,string __Experience,string __Percentages,string __TitleLocalizeID,string __DescriptionLocalizeID,string __FailedLocalizeID,string __NormalImage,string __FailedImage) {
            int local_Price;
            if (int.TryParse(__Price, NumberStyles.Any, CultureInfo.InvariantCulture, out local_Price))
            {
                _Price = local_Price;
            }
            else
            {
                Debug.LogError("Failed To Convert _Price string: " + __Price + " to int");
            }
            int local_SalesAmount;
            // A SalesAmount that fails to parse is logged and left at 0 whether or not Price
            // parsed.
            if (int.TryParse(__SalesAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out local_SalesAmount))
            {
                _SalesAmount = local_SalesAmount;
            }
            else
            {
                Debug.LogError("Failed To Convert _SalesAmount string: " + __SalesAmount + " to int");
            }
            int local_Experience;
            if (int.TryParse(__Experience, NumberStyles.Any, CultureInfo.InvariantCulture, out local_Experience))
            {
                _Experience = local_Experience;
            }
            else
            {
                Debug.LogError("Failed To Convert _Experience string: " + __Experience + " to int");
            }
            
            // Reused by each pass of the loop; its value is only used when TryParse returns true.
            float local_Percentages_f;
            // Split with RemoveEmptyEntries drops blank pieces, so "80,,85," gives two entries,
            // not four, and an empty string gives an empty list. Split is called on the argument
            // directly, so the argument must not be null.
            string[] local_Percentages_sofar = __Percentages.Split(",".ToCharArray(),StringSplitOptions.RemoveEmptyEntries);
            for(int local_Percentages_i = 0; local_Percentages_i < local_Percentages_sofar.Length; ++local_Percentages_i)
            {
                // Each piece is parsed on its own, so the invariant culture's comma thousands
                // separator never applies. "." is the decimal point on every device locale, so
                // "92.5" gives 92.5.
                if (float.TryParse(local_Percentages_sofar[local_Percentages_i], NumberStyles.Any, CultureInfo.InvariantCulture, out local_Percentages_f))
                {
                    _Percentages.Add(local_Percentages_f);
                }
                else
                {
                    // A piece that does not parse still takes its place as NaN, so later values
                    // keep their positions: "80,x,90" gives 80, NaN, 90. Every ordered comparison
                    // with NaN is false.
                    _Percentages.Add(float.NaN);
                    Debug.LogError("Failed To Convert _Percentages string: " + local_Percentages_sofar[local_Percentages_i] + " to float");
                }
            }
            
            // The text columns are stored exactly as given, with no parsing or checks.
            _TitleLocalizeID = __TitleLocalizeID;
            _DescriptionLocalizeID = __DescriptionLocalizeID;
            _FailedLocalizeID = __FailedLocalizeID;
            _NormalImage = __NormalImage;
            _FailedImage = __FailedImage;
        }
        
        public int _Price;
        public int _SalesAmount;
        public int _Experience;
        /// <summary>
        /// Created by its initializer, which runs before the constructor body, so the parse loop
        /// can add to it straight away.
        /// </summary>
        public List<float> _Percentages = new List<float>();
        public string _TitleLocalizeID;
        public string _DescriptionLocalizeID;
        public string _FailedLocalizeID;
        public string _NormalImage;
        public string _FailedImage;
        /// <summary>
        /// Nine is the number of columns after the id, matching indexes 0 to 8 in
        /// GetStringDataByIndex and the nine names in GetStringData.
        /// </summary>
        public int Length {
            get { return 9; }                    
        }
        
        /// <summary>
        /// Reads a column by position, so row[1] is the SalesAmount as text.
        /// </summary>
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// An index outside 0 to 8 matches no case and returns an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string ret_Value = string.Empty;
            switch (index)
            {
            
                case 0: // "Price"
                    ret_Value = _Price.ToString();
                    break;
                    
                case 1: // "SalesAmount"
                    ret_Value = _SalesAmount.ToString();
                    break;
                    
                case 2: // "Experience"
                    ret_Value = _Experience.ToString();
                    break;
                    
                case 3: // "Percentages"
                    ret_Value = _Percentages.ToString();
                    break;
                    
                case 4: // "TitleLocalizeID"
                    ret_Value = _TitleLocalizeID.ToString();
                    break;
                    
                case 5: // "DescriptionLocalizeID"
                    ret_Value = _DescriptionLocalizeID.ToString();
                    break;
                    
                case 6: // "FailedLocalizeID"
                    ret_Value = _FailedLocalizeID.ToString();
                    break;
                    
                case 7: // "NormalImage"
                    ret_Value = _NormalImage.ToString();
                    break;
                    
                case 8: // "FailedImage"
                    ret_Value = _FailedImage.ToString();
                    break;
                    
            }
            return ret_Value;
        }
        
        /// <summary>
        /// Looks up a column by its exact, case-sensitive name, using the same nine names as the
        /// index order of GetStringDataByIndex. An unknown or null name matches no case and returns
        /// an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string ret_Value = string.Empty;
            
            switch (colID)
            {
            
                case "Price":
                    ret_Value = _Price.ToString();
                    break;
                case "SalesAmount":
                    ret_Value = _SalesAmount.ToString();
                    break;
                case "Experience":
                    ret_Value = _Experience.ToString();
                    break;
                case "Percentages":
                    ret_Value = _Percentages.ToString();
                    break;
                case "TitleLocalizeID":
                    ret_Value = _TitleLocalizeID.ToString();
                    break;
                case "DescriptionLocalizeID":
                    ret_Value = _DescriptionLocalizeID.ToString();
                    break;
                case "FailedLocalizeID":
                    ret_Value = _FailedLocalizeID.ToString();
                    break;
                case "NormalImage":
                    ret_Value = _NormalImage.ToString();
                    break;
                case "FailedImage":
                    ret_Value = _FailedImage.ToString();
                    break;
            }            
            
            return ret_Value;
        }
        
        /// <summary>
        /// Joins every column as "{Name : value} " in index order; for the Staff02 row the text
        /// begins "{Price : 30} {SalesAmount : 15} {Experience : 1} ".
        /// </summary>
        public override string ToString()
        {
            string str = string.Empty;
            
            str += "{" + "Price : " + _Price.ToString() + "} ";
            str += "{" + "SalesAmount : " + _SalesAmount.ToString() + "} ";
            str += "{" + "Experience : " + _Experience.ToString() + "} ";
            str += "{" + "Percentages : " + _Percentages.ToString() + "} ";
            str += "{" + "TitleLocalizeID : " + _TitleLocalizeID.ToString() + "} ";
            str += "{" + "DescriptionLocalizeID : " + _DescriptionLocalizeID.ToString() + "} ";
            str += "{" + "FailedLocalizeID : " + _FailedLocalizeID.ToString() + "} ";
            str += "{" + "NormalImage : " + _NormalImage.ToString() + "} ";
            str += "{" + "FailedImage : " + _FailedImage.ToString() + "} ";
        
            return str;
        }
    }
}
