// Google2u table Stage8_6: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Random story 6 of stage 8 (placeholder lines).
	/// </summary>
	public sealed class Stage8_6 : IGoogle2uDB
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
		public List<Stage8_6Row> Rows = new List<Stage8_6Row>();

		private Stage8_6 ()
		{
			// Columns after the id: Text, TextKR, LeftImageName, RightImageName, TalkDirection.
			Rows.Add(new Stage8_6Row
			(
 				 "Line01"
				,"Stage 8, story 6, line 1."
				,string.Empty
				,"face_pizza"
				,"face_master"
				,"Right"
			 ));
			Rows.Add(new Stage8_6Row
			(
 				 "Line02"
				,"Stage 8, story 6, line 2."
				,string.Empty
				,"face_pizza"
				,"face_master"
				,"None"
			 ));
			Rows.Add(new Stage8_6Row
			(
 				 "Line03"
				,"Stage 8, story 6, line 3."
				,string.Empty
				,"face_pizza"
				,"face_master"
				,"Left"
			 ));
			Rows.Add(new Stage8_6Row
			(
 				 "Line04"
				,"Stage 8, story 6, line 4."
				,string.Empty
				,"face_pizza"
				,"face_master"
				,"Right"
			 ));
		}
		
		class NestedStage8_6
		{
			internal static readonly Stage8_6 instance = new Stage8_6();
		}

		public static Stage8_6 Instance
		{
			get { return NestedStage8_6.instance; }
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
	
	    public Stage8_6Row GetRow(rowIds in_RowID)
	    {
	        Stage8_6Row ret = null;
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
	
	    public Stage8_6Row GetRow(string in_RowString)
	    {
	        Stage8_6Row ret = null;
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
