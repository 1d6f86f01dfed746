/*
 * Holds one row of challenge data built from spreadsheet text cells and reads it back as strings.
 * The constructor parses the three integer cells and the comma-separated Percentages cell with the
 * invariant culture. When a cell does not parse, it logs a Unity error and carries on, and it
 * copies the other nine cells as text. Afterwards the row answers by column position through the
 * indexer and GetStringDataByIndex, or by column name through GetStringData. Both walk the same
 * thirteen columns in the same order, so positions 0 to 12, the names and Length must stay in
 * step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;
using Google2u;

namespace Google2u {
    [Serializable]
    public class ChallengeRow : IGoogle2uRow {
        /// <summary>
        /// Each argument fills the field named after it. Parsing never throws, so a bad cell gives
        /// a row holding a default or NaN value plus an error in the Unity console, rather than a
        /// failed load.
        /// </summary>
        public ChallengeRow (string __GOOGLEFU_ID, string __Price,string __SucceedSales,string __SucceedExperience,string __Percentages,string __TitleLocalizeID,string __PresidentLocalizeID,string __StaffLocalizeID,string __FailedLocalizeID,string __MiniChallengeImage,string __ChallengeImage,string __SucceededImage,string __FailedImage,string __ListImage) {
            int local_Price;
            // NumberStyles.Any with the invariant culture accepts surrounding spaces, a thousands
            // comma and parentheses for negatives, so " 1,200 " gives 1200 and "(50)" gives -50.
            // If parsing fails, _Price keeps its default of 0.
            if (int.TryParse(__Price, NumberStyles.Any, CultureInfo.InvariantCulture, out local_Price))
            {
                _Price = local_Price;
            }
            else
            {
                Debug.LogError("Failed To Convert _Price string: " + __Price + " to int");
            }
            int local_SucceedSales;
            // Same pattern as Price: unreadable text logs an error and leaves _SucceedSales at 0.
            if (int.TryParse(__SucceedSales, NumberStyles.Any, CultureInfo.InvariantCulture, out local_SucceedSales))
            {
                _SucceedSales = local_SucceedSales;
            }
            else
            {
                Debug.LogError("Failed To Convert _SucceedSales string: " + __SucceedSales + " to int");
            }
            int local_SucceedExperience;
            // Same pattern again: _SucceedExperience stays 0 when the cell does not parse.
            if (int.TryParse(__SucceedExperience, NumberStyles.Any, CultureInfo.InvariantCulture, out local_SucceedExperience))
            {
                _SucceedExperience = local_SucceedExperience;
            }
            else
            {
                Debug.LogError("Failed To Convert _SucceedExperience string: " + __SucceedExperience + " to int");
            }
            
            float local_Percentages_f;
            // Empty pieces are dropped, so "0.5,,0.25," yields two entries and an empty cell
            // leaves the list empty. Because the cell is split on commas before parsing, a comma
            // can never act as a thousands separator here, and "1,5" becomes the two values 1 and
            // 5.
            string[] local_Percentages_sofar = __Percentages.Split(",".ToCharArray(),StringSplitOptions.RemoveEmptyEntries);
            for(int local_Percentages_i = 0; local_Percentages_i < local_Percentages_sofar.Length; ++local_Percentages_i)
            {
                if (float.TryParse(local_Percentages_sofar[local_Percentages_i], NumberStyles.Any, CultureInfo.InvariantCulture, out local_Percentages_f))
                {
                    _Percentages.Add(local_Percentages_f);
                }
                else
                {
                    // NaN takes the place of an unreadable piece so the list keeps one entry per
                    // piece and later positions do not shift: "0.1,x,0.3" gives 0.1, NaN, 0.3.
                    _Percentages.Add(float.NaN);
                    Debug.LogError("Failed To Convert _Percentages string: " + local_Percentages_sofar[local_Percentages_i] + " to float");
                }
            }
            
            // The text columns are stored exactly as given, with no trimming or checks.
            _TitleLocalizeID = __TitleLocalizeID;
            _PresidentLocalizeID = __PresidentLocalizeID;
            _StaffLocalizeID = __StaffLocalizeID;
            _FailedLocalizeID = __FailedLocalizeID;
            _MiniChallengeImage = __MiniChallengeImage;
            _ChallengeImage = __ChallengeImage;
            _SucceededImage = __SucceededImage;
            _FailedImage = __FailedImage;
            _ListImage = __ListImage;
        }
        
        /// <summary>
        /// The integer fields hold 0 whenever their cell failed to parse, since the constructor
        /// only assigns them on success.
        /// </summary>
        public int _Price;
        public int _SucceedSales;
        public int _SucceedExperience;
        /// <summary>
        /// Created at declaration, which runs before the constructor body, so the parsing loop can
        /// add to it directly.
        /// </summary>
        public List<float> _Percentages = new List<float>();
        public string _TitleLocalizeID;
        public string _PresidentLocalizeID;
        public string _StaffLocalizeID;
        public string _FailedLocalizeID;
        public string _MiniChallengeImage;
        public string _ChallengeImage;
        public string _SucceededImage;
        public string _FailedImage;
        public string _ListImage;
        /// <summary>
        /// Column count for position-based access; it has to match the thirteen cases 0 to 12 in
        /// GetStringDataByIndex.
        /// </summary>
        public int Length {
            get { return 13; }                    
        }
        
        /// <summary>
        /// Read-only; gives the same text as GetStringDataByIndex, so row[3] returns the joined
        /// Percentages.
        /// </summary>
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// Maps a column position to its text. Any index outside 0 to 12 matches no case and
        /// returns the empty string instead of throwing.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string ret_Value = string.Empty;
            switch (index)
            {
            
                case 0: // "Price"
                    // Integer columns call int.ToString with no culture given, so the current
                    // culture formats them, unlike the Percentages column.
                    ret_Value = _Price.ToString();
                    break;
                    
                case 1: // "SucceedSales"
                    ret_Value = _SucceedSales.ToString();
                    break;
                    
                case 2: // "SucceedExperience"
                    ret_Value = _SucceedExperience.ToString();
                    break;
                    
                case 3: // "Percentages"
                    // Each value is written with the invariant culture and joined by commas, the
                    // same format the constructor splits and parses, so a list of 0.5 and 0.25
                    // comes back as "0.5,0.25".
                    ret_Value = string.Join(",", _Percentages.ConvertAll(p => p.ToString(CultureInfo.InvariantCulture)).ToArray());
                    break;
                    
                case 4: // "TitleLocalizeID"
                    ret_Value = _TitleLocalizeID.ToString();
                    break;
                    
                case 5: // "PresidentLocalizeID"
                    ret_Value = _PresidentLocalizeID.ToString();
                    break;
                    
                case 6: // "StaffLocalizeID"
                    ret_Value = _StaffLocalizeID.ToString();
                    break;
                    
                case 7: // "FailedLocalizeID"
                    ret_Value = _FailedLocalizeID.ToString();
                    break;
                    
                case 8: // "MiniChallengeImage"
                    ret_Value = _MiniChallengeImage.ToString();
                    break;
                    
                case 9: // "ChallengeImage"
                    ret_Value = _ChallengeImage.ToString();
                    break;
                    
                case 10: // "SucceededImage"
                    ret_Value = _SucceededImage.ToString();
                    break;
                    
                case 11: // "FailedImage"
                    ret_Value = _FailedImage.ToString();
                    break;
                    
                case 12: // "ListImage"
                    ret_Value = _ListImage.ToString();
                    break;
                    
            }
            return ret_Value;
        }
        
        /// <summary>
        /// Same lookup keyed by column name. Matching is exact and case-sensitive, so "price" or an
        /// unknown name returns the empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string ret_Value = string.Empty;
            
            switch (colID)
            {
            
                case "Price":
                    ret_Value = _Price.ToString();
                    break;
                case "SucceedSales":
                    ret_Value = _SucceedSales.ToString();
                    break;
                case "SucceedExperience":
                    ret_Value = _SucceedExperience.ToString();
                    break;
                case "Percentages":
                    ret_Value = string.Join(",", _Percentages.ConvertAll(p => p.ToString(CultureInfo.InvariantCulture)).ToArray());
                    break;
                case "TitleLocalizeID":
                    ret_Value = _TitleLocalizeID.ToString();
                    break;
                case "PresidentLocalizeID":
                    ret_Value = _PresidentLocalizeID.ToString();
                    break;
                case "StaffLocalizeID":
                    ret_Value = _StaffLocalizeID.ToString();
                    break;
                case "FailedLocalizeID":
                    ret_Value = _FailedLocalizeID.ToString();
                    break;
                case "MiniChallengeImage":
                    ret_Value = _MiniChallengeImage.ToString();
                    break;
                case "ChallengeImage":
                    ret_Value = _ChallengeImage.ToString();
                    break;
                case "SucceededImage":
                    ret_Value = _SucceededImage.ToString();
                    break;
                case "FailedImage":
                    ret_Value = _FailedImage.ToString();
                    break;
                case "ListImage":
                    ret_Value = _ListImage.ToString();
                    break;
            }            
            
            return ret_Value;
        }
        
        /// <summary>
        /// Builds a debug line of "{Name : value} " pairs in column order, each followed by a
        /// space, so the result ends with a trailing space.
        /// </summary>
        public override string ToString()
        {
            string str = string.Empty;
            
            str += "{" + "Price : " + _Price.ToString() + "} ";
            str += "{" + "SucceedSales : " + _SucceedSales.ToString() + "} ";
            str += "{" + "SucceedExperience : " + _SucceedExperience.ToString() + "} ";
            str += "{" + "Percentages : " + _Percentages.ToString() + "} ";
            str += "{" + "TitleLocalizeID : " + _TitleLocalizeID.ToString() + "} ";
            str += "{" + "PresidentLocalizeID : " + _PresidentLocalizeID.ToString() + "} ";
            str += "{" + "StaffLocalizeID : " + _StaffLocalizeID.ToString() + "} ";
            str += "{" + "FailedLocalizeID : " + _FailedLocalizeID.ToString() + "} ";
            str += "{" + "MiniChallengeImage : " + _MiniChallengeImage.ToString() + "} ";
            str += "{" + "ChallengeImage : " + _ChallengeImage.ToString() + "} ";
            str += "{" + "SucceededImage : " + _SucceededImage.ToString() + "} ";
            str += "{" + "FailedImage : " + _FailedImage.ToString() + "} ";
            str += "{" + "ListImage : " + _ListImage.ToString() + "} ";
        
            return str;
        }
    }
}
