// Google2u table Stage6_8: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Random story 8 of stage 6 (placeholder lines).
	/// </summary>
	public sealed class Stage6_8 : IGoogle2uDB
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
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Line01", 
	          "Line02", 
	          "Line03", 
	          "Line04", 
	    };
		public List<Stage6_8Row> Rows = new List<Stage6_8Row>();

		private Stage6_8 ()
		{
			// Columns after the id: Text, TextKR, LeftImageName, RightImageName, TalkDirection.
			Rows.Add(new Stage6_8Row
			(
 				 "Line01"
				,"Stage 6, story 8, line 1."
				,string.Empty
				,"face_pizza"
				,"face_master"
				,"Right"
			 ));
			Rows.Add(new Stage6_8Row
			(
 				 "Line02"
				,"Stage 6, story 8, line 2."
				,string.Empty
				,"face_pizza"
				,"face_master"
				,"Right"
			 ));
			Rows.Add(new Stage6_8Row
			(
 				 "Line03"
				,"Stage 6, story 8, line 3."
				,string.Empty
				,"face_pizza"
				,"face_master"
				,"Both"
			 ));
			Rows.Add(new Stage6_8Row
			(
 				 "Line04"
				,"Stage 6, story 8, line 4."
				,string.Empty
				,"face_pizza"
				,"face_master"
				,"None"
			 ));
		}
		
		class NestedStage6_8
		{
			internal static readonly Stage6_8 instance = new Stage6_8();
		}

		public static Stage6_8 Instance
		{
			get { return NestedStage6_8.instance; }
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
	
	    public Stage6_8Row GetRow(rowIds in_RowID)
	    {
	        Stage6_8Row ret = null;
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
	
	    public Stage6_8Row GetRow(string in_RowString)
	    {
	        Stage6_8Row ret = null;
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
