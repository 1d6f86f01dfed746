// Google2u table StoryMain: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Background image (Resources TexturePrefabs/Story/Main) per main-story table, keyed by the
	/// table's class name.
	/// </summary>
	public sealed class StoryMain : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          MainStoryPrologue, 
	          MainStoryStage01, 
	          MainStoryStage02, 
	          MainStoryStage03, 
	          MainStoryStage04, 
	          MainStoryStage05, 
	          MainStoryStage06, 
	          MainStoryStage07, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "MainStoryPrologue", 
	          "MainStoryStage01", 
	          "MainStoryStage02", 
	          "MainStoryStage03", 
	          "MainStoryStage04", 
	          "MainStoryStage05", 
	          "MainStoryStage06", 
	          "MainStoryStage07", 
	    };
		public List<StoryMainRow> Rows = new List<StoryMainRow>();

		private StoryMain ()
		{
			// Columns after the id: BgName.
			Rows.Add(new StoryMainRow
			(
 				 "MainStoryPrologue"
				,"story_prologue01"
			 ));
			Rows.Add(new StoryMainRow
			(
 				 "MainStoryStage01"
				,"story_stage01"
			 ));
			Rows.Add(new StoryMainRow
			(
 				 "MainStoryStage02"
				,"story_stage02"
			 ));
			Rows.Add(new StoryMainRow
			(
 				 "MainStoryStage03"
				,"story_stage03"
			 ));
			Rows.Add(new StoryMainRow
			(
 				 "MainStoryStage04"
				,"story_stage04"
			 ));
			Rows.Add(new StoryMainRow
			(
 				 "MainStoryStage05"
				,"story_stage05"
			 ));
			Rows.Add(new StoryMainRow
			(
 				 "MainStoryStage06"
				,"story_stage06"
			 ));
			Rows.Add(new StoryMainRow
			(
 				 "MainStoryStage07"
				,"story_stage07"
			 ));
		}
		
		class NestedStoryMain
		{
			internal static readonly StoryMain instance = new StoryMain();
		}

		public static StoryMain Instance
		{
			get { return NestedStoryMain.instance; }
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
	
	    public StoryMainRow GetRow(rowIds in_RowID)
	    {
	        StoryMainRow ret = null;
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
	
	    public StoryMainRow GetRow(string in_RowString)
	    {
	        StoryMainRow ret = null;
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
