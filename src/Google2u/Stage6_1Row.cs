// This is an automatically generated class by Google2u.
// Any changes you make may be lost next time this file is generated!
// DO NOT CHANGE THE NAME OF THIS FILE, OR ANY FUNCTION NAMES INSIDE!

using UnityEngine;

namespace Google2u {
	/// <summary>
	/// Serializable so Unity can store and show the five public string fields; each field is one
	/// spreadsheet column of a dialogue line.
	/// </summary>
	[System.Serializable]
	public class Stage6_1Row : IGoogle2uRow {

		public string _Text; 
		public string _TextKR; 
		public string _LeftImageName; 
		public string _RightImageName; 
		public string _TalkDirection; 


		/// <summary>
		/// The row ID argument is accepted but not stored, so nothing here can look a row up by its
		/// ID.
		/// </summary>
		public Stage6_1Row(
			 string __GOOGLEFU_ID
			, string __Text
			, string __TextKR
			, string __LeftImageName
			, string __RightImageName
			, string __TalkDirection
		) {
			_Text = __Text;
			_TextKR = __TextKR;
			_LeftImageName = __LeftImageName;
			_RightImageName = __RightImageName;
			_TalkDirection = __TalkDirection;
		}
		
		//  Returns the number of fields we have available
		public int Length {
			get {
				// Must match the number of cases in GetStringDataByIndex, which are 0 to 4;
				// callers can loop from 0 to Length - 1.
				return 5;
			}
		}

		// Returns the field value as a string by index
		public string this[int i] {
			get { return GetStringDataByIndex(i); }
		}
		
		// Returns the field value as a string by index
		public string GetStringDataByIndex(int index) {
			string	value = string.Empty;
			// An index outside 0 to 4 matches no case and returns an empty string rather than
			// throwing. A null field throws when read.
			switch (index) {
				case 0:
					value = _Text.ToString();
					break;
				case 1:
					value = _TextKR.ToString();
					break;
				case 2:
					value = _LeftImageName.ToString();
					break;
				case 3:
					value = _RightImageName.ToString();
					break;
				case 4:
					value = _TalkDirection.ToString();
					break;
			}
			return value;
		}

		
		//  Returns the field value as a string by field name (as defined in the spreadsheet)
		public string GetStringData(string colID) {
			string	value = string.Empty;
			// Names must match the spreadsheet headers exactly, case included; "text" matches
			// nothing and returns an empty string.
			switch (colID) {
				case "Text":
					value = _Text.ToString();
					break;
				case "TextKR":
					value = _TextKR.ToString();
					break;
				case "LeftImageName":
					value = _LeftImageName.ToString();
					break;
				case "RightImageName":
					value = _RightImageName.ToString();
					break;
				case "TalkDirection":
					value = _TalkDirection.ToString();
					break;
			}
			return value;
		}		

		
		// ToString is overidden to provide easy debugging
		public override string ToString() {
			// Prints fields in column order, e.g. "{Text : Hi} {TextKR : ...} ". Every field must
			// be non-null.
			string	result = string.Empty;
			result += "{Text : " + _Text.ToString() + "} ";
			result += "{TextKR : " + _TextKR.ToString() + "} ";
			result += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			result += "{RightImageName : " + _RightImageName.ToString() + "} ";
			result += "{TalkDirection : " + _TalkDirection.ToString() + "} ";			
			return result;
		}
	}
}
