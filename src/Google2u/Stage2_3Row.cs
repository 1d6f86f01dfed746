namespace Google2u
{
using System;
using UnityEngine;

    /// <summary>
    /// Same layout as Stage2_2Row; the index order and column names must stay in step with the
    /// sibling row classes.
    /// </summary>
    [Serializable]
    public class Stage2_3Row : IGoogle2uRow
    {
        public string _Text;
        public string _TextKR;
        public string _LeftImageName;
        public string _RightImageName;
        public string _TalkDirection;
        /// <summary>
        /// The ID argument is ignored. Fields keep whatever is passed, including null.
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

        /// <summary>
        /// Indexes 0 to 4 map to the fields in declaration order. Any other index gives an empty
        /// string.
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
        /// An unknown or differently cased column name gives an empty string, so a typo is
        /// indistinguishable from an empty cell.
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
        /// Each field is written as "{Name : value} ". A null field makes this throw.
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
