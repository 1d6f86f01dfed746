// Google2u table Stage6_7: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Random story 7 of stage 6 (placeholder lines).
	/// </summary>
	public sealed class Stage6_7 : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          Line01, 
	          Line02, 
	          Line03, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Line01", 
	          "Line02", 
	          "Line03", 
	    };
		public List<Stage6_7Row> Rows = new List<Stage6_7Row>();

		private Stage6_7 ()
		{
			// Columns after the id: Text, TextKR, LeftImageName, RightImageName, TalkDirection.
			Rows.Add(new Stage6_7Row
			(
 				 "Line01"
				,"Stage 6, story 7, line 1."
				,string.Empty
				,"face_female"
				,"face_president"
				,"Left"
			 ));
			Rows.Add(new Stage6_7Row
			(
 				 "Line02"
				,"Stage 6, story 7, line 2."
				,string.Empty
				,"face_female"
				,"face_president"
				,"Left"
			 ));
			Rows.Add(new Stage6_7Row
			(
 				 "Line03"
				,"Stage 6, story 7, line 3."
				,string.Empty
				,"face_female"
				,"face_president"
				,"Right"
			 ));
		}
		
		class NestedStage6_7
		{
			internal static readonly Stage6_7 instance = new Stage6_7();
		}

		public static Stage6_7 Instance
		{
			get { return NestedStage6_7.instance; }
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
	
	    public Stage6_7Row GetRow(rowIds in_RowID)
	    {
	        Stage6_7Row ret = null;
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
	
	    public Stage6_7Row GetRow(string in_RowString)
	    {
	        Stage6_7Row ret = null;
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
