/*
 * Stores one dialogue row as five public string fields in column order and reads them back by
 * position, by column name, or as one formatted string. All reads go through the same five fields,
 * which only the constructor sets.
 */
namespace Google2u
{
	using System;
	using UnityEngine;  //< required dependency for Google2u
	
	[Serializable]
	public class Stage8_3Row : IGoogle2uRow
	{
		public string _Text; // Text
		public string _TextKR; // Text(KR)
		public string _LeftImageName; // 좌측 이미지 이름
		public string _RightImageName; // 우측 이미지 이름
		public string _TalkDirection; // 대사 방향
		
		//Constructor
		public Stage8_3Row(
		string __GOOGLEFU_ID, //< automatically added
		string __Text,
		string __TextKR,
		string __LeftImageName,
		string __RightImageName,
		string __TalkDirection
		)
		{
			// The ID argument is dropped here; the row keeps only its five column values.
			_Text = __Text;
			_TextKR = __TextKR;
			_LeftImageName = __LeftImageName;
			_RightImageName = __RightImageName;
			_TalkDirection = __TalkDirection;
		}
		
		public int Length { get { return 5; } }
		
		public string this[int i]
        {
            get
            {
                // The indexer adds nothing of its own, so row[2] and GetStringDataByIndex(2) both
                // return _LeftImageName.
                return GetStringDataByIndex(i);
            }
        }
		
		public string GetStringDataByIndex(int index)
		{
			string __strval = string.Empty;
			// An index below 0 or above 4 matches no case and yields the empty string, not an
			// exception.
			switch( index )
			{
			case 0: __strval = _Text.ToString(); break;
			case 1: __strval = _TextKR.ToString(); break;
			case 2: __strval = _LeftImageName.ToString(); break;
			case 3: __strval = _RightImageName.ToString(); break;
			case 4: __strval = _TalkDirection.ToString(); break;
			}
			return __strval;
		}
		
		public string GetStringData(string colID)
		{
			string __strval = string.Empty;
			// Unknown names fall through to the empty string, so a mistyped column name cannot be
			// told apart from an empty cell.
			switch( colID )
			{
			case "Text": __strval = _Text.ToString(); break;
			case "TextKR": __strval = _TextKR.ToString(); break;
            case "LeftImageName": __strval = _LeftImageName.ToString(); break;
            case "RightImageName": __strval = _RightImageName.ToString(); break;
            case "TalkDirection": __strval = _TalkDirection.ToString(); break;
			}
			return __strval;
		}
		
		//To String
		public override string ToString()
		{
			string __strval = string.Empty;
			// Appends one "{Name : value} " block per column, so the result always ends with a
			// trailing space.
			__strval += "{Text : "+_Text.ToString()+"} ";
			__strval += "{TextKR : "+_TextKR.ToString()+"} ";
			__strval += "{LeftImageName : "+_LeftImageName.ToString()+"} ";
			__strval += "{RightImageName : "+_RightImageName.ToString()+"} ";
			__strval += "{TalkDirection : "+_TalkDirection.ToString()+"} ";
			return __strval;
		}
	}
}
