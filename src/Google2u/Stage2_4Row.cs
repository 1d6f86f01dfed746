namespace Google2u
{
using System;
using UnityEngine;

    /// <summary>
    /// Same five-column row as the other stage classes; keep the column order identical across
    /// them.
    /// </summary>
    [Serializable]
    public class Stage2_4Row : IGoogle2uRow
    {
        public string _Text;
        public string _TextKR;
        public string _LeftImageName;
        public string _RightImageName;
        public string _TalkDirection;
        /// <summary>
        /// The ID argument is discarded. Values are stored without checks, so a null cell stays
        /// null.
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

        /// <summary>
        /// Must equal the number of cases in GetStringDataByIndex.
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
        /// Out-of-range indexes, including negative ones, return an empty string instead of
        /// throwing. A null field throws on ToString.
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
        /// Lookup uses exact, case-sensitive names. Unmatched names fall through to an empty
        /// string.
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
        /// Builds "{Field : value} " for all five fields in column order. It throws if any field is
        /// null.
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
