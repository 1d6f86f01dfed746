// Google2u row FrameRow: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using UnityEngine;
using System.Globalization;
using Google2u;

namespace Google2u {
    /// <summary>
    /// One screenshot frame. Column i ("True"/"False") says whether the frame needs staff row i;
    /// the columns follow the Staff table's rows.
    /// </summary>
    [Serializable]
    public class FrameRow : IGoogle2uRow {
        /// <summary>
        /// Turns the fourteen cells into flags strictly in parameter order, Staff01 first, so
        /// swapped arguments move requirements to other staff without any error. Nothing here
        /// throws: a cell that fails to parse is logged and its flag keeps the default false, which
        /// reads the same as "not needed", so a mistyped cell drops that requirement and only the
        /// log shows it.
        /// </summary>
        public FrameRow (string __GOOGLEFU_ID, string __Staff01,string __Staff02,string __Staff03,string __Staff04,string __Staff05,string __Staff06,string __Staff07,string __Staff08,string __Staff09,string __Staff10,string __Staff11,string __Staff12,string __Staff13,string __Staff14) {
            bool local_Staff01;
            // bool.TryParse ignores case and surrounding white space, so "True", "true" and " TRUE
            // " all give true; "1", "yes", an empty string or null fail and leave false.
            if (bool.TryParse(__Staff01, out local_Staff01))
            {
                _Staff01 = local_Staff01;
            }
            else
            {
                // This log is the only trace of a bad cell; the flag is still false afterwards.
                Debug.LogError("Failed To Convert _Staff01 string: " + __Staff01 + " to bool");
            }
            bool local_Staff02;
            // In the Frame table, Frame01 has every column "False", while Frame02 and Frame03 both
            // have Staff01 to Staff03 "True".
            if (bool.TryParse(__Staff02, out local_Staff02))
            {
                _Staff02 = local_Staff02;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff02 string: " + __Staff02 + " to bool");
            }
            bool local_Staff03;
            if (bool.TryParse(__Staff03, out local_Staff03))
            {
                _Staff03 = local_Staff03;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff03 string: " + __Staff03 + " to bool");
            }
            bool local_Staff04;
            if (bool.TryParse(__Staff04, out local_Staff04))
            {
                _Staff04 = local_Staff04;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff04 string: " + __Staff04 + " to bool");
            }
            bool local_Staff05;
            // Staff05 is the last column any Frame row sets to "True", and only Frame03 does;
            // Staff06 to Staff14 are "False" in all three rows.
            if (bool.TryParse(__Staff05, out local_Staff05))
            {
                _Staff05 = local_Staff05;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff05 string: " + __Staff05 + " to bool");
            }
            bool local_Staff06;
            if (bool.TryParse(__Staff06, out local_Staff06))
            {
                _Staff06 = local_Staff06;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff06 string: " + __Staff06 + " to bool");
            }
            bool local_Staff07;
            if (bool.TryParse(__Staff07, out local_Staff07))
            {
                _Staff07 = local_Staff07;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff07 string: " + __Staff07 + " to bool");
            }
            bool local_Staff08;
            if (bool.TryParse(__Staff08, out local_Staff08))
            {
                _Staff08 = local_Staff08;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff08 string: " + __Staff08 + " to bool");
            }
            bool local_Staff09;
            if (bool.TryParse(__Staff09, out local_Staff09))
            {
                _Staff09 = local_Staff09;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff09 string: " + __Staff09 + " to bool");
            }
            bool local_Staff10;
            if (bool.TryParse(__Staff10, out local_Staff10))
            {
                _Staff10 = local_Staff10;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff10 string: " + __Staff10 + " to bool");
            }
            bool local_Staff11;
            if (bool.TryParse(__Staff11, out local_Staff11))
            {
                _Staff11 = local_Staff11;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff11 string: " + __Staff11 + " to bool");
            }
            bool local_Staff12;
            if (bool.TryParse(__Staff12, out local_Staff12))
            {
                _Staff12 = local_Staff12;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff12 string: " + __Staff12 + " to bool");
            }
            bool local_Staff13;
            if (bool.TryParse(__Staff13, out local_Staff13))
            {
                _Staff13 = local_Staff13;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff13 string: " + __Staff13 + " to bool");
            }
            bool local_Staff14;
            // The last column; once it is parsed, every flag holds its parsed value or false.
            if (bool.TryParse(__Staff14, out local_Staff14))
            {
                _Staff14 = local_Staff14;
            }
            else
            {
                Debug.LogError("Failed To Convert _Staff14 string: " + __Staff14 + " to bool");
            }
        }
        
        /// <summary>
        /// Field StaffNN matches index NN-1 and column name "StaffNN", so the numbering runs one
        /// ahead of the index: _Staff01 is index 0 and _Staff14 is index 13.
        /// </summary>
        public bool _Staff01;
        /// <summary>
        /// The flags are plain public bools, so code holding a row can change a frame's requirement
        /// at runtime; this class writes them only in the constructor.
        /// </summary>
        public bool _Staff02;
        public bool _Staff03;
        public bool _Staff04;
        public bool _Staff05;
        public bool _Staff06;
        public bool _Staff07;
        public bool _Staff08;
        public bool _Staff09;
        public bool _Staff10;
        public bool _Staff11;
        public bool _Staff12;
        public bool _Staff13;
        public bool _Staff14;
        /// <summary>
        /// Must equal the number of cases in GetStringDataByIndex and the number of constructor
        /// columns; a fifteenth staff column would need this raised along with a parameter, a
        /// field, an index case, a name case and a ToString line.
        /// </summary>
        public int Length {
            get { return 14; }                    
        }
        
        public string this[int i]
        {
            // Delegates to GetStringDataByIndex, so an out-of-range i gives an empty string rather
            // than an exception.
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// An index outside 0 to 13 matches no case and returns an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            // An index with no case returns this empty string, which is neither "True" nor
            // "False": a caller testing for "True" treats it like false, but one testing for
            // "False" does not.
            string ret_Value = string.Empty;
            // Index i reports column Staff(i+1); with Frame02, indexes 0 to 2 give "True" and
            // index 3 gives "False".
            switch (index)
            {
            
                case 0: // "Staff01"
                    // bool.ToString always gives "True" or "False" with that capitalization
                    // regardless of culture, so the text parses back unchanged through the
                    // constructor's bool.TryParse.
                    ret_Value = _Staff01.ToString();
                    break;
                    
                case 1: // "Staff02"
                    ret_Value = _Staff02.ToString();
                    break;
                    
                case 2: // "Staff03"
                    ret_Value = _Staff03.ToString();
                    break;
                    
                case 3: // "Staff04"
                    ret_Value = _Staff04.ToString();
                    break;
                    
                case 4: // "Staff05"
                    ret_Value = _Staff05.ToString();
                    break;
                    
                case 5: // "Staff06"
                    ret_Value = _Staff06.ToString();
                    break;
                    
                case 6: // "Staff07"
                    ret_Value = _Staff07.ToString();
                    break;
                    
                case 7: // "Staff08"
                    ret_Value = _Staff08.ToString();
                    break;
                    
                case 8: // "Staff09"
                    ret_Value = _Staff09.ToString();
                    break;
                    
                case 9: // "Staff10"
                    ret_Value = _Staff10.ToString();
                    break;
                    
                case 10: // "Staff11"
                    ret_Value = _Staff11.ToString();
                    break;
                    
                case 11: // "Staff12"
                    ret_Value = _Staff12.ToString();
                    break;
                    
                case 12: // "Staff13"
                    ret_Value = _Staff13.ToString();
                    break;
                    
                case 13: // "Staff14"
                    ret_Value = _Staff14.ToString();
                    break;
                    
            }
            return ret_Value;
        }
        
        /// <summary>
        /// Looks a column up by its exact name; the string switch is case-sensitive and has no
        /// default, so "staff01", "Staff1", an unknown name or null return an empty string rather
        /// than "False".
        /// </summary>
        public string GetStringData(string colID)
        {
            string ret_Value = string.Empty;
            
            switch (colID)
            {
            
                // Names are zero-padded to two digits, so the first nine columns must be asked for
                // as "Staff01" to "Staff09".
                case "Staff01":
                    ret_Value = _Staff01.ToString();
                    break;
                case "Staff02":
                    ret_Value = _Staff02.ToString();
                    break;
                case "Staff03":
                    ret_Value = _Staff03.ToString();
                    break;
                case "Staff04":
                    ret_Value = _Staff04.ToString();
                    break;
                case "Staff05":
                    ret_Value = _Staff05.ToString();
                    break;
                case "Staff06":
                    ret_Value = _Staff06.ToString();
                    break;
                case "Staff07":
                    ret_Value = _Staff07.ToString();
                    break;
                case "Staff08":
                    ret_Value = _Staff08.ToString();
                    break;
                case "Staff09":
                    ret_Value = _Staff09.ToString();
                    break;
                case "Staff10":
                    ret_Value = _Staff10.ToString();
                    break;
                case "Staff11":
                    ret_Value = _Staff11.ToString();
                    break;
                case "Staff12":
                    ret_Value = _Staff12.ToString();
                    break;
                case "Staff13":
                    ret_Value = _Staff13.ToString();
                    break;
                case "Staff14":
                    ret_Value = _Staff14.ToString();
                    break;
            }            
            
            return ret_Value;
        }
        
        /// <summary>
        /// Joins all fourteen columns as "{Name : value} " in column order with a trailing space;
        /// for Frame02 the text begins "{Staff01 : True} {Staff02 : True} {Staff03 : True} {Staff04
        /// : False} ".
        /// </summary>
        public override string ToString()
        {
            string str = string.Empty;
            
            // The pairs follow index order, so the n-th pair in the text is index n-1.
            str += "{" + "Staff01 : " + _Staff01.ToString() + "} ";
            str += "{" + "Staff02 : " + _Staff02.ToString() + "} ";
            str += "{" + "Staff03 : " + _Staff03.ToString() + "} ";
            str += "{" + "Staff04 : " + _Staff04.ToString() + "} ";
            str += "{" + "Staff05 : " + _Staff05.ToString() + "} ";
            str += "{" + "Staff06 : " + _Staff06.ToString() + "} ";
            str += "{" + "Staff07 : " + _Staff07.ToString() + "} ";
            str += "{" + "Staff08 : " + _Staff08.ToString() + "} ";
            str += "{" + "Staff09 : " + _Staff09.ToString() + "} ";
            str += "{" + "Staff10 : " + _Staff10.ToString() + "} ";
            str += "{" + "Staff11 : " + _Staff11.ToString() + "} ";
            str += "{" + "Staff12 : " + _Staff12.ToString() + "} ";
            str += "{" + "Staff13 : " + _Staff13.ToString() + "} ";
            str += "{" + "Staff14 : " + _Staff14.ToString() + "} ";
        
            return str;
        }
    }
}
