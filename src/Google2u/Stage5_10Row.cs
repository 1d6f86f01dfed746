/*
 * Holds one row of a five-column string table (two text columns, two image names and a talk
 * direction) behind the IGoogle2uRow members. The constructor fills the fields once; they are then
 * read by position through the indexer, by column name through GetStringData, or all together
 * through ToString.
 */
using UnityEngine;
using System;

namespace Google2u
{
	[Serializable]
	public class Stage5_10Row : IGoogle2uRow
	{
		public string _Text = default(string);
		public string _TextKR = default(string);
		public string _LeftImageName = default(string);
		public string _RightImageName = default(string);
		public string _TalkDirection = default(string);
		
		/// <summary>
		/// The first argument is accepted but never stored; the other five are copied into the
		/// fields in column order.
		/// </summary>
		public Stage5_10Row(string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection)
		{
			_Text = __Text;
			_TextKR = __TextKR;
			_LeftImageName = __LeftImageName;
			_RightImageName = __RightImageName;
			_TalkDirection = __TalkDirection;
		}
		
		/// <summary>
		/// Fixed at 5, matching positions 0 to 4 in GetStringDataByIndex.
		/// </summary>
		public int Length { get { return 5; } }
		
		public string this[int i] { get { return GetStringDataByIndex(i); } }
		
		/// <summary>
		/// An index outside 0 to 4, such as 5 or -1, matches no case and returns string.Empty.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			String _data = string.Empty;
			switch(index)
			{
				case 0: // _Text
					_data = _Text.ToString();
					break;
				case 1: // _TextKR
					_data = _TextKR.ToString();
					break;
				case 2: // _LeftImageName
					_data = _LeftImageName.ToString();
					break;
				case 3: // _RightImageName
					_data = _RightImageName.ToString();
					break;
				case 4: // _TalkDirection
					_data = _TalkDirection.ToString();
					break;
			}
			return _data;
		}
		
		/// <summary>
		/// Names match exactly and case-sensitively, so "text" or an unknown name yields
		/// string.Empty.
		/// </summary>
		public string GetStringData(string colID)
		{
			String _data = string.Empty;
			switch(colID)
			{
				case "Text": // _Text
					_data = _Text.ToString();
					break;
				case "TextKR": // _TextKR
					_data = _TextKR.ToString();
					break;
				case "LeftImageName": // _LeftImageName
					_data = _LeftImageName.ToString();
					break;
				case "RightImageName": // _RightImageName
					_data = _RightImageName.ToString();
					break;
				case "TalkDirection": // _TalkDirection
					_data = _TalkDirection.ToString();
					break;
			}
			return _data;
		}

		/// <summary>
		/// Produces text like "{Text : Hi} {TextKR : ...} " with a space after each pair; ToString
		/// is called on every field, so none may be null.
		/// </summary>
		public override string ToString()
		{
			String _data = string.Empty;
			_data += "{Text : " + _Text.ToString() + "} ";
			_data += "{TextKR : " + _TextKR.ToString() + "} ";
			_data += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			_data += "{RightImageName : " + _RightImageName.ToString() + "} ";
			_data += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
			return _data;
		}
	}
}
