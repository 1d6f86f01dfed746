// Google2u table Constants: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// The single row of tuning values (id Value).
	/// </summary>
	public sealed class Constants : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          Value, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Value", 
	    };
		public List<ConstantsRow> Rows = new List<ConstantsRow>();

		private Constants ()
		{
			Rows.Add(new ConstantsRow
			(
 				 "Value"
				,"10" // FeverTime, seconds
				,"3" // StaffSpawnTime, seconds
				,"60" // StageFeverTime, seconds
				,"3000" // FiftyFeverTime, seconds
				,"300" // SaveLeafFeverTime, seconds
				,"600" // VideoRecoverTime, seconds
				,"1800" // ChallengeRecoveryTime, seconds
				,"2" // StaffFailEnterPercentage, out of Random.Range(0, 101)
				,"20" // TutorialEarnExperience, PP
				,"100" // TutorialEarnSalesAmount
				,"2000" // BlackEndExperience, PP
				,"3000" // WhiteEndExperience, PP
				,"5000" // GoldEndExperience, PP
				,"5000" // PlatinumEndExperience, PP
			 ));
		}
		
		class NestedConstants
		{
			internal static readonly Constants instance = new Constants();
		}

		public static Constants Instance
		{
			get { return NestedConstants.instance; }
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
	
	    public ConstantsRow GetRow(rowIds in_RowID)
	    {
	        ConstantsRow ret = null;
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
	
	    public ConstantsRow GetRow(string in_RowString)
	    {
	        ConstantsRow ret = null;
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
