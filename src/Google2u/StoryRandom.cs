// Google2u table StoryRandom: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Random stories per stage, row i is stage i+1: Amount is the number of Stage{n}_{m} tables,
	/// ShowCount how many of them one run of the stage shows.
	/// </summary>
	public sealed class StoryRandom : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          Stage01, 
	          Stage02, 
	          Stage03, 
	          Stage04, 
	          Stage05, 
	          Stage06, 
	          Stage07, 
	          Stage08, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Stage01", 
	          "Stage02", 
	          "Stage03", 
	          "Stage04", 
	          "Stage05", 
	          "Stage06", 
	          "Stage07", 
	          "Stage08", 
	    };
		public List<StoryRandomRow> Rows = new List<StoryRandomRow>();

		private StoryRandom ()
		{
			// Columns after the id: Amount, ShowCount.
			Rows.Add(new StoryRandomRow
			(
 				 "Stage01"
				,"0"
				,"0"
			 ));
			Rows.Add(new StoryRandomRow
			(
 				 "Stage02"
				,"5"
				,"5"
			 ));
			Rows.Add(new StoryRandomRow
			(
 				 "Stage03"
				,"6"
				,"6"
			 ));
			Rows.Add(new StoryRandomRow
			(
 				 "Stage04"
				,"8"
				,"8"
			 ));
			Rows.Add(new StoryRandomRow
			(
 				 "Stage05"
				,"10"
				,"10"
			 ));
			Rows.Add(new StoryRandomRow
			(
 				 "Stage06"
				,"10"
				,"10"
			 ));
			Rows.Add(new StoryRandomRow
			(
 				 "Stage07"
				,"6"
				,"6"
			 ));
			Rows.Add(new StoryRandomRow
			(
 				 "Stage08"
				,"7"
				,"7"
			 ));
		}
		
		class NestedStoryRandom
		{
			internal static readonly StoryRandom instance = new StoryRandom();
		}

		public static StoryRandom Instance
		{
			get { return NestedStoryRandom.instance; }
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
	
	    public StoryRandomRow GetRow(rowIds in_RowID)
	    {
	        StoryRandomRow ret = null;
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
	
	    public StoryRandomRow GetRow(string in_RowString)
	    {
	        StoryRandomRow ret = null;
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
