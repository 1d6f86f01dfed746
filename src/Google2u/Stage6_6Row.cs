/*
 * Keeps one row of five string columns and exposes them by position via the indexer, by column
 * name via GetStringData, or joined via ToString. Length paired with the indexer lets generic code
 * iterate positions 0 to 4 with no knowledge of column names.
 */
namespace Google2u
{
	using Google2u;
	using System;
	using UnityEngine;
	[System.Serializable]
	public class Stage6_6Row: IGoogle2uRow
	{
		public string _Text;
		public string _TextKR;
		public string _LeftImageName;
		public string _RightImageName;
		public string _TalkDirection;
		public Stage6_6Row(string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection)
		{
			_Text=__Text;
			_TextKR=__TextKR;
			_LeftImageName=__LeftImageName;
			_RightImageName=__RightImageName;
			_TalkDirection=__TalkDirection;
		}
		/// <summary>
		/// Tied to the five cases of GetStringDataByIndex, so a change to the column set must
		/// update both.
		/// </summary>
		public int Length
		{
			get{ return 5;  }
		}
		public string this[int i]
		{
			get{ return GetStringDataByIndex(i); }
		}
		public string GetStringDataByIndex(int index)
		{
			// Positions with no case, for example 5 or -1, fall through the switch and return this
			// empty string.
			string retVal = string.Empty;
			switch(index)
			{
			case(0):
				retVal = _Text.ToString();
				break;
			case(1):
				retVal = _TextKR.ToString();
				break;
			case(2):
				retVal = _LeftImageName.ToString();
				break;
			case(3):
				retVal = _RightImageName.ToString();
				break;
			case(4):
				retVal = _TalkDirection.ToString();
				break;
			}
			return retVal;
		}
		//Get data by matching column ID
		public string GetStringData(string colID)
		{
			string retVal = string.Empty;
			// Only exact, case-sensitive names match; "Lefttimagename" or a null colID takes no
			// case and yields an empty string.
			switch(colID)
			{
			case("Text"):
				retVal = _Text.ToString();
				break;
			case("TextKR"):
				retVal = _TextKR.ToString();
				break;
			case("LeftImageName"):
				retVal = _LeftImageName.ToString();
				break;
			case("RightImageName"):
				retVal = _RightImageName.ToString();
				break;
			case("TalkDirection"):
				retVal = _TalkDirection.ToString();
				break;
			}
			return retVal;
		}
		public override string ToString()
		{
			string retStr = string.Empty;
			// A Text of "Hi" gives "{Text : Hi} ", and because each block ends in a space the full
			// string has a trailing space.
			retStr += 	"{Text : " + _Text.ToString() +"} ";
			retStr += 	"{TextKR : " + _TextKR.ToString() +"} ";
			retStr += 	"{LeftImageName : " + _LeftImageName.ToString() +"} ";
			retStr += 	"{RightImageName : " + _RightImageName.ToString() +"} ";
			retStr += 	"{TalkDirection : " + _TalkDirection.ToString() +"} ";
			return retStr;
		}
	}
}
