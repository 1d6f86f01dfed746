namespace Google2u
{
using System;
using UnityEngine;

    /// <summary>
    /// One spreadsheet row of stage dialogue. Stage2_3Row, Stage2_4Row, Stage2_5Row and Stage3_1Row
    /// have the same five columns in the same order, so a column change must be made in all of
    /// them.
    /// </summary>
    [Serializable]
    public class Stage2_2Row : IGoogle2uRow
    {
        public string _Text;
        public string _TextKR;
        public string _LeftImageName;
        public string _RightImageName;
        public string _TalkDirection;
        /// <summary>
        /// The ID argument is accepted but never stored, so a row cannot report which spreadsheet
        /// row it came from. Arguments are stored as given, with no null check.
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

        /// <summary>
        /// Fixed at 5 to match the five fields; valid indexes are 0 to 4.
        /// </summary>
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

        /// <summary>
        /// Index order is Text, TextKR, LeftImageName, RightImageName, TalkDirection. An index
        /// outside 0 to 4 returns an empty string rather than throwing. A null field throws
        /// NullReferenceException here.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string handled = string.Empty;
            
            switch(index)
            {
                case 0:
                    handled = _Text.ToString();
                    break;
                case 1:
                    handled = _TextKR.ToString();
                    break;
                case 2:
                    handled = _LeftImageName.ToString();
                    break;
                case 3:
                    handled = _RightImageName.ToString();
                    break;
                case 4:
                    handled = _TalkDirection.ToString();
                    break;
            }
            
            return handled;
        }
        /// <summary>
        /// Column names are matched exactly and case-sensitively, so "text" returns an empty
        /// string, the same result as an unknown name.
        /// </summary>
        public string GetStringData(string colID)
        {
			string handled = string.Empty;
			
            switch(colID)
            {
                case "Text":
                    handled = _Text.ToString();
                    break;
                case "TextKR":
                    handled = _TextKR.ToString();
                    break;
                case "LeftImageName":
                    handled = _LeftImageName.ToString();
                    break;
                case "RightImageName":
                    handled = _RightImageName.ToString();
                    break;
                case "TalkDirection":
                    handled = _TalkDirection.ToString();
                    break;
            }
            
            return handled;
        }
        
        /// <summary>
        /// Output has the form "{Text : a} {TextKR : b} ... " with a trailing space. It throws if
        /// any field is null.
        /// </summary>
        public override string ToString()
        {
            string p = string.Empty;
			
			p += "{Text : " + _Text.ToString() + "} ";
			p += "{TextKR : " + _TextKR.ToString() + "} ";
			p += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			p += "{RightImageName : " + _RightImageName.ToString() + "} ";
			p += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
            
            return p;
        }
    }
}
