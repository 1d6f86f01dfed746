// Google2u table MainStoryStageGold: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Gold ending (placeholder lines).
	/// </summary>
	public sealed class MainStoryStageGold : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          /// <summary>
	          /// Values run from Line01 at 0 to Line12 at 11. Each one is used as a list index, so
	          /// its position here must match the order of the constructor's Rows.Add calls.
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
	    } ;
	    /// <summary>
	    /// Lists the twelve names in the same order as rowIds. The lookups below parse the enum
	    /// itself and never consult this array.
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
	    };
		/// <summary>
		/// After construction this holds twelve rows. Any change to its contents from outside
		/// breaks the mapping from enum value to index.
		/// </summary>
		public List<MainStoryStageGoldRow> Rows = new List<MainStoryStageGoldRow>();

		/// <summary>
		/// The constructor runs only once, from the nested holder's static field. No other code can
		/// call it, because it is private.
		/// </summary>
		private MainStoryStageGold ()
		{
			// Columns after the id: text, textkr, description.
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line01"
				,"Gold ending, line 1."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line02"
				,"Gold ending, line 2."
				,string.Empty
				,string.Empty
			 ));
			// This row sits at index 2, reached through rowIds.Line03.
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line03"
				,"Gold ending, line 3."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line04"
				,"Gold ending, line 4."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line05"
				,"Gold ending, line 5."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line06"
				,"Gold ending, line 6."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line07"
				,"Gold ending, line 7."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line08"
				,"Gold ending, line 8."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line09"
				,"Gold ending, line 9."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line10"
				,"Gold ending, line 10."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line11"
				,"Gold ending, line 11."
				,string.Empty
				,string.Empty
			 ));
			// The final row, at index 11, pairs with rowIds.Line12.
			Rows.Add(new MainStoryStageGoldRow
			(
 				 "Line12"
				,"Gold ending, line 12."
				,string.Empty
				,string.Empty
			 ));
		}
		
		class NestedMainStoryStageGold
		{
			/// <summary>
			/// The runtime builds the single table when this holder type is initialized. Type
			/// initialization runs at most once, even when several threads reach it together.
			/// </summary>
			internal static readonly MainStoryStageGold instance = new MainStoryStageGold();
		}

		/// <summary>
		/// Callers use this property to get the shared table, and every call returns the same
		/// object.
		/// </summary>
		public static MainStoryStageGold Instance
		{
			get { return NestedMainStoryStageGold.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // The parse is case-sensitive, so "line05" fails while "Line05" gives index 4. A
	            // numeric string such as "11" is accepted and selects Line12.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            // The log message repeats the raw input, so a null argument shows up as an empty
	            // name in the log.
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	
	    public IGoogle2uRow GetGenRow(rowIds in_RowID)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // The enum value is used as the list position with no name lookup, so Line12 reads
	            // Rows[11].
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    public MainStoryStageGoldRow GetRow(rowIds in_RowID)
	    {
	        MainStoryStageGoldRow ret = null;
	        try
	        {
	            // Same lookup as GetGenRow(rowIds), but typed as the concrete row class.
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    public MainStoryStageGoldRow GetRow(string in_RowString)
	    {
	        MainStoryStageGoldRow ret = null;
	        try
	        {
	            // Mirrors GetGenRow(string), including acceptance of numeric strings and a null
	            // result after a logged error.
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
