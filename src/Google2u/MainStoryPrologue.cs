// Google2u table MainStoryPrologue: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Prologue (placeholder lines).
	/// </summary>
	public sealed class MainStoryPrologue : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          Line01, 
	          Line02, 
	          Line03, 
	          Line04, 
	          Line05, 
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
	    };
		public List<MainStoryPrologueRow> Rows = new List<MainStoryPrologueRow>();

		private MainStoryPrologue ()
		{
			// Columns after the id: Text, TextKR, Description.
			Rows.Add(new MainStoryPrologueRow
			(
 				 "Line01"
				,"Prologue, line 1."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryPrologueRow
			(
 				 "Line02"
				,"Prologue, line 2."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryPrologueRow
			(
 				 "Line03"
				,"Prologue, line 3."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryPrologueRow
			(
 				 "Line04"
				,"Prologue, line 4."
				,string.Empty
				,string.Empty
			 ));
			Rows.Add(new MainStoryPrologueRow
			(
 				 "Line05"
				,"Prologue, line 5."
				,string.Empty
				,string.Empty
			 ));
		}
		
		class NestedMainStoryPrologue
		{
			internal static readonly MainStoryPrologue instance = new MainStoryPrologue();
		}

		public static MainStoryPrologue Instance
		{
			get { return NestedMainStoryPrologue.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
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
	
	    public MainStoryPrologueRow GetRow(rowIds in_RowID)
	    {
	        MainStoryPrologueRow ret = null;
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
	
	    public MainStoryPrologueRow GetRow(string in_RowString)
	    {
	        MainStoryPrologueRow ret = null;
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
