/*
 * Carries one row of five string columns and offers them by position via the indexer, by column
 * name via GetStringData, and as a single string via ToString. The indexer simply calls
 * GetStringDataByIndex, whose cases 0 to 4 follow the field order, and Length reports the matching
 * count of 5. Any column added or reordered must be updated in the fields, constructor, both
 * switches, Length and ToString together.
 */
namespace Google2u
{
using System;
using UnityEngine;

    [Serializable]
    public class Stage2_5Row : IGoogle2uRow
    {
        public string _Text;
        public string _TextKR;
        public string _LeftImageName;
        public string _RightImageName;
        public string _TalkDirection;
        /// <summary>
        /// Values are stored exactly as passed; a null one is not rejected here but throws later
        /// when an accessor calls ToString on that field.
        /// </summary>
        public Stage2_5Row(string __GOOGLEFU_ID,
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
            // Because the result starts empty, indexes below 0 or above 4 return string.Empty
            // rather than an error.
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
			
            // Names must match the cases exactly, including letter case; an unknown or null colID
            // hits no case and returns the empty string.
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
			
			// Each column contributes "{Name : value} " with a trailing space, so RightImageName
			// "B" gives "{RightImageName : B} " and the full text ends in a space.
			result += "{Text : " + _Text.ToString() + "} ";
			result += "{TextKR : " + _TextKR.ToString() + "} ";
			result += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			result += "{RightImageName : " + _RightImageName.ToString() + "} ";
			result += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
            
            return result;
        }
    }
}
