/*
 * Six serializable row types each hold one row of story data as three string columns: a text, a
 * textkr-style variant and a description. Callers read a column by position through the indexer or
 * GetStringDataByIndex, by column name through GetStringData, or all three at once through
 * ToString. No state is shared: each instance holds only the strings its constructor received or
 * that were later assigned to its public fields. MainStoryPrologueRow uses capitalized column
 * names while the other five use lowercase ones, so name lookups do not carry over between them.
 */
using System;

// MainStory_Ending_1
namespace Google2u
{
	/// <summary>
	/// The three public fields are the whole state of a row; they can be assigned directly after
	/// construction as well as through the constructor.
	/// </summary>
	[System.Serializable]
	public class MainStoryEnding1Row : IGoogle2uRow
	{
		/// <summary>
		/// Every accessor calls ToString on these fields, so a null in any of them makes the
		/// indexer, GetStringData or ToString throw NullReferenceException when that column is
		/// read.
		/// </summary>
		public string _text;
		public string _textkr;
		public string _description;

		public MainStoryEnding1Row(string __GOOGLEFU_ID, string __text, string __textkr, string __description)
		{
			// Values are stored exactly as given, with no trimming or null check.
			_text = __text;
			_textkr = __textkr;
			_description = __description;
		}

		public int Length
		{
			get
			{
				// The fixed count matches the indices 0 to 2 handled by GetStringDataByIndex, so a
				// loop from 0 to Length - 1 visits each column once.
				return 3;
			}
		}

		// Indexer (read only)
		public string this[int i]
		{
			get
			{
				// There is no set accessor, so columns can only be changed through the fields
				// themselves.
				return GetStringDataByIndex(i);
			}
		}

		public string GetStringDataByIndex(int index)
		{
			string datastring = string.Empty;

			// An index outside 0 to 2, including a negative one, matches no case and yields an
			// empty string: index 3 returns "" rather than throwing, so an empty result cannot
			// tell a bad index from an empty column.
			switch(index)
			{
				case 0:
					datastring = _text.ToString();
					break;

				case 1:
					datastring = _textkr.ToString();
					break;

				case 2:
					datastring = _description.ToString();
					break;
			}

			return datastring;
		}

		public string GetStringData(string colID) {
			string datastring = string.Empty;
			// Matching is exact and case-sensitive: "text" returns the first column, while "Text"
			// or "TEXT" falls through and returns an empty string.
			switch(colID)
			{
			case "text":
				datastring = _text.ToString();
				break;
			case "textkr":
				datastring = _textkr.ToString();
				break;
			case "description":
				datastring = _description.ToString();
				break;
			}
			return datastring;
		}

		public override string ToString()
		{
			string returnValue = string.Empty;
			// Fields "a", "b" and "c" produce "{text : a} {textkr : b} {description : c} ",
			// including the trailing space after the last brace.
			returnValue += "{text : " + _text.ToString() + "} ";
			returnValue += "{textkr : " + _textkr.ToString() + "} ";
			returnValue += "{description : " + _description.ToString() + "} ";

			return returnValue;
		}
	}
}

// MainStory_Ending_2
namespace Google2u
{
	/// <summary>
	/// Same column layout and lookups as MainStoryEnding1Row, kept as a separate type so each sheet
	/// has its own row class.
	/// </summary>
	[System.Serializable]
	public class MainStoryEnding2Row : IGoogle2uRow
	{
		public string _text;
		public string _textkr;
		public string _description;

		public MainStoryEnding2Row(string __GOOGLEFU_ID, string __text, string __textkr, string __description)
		{
			_text = __text;
			_textkr = __textkr;
			_description = __description;
		}

		public int Length
		{
			get
			{
				return 3;
			}
		}

		// Indexer (read only)
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		public string GetStringDataByIndex(int index)
		{
			string datastring = string.Empty;

			// As in the other rows, indices 0, 1 and 2 map to text, textkr and description, and
			// anything else returns an empty string.
			switch(index)
			{
				case 0:
					datastring = _text.ToString();
					break;

				case 1:
					datastring = _textkr.ToString();
					break;

				case 2:
					datastring = _description.ToString();
					break;
			}

			return datastring;
		}

		public string GetStringData(string colID) {
			string datastring = string.Empty;
			// Only the lowercase names "text", "textkr" and "description" match; any other string
			// returns empty.
			switch(colID)
			{
			case "text":
				datastring = _text.ToString();
				break;
			case "textkr":
				datastring = _textkr.ToString();
				break;
			case "description":
				datastring = _description.ToString();
				break;
			}
			return datastring;
		}

		public override string ToString()
		{
			string returnValue = string.Empty;
			returnValue += "{text : " + _text.ToString() + "} ";
			returnValue += "{textkr : " + _textkr.ToString() + "} ";
			returnValue += "{description : " + _description.ToString() + "} ";

			return returnValue;
		}
	}
}

// MainStory_Prologue
namespace Google2u
{
	/// <summary>
	/// Unlike the other rows, the columns here are named Text, TextKR and Description, which
	/// changes both GetStringData keys and ToString labels.
	/// </summary>
	[System.Serializable]
	public class MainStoryPrologueRow : IGoogle2uRow
	{
		public string _Text;
		public string _TextKR;
		public string _Description;

		public MainStoryPrologueRow(string __GOOGLEFU_ID, string __Text, string __TextKR, string __Description)
		{
			_Text = __Text;
			_TextKR = __TextKR;
			_Description = __Description;
		}

		public int Length
		{
			get
			{
				return 3;
			}
		}

		// Indexer (read only)
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		public string GetStringDataByIndex(int index)
		{
			string datastring = string.Empty;

			// Position order is still Text, TextKR, Description, so index-based callers work the
			// same as with the lowercase rows.
			switch(index)
			{
				case 0:
					datastring = _Text.ToString();
					break;

				case 1:
					datastring = _TextKR.ToString();
					break;

				case 2:
					datastring = _Description.ToString();
					break;
			}

			return datastring;
		}

		public string GetStringData(string colID) {
			string datastring = string.Empty;
			switch(colID)
			{
			// Keys must be capitalized here: "Text" matches, but the lowercase "text" used by the
			// other rows returns an empty string.
			case "Text":
				datastring = _Text.ToString();
				break;
			case "TextKR":
				datastring = _TextKR.ToString();
				break;
			case "Description":
				datastring = _Description.ToString();
				break;
			}
			return datastring;
		}

		public override string ToString()
		{
			string returnValue = string.Empty;
			// Labels use the capitalized names, giving for example "{Text : a} {TextKR : b}
			// {Description : c} ".
			returnValue += "{Text : " + _Text.ToString() + "} ";
			returnValue += "{TextKR : " + _TextKR.ToString() + "} ";
			returnValue += "{Description : " + _Description.ToString() + "} ";

			return returnValue;
		}
	}
}

// MainStory_Stage_01
namespace Google2u
{
	/// <summary>
	/// Same lowercase column layout as the ending rows; instances hold only the three strings.
	/// </summary>
	[System.Serializable]
	public class MainStoryStage01Row : IGoogle2uRow
	{
		public string _text;
		public string _textkr;
		public string _description;

		public MainStoryStage01Row(string __GOOGLEFU_ID, string __text, string __textkr, string __description)
		{
			_text = __text;
			_textkr = __textkr;
			_description = __description;
		}

		public int Length
		{
			get
			{
				return 3;
			}
		}

		// Indexer (read only)
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		public string GetStringDataByIndex(int index)
		{
			string datastring = string.Empty;

			// Out-of-range indices return an empty string instead of throwing.
			switch(index)
			{
				case 0:
					datastring = _text.ToString();
					break;

				case 1:
					datastring = _textkr.ToString();
					break;

				case 2:
					datastring = _description.ToString();
					break;
			}

			return datastring;
		}

		public string GetStringData(string colID) {
			string datastring = string.Empty;
			// Lookup is exact and case-sensitive; unknown names return an empty string.
			switch(colID)
			{
			case "text":
				datastring = _text.ToString();
				break;
			case "textkr":
				datastring = _textkr.ToString();
				break;
			case "description":
				datastring = _description.ToString();
				break;
			}
			return datastring;
		}

		public override string ToString()
		{
			string returnValue = string.Empty;
			returnValue += "{text : " + _text.ToString() + "} ";
			returnValue += "{textkr : " + _textkr.ToString() + "} ";
			returnValue += "{description : " + _description.ToString() + "} ";

			return returnValue;
		}
	}
}

// MainStory_Stage_02
namespace Google2u
{
	/// <summary>
	/// Same lowercase column layout as MainStoryStage01Row.
	/// </summary>
	[System.Serializable]
	public class MainStoryStage02Row : IGoogle2uRow
	{
		public string _text;
		public string _textkr;
		public string _description;

		public MainStoryStage02Row(string __GOOGLEFU_ID, string __text, string __textkr, string __description)
		{
			_text = __text;
			_textkr = __textkr;
			_description = __description;
		}

		public int Length
		{
			get
			{
				return 3;
			}
		}

		// Indexer (read only)
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		public string GetStringDataByIndex(int index)
		{
			string datastring = string.Empty;

			// Indices 0, 1 and 2 select text, textkr and description; any other value returns
			// empty.
			switch(index)
			{
				case 0:
					datastring = _text.ToString();
					break;

				case 1:
					datastring = _textkr.ToString();
					break;

				case 2:
					datastring = _description.ToString();
					break;
			}

			return datastring;
		}

		public string GetStringData(string colID) {
			string datastring = string.Empty;
			// Only exact lowercase column names match; anything else returns an empty string.
			switch(colID)
			{
			case "text":
				datastring = _text.ToString();
				break;
			case "textkr":
				datastring = _textkr.ToString();
				break;
			case "description":
				datastring = _description.ToString();
				break;
			}
			return datastring;
		}

		public override string ToString()
		{
			string returnValue = string.Empty;
			returnValue += "{text : " + _text.ToString() + "} ";
			returnValue += "{textkr : " + _textkr.ToString() + "} ";
			returnValue += "{description : " + _description.ToString() + "} ";

			return returnValue;
		}
	}
}

// MainStory_Stage_03
namespace Google2u
{
	/// <summary>
	/// Same lowercase column layout as the other stage rows.
	/// </summary>
	[System.Serializable]
	public class MainStoryStage03Row : IGoogle2uRow
	{
		public string _text;
		public string _textkr;
		public string _description;

		public MainStoryStage03Row(string __GOOGLEFU_ID, string __text, string __textkr, string __description)
		{
			_text = __text;
			_textkr = __textkr;
			_description = __description;
		}

		public int Length
		{
			get
			{
				return 3;
			}
		}

		// Indexer (read only)
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		public string GetStringDataByIndex(int index)
		{
			string datastring = string.Empty;

			// Indices outside 0 to 2 return an empty string, matching the other rows.
			switch(index)
			{
				case 0:
					datastring = _text.ToString();
					break;

				case 1:
					datastring = _textkr.ToString();
					break;

				case 2:
					datastring = _description.ToString();
					break;
			}

			return datastring;
		}

		public string GetStringData(string colID) {
			string datastring = string.Empty;
			// Case-sensitive name match; for example "Description" returns empty here.
			switch(colID)
			{
			case "text":
				datastring = _text.ToString();
				break;
			case "textkr":
				datastring = _textkr.ToString();
				break;
			case "description":
				datastring = _description.ToString();
				break;
			}
			return datastring;
		}

		public override string ToString()
		{
			string returnValue = string.Empty;
			// Each column is written as "{name : value} " in index order, so the result always
			// ends with a space.
			returnValue += "{text : " + _text.ToString() + "} ";
			returnValue += "{textkr : " + _textkr.ToString() + "} ";
			returnValue += "{description : " + _description.ToString() + "} ";

			return returnValue;
		}
	}
}
