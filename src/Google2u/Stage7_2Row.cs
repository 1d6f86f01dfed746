/*
 * Keeps a single five-column row of strings and returns them by index, by column name, or all
 * together as labelled text. Length and the indexer let generic code walk the columns without
 * knowing their names.
 */
namespace Google2u {
using System;
using UnityEngine;

[Serializable]
public class Stage7_2Row : IGoogle2uRow {
	public Stage7_2Row(string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection) {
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
	/// Constant 5, tied to the five switch cases. Index 5 already returns the empty string, not a
	/// value.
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
		// Reads by position in constructor order: 3 gives _RightImageName. Out-of-range positions
		// leave ret as the empty string.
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
		// Matching is exact and case-sensitive, so "Talkdirection" misses and returns the empty
		// string.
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
		// Five labelled braces are joined in field order, each followed by a space. A null field
		// throws NullReferenceException.
		ret += "{Text : " + _Text.ToString() + "} ";
		ret += "{TextKR : " + _TextKR.ToString() + "} ";
		ret += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
		ret += "{RightImageName : " + _RightImageName.ToString() + "} ";
		ret += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
		return ret;
	}
}
}
