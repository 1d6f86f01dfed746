/*
 * Wraps one row of five string columns that can be read by index through the indexer, by column
 * name through GetStringData, or joined through ToString. The indexer hands off to
 * GetStringDataByIndex, whose cases 0 to 4 mirror the field order, and Length returns that count
 * of 5. Column changes must be kept consistent across the fields, constructor, both switches,
 * Length and ToString.
 */
namespace Google2u
{
using System;
using UnityEngine;

    [Serializable]
    public class Stage3_1Row : IGoogle2uRow
    {
        public string _Text;
        public string _TextKR;
        public string _LeftImageName;
        public string _RightImageName;
        public string _TalkDirection;
        /// <summary>
        /// The constructor assigns every argument without checking it, and since the accessors call
        /// ToString on the fields, a null column throws when accessed.
        /// </summary>
        public Stage3_1Row(string __GOOGLEFU_ID,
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
            // Indexes that match no case, such as -1 or 5, leave this value in place, so the
            // method returns an empty string instead of failing.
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
			
            // Only exact, case-sensitive names are recognized; a wrong or null colID matches
            // nothing and the empty result is returned.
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
			
			// Each part is "{Name : value} " with a trailing space, so TalkDirection "L" adds
			// "{TalkDirection : L} " and the whole string finishes with a space.
			result += "{Text : " + _Text.ToString() + "} ";
			result += "{TextKR : " + _TextKR.ToString() + "} ";
			result += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			result += "{RightImageName : " + _RightImageName.ToString() + "} ";
			result += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
            
            return result;
        }
    }
}
