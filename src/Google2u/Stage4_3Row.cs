using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Stage4_3 row format.
	/// Inherits from IGoogle2uRow
	/// </summary>
	[System.Serializable]
	public class Stage4_3Row : IGoogle2uRow 
	{
		#region Member Variables /
		/// <summary>
		/// Field order here fixes the column index: 0 Text, 1 TextKR, 2 LeftImageName, 3
		/// RightImageName, 4 TalkDirection.
		/// </summary>
		public string _Text; /** The Text type is String.*/
		public string _TextKR; /** The TextKR type is String.*/
		public string _LeftImageName; /** The LeftImageName type is String.*/
		public string _RightImageName; /** The RightImageName type is String.*/
		public string _TalkDirection; /** The TalkDirection type is String.*/
		#endregion / Member Variables

		#region GDS Functions /
		/// <summary>
		/// Initializes a new instance of the <see cref="Stage4_3Row"/> class. 
		/// </summary>
		public Stage4_3Row(string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection)
		{
		// The __GOOGLEFU_ID argument is not stored, so a row does not keep its own id.
		_Text = __Text;
		_TextKR = __TextKR;
		_LeftImageName = __LeftImageName;
		_RightImageName = __RightImageName;
		_TalkDirection = __TalkDirection;
		} 

		/// <summary>
		/// Gets the length of the row
		/// Values are determined by Columns
		/// </summary>
		public int Length
		{
			get
			{
				// Fixed at 5, the count of cases in GetStringDataByIndex; adding a column means
				// changing both.
				return 5;
			}
		}

		/// <summary>
		/// Gets the string data by index.
		/// </summary>
		/// <param name="i">
		/// Index of the column
		/// </param>
		/// <returns>
		/// string data
		/// </returns>
		public string this[int i]
		{
			get 
			{
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// Gets the string data by index
		/// </summary>
		/// <param name="index">
		/// Index of the column
		/// </param>
		/// <returns>
		/// string data
		/// </returns>
		public string GetStringDataByIndex(int index)
		{
			// An index outside 0 to 4 matches no case and returns this empty string rather than
			// throwing.
			string str = string.Empty;
			switch(index)
			{
			case 0:
			// ToString on a null field throws NullReferenceException, so every field must be set
			// before a lookup.
			str = _Text.ToString();
			break;
			case 1:
			str = _TextKR.ToString();
			break;
			case 2:
			str = _LeftImageName.ToString();
			break;
			case 3:
			str = _RightImageName.ToString();
			break;
			case 4:
			str = _TalkDirection.ToString();
			break;
			}
			return str;
		}

		/// <summary>
		/// Gets the string data by colID.
		/// </summary>
		/// <returns>
		/// The string data.
		/// </returns>
		public string GetStringData(string colID)
		{
			// Column names are matched exactly and case-sensitively; "text" or an unknown name
			// returns an empty string.
			string str = string.Empty;
			switch(colID)
			{
			case "Text":
			str = _Text.ToString();
			break;
			case "TextKR":
			str = _TextKR.ToString();
			break;
			case "LeftImageName":
			str = _LeftImageName.ToString();
			break;
			case "RightImageName":
			str = _RightImageName.ToString();
			break;
			case "TalkDirection":
			str = _TalkDirection.ToString();
			break;
			}
			return str;
		}

		/// <summary>
		/// To string.
		/// </summary>
		/// <returns>
		/// The string.
		/// </returns>
		public override string ToString()
		{
			string str = string.Empty;
			// Each field becomes "{Name : value} " with a trailing space, so the result ends in a
			// space; a null field throws here too.
			str += "{Text : " + _Text.ToString() + "} ";
			str += "{TextKR : " + _TextKR.ToString() + "} ";
			str += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			str += "{RightImageName : " + _RightImageName.ToString() + "} ";
			str += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
			return str;
		}
		#endregion
	}
}
