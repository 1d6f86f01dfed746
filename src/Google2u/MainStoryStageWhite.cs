// Google2u table MainStoryStageWhite: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// White ending (placeholder lines).
	/// </summary>
	public sealed class MainStoryStageWhite : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          /// <summary>
	          /// Values run from Line01 at 0 to Line15 at 14. These fifteen members index Rows
	          /// directly, so the order of the constructor's Rows.Add calls must follow this
	          /// declaration.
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
	    /// Holds fifteen names in rowIds order. The lookups here do not read this array.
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
		/// Holds fifteen rows once built. Because the list is public and mutable, reordering it
		/// would make every id point at a different line.
		/// </summary>
		public List<MainStoryStageWhiteRow> Rows = new List<MainStoryStageWhiteRow>();

		/// <summary>
		/// Only the nested holder class calls this private constructor. Each row's fields are, in
		/// order, the id, the text, and then empty textkr and description cells.
		/// </summary>
		private MainStoryStageWhite ()
		{
			// Columns after the id: text, textkr, description.
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line01"
				,"White ending, line 1."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line02"
				,"White ending, line 2."
				,string.Empty
				,string.Empty
			 ));
			// This is the third row, at index 2, which matches rowIds.Line03.
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line03"
				,"White ending, line 3."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line04"
				,"White ending, line 4."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line05"
				,"White ending, line 5."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line06"
				,"White ending, line 6."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line07"
				,"White ending, line 7."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line08"
				,"White ending, line 8."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line09"
				,"White ending, line 9."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line10"
				,"White ending, line 10."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line11"
				,"White ending, line 11."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line12"
				,"White ending, line 12."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line13"
				,"White ending, line 13."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line14"
				,"White ending, line 14."
				,string.Empty
				,string.Empty
			 ));
			// This row takes index 14, the last one, which rowIds.Line15 points to.
			Rows.Add(new MainStoryStageWhiteRow
			(
 				 "Line15"
				,"White ending, line 15."
				,string.Empty
				,string.Empty
			 ));
		}
		
		class NestedMainStoryStageWhite
		{
			/// <summary>
			/// Built exactly once by the runtime's type initializer for this holder, which is safe
			/// under concurrent first access.
			/// </summary>
			internal static readonly MainStoryStageWhite instance = new MainStoryStageWhite();
		}

		/// <summary>
		/// This is the shared entry point, returning the single table that every caller sees.
		/// </summary>
		public static MainStoryStageWhite Instance
		{
			get { return NestedMainStoryStageWhite.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // A name is parsed case-sensitively into an enum value and then cast to an index.
	            // "Line15" and "14" both reach Rows[14]. Null, empty, unknown or out-of-range
	            // input raises an ArgumentException or a subclass of it, which is caught below.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        // The result is null whenever the catch ran, so callers must check for null before
	        // use.
	        return ret;
	    }
	
	    public IGoogle2uRow GetGenRow(rowIds in_RowID)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // The lookup is a direct cast, so Line08 reads Rows[7].
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    public MainStoryStageWhiteRow GetRow(rowIds in_RowID)
	    {
	        MainStoryStageWhiteRow ret = null;
	        try
	        {
	            // Uses the same cast-and-index step as GetGenRow(rowIds), returning the concrete
	            // row type.
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    public MainStoryStageWhiteRow GetRow(string in_RowString)
	    {
	        MainStoryStageWhiteRow ret = null;
	        try
	        {
	            // Uses the same parsing as GetGenRow(string), with case-sensitive names and
	            // numeric strings accepted as indices.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            // The error goes to the Unity console, and the caller receives null, not an
	            // exception.
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	}
}
