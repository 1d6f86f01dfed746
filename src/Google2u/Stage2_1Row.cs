/*
 * Holds one row of dialogue data as five string columns that the constructor sets. The columns can
 * be read by position (0 to 4, through the indexer or GetStringDataByIndex) or by column name. An
 * unknown position or name returns an empty string, and ToString joins all five columns as braced
 * name-value pairs.
 */
namespace Google2u
{
	using System; 

	[Serializable]
	public class Stage2_1Row : IGoogle2uRow
	{
		public string _Text;
		public string _TextKR;
		public string _LeftImageName;
		public string _RightImageName;
		public string _TalkDirection;

		// constructor
		public Stage2_1Row (string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection)
		{
			_Text = __Text; 
			_TextKR = __TextKR; 
			_LeftImageName = __LeftImageName; 
			_RightImageName = __RightImageName; 
			_TalkDirection = __TalkDirection; 
		}

		// Properties
		public int Length { get { return 5; } }
		public string this[int i] { get { return GetStringDataByIndex(i); } }
		/// <summary>
		/// Positions follow the field order, matching Length of 5, so index 2 returns
		/// _LeftImageName and index 5 or -1 falls to default and returns empty.
		/// </summary>
		public string GetStringDataByIndex(int index) {
			string ret = string.Empty;
			switch (index)
			{
			case 0: ret = _Text.ToString();	break;
			case 1: ret = _TextKR.ToString();	break;
			case 2: ret = _LeftImageName.ToString();	break;
			case 3: ret = _RightImageName.ToString();	break;
			case 4: ret = _TalkDirection.ToString();	break;
			default: break;
			}
			return ret;
		}
		
		/// <summary>
		/// Matching is exact and case-sensitive, so "Text" finds _Text but "text" returns empty.
		/// </summary>
		public string GetStringData(string colID) {
			string ret = string.Empty;
			switch (colID)
			{
			case "Text": ret = _Text.ToString();	break;
			case "TextKR": ret = _TextKR.ToString();	break;
			case "LeftImageName": ret = _LeftImageName.ToString();	break;
			case "RightImageName": ret = _RightImageName.ToString();	break;
			case "TalkDirection": ret = _TalkDirection.ToString();	break;
			default: break;
			}
			return ret;
		}

		
		/// <summary>
		/// With Text "Hi" the output starts "{Text : Hi} ", and every pair keeps its trailing
		/// space.
		/// </summary>
		public override string ToString()
		{
			string ret = string.Empty;
			ret += "{Text : " + _Text.ToString() + "} ";
			ret += "{TextKR : " + _TextKR.ToString() + "} ";
			ret += "{LeftImageName : " + _LeftImageName.ToString() + "} ";
			ret += "{RightImageName : " + _RightImageName.ToString() + "} ";
			ret += "{TalkDirection : " + _TalkDirection.ToString() + "} ";
			return ret;
		}
	}
}
