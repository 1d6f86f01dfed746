// Google2u table Staff: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Staff types in unlock order; row 0 (Staff01) is the starting staff and costs nothing.
	/// </summary>
	public sealed class Staff : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          /// <summary>
	          /// Each member's implicit value is its position from 0, so Staff01 is 0 and Staff14
	          /// is 13. The lookups cast that value straight to an index into Rows, so
	          /// (int)rowIds.Staff05 is 4 and selects the row built with id "Staff05". Inserting or
	          /// reordering a member without moving its Rows.Add would make every later id return
	          /// the wrong staff.
	          /// </summary>
	          Staff01, 
	          Staff02, 
	          Staff03, 
	          Staff04, 
	          Staff05, 
	          Staff06, 
	          Staff07, 
	          Staff08, 
	          Staff09, 
	          Staff10, 
	          Staff11, 
	          Staff12, 
	          Staff13, 
	          Staff14, 
	    } ;
	    /// <summary>
	    /// Holds the same names as rowIds in the same order, so rowNames[i] is the id string of
	    /// Rows[i]; an edit to one of these lists needs the same edit to the other two.
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Staff01", 
	          "Staff02", 
	          "Staff03", 
	          "Staff04", 
	          "Staff05", 
	          "Staff06", 
	          "Staff07", 
	          "Staff08", 
	          "Staff09", 
	          "Staff10", 
	          "Staff11", 
	          "Staff12", 
	          "Staff13", 
	          "Staff14", 
	    };
		public List<StaffRow> Rows = new List<StaffRow>();

		/// <summary>
		/// Private, so the only instance is the one NestedStaff creates. Each StaffRow parses its
		/// own strings. A value that fails to parse is logged and its field stays 0, but the row is
		/// still added, so the index alignment holds.
		/// </summary>
		private Staff ()
		{
			// Columns after the id: Price, SalesAmount, Experience, Percentages, TitleLocalizeID, DescriptionLocalizeID, FailedLocalizeID, NormalImage, FailedImage.
			Rows.Add(new StaffRow
			(
 				 "Staff01"
				,"0"
				,"10"
				,"0"
				,"80,85,90,95"
				,"NewStaffListItemTitle01"
				,"NewStaffListItemDescription01"
				,"StaffFailedCause01"
				,"staff_list_01"
				,"01_man"
			 ));
			// Each row's Percentages list starts 2 below the previous row's first value and steps
			// by 5. Staff01 begins at 80, and here "78,83,88,93" parses to four floats.
			Rows.Add(new StaffRow
			(
 				 "Staff02"
				,"30"
				,"15"
				,"1"
				,"78,83,88,93"
				,"NewStaffListItemTitle02"
				,"NewStaffListItemDescription02"
				,"StaffFailedCause02"
				,"staff_list_02"
				,"02_yutori"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff03"
				,"80"
				,"20"
				,"2"
				,"76,81,86,91"
				,"NewStaffListItemTitle03"
				,"NewStaffListItemDescription03"
				,"StaffFailedCause03"
				,"staff_list_03"
				,"03_girl"
			 ));
			// The list grows to five entries at this row, while Staff01 to Staff03 have four, so
			// no single fixed length fits every row's _Percentages.
			Rows.Add(new StaffRow
			(
 				 "Staff04"
				,"150"
				,"30"
				,"2"
				,"74,79,84,89,94"
				,"NewStaffListItemTitle04"
				,"NewStaffListItemDescription04"
				,"StaffFailedCause04"
				,"staff_list_04"
				,"04_elite"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff05"
				,"250"
				,"40"
				,"3"
				,"72,77,82,87,92"
				,"NewStaffListItemTitle05"
				,"NewStaffListItemDescription05"
				,"StaffFailedCause05"
				,"staff_list_05"
				,"05_robot"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff06"
				,"400"
				,"55"
				,"3"
				,"70,75,80,85,90,95"
				,"NewStaffListItemTitle06"
				,"NewStaffListItemDescription06"
				,"StaffFailedCause06"
				,"staff_list_06"
				,"06_muscle"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff07"
				,"600"
				,"70"
				,"4"
				,"68,73,78,83,88,93"
				,"NewStaffListItemTitle07"
				,"NewStaffListItemDescription07"
				,"StaffFailedCause07"
				,"staff_list_07"
				,"07_maid"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff08"
				,"850"
				,"90"
				,"4"
				,"66,71,76,81,86,91"
				,"NewStaffListItemTitle08"
				,"NewStaffListItemDescription08"
				,"StaffFailedCause08"
				,"staff_list_08"
				,"08_foreign"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff09"
				,"1200"
				,"110"
				,"5"
				,"64,69,74,79,84,89,94"
				,"NewStaffListItemTitle09"
				,"NewStaffListItemDescription09"
				,"StaffFailedCause09"
				,"staff_list_09"
				,"09_zashiki_warashi"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff10"
				,"1600"
				,"140"
				,"5"
				,"62,67,72,77,82,87,92"
				,"NewStaffListItemTitle10"
				,"NewStaffListItemDescription10"
				,"StaffFailedCause10"
				,"staff_list_10"
				,"10_qb"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff11"
				,"2100"
				,"170"
				,"6"
				,"60,65,70,75,80,85,90,95"
				,"NewStaffListItemTitle11"
				,"NewStaffListItemDescription11"
				,"StaffFailedCause11"
				,"staff_list_11"
				,"11_staff"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff12"
				,"2700"
				,"200"
				,"6"
				,"58,63,68,73,78,83,88,93"
				,"NewStaffListItemTitle12"
				,"NewStaffListItemDescription12"
				,"StaffFailedCause12"
				,"staff_list_12"
				,"12_staff"
			 ));
			Rows.Add(new StaffRow
			(
 				 "Staff13"
				,"3400"
				,"250"
				,"7"
				,"56,61,66,71,76,81,86,91"
				,"NewStaffListItemTitle13"
				,"NewStaffListItemDescription13"
				,"StaffFailedCause13"
				,"staff_list_13"
				,"13_staff"
			 ));
			// Last row, at index 13; its Percentages list is the longest, with nine entries from
			// 54 to 94.
			Rows.Add(new StaffRow
			(
 				 "Staff14"
				,"5000"
				,"300"
				,"8"
				,"54,59,64,69,74,79,84,89,94"
				,"NewStaffListItemTitle14"
				,"NewStaffListItemDescription14"
				,"StaffFailedCause14"
				,"staff_list_14"
				,"14_staff"
			 ));
		}
		
		/// <summary>
		/// The static field sits in a nested class so that the runtime's type initialization builds
		/// the table once; each call to Instance then returns that one object.
		/// </summary>
		class NestedStaff
		{
			internal static readonly Staff instance = new Staff();
		}

		public static Staff Instance
		{
			get { return NestedStaff.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // Enum.Parse also accepts a numeric string, so "3" returns Rows[3], the Staff04
	            // row. A number with no member, such as "20", parses without error; the Rows index
	            // then throws ArgumentOutOfRangeException, which derives from ArgumentException
	            // and is caught below. A null name throws ArgumentNullException and is caught the
	            // same way.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	
	    /// <summary>
	    /// No parsing here: the enum value is the index, so rowIds.Staff03 reads Rows[2].
	    /// </summary>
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
	
	    /// <summary>
	    /// Same lookup as GetGenRow(rowIds), but typed as StaffRow so callers reach fields such as
	    /// _Price or _Percentages without a cast.
	    /// </summary>
	    public StaffRow GetRow(rowIds in_RowID)
	    {
	        StaffRow ret = null;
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
	
	    /// <summary>
	    /// Follows the same parse path as GetGenRow(string). "Staff14" gives index 13 and the last
	    /// row, while "staff14" fails the case-sensitive parse, is logged and returns null, so
	    /// callers need a null check.
	    /// </summary>
	    public StaffRow GetRow(string in_RowString)
	    {
	        StaffRow ret = null;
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
