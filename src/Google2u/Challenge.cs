// Google2u table Challenge: written for this port from how src/ reads it; the original sheet is not in the repo.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{	
	/// <summary>
	/// Challenges in shop order; row 0 (Challenge01) is owned from the start and costs nothing.
	/// Percentages are success chances in percent, one step per failure.
	/// </summary>
	public sealed class Challenge : IGoogle2uDB
	{
	    /// <summary>
	    /// The declaration order of these ids is the row index; the constructor adds rows in
	    /// exactly this order.
	    /// </summary>
	    public enum rowIds : int {
	          /// <summary>
	          /// Each id's value is its row index, from Challenge01 = 0 to Challenge12 = 11; the
	          /// constructor and rowNames list the ids in this same order, so a new id goes at the
	          /// end of all three.
	          /// </summary>
	          Challenge01, 
	          Challenge02, 
	          Challenge03, 
	          Challenge04, 
	          Challenge05, 
	          Challenge06, 
	          Challenge07, 
	          Challenge08, 
	          Challenge09, 
	          Challenge10, 
	          Challenge11, 
	          Challenge12, 
	    } ;
	    /// <summary>
	    /// The ids as strings in enum order, so rowNames[i] names Rows[i]; for example rowNames[2]
	    /// is "Challenge03".
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Challenge01", 
	          "Challenge02", 
	          "Challenge03", 
	          "Challenge04", 
	          "Challenge05", 
	          "Challenge06", 
	          "Challenge07", 
	          "Challenge08", 
	          "Challenge09", 
	          "Challenge10", 
	          "Challenge11", 
	          "Challenge12", 
	    };
		/// <summary>
		/// Filled once by the constructor with twelve rows, where each index equals the (int) value
		/// of the matching rowIds member.
		/// </summary>
		public List<ChallengeRow> Rows = new List<ChallengeRow>();

		/// <summary>
		/// Private, so the single object is the one NestedChallenge builds. Every value goes to
		/// ChallengeRow as a string. The Percentages column is one comma-separated string whose
		/// length grows from four entries (Challenge01, 02) to seven (Challenge11, 12).
		/// </summary>
		private Challenge ()
		{
			// Columns after the id: Price, SucceedSales, SucceedExperience, Percentages, TitleLocalizeID, PresidentLocalizeID, StaffLocalizeID, FailedLocalizeID, MiniChallengeImage, ChallengeImage, SucceededImage, FailedImage, ListImage.
			Rows.Add(new ChallengeRow
			(
 				 "Challenge01"
				,"0"
				,"100"
				,"20"
				,"60,70,80,90"
				,"ChallengeTitle01"
				,"ChallengePresident01"
				,"ChallengeStaff01"
				,"ChallengeFailedCause01"
				,"challenge_mini_01"
				,"challenge_01"
				,"challenge_succeeded_01"
				,"01_new_item_failed"
				,"challenge_list_01"
			 ));
			// Each row after the first has a higher Price, SucceedSales and SucceedExperience than
			// the one before it; here Challenge02 costs 100 and pays 150 sales and 30 experience.
			Rows.Add(new ChallengeRow
			(
 				 "Challenge02"
				,"100"
				,"150"
				,"30"
				,"55,65,75,85"
				,"ChallengeTitle02"
				,"ChallengePresident02"
				,"ChallengeStaff02"
				,"ChallengeFailedCause02"
				,"challenge_mini_02"
				,"challenge_02"
				,"challenge_succeeded_02"
				,"02_tvcm_failed"
				,"challenge_list_02"
			 ));
			Rows.Add(new ChallengeRow
			(
 				 "Challenge03"
				,"250"
				,"250"
				,"45"
				,"50,60,70,80,90"
				,"ChallengeTitle03"
				,"ChallengePresident03"
				,"ChallengeStaff03"
				,"ChallengeFailedCause03"
				,"challenge_mini_03"
				,"challenge_03"
				,"challenge_succeeded_03"
				,"03_overseas_expansion_failed"
				,"challenge_list_03"
			 ));
			Rows.Add(new ChallengeRow
			(
 				 "Challenge04"
				,"450"
				,"400"
				,"60"
				,"50,60,70,80,90"
				,"ChallengeTitle04"
				,"ChallengePresident04"
				,"ChallengeStaff04"
				,"ChallengeFailedCause04"
				,"challenge_mini_04"
				,"challenge_04"
				,"challenge_succeeded_04"
				,"04_tie-up_failed"
				,"challenge_list_04"
			 ));
			Rows.Add(new ChallengeRow
			(
 				 "Challenge05"
				,"700"
				,"600"
				,"80"
				,"45,55,65,75,85"
				,"ChallengeTitle05"
				,"ChallengePresident05"
				,"ChallengeStaff05"
				,"ChallengeFailedCause05"
				,"challenge_mini_05"
				,"challenge_05"
				,"challenge_succeeded_05"
				,"05_president's_stratergy_failed"
				,"challenge_list_05"
			 ));
			Rows.Add(new ChallengeRow
			(
 				 "Challenge06"
				,"1000"
				,"800"
				,"100"
				,"45,55,65,75,85"
				,"ChallengeTitle06"
				,"ChallengePresident06"
				,"ChallengeStaff06"
				,"ChallengeFailedCause06"
				,"challenge_mini_06"
				,"challenge_06"
				,"challenge_succeeded_06"
				,"06_failed"
				,"challenge_list_06"
			 ));
			Rows.Add(new ChallengeRow
			(
 				 "Challenge07"
				,"1400"
				,"1100"
				,"130"
				,"40,50,60,70,80,90"
				,"ChallengeTitle07"
				,"ChallengePresident07"
				,"ChallengeStaff07"
				,"ChallengeFailedCause07"
				,"challenge_mini_07"
				,"challenge_07"
				,"challenge_succeeded_07"
				,"07_failed"
				,"challenge_list_07"
			 ));
			Rows.Add(new ChallengeRow
			(
 				 "Challenge08"
				,"1900"
				,"1500"
				,"160"
				,"40,50,60,70,80,90"
				,"ChallengeTitle08"
				,"ChallengePresident08"
				,"ChallengeStaff08"
				,"ChallengeFailedCause08"
				,"challenge_mini_08"
				,"challenge_08"
				,"challenge_succeeded_08"
				,"08_failed"
				,"challenge_list_08"
			 ));
			Rows.Add(new ChallengeRow
			(
 				 "Challenge09"
				,"2500"
				,"2000"
				,"200"
				,"35,45,55,65,75,85"
				,"ChallengeTitle09"
				,"ChallengePresident09"
				,"ChallengeStaff09"
				,"ChallengeFailedCause09"
				,"challenge_mini_09"
				,"challenge_09"
				,"challenge_succeeded_09"
				,"09_failed"
				,"challenge_list_09"
			 ));
			Rows.Add(new ChallengeRow
			(
 				 "Challenge10"
				,"3200"
				,"2500"
				,"250"
				,"35,45,55,65,75,85"
				,"ChallengeTitle10"
				,"ChallengePresident10"
				,"ChallengeStaff10"
				,"ChallengeFailedCause10"
				,"challenge_mini_10"
				,"challenge_10"
				,"challenge_succeeded_10"
				,"10_failed"
				,"challenge_list_10"
			 ));
			Rows.Add(new ChallengeRow
			(
 				 "Challenge11"
				,"4000"
				,"3000"
				,"300"
				,"30,40,50,60,70,80,90"
				,"ChallengeTitle11"
				,"ChallengePresident11"
				,"ChallengeStaff11"
				,"ChallengeFailedCause11"
				,"challenge_mini_11"
				,"challenge_11"
				,"challenge_succeeded_11"
				,"11_failed"
				,"challenge_list_11"
			 ));
			// Last row, index 11: the highest price (5000) and the longest chance list, which
			// starts at 30 and rises in steps of 10 to 90.
			Rows.Add(new ChallengeRow
			(
 				 "Challenge12"
				,"5000"
				,"3500"
				,"400"
				,"30,40,50,60,70,80,90"
				,"ChallengeTitle12"
				,"ChallengePresident12"
				,"ChallengeStaff12"
				,"ChallengeFailedCause12"
				,"challenge_mini_12"
				,"challenge_12"
				,"challenge_succeeded_12"
				,"12_failed"
				,"challenge_list_12"
			 ));
		}
		
		/// <summary>
		/// Holds the instance in a nested type so that the runtime runs the Challenge constructor
		/// once, in its type initializer, before the field is first read through Instance.
		/// </summary>
		class NestedChallenge
		{
			internal static readonly Challenge instance = new Challenge();
		}

		/// <summary>
		/// Every caller gets the same object, so all of them read and change one shared Rows list.
		/// </summary>
		public static Challenge Instance
		{
			get { return NestedChallenge.instance; }
		}

		
	    /// <summary>
	    /// Looks up a row by id name (case-sensitive). An unknown name is logged and gives null.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // Enum.Parse also takes numbers: "3" gives rowIds value 3 and so Rows[3],
	            // Challenge04. An unknown name throws ArgumentException; null throws
	            // ArgumentNullException, and a number past the end such as "20" makes the list
	            // throw ArgumentOutOfRangeException. Both derive from ArgumentException, so each
	            // of these cases is logged and returns null.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	
	    /// <summary>
	    /// Same lookup as the string overload, but from the enum value directly, typed as the
	    /// interface.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(rowIds in_RowID)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // The enum value is the list index; for example rowIds.Challenge05 reads Rows[4].
	            ret = Rows[(int)in_RowID];
	        }
	        catch(KeyNotFoundException e)
	        {
	            Debug.LogError(in_RowID + " not found: " + e.Message);
	        }
	        return ret;
	    }
	
	    /// <summary>
	    /// Same index lookup as the enum overload of GetGenRow, but typed as ChallengeRow so that
	    /// callers need no cast.
	    /// </summary>
	    public ChallengeRow GetRow(rowIds in_RowID)
	    {
	        ChallengeRow ret = null;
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
	    /// Parses the id as GetGenRow(string) does: "Challenge12" gives 11 and so the last row, and
	    /// a name that is not an id is logged and returns null.
	    /// </summary>
	    public ChallengeRow GetRow(string in_RowString)
	    {
	        ChallengeRow ret = null;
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
