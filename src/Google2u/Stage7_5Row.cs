/*
 * Stores one row as five public string fields that the constructor fills, and exposes them by
 * position through the indexer and GetStringDataByIndex, by column name through GetStringData, and
 * as one labelled line through ToString.
 */
using System;
namespace Google2u
{
[Serializable]
public class Stage7_5Row : IGoogle2uRow
{
	public string _Text;
	public string _TextKR;
	public string _LeftImageName;
	public string _RightImageName;
	public string _TalkDirection;


	public Stage7_5Row(string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection)
	{
		_Text = __Text;
		_TextKR = __TextKR;
		_LeftImageName = __LeftImageName;
		_RightImageName = __RightImageName;
		_TalkDirection = __TalkDirection;
	}

	/// <summary>
	/// Fixed at 5 to match the five positions 0 to 4 that GetStringDataByIndex answers, which lets
	/// callers loop over the indexer.
	/// </summary>
	public int Length { get { return 5; } }
	public string this[int i] { get { return GetStringDataByIndex(i); } }

	public string GetStringDataByIndex(int index)
	{
		string data = string.Empty;
		switch(index)
		{
			case 0: data = _Text.ToString(); break;
			case 1: data = _TextKR.ToString(); break;
			case 2: data = _LeftImageName.ToString(); break;
			case 3: data = _RightImageName.ToString(); break;
			case 4: data = _TalkDirection.ToString(); break;
		}
		return data;
	}

	public string GetStringData(string colID)
	{
		// Column names must match exactly and case-sensitively, so "text" or any unknown name
		// falls through and returns the empty string.
		string data = string.Empty;
		switch(colID )
		{
			case "Text": data = _Text.ToString(); break;
			case "TextKR": data = _TextKR.ToString(); break;
			case "LeftImageName": data = _LeftImageName.ToString(); break;
			case "RightImageName": data = _RightImageName.ToString(); break;
			case "TalkDirection": data = _TalkDirection.ToString(); break;
		}
		return data;
	}

	public override string ToString()
	{
		string data = string.Empty;
		// The pieces are appended in column order, so the output reads Text, TextKR,
		// LeftImageName, RightImageName, TalkDirection, each wrapped in braces.
		data += "{Text : "+_Text.ToString()+"} ";
		data += "{TextKR : "+_TextKR.ToString()+"} ";
		data += "{LeftImageName : "+_LeftImageName.ToString()+"} ";
		data += "{RightImageName : "+_RightImageName.ToString()+"} ";
		data += "{TalkDirection : "+_TalkDirection.ToString()+"} ";
		return data;
	}
}
}
