// Google2u table MainStoryStage01: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Main story 1 (placeholder lines).
	/// </summary>
	public sealed class MainStoryStage01 : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          Line01, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Line01", 
	    };
		public List<MainStoryStage01Row> Rows = new List<MainStoryStage01Row>();

		private MainStoryStage01 ()
		{
			// Columns after the id: text, textkr, description.
			Rows.Add(new MainStoryStage01Row
			(
 				 "Line01"
				,"Main story 1, line 1."
				,string.Empty
				,string.Empty
			 ));
		}
		
		class NestedMainStoryStage01
		{
			internal static readonly MainStoryStage01 instance = new MainStoryStage01();
		}

		public static MainStoryStage01 Instance
		{
			get { return NestedMainStoryStage01.instance; }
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
	
	    public MainStoryStage01Row GetRow(rowIds in_RowID)
	    {
	        MainStoryStage01Row ret = null;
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
	
	    public MainStoryStage01Row GetRow(string in_RowString)
	    {
	        MainStoryStage01Row ret = null;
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
