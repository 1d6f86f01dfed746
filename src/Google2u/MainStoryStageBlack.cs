// Google2u table MainStoryStageBlack: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Black ending (placeholder lines).
	/// </summary>
	public sealed class MainStoryStageBlack : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          /// <summary>
	          /// Each member's implicit int value is its row index in Rows: Line01 is 0 and Line11
	          /// is 10. The eleven members must stay in the same order as the eleven Rows.Add calls
	          /// below, or a lookup returns the wrong line.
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
	    } ;
	    /// <summary>
	    /// Holds the same eleven names in the same order as rowIds. None of the lookups in this
	    /// class read it, so it only needs to stay aligned for outside readers.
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
	    };
		/// <summary>
		/// The constructor fills this once. Because it is a public, mutable list, inserting or
		/// removing an entry shifts every later index away from its rowIds member.
		/// </summary>
		public List<MainStoryStageBlackRow> Rows = new List<MainStoryStageBlackRow>();

		/// <summary>
		/// The constructor is private, so the only instance is the one the nested class creates.
		/// </summary>
		private MainStoryStageBlack ()
		{
			// Columns after the id: text, textkr, description.
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line01"
				,"Black ending, line 1."
				,string.Empty
				,string.Empty
			 ));
			// This row lands at index 1, which rowIds.Line02 maps to.
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line02"
				,"Black ending, line 2."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line03"
				,"Black ending, line 3."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line04"
				,"Black ending, line 4."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line05"
				,"Black ending, line 5."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line06"
				,"Black ending, line 6."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line07"
				,"Black ending, line 7."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line08"
				,"Black ending, line 8."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line09"
				,"Black ending, line 9."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line10"
				,"Black ending, line 10."
				,string.Empty
				,string.Empty
			 ));
			// This is the last row, at index 10, so Rows.Count is 11, matching the enum.
			Rows.Add(new MainStoryStageBlackRow
			(
 				 "Line11"
				,"Black ending, line 11."
				,string.Empty
				,string.Empty
			 ));
		}
		
		class NestedMainStoryStageBlack
		{
			/// <summary>
			/// The runtime runs this initializer once, under its thread-safe type initialization,
			/// before Instance first reads the field.
			/// </summary>
			internal static readonly MainStoryStageBlack instance = new MainStoryStageBlack();
		}

		/// <summary>
		/// Every call returns the same table object.
		/// </summary>
		public static MainStoryStageBlack Instance
		{
			get { return NestedMainStoryStageBlack.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // Enum.Parse also accepts a numeric string, so "10" picks index 10 (Line11) just
	            // as "Line11" does. A null or blank name, a wrong-case name, or a number outside 0
	            // to 10 raises an ArgumentException or a subclass of it, and the catch below logs
	            // it.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        // A null result means the name was rejected and an error was logged.
	        return ret;
	    }
	
	    public IGoogle2uRow GetGenRow(rowIds in_RowID)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // The cast gives the index directly, so Line05 becomes 4 and no string parsing
	            // takes place.
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    public MainStoryStageBlackRow GetRow(rowIds in_RowID)
	    {
	        MainStoryStageBlackRow ret = null;
	        try
	        {
	            // Same index arithmetic as GetGenRow(rowIds), but it returns the concrete row
	            // type, so callers need no cast.
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    public MainStoryStageBlackRow GetRow(string in_RowString)
	    {
	        MainStoryStageBlackRow ret = null;
	        try
	        {
	            // Follows the same parsing rules as GetGenRow(string): case-sensitive names or
	            // numeric indices, with failures logged and turned into null.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	}
}
