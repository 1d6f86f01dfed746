/*
 * Holds one row of five string columns and exposes them by position through the indexer, by column
 * name through GetStringData, and all at once through ToString. The indexer forwards to
 * GetStringDataByIndex, whose cases 0 to 4 follow the field order, and Length reports that count
 * of 5. Adding or reordering a column means changing the fields, constructor, both switches,
 * Length and ToString together.
 */
namespace Google2u
{
using System;
using UnityEngine;

    [Serializable]
    public class Stage2_2Row : IGoogle2uRow
    {
        public string _Text;
        public string _TextKR;
        public string _LeftImageName;
        public string _RightImageName;
        public string _TalkDirection;
        /// <summary>
        /// Each text argument is stored as given without a null check, but every accessor below
        /// calls ToString on the fields, so a null value there throws when read.
        /// </summary>
        public Stage2_2Row(string __GOOGLEFU_ID,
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
            // Starting from string.Empty means an index with no case, such as -1 or 5, returns an
            // empty string instead of throwing.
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
			
            // String cases match exactly and case-sensitively, so "text" or a null colID falls
            // through and the empty string above is returned.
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
			
			// Each column is written as "{Name : value} " with a trailing space, so Text "Hi"
			// gives "{Text : Hi} " and the whole result ends in a space.
			result += "{Text : " + _Text.ToString() + "} ";
			result += "{TextKR : " + _TextKR.ToString() + "} ";
			result += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			result += "{RightImageName : " + _RightImageName.ToString() + "} ";
			result += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
            
            return result;
        }
    }
}
