// Google2u row ConstantsRow: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using UnityEngine;
using System.Globalization;
using Google2u;

namespace Google2u {
    /// <summary>
    /// The game's tuning values. Times are in seconds; StaffFailEnterPercentage is compared with
    /// Random.Range(0, 101); the experience columns are PP.
    /// </summary>
    [Serializable]
    public class ConstantsRow : IGoogle2uRow {
        /// <summary>
        /// Converts the fourteen text cells into typed fields, taking them strictly in parameter
        /// order, so a caller that swaps two arguments swaps the values with no error. No
        /// conversion throws: a cell that fails is logged and its field keeps the type default of
        /// 0, so a mistyped value in Constants shows up as a zero timer or threshold rather than an
        /// exception. The row is complete once the constructor returns.
        /// </summary>
        public ConstantsRow (string __GOOGLEFU_ID, string __FeverTime,string __StaffSpawnTime,string __StageFeverTime,string __FiftyFeverTime,string __SaveLeafFeverTime,string __VideoRecoverTime,string __ChallengeRecoveryTime,string __StaffFailEnterPercentage,string __TutorialEarnExperience,string __TutorialEarnSalesAmount,string __BlackEndExperience,string __WhiteEndExperience,string __GoldEndExperience,string __PlatinumEndExperience) {
            int local_FeverTime;
            // NumberStyles.Any with the invariant culture allows surrounding spaces, a leading
            // sign, '.' as the decimal point and ',' as a group separator, whatever the device
            // language. So "3,000" gives 3000, " 10 " gives 10 and "10.0" gives 10, while an int
            // cell with a nonzero fraction such as "10.5" fails.
            if (int.TryParse(__FeverTime, NumberStyles.Any, CultureInfo.InvariantCulture, out local_FeverTime))
            {
                _FeverTime = local_FeverTime;
            }
            else
            {
                // On failure _FeverTime stays 0, exactly what a cell value of "0" would give; this
                // log line is the only sign of the difference.
                Debug.LogError("Failed To Convert _FeverTime string: " + __FeverTime + " to int");
            }
            float local_StaffSpawnTime;
            // Unlike FeverTime, StaffSpawnTime is a float, so "3.5" parses here to 3.5 while the
            // same text in an int column fails; check the field type before putting a fraction
            // into a cell.
            if (float.TryParse(__StaffSpawnTime, NumberStyles.Any, CultureInfo.InvariantCulture, out local_StaffSpawnTime))
            {
                _StaffSpawnTime = local_StaffSpawnTime;
            }
            else
            {
                Debug.LogError("Failed To Convert _StaffSpawnTime string: " + __StaffSpawnTime + " to float");
            }
            float local_StageFeverTime;
            // StageFeverTime is a float parsed with the same style and culture; the Constants
            // row's "60" becomes 60f.
            if (float.TryParse(__StageFeverTime, NumberStyles.Any, CultureInfo.InvariantCulture, out local_StageFeverTime))
            {
                _StageFeverTime = local_StageFeverTime;
            }
            else
            {
                Debug.LogError("Failed To Convert _StageFeverTime string: " + __StageFeverTime + " to float");
            }
            float local_FiftyFeverTime;
            // A float holds every whole number up to 16,777,216 exactly, so whole-second values
            // such as the Constants row's 3000 keep their exact value after parsing.
            if (float.TryParse(__FiftyFeverTime, NumberStyles.Any, CultureInfo.InvariantCulture, out local_FiftyFeverTime))
            {
                _FiftyFeverTime = local_FiftyFeverTime;
            }
            else
            {
                Debug.LogError("Failed To Convert _FiftyFeverTime string: " + __FiftyFeverTime + " to float");
            }
            float local_SaveLeafFeverTime;
            // NumberStyles.Any includes exponents, so a float cell written as "1e3" is accepted
            // and gives 1000.
            if (float.TryParse(__SaveLeafFeverTime, NumberStyles.Any, CultureInfo.InvariantCulture, out local_SaveLeafFeverTime))
            {
                _SaveLeafFeverTime = local_SaveLeafFeverTime;
            }
            else
            {
                Debug.LogError("Failed To Convert _SaveLeafFeverTime string: " + __SaveLeafFeverTime + " to float");
            }
            int local_VideoRecoverTime;
            // VideoRecoverTime goes back to int parsing; the Constants row's "600" becomes 600,
            // and a value above 2,147,483,647 fails and leaves 0 instead of wrapping.
            if (int.TryParse(__VideoRecoverTime, NumberStyles.Any, CultureInfo.InvariantCulture, out local_VideoRecoverTime))
            {
                _VideoRecoverTime = local_VideoRecoverTime;
            }
            else
            {
                Debug.LogError("Failed To Convert _VideoRecoverTime string: " + __VideoRecoverTime + " to int");
            }
            int local_ChallengeRecoveryTime;
            // The Constants row's "1800" gives 1800; as with the other int columns, a blank cell
            // fails and leaves 0.
            if (int.TryParse(__ChallengeRecoveryTime, NumberStyles.Any, CultureInfo.InvariantCulture, out local_ChallengeRecoveryTime))
            {
                _ChallengeRecoveryTime = local_ChallengeRecoveryTime;
            }
            else
            {
                Debug.LogError("Failed To Convert _ChallengeRecoveryTime string: " + __ChallengeRecoveryTime + " to int");
            }
            int local_StaffFailEnterPercentage;
            // Stored as a whole number, so a fractional chance such as "2.5" fails here and leaves
            // 0; the Constants row's "2" gives 2.
            if (int.TryParse(__StaffFailEnterPercentage, NumberStyles.Any, CultureInfo.InvariantCulture, out local_StaffFailEnterPercentage))
            {
                _StaffFailEnterPercentage = local_StaffFailEnterPercentage;
            }
            else
            {
                Debug.LogError("Failed To Convert _StaffFailEnterPercentage string: " + __StaffFailEnterPercentage + " to int");
            }
            int local_TutorialEarnExperience;
            if (int.TryParse(__TutorialEarnExperience, NumberStyles.Any, CultureInfo.InvariantCulture, out local_TutorialEarnExperience))
            {
                _TutorialEarnExperience = local_TutorialEarnExperience;
            }
            else
            {
                Debug.LogError("Failed To Convert _TutorialEarnExperience string: " + __TutorialEarnExperience + " to int");
            }
            int local_TutorialEarnSalesAmount;
            if (int.TryParse(__TutorialEarnSalesAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out local_TutorialEarnSalesAmount))
            {
                _TutorialEarnSalesAmount = local_TutorialEarnSalesAmount;
            }
            else
            {
                Debug.LogError("Failed To Convert _TutorialEarnSalesAmount string: " + __TutorialEarnSalesAmount + " to int");
            }
            int local_BlackEndExperience;
            // The four end-experience thresholds follow the same int rule; in the Constants row
            // Gold and Platinum are both 5000, and nothing in this class requires them to differ
            // or to rise from Black to Platinum.
            if (int.TryParse(__BlackEndExperience, NumberStyles.Any, CultureInfo.InvariantCulture, out local_BlackEndExperience))
            {
                _BlackEndExperience = local_BlackEndExperience;
            }
            else
            {
                Debug.LogError("Failed To Convert _BlackEndExperience string: " + __BlackEndExperience + " to int");
            }
            int local_WhiteEndExperience;
            if (int.TryParse(__WhiteEndExperience, NumberStyles.Any, CultureInfo.InvariantCulture, out local_WhiteEndExperience))
            {
                _WhiteEndExperience = local_WhiteEndExperience;
            }
            else
            {
                Debug.LogError("Failed To Convert _WhiteEndExperience string: " + __WhiteEndExperience + " to int");
            }
            int local_GoldEndExperience;
            if (int.TryParse(__GoldEndExperience, NumberStyles.Any, CultureInfo.InvariantCulture, out local_GoldEndExperience))
            {
                _GoldEndExperience = local_GoldEndExperience;
            }
            else
            {
                Debug.LogError("Failed To Convert _GoldEndExperience string: " + __GoldEndExperience + " to int");
            }
            int local_PlatinumEndExperience;
            // The last column; once it is parsed, every field holds either its parsed value or 0.
            if (int.TryParse(__PlatinumEndExperience, NumberStyles.Any, CultureInfo.InvariantCulture, out local_PlatinumEndExperience))
            {
                _PlatinumEndExperience = local_PlatinumEndExperience;
            }
            else
            {
                Debug.LogError("Failed To Convert _PlatinumEndExperience string: " + __PlatinumEndExperience + " to int");
            }
        }
        
        /// <summary>
        /// Public fields with no validation: the constructor is the only code in this class that
        /// writes them, but any holder of the row can overwrite them, and a column that failed to
        /// parse cannot be told apart here from a real 0.
        /// </summary>
        public int _FeverTime;
        /// <summary>
        /// _StaffSpawnTime and the three fever-time fields below it are float; every other column
        /// is int.
        /// </summary>
        public float _StaffSpawnTime;
        public float _StageFeverTime;
        public float _FiftyFeverTime;
        public float _SaveLeafFeverTime;
        public int _VideoRecoverTime;
        public int _ChallengeRecoveryTime;
        public int _StaffFailEnterPercentage;
        public int _TutorialEarnExperience;
        public int _TutorialEarnSalesAmount;
        public int _BlackEndExperience;
        public int _WhiteEndExperience;
        public int _GoldEndExperience;
        public int _PlatinumEndExperience;
        public int Length {
            // Must match the number of cases in GetStringDataByIndex (0 to 13); adding a column
            // means raising this count and adding a constructor parameter, a field, an index case,
            // a name case in GetStringData and a ToString line.
            get { return 14; }                    
        }
        
        public string this[int i]
        {
            // Delegates to GetStringDataByIndex, so an out-of-range i returns an empty string
            // instead of throwing.
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// An index outside 0 to 13 matches no case and returns an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string ret_Value = string.Empty;
            // Case numbers follow the constructor parameter order: 0 is FeverTime and 13 is
            // PlatinumEndExperience.
            switch (index)
            {
            
                case 0: // "FeverTime"
                    // Values are rendered with ToString under the current culture; with the
                    // Constants row, index 0 gives "10" and index 7 gives "2".
                    ret_Value = _FeverTime.ToString();
                    break;
                    
                case 1: // "StaffSpawnTime"
                    // A whole-valued float prints without a decimal part, so 3f comes back as "3",
                    // matching the cell text.
                    ret_Value = _StaffSpawnTime.ToString();
                    break;
                    
                case 2: // "StageFeverTime"
                    ret_Value = _StageFeverTime.ToString();
                    break;
                    
                case 3: // "FiftyFeverTime"
                    ret_Value = _FiftyFeverTime.ToString();
                    break;
                    
                case 4: // "SaveLeafFeverTime"
                    ret_Value = _SaveLeafFeverTime.ToString();
                    break;
                    
                case 5: // "VideoRecoverTime"
                    ret_Value = _VideoRecoverTime.ToString();
                    break;
                    
                case 6: // "ChallengeRecoveryTime"
                    ret_Value = _ChallengeRecoveryTime.ToString();
                    break;
                    
                case 7: // "StaffFailEnterPercentage"
                    ret_Value = _StaffFailEnterPercentage.ToString();
                    break;
                    
                case 8: // "TutorialEarnExperience"
                    ret_Value = _TutorialEarnExperience.ToString();
                    break;
                    
                case 9: // "TutorialEarnSalesAmount"
                    ret_Value = _TutorialEarnSalesAmount.ToString();
                    break;
                    
                case 10: // "BlackEndExperience"
                    ret_Value = _BlackEndExperience.ToString();
                    break;
                    
                case 11: // "WhiteEndExperience"
                    ret_Value = _WhiteEndExperience.ToString();
                    break;
                    
                case 12: // "GoldEndExperience"
                    ret_Value = _GoldEndExperience.ToString();
                    break;
                    
                case 13: // "PlatinumEndExperience"
                    ret_Value = _PlatinumEndExperience.ToString();
                    break;
                    
            }
            return ret_Value;
        }
        
        /// <summary>
        /// Looks a column up by its exact name; the string switch is case-sensitive and has no
        /// default, so "fevertime", an unknown name or null all return an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string ret_Value = string.Empty;
            
            switch (colID)
            {
            
                // Column names are the field names without the leading underscore, the same names
                // noted on the index cases.
                case "FeverTime":
                    ret_Value = _FeverTime.ToString();
                    break;
                case "StaffSpawnTime":
                    ret_Value = _StaffSpawnTime.ToString();
                    break;
                case "StageFeverTime":
                    ret_Value = _StageFeverTime.ToString();
                    break;
                case "FiftyFeverTime":
                    ret_Value = _FiftyFeverTime.ToString();
                    break;
                case "SaveLeafFeverTime":
                    ret_Value = _SaveLeafFeverTime.ToString();
                    break;
                case "VideoRecoverTime":
                    ret_Value = _VideoRecoverTime.ToString();
                    break;
                case "ChallengeRecoveryTime":
                    ret_Value = _ChallengeRecoveryTime.ToString();
                    break;
                case "StaffFailEnterPercentage":
                    ret_Value = _StaffFailEnterPercentage.ToString();
                    break;
                case "TutorialEarnExperience":
                    ret_Value = _TutorialEarnExperience.ToString();
                    break;
                case "TutorialEarnSalesAmount":
                    ret_Value = _TutorialEarnSalesAmount.ToString();
                    break;
                case "BlackEndExperience":
                    ret_Value = _BlackEndExperience.ToString();
                    break;
                case "WhiteEndExperience":
                    ret_Value = _WhiteEndExperience.ToString();
                    break;
                case "GoldEndExperience":
                    ret_Value = _GoldEndExperience.ToString();
                    break;
                case "PlatinumEndExperience":
                    ret_Value = _PlatinumEndExperience.ToString();
                    break;
            }            
            
            return ret_Value;
        }
        
        /// <summary>
        /// Joins every column as "{Name : value} " in column order, keeping the trailing space;
        /// with the Constants row the text begins "{FeverTime : 10} {StaffSpawnTime : 3}
        /// {StageFeverTime : 60} ".
        /// </summary>
        public override string ToString()
        {
            string str = string.Empty;
            
            str += "{" + "FeverTime : " + _FeverTime.ToString() + "} ";
            str += "{" + "StaffSpawnTime : " + _StaffSpawnTime.ToString() + "} ";
            str += "{" + "StageFeverTime : " + _StageFeverTime.ToString() + "} ";
            str += "{" + "FiftyFeverTime : " + _FiftyFeverTime.ToString() + "} ";
            str += "{" + "SaveLeafFeverTime : " + _SaveLeafFeverTime.ToString() + "} ";
            str += "{" + "VideoRecoverTime : " + _VideoRecoverTime.ToString() + "} ";
            str += "{" + "ChallengeRecoveryTime : " + _ChallengeRecoveryTime.ToString() + "} ";
            str += "{" + "StaffFailEnterPercentage : " + _StaffFailEnterPercentage.ToString() + "} ";
            str += "{" + "TutorialEarnExperience : " + _TutorialEarnExperience.ToString() + "} ";
            str += "{" + "TutorialEarnSalesAmount : " + _TutorialEarnSalesAmount.ToString() + "} ";
            str += "{" + "BlackEndExperience : " + _BlackEndExperience.ToString() + "} ";
            str += "{" + "WhiteEndExperience : " + _WhiteEndExperience.ToString() + "} ";
            str += "{" + "GoldEndExperience : " + _GoldEndExperience.ToString() + "} ";
            str += "{" + "PlatinumEndExperience : " + _PlatinumEndExperience.ToString() + "} ";
        
            return str;
        }
    }
}
