// Google2u table Stage8_2: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Random story 2 of stage 8 (placeholder lines).
	/// </summary>
	public sealed class Stage8_2 : IGoogle2uDB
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
		public List<Stage8_2Row> Rows = new List<Stage8_2Row>();

		private Stage8_2 ()
		{
			// Columns after the id: Text, TextKR, LeftImageName, RightImageName, TalkDirection.
			Rows.Add(new Stage8_2Row
			(
 				 "Line01"
				,"Stage 8, story 2, line 1."
				,string.Empty
				,"face_male"
				,"face_master"
				,"Right"
			 ));
			Rows.Add(new Stage8_2Row
			(
 				 "Line02"
				,"Stage 8, story 2, line 2."
				,string.Empty
				,"face_male"
				,"face_master"
				,"None"
			 ));
			Rows.Add(new Stage8_2Row
			(
 				 "Line03"
				,"Stage 8, story 2, line 3."
				,string.Empty
				,"face_male"
				,"face_master"
				,"Left"
			 ));
		}
		
		class NestedStage8_2
		{
			internal static readonly Stage8_2 instance = new Stage8_2();
		}

		public static Stage8_2 Instance
		{
			get { return NestedStage8_2.instance; }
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
	
	    public Stage8_2Row GetRow(rowIds in_RowID)
	    {
	        Stage8_2Row ret = null;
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
	
	    public Stage8_2Row GetRow(string in_RowString)
	    {
	        Stage8_2Row ret = null;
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
