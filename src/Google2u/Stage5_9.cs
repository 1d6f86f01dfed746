// Google2u table Stage5_9: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Random story 9 of stage 5 (placeholder lines).
	/// </summary>
	public sealed class Stage5_9 : IGoogle2uDB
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
		public List<Stage5_9Row> Rows = new List<Stage5_9Row>();

		private Stage5_9 ()
		{
			// Columns after the id: Text, TextKR, LeftImageName, RightImageName, TalkDirection.
			Rows.Add(new Stage5_9Row
			(
 				 "Line01"
				,"Stage 5, story 9, line 1."
				,string.Empty
				,"face_pizza"
				,"face_manager"
				,"Left"
			 ));
			Rows.Add(new Stage5_9Row
			(
 				 "Line02"
				,"Stage 5, story 9, line 2."
				,string.Empty
				,"face_pizza"
				,"face_manager"
				,"Both"
			 ));
			Rows.Add(new Stage5_9Row
			(
 				 "Line03"
				,"Stage 5, story 9, line 3."
				,string.Empty
				,"face_pizza"
				,"face_manager"
				,"None"
			 ));
			Rows.Add(new Stage5_9Row
			(
 				 "Line04"
				,"Stage 5, story 9, line 4."
				,string.Empty
				,"face_pizza"
				,"face_manager"
				,"Left"
			 ));
		}
		
		class NestedStage5_9
		{
			internal static readonly Stage5_9 instance = new Stage5_9();
		}

		public static Stage5_9 Instance
		{
			get { return NestedStage5_9.instance; }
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
	
	    public Stage5_9Row GetRow(rowIds in_RowID)
	    {
	        Stage5_9Row ret = null;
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
	
	    public Stage5_9Row GetRow(string in_RowString)
	    {
	        Stage5_9Row ret = null;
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
