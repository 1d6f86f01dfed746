// Google2u table InAppPurchase: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Store products: the double-sales item, three PP packs and the boss-order refill, which
	/// the shop does not list. The exp2x and charge SKUs equal the constants in
	/// AndroidStoreManager.cs and Views/InAppPurchaseListItem.cs.
	/// </summary>
	public sealed class InAppPurchase : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          Item01, 
	          Item02, 
	          Item03, 
	          Item04, 
	          Item05, 
	    } ;
	    /// <summary>
	    /// Kept in the same order as rowIds, so rowNames[i] names the row at Rows[i].
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Item01", 
	          "Item02", 
	          "Item03", 
	          "Item04", 
	          "Item05", 
	    };
		public List<InAppPurchaseRow> Rows = new List<InAppPurchaseRow>();

		private InAppPurchase ()
		{
			// Columns after the id: AndroidID, BlackPoint, ListItem.
			Rows.Add(new InAppPurchaseRow
			(
 				 "Item01"
				,"bokuiki.item.exp2x"
				,"0"
				,"True"
			 ));
			Rows.Add(new InAppPurchaseRow
			(
 				 "Item02"
				,"bokuiki.item.pp01"
				,"1000"
				,"True"
			 ));
			Rows.Add(new InAppPurchaseRow
			(
 				 "Item03"
				,"bokuiki.item.pp02"
				,"3000"
				,"True"
			 ));
			Rows.Add(new InAppPurchaseRow
			(
 				 "Item04"
				,"bokuiki.item.pp03"
				,"10000"
				,"True"
			 ));
			Rows.Add(new InAppPurchaseRow
			(
 				 "Item05"
				,"bokuiki.item.charge"
				,"0"
				,"False"
			 ));
		}
		
		class NestedInAppPurchase
		{
			internal static readonly InAppPurchase instance = new InAppPurchase();
		}

		public static InAppPurchase Instance
		{
			get { return NestedInAppPurchase.instance; }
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
	
	    public InAppPurchaseRow GetRow(rowIds in_RowID)
	    {
	        InAppPurchaseRow ret = null;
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
	
	    public InAppPurchaseRow GetRow(string in_RowString)
	    {
	        InAppPurchaseRow ret = null;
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
