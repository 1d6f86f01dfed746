/*
 * Holds one row of collection data built from spreadsheet text cells and reads it back as strings.
 * The constructor parses Index and ConditionValue as integers with the invariant culture and
 * copies the other nine cells as text. When either number fails to parse, it logs a Unity error
 * and leaves that field at 0. The indexer and GetStringDataByIndex answer by position 0 to 10, and
 * GetStringData answers by column name. Both cover the same eleven columns in the same order,
 * which Length reports.
 */
using System;
using UnityEngine;
using System.Globalization;
using Google2u;

namespace Google2u {
    [Serializable]
    public class CollectionRow : IGoogle2uRow {
        /// <summary>
        /// Fields are filled in column order, so ConditionValue, the last argument, is parsed after
        /// the text columns are copied. A parse failure never stops construction.
        /// </summary>
        public CollectionRow (string __GOOGLEFU_ID, string __Index,string __SeriesLocalizeID,string __TitleLocalizeID,string __LockTitleLocalizeID,string __HintLocalizeID,string __DescriptionLocalizeID,string __ListImage,string __DetailImage,string __Condition,string __Id,string __ConditionValue) {
            int local_Index;
            // With NumberStyles.Any, " 3 " parses to 3 and "1,000" to 1000. Text such as "abc"
            // fails and _Index stays 0, so a row showing Index 0 may come from a cell that did not
            // parse.
            if (int.TryParse(__Index, NumberStyles.Any, CultureInfo.InvariantCulture, out local_Index))
            {
                _Index = local_Index;
            }
            else
            {
                Debug.LogError("Failed To Convert _Index string: " + __Index + " to int");
            }
            // The nine text columns are copied as given, with no trimming or checks.
            _SeriesLocalizeID = __SeriesLocalizeID;
            _TitleLocalizeID = __TitleLocalizeID;
            _LockTitleLocalizeID = __LockTitleLocalizeID;
            _HintLocalizeID = __HintLocalizeID;
            _DescriptionLocalizeID = __DescriptionLocalizeID;
            _ListImage = __ListImage;
            _DetailImage = __DetailImage;
            _Condition = __Condition;
            _Id = __Id;
            int local_ConditionValue;
            // Same rules as Index: "(2)" parses to -2, and unreadable text logs an error and
            // leaves _ConditionValue at 0.
            if (int.TryParse(__ConditionValue, NumberStyles.Any, CultureInfo.InvariantCulture, out local_ConditionValue))
            {
                _ConditionValue = local_ConditionValue;
            }
            else
            {
                Debug.LogError("Failed To Convert _ConditionValue string: " + __ConditionValue + " to int");
            }
        }
        
        /// <summary>
        /// Both integer fields keep 0 when their cell did not parse, because they are only assigned
        /// on success.
        /// </summary>
        public int _Index;
        public string _SeriesLocalizeID;
        public string _TitleLocalizeID;
        public string _LockTitleLocalizeID;
        public string _HintLocalizeID;
        public string _DescriptionLocalizeID;
        public string _ListImage;
        public string _DetailImage;
        public string _Condition;
        public string _Id;
        public int _ConditionValue;
        /// <summary>
        /// Column count for position-based access; it has to match the eleven cases 0 to 10 in
        /// GetStringDataByIndex.
        /// </summary>
        public int Length {
            get { return 11; }                    
        }
        
        /// <summary>
        /// Read-only; returns the same text as GetStringDataByIndex, so row[10] gives
        /// ConditionValue.
        /// </summary>
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// Maps a column position to its text. Any index outside 0 to 10 matches no case and
        /// returns the empty string instead of throwing.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string ret_Value = string.Empty;
            switch (index)
            {
            
                case 0: // "Index"
                    // The integer columns call int.ToString with no culture given, so the current
                    // culture formats them.
                    ret_Value = _Index.ToString();
                    break;
                    
                case 1: // "SeriesLocalizeID"
                    ret_Value = _SeriesLocalizeID.ToString();
                    break;
                    
                case 2: // "TitleLocalizeID"
                    ret_Value = _TitleLocalizeID.ToString();
                    break;
                    
                case 3: // "LockTitleLocalizeID"
                    ret_Value = _LockTitleLocalizeID.ToString();
                    break;
                    
                case 4: // "HintLocalizeID"
                    ret_Value = _HintLocalizeID.ToString();
                    break;
                    
                case 5: // "DescriptionLocalizeID"
                    ret_Value = _DescriptionLocalizeID.ToString();
                    break;
                    
                case 6: // "ListImage"
                    ret_Value = _ListImage.ToString();
                    break;
                    
                case 7: // "DetailImage"
                    ret_Value = _DetailImage.ToString();
                    break;
                    
                case 8: // "Condition"
                    ret_Value = _Condition.ToString();
                    break;
                    
                case 9: // "Id"
                    ret_Value = _Id.ToString();
                    break;
                    
                case 10: // "ConditionValue"
                    ret_Value = _ConditionValue.ToString();
                    break;
                    
            }
            return ret_Value;
        }
        
        /// <summary>
        /// Same lookup keyed by column name. Matching is exact and case-sensitive, so "index" or an
        /// unknown name returns the empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string ret_Value = string.Empty;
            
            switch (colID)
            {
            
                case "Index":
                    ret_Value = _Index.ToString();
                    break;
                case "SeriesLocalizeID":
                    ret_Value = _SeriesLocalizeID.ToString();
                    break;
                case "TitleLocalizeID":
                    ret_Value = _TitleLocalizeID.ToString();
                    break;
                case "LockTitleLocalizeID":
                    ret_Value = _LockTitleLocalizeID.ToString();
                    break;
                case "HintLocalizeID":
                    ret_Value = _HintLocalizeID.ToString();
                    break;
                case "DescriptionLocalizeID":
                    ret_Value = _DescriptionLocalizeID.ToString();
                    break;
                case "ListImage":
                    ret_Value = _ListImage.ToString();
                    break;
                case "DetailImage":
                    ret_Value = _DetailImage.ToString();
                    break;
                case "Condition":
                    ret_Value = _Condition.ToString();
                    break;
                case "Id":
                    ret_Value = _Id.ToString();
                    break;
                case "ConditionValue":
                    ret_Value = _ConditionValue.ToString();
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
            
            str += "{" + "Index : " + _Index.ToString() + "} ";
            str += "{" + "SeriesLocalizeID : " + _SeriesLocalizeID.ToString() + "} ";
            str += "{" + "TitleLocalizeID : " + _TitleLocalizeID.ToString() + "} ";
            str += "{" + "LockTitleLocalizeID : " + _LockTitleLocalizeID.ToString() + "} ";
            str += "{" + "HintLocalizeID : " + _HintLocalizeID.ToString() + "} ";
            str += "{" + "DescriptionLocalizeID : " + _DescriptionLocalizeID.ToString() + "} ";
            str += "{" + "ListImage : " + _ListImage.ToString() + "} ";
            str += "{" + "DetailImage : " + _DetailImage.ToString() + "} ";
            str += "{" + "Condition : " + _Condition.ToString() + "} ";
            str += "{" + "Id : " + _Id.ToString() + "} ";
            str += "{" + "ConditionValue : " + _ConditionValue.ToString() + "} ";
        
            return str;
        }
    }
}
