/*
 * Holds one row of three text columns and serves them by position through the indexer, by column
 * name through GetStringData, and as one labelled string through ToString; every lookup reads the
 * fields the constructor sets.
 */
using System;
using UnityEngine;

namespace Google2u
{
	[Serializable]
	public class MainStoryStageGoldRow : IGoogle2uRow
	{
		public string _text;
		public string _textkr;
		public string _description;

		/// <summary>
		/// Keeps the three values exactly as passed, with no trimming.
		/// </summary>
		public MainStoryStageGoldRow(string __GOOGLEFU_ID, string __text, string __textkr, string __description)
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
			// Index 0, 1 and 2 give text, textkr and description; any other index returns an empty
			// string.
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
			// Names match exactly and case-sensitively, so "Text" returns an empty string.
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
