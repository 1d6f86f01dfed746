using System;
using System.Collections.Generic;
namespace Google2u
{
using UnityEngine;

/// <summary>
/// One dialogue row with five string columns. Positions 0 to 4 follow the field order below and are
/// shared by the indexer, the name lookup and ToString.
/// </summary>
[Serializable]
public class Stage3_4Row : IGoogle2uRow {
		public string _Text;
		public string _TextKR;
		public string _LeftImageName;
		public string _RightImageName;
		public string _TalkDirection;


	// This function automatically assigns all the data for each variable.
	public  Stage3_4Row(string __GOOGLEFU_ID, string __Text, string __TextKR, string __LeftImageName, string __RightImageName, string __TalkDirection){
		// The row ID argument is not stored, so a row keeps no ID of its own.
		_Text = __Text;
		_TextKR = __TextKR;
		_LeftImageName = __LeftImageName;
		_RightImageName = __RightImageName;
		_TalkDirection = __TalkDirection;
	}



/// <summary>
/// Must equal the number of cases in the switches below; adding a column means updating both.
/// </summary>
public int Length { get {return 5;} }

// indexer to access the data in this class by the column index
public string this[int i] { get { return GetStringDataByIndex(i); } }




// Function to get the data for this class set by the index.
public  string GetStringDataByIndex (int index){
	// Any index outside 0 to 4, including negatives, falls through and returns this empty string.
	string ret = string.Empty;
	switch (index)
	{
	case 0:
		// A null field throws NullReferenceException here instead of returning empty.
		ret = _Text.ToString();
		break;
	case 1:
		ret = _TextKR.ToString();
		break;
	case 2:
		ret = _LeftImageName.ToString();
		break;
	case 3:
		ret = _RightImageName.ToString();
		break;
	case 4:
		ret = _TalkDirection.ToString();
		break;
	}
	return ret;
}


// Function to get the data for this class set by the variable name.
static Dictionary<string, int> stringToIndexHash;
public  string GetStringData (string colID){
	string ret = string.Empty;
	// Built on the first call and then shared by every instance of this class.
	if (stringToIndexHash == null) {
		stringToIndexHash = new Dictionary<string, int>(5);
		stringToIndexHash.Add("Text", 0);
		stringToIndexHash.Add("TextKR", 1);
		stringToIndexHash.Add("LeftImageName", 2);
		stringToIndexHash.Add("RightImageName", 3);
		stringToIndexHash.Add("TalkDirection", 4);
	}

	int i;
	// The lookup is case-sensitive; a null or unknown name returns the empty string.
	if (colID != null && stringToIndexHash.TryGetValue(colID, out i)) {
		switch (i)
		{
		case 0:
			ret = _Text.ToString();
			break;
		case 1:
			ret = _TextKR.ToString();
			break;
		case 2:
			ret = _LeftImageName.ToString();
			break;
		case 3:
			ret = _RightImageName.ToString();
			break;
		case 4:
			ret = _TalkDirection.ToString();
			break;
		}
	}
	return ret;
}


public override string ToString (){
	string ret = string.Empty;
		// For example, a Text of "Hi" gives "{Text : Hi} ", with a trailing space after each
		// column.
		ret += "{Text : " + _Text.ToString () + "} ";
		ret += "{TextKR : " + _TextKR.ToString () + "} ";
		ret += "{LeftImageName : " + _LeftImageName.ToString () + "} ";
		ret += "{RightImageName : " + _RightImageName.ToString () + "} ";
		ret += "{TalkDirection : " + _TalkDirection.ToString () + "} ";
	return ret;
}
}
}
