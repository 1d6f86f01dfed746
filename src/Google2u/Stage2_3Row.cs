/*
 * Keeps one row of five string columns that callers can read by position with the indexer, by
 * column name with GetStringData, or as one combined string with ToString. The indexer passes
 * straight to GetStringDataByIndex, whose cases 0 to 4 follow the field order, and Length reports
 * the same count of 5. A new or reordered column has to be reflected in the fields, constructor,
 * both switches, Length and ToString at once.
 */
namespace Google2u
{
using System;
using UnityEngine;

    [Serializable]
    public class Stage2_3Row : IGoogle2uRow
    {
        public string _Text;
        public string _TextKR;
        public string _LeftImageName;
        public string _RightImageName;
        public string _TalkDirection;
        /// <summary>
        /// Arguments are copied into the fields unchecked; since the accessors call ToString on
        /// each field, any column left null throws when it is read.
        /// </summary>
        public Stage2_3Row(string __GOOGLEFU_ID,
            string __Text,
            string __TextKR,
            string __LeftImageName,
            string __RightImageName,
            string __TalkDirection)
        {
            this._Text = __Text;
            this._TextKR = __TextKR;
            this._LeftImageName = __LeftImageName;
            this._RightImageName = __RightImageName;
            this._TalkDirection = __TalkDirection;
        }

        public int Length
        {
            get
            {
                return 5;
            }
        }

        public string this[int i]
        {
            get
            {
                return this.GetStringDataByIndex(i);
            }
        }

        public string GetStringDataByIndex(int index)
        {
            // An index outside 0 to 4 matches no case and leaves this empty string as the result,
            // so out-of-range reads do not throw.
            string result = string.Empty;
            
            switch(index)
            {
                case 0:
                    result = _Text.ToString();
                    break;
                case 1:
                    result = _TextKR.ToString();
                    break;
                case 2:
                    result = _LeftImageName.ToString();
                    break;
                case 3:
                    result = _RightImageName.ToString();
                    break;
                case 4:
                    result = _TalkDirection.ToString();
                    break;
            }
            
            return result;
        }
        public string GetStringData(string colID)
        {
			string result = string.Empty;
			
            // Only the exact, case-sensitive column names below match; a misspelled or null colID
            // returns the empty string.
            switch(colID)
            {
                case "Text":
                    result = _Text.ToString();
                    break;
                case "TextKR":
                    result = _TextKR.ToString();
                    break;
                case "LeftImageName":
                    result = _LeftImageName.ToString();
                    break;
                case "RightImageName":
                    result = _RightImageName.ToString();
                    break;
                case "TalkDirection":
                    result = _TalkDirection.ToString();
                    break;
            }
            
            return result;
        }
        
        public override string ToString()
        {
            string result = string.Empty;
			
			// Every column adds "{Name : value} " including a trailing space, so TextKR "Ok" adds
			// "{TextKR : Ok} " and the final string ends with a space.
			result += "{Text : " + _Text.ToString() + "} ";
			result += "{TextKR : " + _TextKR.ToString() + "} ";
			result += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			result += "{RightImageName : " + _RightImageName.ToString() + "} ";
			result += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
            
            return result;
        }
    }
}
