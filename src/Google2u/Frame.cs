// Google2u table Frame: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Screenshot frames, in the order of the sprites in Resources TexturePrefabs/Frames.
	/// </summary>
	public sealed class Frame : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          Frame01, 
	          Frame02, 
	          Frame03, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Frame01", 
	          "Frame02", 
	          "Frame03", 
	    };
		public List<FrameRow> Rows = new List<FrameRow>();

		private Frame ()
		{
			// Columns after the id: Staff01, Staff02, Staff03, Staff04, Staff05, Staff06, Staff07, Staff08, Staff09, Staff10, Staff11, Staff12, Staff13, Staff14.
			Rows.Add(new FrameRow
			(
 				 "Frame01"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
			 ));
			Rows.Add(new FrameRow
			(
 				 "Frame02"
				,"True"
				,"True"
				,"True"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
			 ));
			Rows.Add(new FrameRow
			(
 				 "Frame03"
				,"True"
				,"True"
				,"True"
				,"True"
				,"True"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
				,"False"
			 ));
		}
		
		class NestedFrame
		{
			internal static readonly Frame instance = new Frame();
		}

		public static Frame Instance
		{
			get { return NestedFrame.instance; }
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
	
	    public FrameRow GetRow(rowIds in_RowID)
	    {
	        FrameRow ret = null;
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
	
	    public FrameRow GetRow(string in_RowString)
	    {
	        FrameRow ret = null;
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
