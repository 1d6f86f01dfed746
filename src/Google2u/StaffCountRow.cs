// Google2u row StaffCountRow: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using UnityEngine;
using System.Globalization;
using Google2u;

namespace Google2u {
    /// <summary>
    /// One purchasable step of the number of staff on the floor: Count staff for Price PP.
    /// </summary>
    [Serializable]
    public class StaffCountRow : IGoogle2uRow {
        public StaffCountRow (string __GOOGLEFU_ID, string __Count,string __Price) {
            int local_Count;
            if (int.TryParse(__Count, NumberStyles.Any, CultureInfo.InvariantCulture, out local_Count))
            {
                _Count = local_Count;
            }
            else
            {
                Debug.LogError("Failed To Convert _Count string: " + __Count + " to int");
            }
            int local_Price;
            if (int.TryParse(__Price, NumberStyles.Any, CultureInfo.InvariantCulture, out local_Price))
            {
                _Price = local_Price;
            }
            else
            {
                Debug.LogError("Failed To Convert _Price string: " + __Price + " to int");
            }
        }
        
        public int _Count;
        public int _Price;
        public int Length {
            get { return 2; }                    
        }
        
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// An index outside 0 to 1 matches no case and returns an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string ret_Value = string.Empty;
            switch (index)
            {
            
                case 0: // "Count"
                    ret_Value = _Count.ToString();
                    break;
                    
                case 1: // "Price"
                    ret_Value = _Price.ToString();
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
            
                case "Count":
                    ret_Value = _Count.ToString();
                    break;
                case "Price":
                    ret_Value = _Price.ToString();
                    break;
            }            
            
            return ret_Value;
        }
        
        public override string ToString()
        {
            string str = string.Empty;
            
            str += "{" + "Count : " + _Count.ToString() + "} ";
            str += "{" + "Price : " + _Price.ToString() + "} ";
        
            return str;
        }
    }
}
