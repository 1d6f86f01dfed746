using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// One dialogue line of the stage table. Column order here must match GetStringDataByIndex,
	/// GetStringData and the constructor's parameter order, since callers may read either by
	/// position or by name.
	/// </summary>
	[System.Serializable]
	public class Stage8_6Row : IGoogle2uRow
	{
		// Column ID's
		public string _Text;
		public string _TextKR;
		public string _LeftImageName;
		public string _RightImageName;
		public string _TalkDirection;

		/// <summary>
		/// __GOOGLEFU_ID is accepted but not stored, so the row keeps no copy of its own key.
		/// Fields are assigned as given; a null argument is kept as null and later makes the
		/// accessors and ToString throw on .ToString().
		/// </summary>
		public Stage8_6Row( string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection )
		{
			_Text = __Text;
			_TextKR = __TextKR;
			_LeftImageName = __LeftImageName;
			_RightImageName = __RightImageName;
			_TalkDirection = __TalkDirection;
		}
			

		/// <summary>
		/// Fixed count of columns the indexer answers for (indexes 0 to 4). Update it together with
		/// the switch when a column is added or removed.
		/// </summary>
		public int Length
		{
			get
			{
				return 5;
			}
		}

		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex( i );
			}
		}

		/// <summary>
		/// Get column data at the specified indexi. If the index isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data by index.</returns>
		/// <param name="index">Index.</param>
		public string GetStringDataByIndex( int index )
		{
			// Indexes outside 0 to 4, including negatives, fall through the switch and return this
			// empty string instead of throwing.
			string output = string.Empty;
			switch ( index )
			{
			case 0:
				output += _Text.ToString();
				break;
			case 1:
				output += _TextKR.ToString();
				break;
			case 2:
				output += _LeftImageName.ToString();
				break;
			case 3:
				output += _RightImageName.ToString();
				break;
			case 4:
				output += _TalkDirection.ToString();
				break;
			}
			return output;
		}

		/// <summary>
		/// Get column data at the specified colID. If the ID isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data.</returns>
		/// <param name="colID">Column ID.</param>
		public string GetStringData( string colID )
		{
			string output = string.Empty;
			// Matching is exact and case-sensitive; "text" or a null colID yields the empty
			// string.
			switch ( colID )
			{
				case "Text":
					output += _Text.ToString();
					break;
				case "TextKR":
					output += _TextKR.ToString();
					break;
				case "LeftImageName":
					output += _LeftImageName.ToString();
					break;
				case "RightImageName":
					output += _RightImageName.ToString();
					break;
				case "TalkDirection":
					output += _TalkDirection.ToString();
					break;
			}
			return output;
		}

		/// <summary>
		/// Debug form, e.g. "{Text : Hi} {TextKR : ...} ..." with a trailing space after each brace
		/// pair.
		/// </summary>
		public override string ToString()
		{
			string output = string.Empty;
			output += "{Text : " + _Text.ToString () + "} ";
			output += "{TextKR : " + _TextKR.ToString () + "} ";
			output += "{LeftImageName : " + _LeftImageName.ToString () + "} ";
			output += "{RightImageName : " + _RightImageName.ToString () + "} ";
			output += "{TalkDirection : " + _TalkDirection.ToString () + "} ";
			return output;
		}
	}

	/// <summary>
	/// Same layout and rules as Stage8_6Row; the two tables share column names but are separate
	/// types, so a change to one does not carry over.
	/// </summary>
	[System.Serializable]
	public class Stage8_7Row : IGoogle2uRow
	{
		// Column ID's
		public string _Text;
		public string _TextKR;
		public string _LeftImageName;
		public string _RightImageName;
		public string _TalkDirection;

		public Stage8_7Row( string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection )
		{
			_Text = __Text;
			_TextKR = __TextKR;
			_LeftImageName = __LeftImageName;
			_RightImageName = __RightImageName;
			_TalkDirection = __TalkDirection;
		}
			

		public int Length
		{
			get
			{
				return 5;
			}
		}

		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex( i );
			}
		}

		/// <summary>
		/// Get column data at the specified indexi. If the index isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data by index.</returns>
		/// <param name="index">Index.</param>
		public string GetStringDataByIndex( int index )
		{
			string output = string.Empty;
			switch ( index )
			{
			case 0:
				output += _Text.ToString();
				break;
			case 1:
				output += _TextKR.ToString();
				break;
			case 2:
				output += _LeftImageName.ToString();
				break;
			case 3:
				output += _RightImageName.ToString();
				break;
			case 4:
				output += _TalkDirection.ToString();
				break;
			}
			return output;
		}

		/// <summary>
		/// Get column data at the specified colID. If the ID isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data.</returns>
		/// <param name="colID">Column ID.</param>
		public string GetStringData( string colID )
		{
			string output = string.Empty;
			switch ( colID )
			{
				case "Text":
					output += _Text.ToString();
					break;
				case "TextKR":
					output += _TextKR.ToString();
					break;
				case "LeftImageName":
					output += _LeftImageName.ToString();
					break;
				case "RightImageName":
					output += _RightImageName.ToString();
					break;
				case "TalkDirection":
					output += _TalkDirection.ToString();
					break;
			}
			return output;
		}

		public override string ToString()
		{
			string output = string.Empty;
			output += "{Text : " + _Text.ToString () + "} ";
			output += "{TextKR : " + _TextKR.ToString () + "} ";
			output += "{LeftImageName : " + _LeftImageName.ToString () + "} ";
			output += "{RightImageName : " + _RightImageName.ToString () + "} ";
			output += "{TalkDirection : " + _TalkDirection.ToString () + "} ";
			return output;
		}
	}

	/// <summary>
	/// Background name per story row; a single column at index 0.
	/// </summary>
	[System.Serializable]
	public class StoryMainRow : IGoogle2uRow
	{
		// Column ID's
		public string _BgName;

		public StoryMainRow( string __GOOGLEFU_ID, string __BgName )
		{
			_BgName = __BgName;
		}
			

		public int Length
		{
			get
			{
				return 1;
			}
		}

		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex( i );
			}
		}

		/// <summary>
		/// Get column data at the specified indexi. If the index isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data by index.</returns>
		/// <param name="index">Index.</param>
		public string GetStringDataByIndex( int index )
		{
			string output = string.Empty;
			switch ( index )
			{
			case 0:
				output += _BgName.ToString();
				break;
			}
			return output;
		}

		/// <summary>
		/// Get column data at the specified colID. If the ID isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data.</returns>
		/// <param name="colID">Column ID.</param>
		public string GetStringData( string colID )
		{
			string output = string.Empty;
			switch ( colID )
			{
				case "BgName":
					output += _BgName.ToString();
					break;
			}
			return output;
		}

		public override string ToString()
		{
			string output = string.Empty;
			output += "{BgName : " + _BgName.ToString () + "} ";
			return output;
		}
	}

	/// <summary>
	/// Numeric story row. Values are parsed once here; the accessors return them formatted back as
	/// strings.
	/// </summary>
	[System.Serializable]
	public class StoryRandomRow : IGoogle2uRow
	{
		// Column ID's
		public int _Amount;
		public int _ShowCount;

		public StoryRandomRow( string __GOOGLEFU_ID, string __Amount, string __ShowCount )
		{
			int Amount;
			// NumberStyles.Any with the invariant culture accepts signs, thousands separators,
			// surrounding spaces and currency symbols, so "1,000" parses to 1000 regardless of
			// device locale. Fractional input such as "1.5" fails to parse.
			if ( int.TryParse( __Amount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out Amount ) )
			{
				_Amount = Amount;
			}
			else
			{
				// A value that does not parse, is empty, or overflows int is only logged; the
				// field keeps its default of 0, so the row is still created and reads as 0.
				Debug.LogError( "Failed To Convert _Amount string: " + __Amount + " to int" );
			}
			int ShowCount;
			if ( int.TryParse( __ShowCount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out ShowCount ) )
			{
				_ShowCount = ShowCount;
			}
			else
			{
				// Same fallback as Amount: a bad ShowCount leaves 0 and construction continues.
				Debug.LogError( "Failed To Convert _ShowCount string: " + __ShowCount + " to int" );
			}
		}
			

		public int Length
		{
			get
			{
				return 2;
			}
		}

		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex( i );
			}
		}

		/// <summary>
		/// Get column data at the specified indexi. If the index isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data by index.</returns>
		/// <param name="index">Index.</param>
		public string GetStringDataByIndex( int index )
		{
			string output = string.Empty;
			switch ( index )
			{
			case 0:
				// int.ToString uses the current culture, so the string returned here need not
				// round-trip through the invariant parse above.
				output += _Amount.ToString();
				break;
			case 1:
				output += _ShowCount.ToString();
				break;
			}
			return output;
		}

		/// <summary>
		/// Get column data at the specified colID. If the ID isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data.</returns>
		/// <param name="colID">Column ID.</param>
		public string GetStringData( string colID )
		{
			string output = string.Empty;
			switch ( colID )
			{
				case "Amount":
					output += _Amount.ToString();
					break;
				case "ShowCount":
					output += _ShowCount.ToString();
					break;
			}
			return output;
		}

		public override string ToString()
		{
			string output = string.Empty;
			output += "{Amount : " + _Amount.ToString () + "} ";
			output += "{ShowCount : " + _ShowCount.ToString () + "} ";
			return output;
		}
	}

	/// <summary>
	/// Holds only a localization key per staff entry; the display text is looked up elsewhere by
	/// this key.
	/// </summary>
	[System.Serializable]
	public class StoryStaffNamesRow : IGoogle2uRow
	{
		// Column ID's
		public string _LocalizeID;

		public StoryStaffNamesRow( string __GOOGLEFU_ID, string __LocalizeID )
		{
			_LocalizeID = __LocalizeID;
		}
			

		public int Length
		{
			get
			{
				return 1;
			}
		}

		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex( i );
			}
		}

		/// <summary>
		/// Get column data at the specified indexi. If the index isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data by index.</returns>
		/// <param name="index">Index.</param>
		public string GetStringDataByIndex( int index )
		{
			string output = string.Empty;
			switch ( index )
			{
			case 0:
				output += _LocalizeID.ToString();
				break;
			}
			return output;
		}

		/// <summary>
		/// Get column data at the specified colID. If the ID isn't valid, an empty string will be returned.
		/// </summary>
		/// <returns>The string data.</returns>
		/// <param name="colID">Column ID.</param>
		public string GetStringData( string colID )
		{
			string output = string.Empty;
			switch ( colID )
			{
				case "LocalizeID":
					output += _LocalizeID.ToString();
					break;
			}
			return output;
		}

		public override string ToString()
		{
			string output = string.Empty;
			output += "{LocalizeID : " + _LocalizeID.ToString () + "} ";
			return output;
		}
	}
}
