/*
 * Wraps one row of five text columns and lets callers read a value through the indexer, through a
 * column-name lookup, or through ToString. All of these read the same public fields set once by
 * the constructor.
 */
namespace Google2u {
using System;
using UnityEngine;

[Serializable]
public class Stage7_1Row : IGoogle2uRow {
	public Stage7_1Row(string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection) {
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
	/// Returns the number of columns GetStringDataByIndex answers for, and callers use it as the
	/// exclusive upper bound.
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
		// Position 0 gives _Text and position 1 gives _TextKR. Any index from 5 upward, or below
		// 0, returns the empty string.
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
		// The column-name strings must stay identical to the field names without the underscore.
		// Any other string returns empty.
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
		// A null field throws NullReferenceException here and in both lookups, because each one
		// calls ToString on the field.
		ret += "{Text : " + _Text.ToString() + "} ";
		ret += "{TextKR : " + _TextKR.ToString() + "} ";
		ret += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
		ret += "{RightImageName : " + _RightImageName.ToString() + "} ";
		ret += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
		return ret;
	}
}
}
