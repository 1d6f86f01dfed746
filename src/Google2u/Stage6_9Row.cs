/*
 * Stores one row of five string columns and returns each value by position, by exact column name,
 * or in a combined labelled string. The indexer forwards to GetStringDataByIndex, and Length
 * bounds the positions it accepts.
 */
namespace Google2u {
using System;
using UnityEngine;

[Serializable]
public class Stage6_9Row : IGoogle2uRow {
	public Stage6_9Row(string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection) {
		_Text = __Text;
		_TextKR = __TextKR;
		_LeftImageName = __LeftImageName;
		_RightImageName = __RightImageName;
		_TalkDirection = __TalkDirection;
	}

	public string _Text;
	public string _TextKR;
	public string _LeftImageName;
	public string _RightImageName;
	public string _TalkDirection;

	/// <summary>
	/// The value is fixed at 5, matching cases 0 to 4 below. A new column needs changes here and in
	/// both lookups.
	/// </summary>
	public int Length {
		get {
			return 5;
		}
	}

	public string this[int i] {
		get {
			return GetStringDataByIndex(i);
		}
	}

	public string GetStringDataByIndex(int index) {
		string ret = string.Empty;
		// Positions follow constructor order, so 4 gives _TalkDirection. Negative or larger
		// indexes fall through to the empty string.
		switch (index) {
			case 0: ret = _Text.ToString(); break;
			case 1: ret = _TextKR.ToString(); break;
			case 2: ret = _LeftImageName.ToString(); break;
			case 3: ret = _RightImageName.ToString(); break;
			case 4: ret = _TalkDirection.ToString(); break;
		}
		return ret;
	}

	public string GetStringData(string colID) {
		string ret = string.Empty;
		// An unmatched or differently cased column name returns the empty string, which looks the
		// same as a field that holds "".
		switch (colID) {
			case "Text": ret = _Text.ToString(); break;
			case "TextKR": ret = _TextKR.ToString(); break;
			case "LeftImageName": ret = _LeftImageName.ToString(); break;
			case "RightImageName": ret = _RightImageName.ToString(); break;
			case "TalkDirection": ret = _TalkDirection.ToString(); break;
		}
		return ret;
	}

	public override string ToString() {
		string ret = string.Empty;
		// Each pair ends in a space, so the result looks like "{Text : Hi} {TextKR : ...} " and
		// keeps the trailing blank.
		ret += "{Text : " + _Text.ToString() + "} ";
		ret += "{TextKR : " + _TextKR.ToString() + "} ";
		ret += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
		ret += "{RightImageName : " + _RightImageName.ToString() + "} ";
		ret += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
		return ret;
	}
}
}
