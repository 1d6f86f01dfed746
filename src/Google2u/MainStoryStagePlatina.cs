// Google2u table MainStoryStagePlatina: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Platina ending (placeholder lines).
	/// </summary>
	public sealed class MainStoryStagePlatina : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          /// <summary>
	          /// Line01 is 0 and each later id is one more, so Line12 is 11. Inserting an id in the
	          /// middle shifts every later index, so the same change must be made in rowNames and
	          /// in the constructor.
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
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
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
		/// Filled only by the private constructor, which leaves 12 rows: Rows[0] for Line01 through
		/// Rows[11] for Line12.
		/// </summary>
		public List<MainStoryStagePlatinaRow> Rows = new List<MainStoryStagePlatinaRow>();

		/// <summary>
		/// Being private, it can only be called from inside this class, so the nested holder's
		/// instance is the only one made.
		/// </summary>
		private MainStoryStagePlatina ()
		{
			// Columns after the id: text, textkr, description.
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line01"
				,"Platina ending, line 1."
				,string.Empty
				,string.Empty
			 ));
			// Each Add appends, so a row's index is the number of Adds before it; here Line02
			// lands at index 1.
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line02"
				,"Platina ending, line 2."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line03"
				,"Platina ending, line 3."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line04"
				,"Platina ending, line 4."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line05"
				,"Platina ending, line 5."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line06"
				,"Platina ending, line 6."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line07"
				,"Platina ending, line 7."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line08"
				,"Platina ending, line 8."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line09"
				,"Platina ending, line 9."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line10"
				,"Platina ending, line 10."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line11"
				,"Platina ending, line 11."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryStagePlatinaRow
			(
 				 "Line12"
				,"Platina ending, line 12."
				,string.Empty
				,string.Empty
			 ));
		}
		
		/// <summary>
		/// Keeping the instance in a nested class means the table is built on first use of the
		/// holder, not whenever the outer type is touched, and the runtime runs that static
		/// initializer only once.
		/// </summary>
		class NestedMainStoryStagePlatina
		{
			internal static readonly MainStoryStagePlatina instance = new MainStoryStagePlatina();
		}

		/// <summary>
		/// Every caller gets this same object and its public Rows list, so any change made to Rows
		/// is seen by all callers.
		/// </summary>
		public static MainStoryStagePlatina Instance
		{
			get { return NestedMainStoryStagePlatina.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // Enum.Parse also accepts a numeric string: "0" gives Line01, while "20" parses
	            // but makes the list indexer throw ArgumentOutOfRangeException. That exception and
	            // the ArgumentNullException from a null name both derive from ArgumentException,
	            // so both cases are logged and return null.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	
	    public IGoogle2uRow GetGenRow(rowIds in_RowID)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // The enum value is the list index: rowIds.Line05 is 4, which is the fifth row
	            // added. Valid ids run from 0 to 11.
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    /// <summary>
	    /// Does the same lookup as the rowIds GetGenRow, but returns the concrete row class, so
	    /// callers need no cast.
	    /// </summary>
	    public MainStoryStagePlatinaRow GetRow(rowIds in_RowID)
	    {
	        MainStoryStagePlatinaRow ret = null;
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
	    /// Parses and handles errors the same way as the string GetGenRow, but returns the concrete
	    /// row class.
	    /// </summary>
	    public MainStoryStagePlatinaRow GetRow(string in_RowString)
	    {
	        MainStoryStagePlatinaRow ret = null;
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
