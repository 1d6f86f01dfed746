// Google2u table MainStoryEnding2: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Ending 2 (placeholder lines).
	/// </summary>
	public sealed class MainStoryEnding2 : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          /// <summary>
	          /// Values run from 0 to 14, so Line01 indexes Rows[0] and Line15 indexes Rows[14],
	          /// the fifteenth row the constructor adds.
	          /// </summary>
	          Line01, 
	          Line02, 
	          Line03, 
	          Line04, 
	          Line05, 
	          Line06, 
	          Line07, 
	          Line08, 
	          Line09, 
	          Line10, 
	          Line11, 
	          Line12, 
	          Line13, 
	          Line14, 
	          Line15, 
	    } ;
	    /// <summary>
	    /// Holds the same fifteen names in the same order as rowIds; the lookups below parse
	    /// against the enum and do not read this array.
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Line01", 
	          "Line02", 
	          "Line03", 
	          "Line04", 
	          "Line05", 
	          "Line06", 
	          "Line07", 
	          "Line08", 
	          "Line09", 
	          "Line10", 
	          "Line11", 
	          "Line12", 
	          "Line13", 
	          "Line14", 
	          "Line15", 
	    };
		/// <summary>
		/// The list is public and can be changed; adding, removing or reordering entries would
		/// break the match between a rowIds value and its index.
		/// </summary>
		public List<MainStoryEnding2Row> Rows = new List<MainStoryEnding2Row>();

		/// <summary>
		/// Private, so the nested holder is the only place an instance is made; each row gets its
		/// id, the text, then empty strings for textkr and description.
		/// </summary>
		private MainStoryEnding2 ()
		{
			// Columns after the id: text, textkr, description.
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line01"
				,"Ending 2, line 1."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line02"
				,"Ending 2, line 2."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line03"
				,"Ending 2, line 3."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line04"
				,"Ending 2, line 4."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line05"
				,"Ending 2, line 5."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line06"
				,"Ending 2, line 6."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line07"
				,"Ending 2, line 7."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line08"
				,"Ending 2, line 8."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line09"
				,"Ending 2, line 9."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line10"
				,"Ending 2, line 10."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line11"
				,"Ending 2, line 11."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line12"
				,"Ending 2, line 12."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line13"
				,"Ending 2, line 13."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line14"
				,"Ending 2, line 14."
				,string.Empty
				,string.Empty
			 ));
			// The last row, reached by rowIds.Line15 (value 14).
			Rows.Add(new MainStoryEnding2Row
			(
 				 "Line15"
				,"Ending 2, line 15."
				,string.Empty
				,string.Empty
			 ));
		}
		
		class NestedMainStoryEnding2
		{
			/// <summary>
			/// The runtime runs this static initializer once, so every read of Instance returns the
			/// same table with the same Rows list.
			/// </summary>
			internal static readonly MainStoryEnding2 instance = new MainStoryEnding2();
		}

		public static MainStoryEnding2 Instance
		{
			get { return NestedMainStoryEnding2.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // Enum.Parse matches names exactly and also takes numeric strings: "14" gives
	            // value 14 and returns the Line15 row, while "line15" fails because the case
	            // differs.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            // An unknown name such as "Line16", a null name (ArgumentNullException) and a
	            // number past the end such as "15" (Rows[15] throws ArgumentOutOfRangeException)
	            // all derive from ArgumentException, so each is logged here and the method returns
	            // null.
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	
	    public IGoogle2uRow GetGenRow(rowIds in_RowID)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // The enum value is used as the list index directly: rowIds.Line10 reads Rows[9].
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    public MainStoryEnding2Row GetRow(rowIds in_RowID)
	    {
	        MainStoryEnding2Row ret = null;
	        try
	        {
	            // Same index path as GetGenRow(rowIds), but it returns the concrete row type so
	            // callers can read its fields without a cast.
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    public MainStoryEnding2Row GetRow(string in_RowString)
	    {
	        MainStoryEnding2Row ret = null;
	        try
	        {
	            // Same parse as GetGenRow(string), so "Line10" and "9" both return the tenth row.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        // Null here means the name did not parse or its number was past the last row; callers
	        // that read fields from the result must check for it.
	        return ret;
	    }
	}
}
