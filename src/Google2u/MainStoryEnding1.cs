// Google2u table MainStoryEnding1: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Ending 1 (placeholder lines).
	/// </summary>
	public sealed class MainStoryEnding1 : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          /// <summary>
	          /// Values run from 0 to 8, so Line01 indexes Rows[0] and Line09 indexes Rows[8], the
	          /// ninth row the constructor adds.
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
	    } ;
	    /// <summary>
	    /// Holds the same names in the same order as rowIds; the lookups below parse against the
	    /// enum and do not read this array.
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
	    };
		/// <summary>
		/// The list is public and can be changed; adding, removing or reordering entries would
		/// break the match between a rowIds value and its index.
		/// </summary>
		public List<MainStoryEnding1Row> Rows = new List<MainStoryEnding1Row>();

		/// <summary>
		/// Private, so the nested holder is the only place an instance is made; each row gets its
		/// id, the text, then empty strings for textkr and description.
		/// </summary>
		private MainStoryEnding1 ()
		{
			// Columns after the id: text, textkr, description.
			Rows.Add(new MainStoryEnding1Row
			(
 				 "Line01"
				,"Ending 1, line 1."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding1Row
			(
 				 "Line02"
				,"Ending 1, line 2."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding1Row
			(
 				 "Line03"
				,"Ending 1, line 3."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding1Row
			(
 				 "Line04"
				,"Ending 1, line 4."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding1Row
			(
 				 "Line05"
				,"Ending 1, line 5."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding1Row
			(
 				 "Line06"
				,"Ending 1, line 6."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding1Row
			(
 				 "Line07"
				,"Ending 1, line 7."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryEnding1Row
			(
 				 "Line08"
				,"Ending 1, line 8."
				,string.Empty
				,string.Empty
			 ));
			// The ninth and last row, which rowIds.Line09 (value 8) reaches.
			Rows.Add(new MainStoryEnding1Row
			(
 				 "Line09"
				,"Ending 1, line 9."
				,string.Empty
				,string.Empty
			 ));
		}
		
		class NestedMainStoryEnding1
		{
			/// <summary>
			/// The runtime runs this static initializer once, so every read of Instance returns the
			/// same table with the same Rows list.
			/// </summary>
			internal static readonly MainStoryEnding1 instance = new MainStoryEnding1();
		}

		public static MainStoryEnding1 Instance
		{
			get { return NestedMainStoryEnding1.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // Enum.Parse matches names exactly and also takes numeric strings, so "5" gives
	            // value 5 and returns Rows[5], the Line06 row.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            // A null name throws ArgumentNullException and a number past the end, such as
	            // "12", makes Rows[12] throw ArgumentOutOfRangeException; both derive from
	            // ArgumentException, so they reach this log and the method returns null.
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	
	    public IGoogle2uRow GetGenRow(rowIds in_RowID)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // The enum value is used as the list index directly, with no parse or name check.
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    public MainStoryEnding1Row GetRow(rowIds in_RowID)
	    {
	        MainStoryEnding1Row ret = null;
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
	
	    public MainStoryEnding1Row GetRow(string in_RowString)
	    {
	        MainStoryEnding1Row ret = null;
	        try
	        {
	            // Same parse as GetGenRow(string), so "Line03" and "2" both return the third row.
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
