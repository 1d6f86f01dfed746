/*
 * Holds one row of three text columns, readable by position via the indexer and
 * GetStringDataByIndex, by column name via GetStringData, or all at once via ToString, all reading
 * the constructor-set fields.
 */
using System;
using UnityEngine;

namespace Google2u
{
	[Serializable]
	public class MainStoryStagePlatinaRow : IGoogle2uRow
	{
		public string _text;
		public string _textkr;
		public string _description;

		public MainStoryStagePlatinaRow(string __GOOGLEFU_ID, string __text, string __textkr, string __description)
		{
			_text = __text;
			_textkr = __textkr;
			_description = __description;
		}

		/// <summary>
		/// Matches the three positions 0 to 2 that GetStringDataByIndex accepts.
		/// </summary>
		public int Length
		{
			get
			{
				return 3;
			}
		}

		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		public string GetStringDataByIndex(int index)
		{
			string result = String.Empty;
			switch (index)
			{
			case 0:
				result = _text.ToString();
				break;
			case 1:
				result = _textkr.ToString();
				break;
			case 2:
				result = _description.ToString();
				break;
			}
			return result;
		}

		public string GetStringData(string colID)
		{
			string result = String.Empty;
			// Unknown or differently cased column names fall through and return an empty string.
			switch (colID)
			{
			case "text":
				result = _text.ToString();
				break;
			case "textkr":
				result = _textkr.ToString();
				break;
			case "description":
				result = _description.ToString();
				break;
			}
			return result;
		}

		/// <summary>
		/// With values a, b and c this yields "{text : a} {textkr : b} {description : c} ", ending
		/// in a space.
		/// </summary>
		public override string ToString()
		{
			string text = String.Empty;
			text += "{text : " + _text.ToString() + "} ";
			text += "{textkr : " + _textkr.ToString() + "} ";
			return text + "{description : " + _description.ToString() + "} ";
		}
	}
}
