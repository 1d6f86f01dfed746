/*
 * Carries one row of five string columns in public serializable fields, readable by index or by
 * column name. The indexer forwards to GetStringDataByIndex, which maps positions 0 to 4 in field
 * order, and GetStringData maps the matching names. Both return an empty string on a miss, and
 * ToString builds one labeled summary.
 */
namespace Google2u
{
using System;
using UnityEngine;
[Serializable]
public class Stage5_8Row : IGoogle2uRow 
{
	// fields

	/// <summary> Col  : Text</summary>
	public string  _Text;
	/// <summary> Col  : TextKR</summary>
	public string  _TextKR;
	/// <summary> Col  : LeftImageName</summary>
	public string  _LeftImageName;
	/// <summary> Col  : RightImageName</summary>
	public string  _RightImageName;
	/// <summary> Col  : TalkDirection</summary>
	public string  _TalkDirection;

	/// <summary> constructors </summary>
	public Stage5_8Row(
		string __GOOGLEFU_ID, 
		string __Text, 
		string __TextKR, 
		string __LeftImageName, 
		string __RightImageName, 
		string __TalkDirection)
	{
		// The constructor drops its first argument and copies the five column values into the
		// fields.
		_Text = __Text;
		_TextKR = __TextKR;
		_LeftImageName = __LeftImageName;
		_RightImageName = __RightImageName;
		_TalkDirection = __TalkDirection;
	}

	/// <summary> count of Cols </summary>
	public int Length
	{
		// Matches the five cases, indices 0 to 4, in GetStringDataByIndex.
		get { return 5; }
	}

	/// <summary> get string array, index is defined in ColDic </summary>
	public string this[int i]
	{
		get { return GetStringDataByIndex(i); }
	}

	/// <summary> externs </summary>
	public string GetStringDataByIndex(int index)
	{
		// An empty default covers unmatched indices, so index 5 returns an empty string rather
		// than raising an error.
		string value = string.Empty;
		switch(index)
		{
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

	/// <summary> externs </summary>
	public string GetStringData(string colID)
		{
		string value = string.Empty;
		// Only exact, case-sensitive names match; "LeftImageName" returns the field, and any other
		// spelling gives the empty default.
		switch(colID)
		{
		case "Text":
		{
		value = _Text.ToString();
			}
			break;
		case "TextKR":
		{
		value = _TextKR.ToString();
			}
			break;
		case "LeftImageName":
		{
		value = _LeftImageName.ToString();
			}
			break;
		case "RightImageName":
		{
		value = _RightImageName.ToString();
			}
			break;
		case "TalkDirection":
		{
		value = _TalkDirection.ToString();
			}
			break;
		}
		return value;
	}

	/// <summary> to string </summary>
	public override string ToString()
	{
		string str = string.Empty;
		// Given TalkDirection "L", the string ends "{TalkDirection : L} " with a trailing space,
		// and no field may be null here.
		str += "{Text : " + _Text.ToString() + "} ";
		str += "{TextKR : " + _TextKR.ToString() + "} ";
		str += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
		str += "{RightImageName : " + _RightImageName.ToString() + "} ";
		str += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
		return str;
	}
}
}
