// Google2u table StoryStaffNames: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Speaker name (a Localize id) per face image name used by the random-story tables.
	/// </summary>
	public sealed class StoryStaffNames : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          face_male, 
	          face_female, 
	          face_manager, 
	          face_president, 
	          face_pizza, 
	          face_doll, 
	          face_master, 
	          face_boss, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "face_male", 
	          "face_female", 
	          "face_manager", 
	          "face_president", 
	          "face_pizza", 
	          "face_doll", 
	          "face_master", 
	          "face_boss", 
	    };
		public List<StoryStaffNamesRow> Rows = new List<StoryStaffNamesRow>();

		private StoryStaffNames ()
		{
			// Columns after the id: LocalizeID.
			Rows.Add(new StoryStaffNamesRow
			(
 				 "face_male"
				,"StoryNameMale"
			 ));
			Rows.Add(new StoryStaffNamesRow
			(
 				 "face_female"
				,"StoryNameFemale"
			 ));
			Rows.Add(new StoryStaffNamesRow
			(
 				 "face_manager"
				,"StoryNameManager"
			 ));
			Rows.Add(new StoryStaffNamesRow
			(
 				 "face_president"
				,"StoryNamePresident"
			 ));
			Rows.Add(new StoryStaffNamesRow
			(
 				 "face_pizza"
				,"StoryNamePizza"
			 ));
			Rows.Add(new StoryStaffNamesRow
			(
 				 "face_doll"
				,"StoryNameNingyo"
			 ));
			Rows.Add(new StoryStaffNamesRow
			(
 				 "face_master"
				,"StoryNameMaster"
			 ));
			Rows.Add(new StoryStaffNamesRow
			(
 				 "face_boss"
				,"StoryNameBoss"
			 ));
		}
		
		class NestedStoryStaffNames
		{
			internal static readonly StoryStaffNames instance = new StoryStaffNames();
		}

		public static StoryStaffNames Instance
		{
			get { return NestedStoryStaffNames.instance; }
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
	
	    public StoryStaffNamesRow GetRow(rowIds in_RowID)
	    {
	        StoryStaffNamesRow ret = null;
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
	
	    public StoryStaffNamesRow GetRow(string in_RowString)
	    {
	        StoryStaffNamesRow ret = null;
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
