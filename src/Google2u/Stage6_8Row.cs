/*
 * Holds one five-column text row and serves its values by position through the indexer, by column
 * name, or as a single labelled string. Length gives the count of valid positions.
 */
namespace Google2u {
using System;
using UnityEngine;

[Serializable]
public class Stage6_8Row : IGoogle2uRow {
	public Stage6_8Row(string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection) {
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
	/// Must match the number of cases in GetStringDataByIndex, so a loop from 0 to Length - 1 reads
	/// every column.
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
		// Index 2 returns _LeftImageName. An index outside 0 to 4 matches no case and returns the
		// empty string instead of throwing.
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
		// Names match exactly and case-sensitively, so "text" or an unknown name yields the empty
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
		// Calling ToString on a null field throws NullReferenceException, so every field must be
		// set before this runs.
		ret += "{Text : " + _Text.ToString() + "} ";
		ret += "{TextKR : " + _TextKR.ToString() + "} ";
		ret += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
		ret += "{RightImageName : " + _RightImageName.ToString() + "} ";
		ret += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
		return ret;
	}
}
}
