// Google2u table Stage: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Stages 1 to 8, row i is stage i+1.
	/// </summary>
	public sealed class Stage : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          Stage01, 
	          Stage02, 
	          Stage03, 
	          Stage04, 
	          Stage05, 
	          Stage06, 
	          Stage07, 
	          Stage08, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Stage01", 
	          "Stage02", 
	          "Stage03", 
	          "Stage04", 
	          "Stage05", 
	          "Stage06", 
	          "Stage07", 
	          "Stage08", 
	    };
		public List<StageRow> Rows = new List<StageRow>();

		private Stage ()
		{
			// Columns after the id: ClearSalesAmount, ClearBonusExperience, BankruptBonusExperience, NameLocalizeID.
			Rows.Add(new StageRow
			(
 				 "Stage01"
				,"500"
				,"0"
				,"30"
				,"StageTitle01"
			 ));
			Rows.Add(new StageRow
			(
 				 "Stage02"
				,"800"
				,"100"
				,"60"
				,"StageTitle02"
			 ));
			Rows.Add(new StageRow
			(
 				 "Stage03"
				,"1200"
				,"150"
				,"90"
				,"StageTitle03"
			 ));
			Rows.Add(new StageRow
			(
 				 "Stage04"
				,"1800"
				,"200"
				,"120"
				,"StageTitle04"
			 ));
			Rows.Add(new StageRow
			(
 				 "Stage05"
				,"2500"
				,"300"
				,"180"
				,"StageTitle05"
			 ));
			Rows.Add(new StageRow
			(
 				 "Stage06"
				,"3500"
				,"400"
				,"240"
				,"StageTitle06"
			 ));
			Rows.Add(new StageRow
			(
 				 "Stage07"
				,"5000"
				,"600"
				,"300"
				,"StageTitle07"
			 ));
			Rows.Add(new StageRow
			(
 				 "Stage08"
				,"7000"
				,"800"
				,"400"
				,"StageTitle08"
			 ));
		}
		
		class NestedStage
		{
			internal static readonly Stage instance = new Stage();
		}

		public static Stage Instance
		{
			get { return NestedStage.instance; }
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
	
	    public StageRow GetRow(rowIds in_RowID)
	    {
	        StageRow ret = null;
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
	
	    public StageRow GetRow(string in_RowString)
	    {
	        StageRow ret = null;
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
