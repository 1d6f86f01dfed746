// Google2u row StageRow: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using UnityEngine;
using System.Globalization;
using Google2u;

namespace Google2u {
    /// <summary>
    /// One stage. ClearSalesAmount is the sales target (it must be above 0, it divides); the two
    /// bonus columns are PP; NameLocalizeID is a Localize id.
    /// </summary>
    [Serializable]
    public class StageRow : IGoogle2uRow {
        /// <summary>
        /// Builds a row from the sheet's strings. Each of the three numeric columns is parsed with
        /// NumberStyles.Any under the invariant culture, so thousands separators are accepted:
        /// "1,000" becomes 1000 on any machine locale.
        /// </summary>
        public StageRow (string __GOOGLEFU_ID, string __ClearSalesAmount,string __ClearBonusExperience,string __BankruptBonusExperience,string __NameLocalizeID) {
            int local_ClearSalesAmount;
            if (int.TryParse(__ClearSalesAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out local_ClearSalesAmount))
            {
                _ClearSalesAmount = local_ClearSalesAmount;
            }
            else
            {
                // A failed parse only logs; the field keeps its default 0 and the remaining
                // columns are still read, so the row is built either way.
                Debug.LogError("Failed To Convert _ClearSalesAmount string: " + __ClearSalesAmount + " to int");
            }
            int local_ClearBonusExperience;
            if (int.TryParse(__ClearBonusExperience, NumberStyles.Any, CultureInfo.InvariantCulture, out local_ClearBonusExperience))
            {
                _ClearBonusExperience = local_ClearBonusExperience;
            }
            else
            {
                Debug.LogError("Failed To Convert _ClearBonusExperience string: " + __ClearBonusExperience + " to int");
            }
            int local_BankruptBonusExperience;
            if (int.TryParse(__BankruptBonusExperience, NumberStyles.Any, CultureInfo.InvariantCulture, out local_BankruptBonusExperience))
            {
                _BankruptBonusExperience = local_BankruptBonusExperience;
            }
            else
            {
                Debug.LogError("Failed To Convert _BankruptBonusExperience string: " + __BankruptBonusExperience + " to int");
            }
            // The localize id is kept as given, with no parsing or check.
            _NameLocalizeID = __NameLocalizeID;
        }
        
        public int _ClearSalesAmount;
        public int _ClearBonusExperience;
        public int _BankruptBonusExperience;
        public string _NameLocalizeID;
        /// <summary>
        /// Counts the four data columns that the index switch below serves (0 to 3); the row id is
        /// not one of them.
        /// </summary>
        public int Length {
            get { return 4; }                    
        }
        
        /// <summary>
        /// Read-only access by column position; it gives exactly what GetStringDataByIndex gives,
        /// including an empty string for an index outside 0 to 3.
        /// </summary>
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// An index outside 0 to 3 matches no case and returns an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string ret_Value = string.Empty;
            switch (index)
            {
            
                case 0: // "ClearSalesAmount"
                    // Numbers come back as text, so 1000 gives "1000", without the separators the
                    // constructor accepted.
                    ret_Value = _ClearSalesAmount.ToString();
                    break;
                    
                case 1: // "ClearBonusExperience"
                    ret_Value = _ClearBonusExperience.ToString();
                    break;
                    
                case 2: // "BankruptBonusExperience"
                    ret_Value = _BankruptBonusExperience.ToString();
                    break;
                    
                case 3: // "NameLocalizeID"
                    ret_Value = _NameLocalizeID.ToString();
                    break;
                    
            }
            return ret_Value;
        }
        
        /// <summary>
        /// Looks up a column by name, matched exactly and case-sensitively against the four names
        /// below; any other name, such as "clearSalesAmount", gives an empty string rather than an
        /// error.
        /// </summary>
        public string GetStringData(string colID)
        {
            string ret_Value = string.Empty;
            
            switch (colID)
            {
            
                case "ClearSalesAmount":
                    ret_Value = _ClearSalesAmount.ToString();
                    break;
                case "ClearBonusExperience":
                    ret_Value = _ClearBonusExperience.ToString();
                    break;
                case "BankruptBonusExperience":
                    ret_Value = _BankruptBonusExperience.ToString();
                    break;
                case "NameLocalizeID":
                    ret_Value = _NameLocalizeID.ToString();
                    break;
            }            
            
            return ret_Value;
        }
        
        public override string ToString()
        {
            string str = string.Empty;
            
            // Each column is appended as "{Name : value} " in index order. For example, a row with
            // 500, 10, 5 and "Stage1" gives "{ClearSalesAmount : 500} {ClearBonusExperience : 10}
            // {BankruptBonusExperience : 5} {NameLocalizeID : Stage1} ", which ends with a
            // trailing space.
            str += "{" + "ClearSalesAmount : " + _ClearSalesAmount.ToString() + "} ";
            str += "{" + "ClearBonusExperience : " + _ClearBonusExperience.ToString() + "} ";
            str += "{" + "BankruptBonusExperience : " + _BankruptBonusExperience.ToString() + "} ";
            str += "{" + "NameLocalizeID : " + _NameLocalizeID.ToString() + "} ";
        
            return str;
        }
    }
}
