// Google2u row LocalizeRow: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using UnityEngine;
using System.Globalization;
using Google2u;

namespace Google2u {
    /// <summary>
    /// One text id in three languages. Column keys are the two-letter prefixes that the global
    /// Localize asks with (the SystemLanguage name, lower-cased, cut to two letters): "en", "ja"
    /// and "ko" (the third sheet column, empty in every row). Any other key returns an empty
    /// string, so the caller falls back to "ja".
    /// </summary>
    [Serializable]
    public class LocalizeRow : IGoogle2uRow {
        public LocalizeRow (string __GOOGLEFU_ID, string __en,string __ja,string __ko) {
            _en = __en;
            _ja = __ja;
            _ko = __ko;
        }
        
        public string _en;
        public string _ja;
        public string _ko;
        public int Length {
            get { return 3; }                    
        }
        
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// An index outside 0 to 2 matches no case and returns an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string ret_Value = string.Empty;
            switch (index)
            {
            
                case 0: // "en"
                    ret_Value = _en.ToString();
                    break;
                    
                case 1: // "ja"
                    ret_Value = _ja.ToString();
                    break;
                    
                case 2: // "ko"
                    ret_Value = _ko.ToString();
                    break;
                    
            }
            return ret_Value;
        }
        
        /// <summary>
        /// Names are matched exactly and case-sensitively. An unknown name or a null name returns
        /// an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string ret_Value = string.Empty;
            
            switch (colID)
            {
            
                case "en":
                    ret_Value = _en.ToString();
                    break;
                case "ja":
                    ret_Value = _ja.ToString();
                    break;
                case "ko":
                    ret_Value = _ko.ToString();
                    break;
            }            
            
            return ret_Value;
        }
        
        public override string ToString()
        {
            string str = string.Empty;
            
            str += "{" + "en : " + _en.ToString() + "} ";
            str += "{" + "ja : " + _ja.ToString() + "} ";
            str += "{" + "ko : " + _ko.ToString() + "} ";
        
            return str;
        }
    }
}
