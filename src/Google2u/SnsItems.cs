// Google2u table SnsItems: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Items that can drop on the floor to be shared: the stage they drop on, the clear count
	/// (ClearLoop) they need, and their images in Resources TexturePrefabs/Sns.
	/// </summary>
	public sealed class SnsItems : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          SnsItem01, 
	          SnsItem02, 
	          SnsItem03, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "SnsItem01", 
	          "SnsItem02", 
	          "SnsItem03", 
	    };
		public List<SnsItemsRow> Rows = new List<SnsItemsRow>();

		private SnsItems ()
		{
			// Columns after the id: IconName, PostImageName, IOSLocalizeId, AndroidLocalizeId, ClearLoop, Stage, AnimationFrames.
			Rows.Add(new SnsItemsRow
			(
 				 "SnsItem01"
				,"sns_item01_icon"
				,"sns_item01_post"
				,"SnsDropItem01IOS"
				,"SnsDropItem01Android"
				,"0"
				,"1"
				,"sns_item01_walk01|sns_item01_walk02|sns_item01_walk03|sns_item01_walk04"
			 ));
			Rows.Add(new SnsItemsRow
			(
 				 "SnsItem02"
				,"sns_item02_icon"
				,"sns_item02_post"
				,"SnsDropItem02IOS"
				,"SnsDropItem02Android"
				,"0"
				,"3"
				,"sns_item02_walk01|sns_item02_walk02|sns_item02_walk03|sns_item02_walk04"
			 ));
			Rows.Add(new SnsItemsRow
			(
 				 "SnsItem03"
				,"sns_item03_icon"
				,"sns_item03_post"
				,"SnsDropItem03IOS"
				,"SnsDropItem03Android"
				,"1"
				,"5"
				,"sns_item03_walk01|sns_item03_walk02|sns_item03_walk03|sns_item03_walk04"
			 ));
		}
		
		class NestedSnsItems
		{
			internal static readonly SnsItems instance = new SnsItems();
		}

		public static SnsItems Instance
		{
			get { return NestedSnsItems.instance; }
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
	
	    public SnsItemsRow GetRow(rowIds in_RowID)
	    {
	        SnsItemsRow ret = null;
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
	
	    public SnsItemsRow GetRow(string in_RowString)
	    {
	        SnsItemsRow ret = null;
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
