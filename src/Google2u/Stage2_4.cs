// Google2u table Stage2_4: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Random story 4 of stage 2 (placeholder lines).
	/// </summary>
	public sealed class Stage2_4 : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          Line01, 
	          Line02, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Line01", 
	          "Line02", 
	    };
		public List<Stage2_4Row> Rows = new List<Stage2_4Row>();

		private Stage2_4 ()
		{
			// Columns after the id: Text, TextKR, LeftImageName, RightImageName, TalkDirection.
			Rows.Add(new Stage2_4Row
			(
 				 "Line01"
				,"Stage 2, story 4, line 1."
				,string.Empty
				,"face_male"
				,"face_master"
				,"Right"
			 ));
			Rows.Add(new Stage2_4Row
			(
 				 "Line02"
				,"Stage 2, story 4, line 2."
				,string.Empty
				,"face_male"
				,"face_master"
				,"Right"
			 ));
		}
		
		class NestedStage2_4
		{
			internal static readonly Stage2_4 instance = new Stage2_4();
		}

		public static Stage2_4 Instance
		{
			get { return NestedStage2_4.instance; }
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
	
	    public Stage2_4Row GetRow(rowIds in_RowID)
	    {
	        Stage2_4Row ret = null;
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
	
	    public Stage2_4Row GetRow(string in_RowString)
	    {
	        Stage2_4Row ret = null;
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
