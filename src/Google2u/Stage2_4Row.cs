/*
 * Represents one row of five string columns, read by position through the indexer, by column name
 * through GetStringData, or all together through ToString. The indexer delegates to
 * GetStringDataByIndex, where cases 0 to 4 match the order of the fields, and Length returns that
 * same count of 5. Changing the set or order of columns requires matching edits to the fields,
 * constructor, both switches, Length and ToString.
 */
namespace Google2u
{
using System;
using UnityEngine;

    [Serializable]
    public class Stage2_4Row : IGoogle2uRow
    {
        public string _Text;
        public string _TextKR;
        public string _LeftImageName;
        public string _RightImageName;
        public string _TalkDirection;
        /// <summary>
        /// No argument is checked here, yet each accessor calls ToString on the stored field, so a
        /// null column throws at read time rather than at construction.
        /// </summary>
        public Stage2_4Row(string __GOOGLEFU_ID,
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
            // With this default, an index that no case covers, such as 7, comes back as an empty
            // string and no exception is raised.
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
			
            // The lookup is an exact, case-sensitive match on the column name; anything else, null
            // included, leaves the result empty.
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
			
			// Columns are appended as "{Name : value} " with a space after each, so LeftImageName
			// "A" yields "{LeftImageName : A} " and the output ends in a space.
			result += "{Text : " + _Text.ToString() + "} ";
			result += "{TextKR : " + _TextKR.ToString() + "} ";
			result += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			result += "{RightImageName : " + _RightImageName.ToString() + "} ";
			result += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
            
            return result;
        }
    }
}
