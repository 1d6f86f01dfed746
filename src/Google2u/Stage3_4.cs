// Google2u table Stage3_4: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Random story 4 of stage 3 (placeholder lines).
	/// </summary>
	public sealed class Stage3_4 : IGoogle2uDB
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
		public List<Stage3_4Row> Rows = new List<Stage3_4Row>();

		private Stage3_4 ()
		{
			// Columns after the id: Text, TextKR, LeftImageName, RightImageName, TalkDirection.
			Rows.Add(new Stage3_4Row
			(
 				 "Line01"
				,"Stage 3, story 4, line 1."
				,string.Empty
				,"face_female"
				,"face_president"
				,"Right"
			 ));
			Rows.Add(new Stage3_4Row
			(
 				 "Line02"
				,"Stage 3, story 4, line 2."
				,string.Empty
				,"face_female"
				,"face_president"
				,"Right"
			 ));
			Rows.Add(new Stage3_4Row
			(
 				 "Line03"
				,"Stage 3, story 4, line 3."
				,string.Empty
				,"face_female"
				,"face_president"
				,"Both"
			 ));
		}
		
		class NestedStage3_4
		{
			internal static readonly Stage3_4 instance = new Stage3_4();
		}

		public static Stage3_4 Instance
		{
			get { return NestedStage3_4.instance; }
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
	
	    public Stage3_4Row GetRow(rowIds in_RowID)
	    {
	        Stage3_4Row ret = null;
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
	
	    public Stage3_4Row GetRow(string in_RowString)
	    {
	        Stage3_4Row ret = null;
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
