// Google2u table StaffCount: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Staff-count steps 2 to 25, one per purchase, in order.
	/// </summary>
	public sealed class StaffCount : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          /// <summary>
	          /// StaffCount02 has value 0, so a row's index is its Count minus 2. For example,
	          /// StaffCount10 is index 8, and that row's Count column is 10. No entry exists for a
	          /// count of 1.
	          /// </summary>
	          StaffCount02, 
	          StaffCount03, 
	          StaffCount04, 
	          StaffCount05, 
	          StaffCount06, 
	          StaffCount07, 
	          StaffCount08, 
	          StaffCount09, 
	          StaffCount10, 
	          StaffCount11, 
	          StaffCount12, 
	          StaffCount13, 
	          StaffCount14, 
	          StaffCount15, 
	          StaffCount16, 
	          StaffCount17, 
	          StaffCount18, 
	          StaffCount19, 
	          StaffCount20, 
	          StaffCount21, 
	          StaffCount22, 
	          StaffCount23, 
	          StaffCount24, 
	          StaffCount25, 
	    } ;
	    /// <summary>
	    /// Same names as rowIds in the same order, so rowNames[i] is the id of Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "StaffCount02", 
	          "StaffCount03", 
	          "StaffCount04", 
	          "StaffCount05", 
	          "StaffCount06", 
	          "StaffCount07", 
	          "StaffCount08", 
	          "StaffCount09", 
	          "StaffCount10", 
	          "StaffCount11", 
	          "StaffCount12", 
	          "StaffCount13", 
	          "StaffCount14", 
	          "StaffCount15", 
	          "StaffCount16", 
	          "StaffCount17", 
	          "StaffCount18", 
	          "StaffCount19", 
	          "StaffCount20", 
	          "StaffCount21", 
	          "StaffCount22", 
	          "StaffCount23", 
	          "StaffCount24", 
	          "StaffCount25", 
	    };
		public List<StaffCountRow> Rows = new List<StaffCountRow>();

		/// <summary>
		/// Each Price is 5 × Count × (Count − 1), so the gap between neighbouring prices grows by
		/// 10 per step (20, 30, 40, ...). Count 10 gives 5 × 10 × 9 = 450, and Count 25 gives 5 ×
		/// 25 × 24 = 3000. StaffCountRow parses each string with the invariant culture; one that
		/// fails is logged and that field stays 0.
		/// </summary>
		private StaffCount ()
		{
			// Columns after the id: Count, Price.
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount02"
				,"2"
				,"10"
			 ));
			// The row for a count of 3 costs 30, which is the previous price of 10 plus a gap of
			// 20.
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount03"
				,"3"
				,"30"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount04"
				,"4"
				,"60"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount05"
				,"5"
				,"100"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount06"
				,"6"
				,"150"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount07"
				,"7"
				,"210"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount08"
				,"8"
				,"280"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount09"
				,"9"
				,"360"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount10"
				,"10"
				,"450"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount11"
				,"11"
				,"550"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount12"
				,"12"
				,"660"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount13"
				,"13"
				,"780"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount14"
				,"14"
				,"910"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount15"
				,"15"
				,"1050"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount16"
				,"16"
				,"1200"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount17"
				,"17"
				,"1360"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount18"
				,"18"
				,"1530"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount19"
				,"19"
				,"1710"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount20"
				,"20"
				,"1900"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount21"
				,"21"
				,"2100"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount22"
				,"22"
				,"2310"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount23"
				,"23"
				,"2530"
			 ));
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount24"
				,"24"
				,"2760"
			 ));
			// Last row, at index 23, so valid indexes run 0 to 23 and no step goes past 25 staff.
			Rows.Add(new StaffCountRow
			(
 				 "StaffCount25"
				,"25"
				,"3000"
			 ));
		}
		
		/// <summary>
		/// Holding the static field in a nested class lets the runtime's type initialization build
		/// the table once; Instance then returns that same object to every caller.
		/// </summary>
		class NestedStaffCount
		{
			internal static readonly StaffCount instance = new StaffCount();
		}

		public static StaffCount Instance
		{
			get { return NestedStaffCount.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // A numeric string is also accepted, so "0" selects Rows[0], the count-2 row. "30"
	            // parses to an undefined value, and the index then throws
	            // ArgumentOutOfRangeException, a subclass of ArgumentException. That exception is
	            // logged and null is returned, as happens for a null name.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	
	    /// <summary>
	    /// The enum value is used as the index with no parsing, so rowIds.StaffCount05 reads
	    /// Rows[3].
	    /// </summary>
	    public IGoogle2uRow GetGenRow(rowIds in_RowID)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    /// <summary>
	    /// Same as GetGenRow(rowIds) but typed as StaffCountRow, giving direct access to _Count and
	    /// _Price.
	    /// </summary>
	    public StaffCountRow GetRow(rowIds in_RowID)
	    {
	        StaffCountRow ret = null;
	        try
	        {
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    /// <summary>
	    /// Uses the same parse as GetGenRow(string). "StaffCount25" gives index 23, while
	    /// "StaffCount01" or "StaffCount26" is not a member, so it is logged and null comes back;
	    /// callers should check for null.
	    /// </summary>
	    public StaffCountRow GetRow(string in_RowString)
	    {
	        StaffCountRow ret = null;
	        try
	        {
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
