/*
 * Holds one row of seven columns, converting two of them to integers and one into a list of frame
 * names when constructed. The indexer and GetStringDataByIndex reach the columns by position 0 to
 * 6, GetStringData by exact column name, and ToString joins them into one labelled string; all
 * read the fields the constructor fills.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace Google2u
{
	[Serializable]
	public class SnsItemsRow : IGoogle2uRow
	{
		public string _IconName;
		public string _PostImageName;
		public string _IOSLocalizeId;
		public string _AndroidLocalizeId;
		public int _ClearLoop;
		public int _Stage;
		/// <summary>
		/// Created with the object so the constructor can append to it directly; it starts empty
		/// for every row.
		/// </summary>
		public List<string> _AnimationFrames = new List<string>();

		public SnsItemsRow(string __GOOGLEFU_ID, string __IconName, string __PostImageName, string __IOSLocalizeId, string __AndroidLocalizeId, string __ClearLoop, string __Stage, string __AnimationFrames)
		{
			_IconName = __IconName;
			_PostImageName = __PostImageName;
			_IOSLocalizeId = __IOSLocalizeId;
			_AndroidLocalizeId = __AndroidLocalizeId;
			int __ClearLoopOUT;
			// NumberStyles.Any with the invariant culture accepts surrounding spaces, signs and
			// comma thousands separators, so " 1,000 " becomes 1000.
			if (Int32.TryParse(__ClearLoop, NumberStyles.Any, CultureInfo.InvariantCulture, out __ClearLoopOUT))
			{
				_ClearLoop= __ClearLoopOUT;
			}
			else
			{
				// On a failed parse the error is logged and _ClearLoop keeps its default of 0;
				// construction continues.
				Debug.LogError("Failed To Convert _ClearLoop string: " + __ClearLoop + " to int");
			}
			int __StageOUT;
			if (Int32.TryParse(__Stage, NumberStyles.Any, CultureInfo.InvariantCulture, out __StageOUT))
			{
				_Stage= __StageOUT;
			}
			else
			{
				// Same fallback as above: _Stage stays 0 and only a log entry records the bad
				// value.
				Debug.LogError("Failed To Convert _Stage string: " + __Stage + " to int");
			}
			// Empty pieces are dropped before trimming, so "a| b||c" gives a, b, c, but "a| |b"
			// keeps an empty name between a and b.
			var splitStrSEP = __AnimationFrames.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < splitStrSEP.Length; i++)
			{
				_AnimationFrames.Add(splitStrSEP[i].Trim());
			}
		}

		public int Length
		{
			get
			{
				return 7;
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
				result = _IconName.ToString();
				break;
			case 1:
				result = _PostImageName.ToString();
				break;
			case 2:
				result = _IOSLocalizeId.ToString();
				break;
			case 3:
				result = _AndroidLocalizeId.ToString();
				break;
			case 4:
				// Positions 4 and 5 return the parsed integers as text, so a failed parse shows
				// "0".
				result = _ClearLoop.ToString();
				break;
			case 5:
				result = _Stage.ToString();
				break;
			case 6:
				result = _AnimationFrames.ToString();
				break;
			}
			return result;
		}

		public string GetStringData(string colID)
		{
			string result = String.Empty;
			switch (colID)
			{
			case "IconName":
				result = _IconName.ToString();
				break;
			case "PostImageName":
				result = _PostImageName.ToString();
				break;
			case "IOSLocalizeId":
				result = _IOSLocalizeId.ToString();
				break;
			case "AndroidLocalizeId":
				result = _AndroidLocalizeId.ToString();
				break;
			case "ClearLoop":
				result = _ClearLoop.ToString();
				break;
			case "Stage":
				result = _Stage.ToString();
				break;
			case "AnimationFrames":
				result = _AnimationFrames.ToString();
				break;
			}
			return result;
		}

		public override string ToString()
		{
			string text = String.Empty;
			text += "{IconName : " + _IconName.ToString() + "} ";
			text += "{PostImageName : " + _PostImageName.ToString() + "} ";
			text += "{IOSLocalizeId : " + _IOSLocalizeId.ToString() + "} ";
			text += "{AndroidLocalizeId : " + _AndroidLocalizeId.ToString() + "} ";
			text += "{ClearLoop : " + _ClearLoop.ToString() + "} ";
			text += "{Stage : " + _Stage.ToString() + "} ";
			return text + "{AnimationFrames : " + _AnimationFrames.ToString() + "} ";
		}
	}
}
