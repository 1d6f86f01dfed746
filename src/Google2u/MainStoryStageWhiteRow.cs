/*
 * Holds one row of three text columns, trimmed on construction, and serves them by position, by
 * column name or as one labelled string; all lookups read the same three fields.
 */
using System;
using UnityEngine;

namespace Google2u
{
	[Serializable]
	public class MainStoryStageWhiteRow : IGoogle2uRow
	{
		public string _text;
		public string _textkr;
		public string _description;

		/// <summary>
		/// Each argument is trimmed, so " Stage 1 " is stored as "Stage 1"; a null argument throws
		/// here because Trim is called on it.
		/// </summary>
		public MainStoryStageWhiteRow(string __GOOGLEFU_ID, string __text, string __textkr, string __description)
		{
			_text = __text.Trim();
			_textkr = __textkr.Trim();
			_description = __description.Trim();
		}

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
			// Positions outside 0 to 2 return an empty string rather than throwing.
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

		public override string ToString()
		{
			string text = String.Empty;
			text += "{text : " + _text.ToString() + "} ";
			text += "{textkr : " + _textkr.ToString() + "} ";
			return text + "{description : " + _description.ToString() + "} ";
		}
	}
}
