/*
 * Holds a fixed, in-memory table of 49 collection rows, built once by a private constructor and
 * reached through one shared instance. Each row is created from twelve string arguments. The rows
 * are appended in exactly the order the rowIds enum declares its members, so an enum ordinal
 * doubles as a list index. Lookups by enum value index Rows directly. Lookups by name first turn
 * the string into a rowIds value with Enum.Parse and then index the same way, and names Enum.Parse
 * rejects are logged to the Unity console and yield null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

namespace Google2u
{	
	public sealed class Collection : IGoogle2uDB
	{
	    /// <summary>
	    /// Ordinals run 0 through 48 with no gaps, even though the numbers in the names skip (there
	    /// is no Collection02, 31–40 or 46–50). For example, Collection41 is ordinal 29 and
	    /// Collection65 is ordinal 48. The lookup methods cast these values straight to Rows
	    /// indices, so adding, removing or reordering a member without doing the same to the
	    /// constructor's Rows.Add calls makes lookups return the wrong row.
	    /// </summary>
	    public enum rowIds : int {
	          Collection01, 
	          Collection03, 
	          Collection04, 
	          Collection05, 
	          Collection06, 
	          Collection07, 
	          Collection08, 
	          Collection09, 
	          Collection10, 
	          Collection11, 
	          Collection12, 
	          Collection13, 
	          Collection14, 
	          Collection15, 
	          Collection16, 
	          Collection17, 
	          Collection18, 
	          Collection19, 
	          Collection20, 
	          Collection21, 
	          Collection22, 
	          Collection23, 
	          Collection24, 
	          Collection25, 
	          Collection26, 
	          Collection27, 
	          Collection28, 
	          Collection29, 
	          Collection30, 
	          Collection41, 
	          Collection42, 
	          Collection43, 
	          Collection44, 
	          Collection45, 
	          Collection51, 
	          Collection52, 
	          Collection53, 
	          Collection54, 
	          Collection55, 
	          Collection56, 
	          Collection57, 
	          Collection58, 
	          Collection59, 
	          Collection60, 
	          Collection61, 
	          Collection62, 
	          Collection63, 
	          Collection64, 
	          Collection65, 
	    } ;
	    /// <summary>
	    /// Lists the same names as rowIds in the same order, so rowNames[i] is the name of the
	    /// member with ordinal i and of Rows[i]. The lookup methods in this class do not read it,
	    /// so keeping it in step means editing rowIds, this array and the constructor together.
	    /// </summary>
	    public string[] rowNames = new string[] {
	          "Collection01", 
	          "Collection03", 
	          "Collection04", 
	          "Collection05", 
	          "Collection06", 
	          "Collection07", 
	          "Collection08", 
	          "Collection09", 
	          "Collection10", 
	          "Collection11", 
	          "Collection12", 
	          "Collection13", 
	          "Collection14", 
	          "Collection15", 
	          "Collection16", 
	          "Collection17", 
	          "Collection18", 
	          "Collection19", 
	          "Collection20", 
	          "Collection21", 
	          "Collection22", 
	          "Collection23", 
	          "Collection24", 
	          "Collection25", 
	          "Collection26", 
	          "Collection27", 
	          "Collection28", 
	          "Collection29", 
	          "Collection30", 
	          "Collection41", 
	          "Collection42", 
	          "Collection43", 
	          "Collection44", 
	          "Collection45", 
	          "Collection51", 
	          "Collection52", 
	          "Collection53", 
	          "Collection54", 
	          "Collection55", 
	          "Collection56", 
	          "Collection57", 
	          "Collection58", 
	          "Collection59", 
	          "Collection60", 
	          "Collection61", 
	          "Collection62", 
	          "Collection63", 
	          "Collection64", 
	          "Collection65", 
	    };
		/// <summary>
		/// Filled only by the private constructor, and index i holds the row for rowIds ordinal i.
		/// The list is public and mutable, and any code that adds, removes or reorders entries
		/// breaks the ordinal-to-index match the lookups rely on.
		/// </summary>
		public List<CollectionRow> Rows = new List<CollectionRow>();

		
		/// <summary>
		/// Private, so the only instance is the one created through NestedCollection. In each
		/// Rows.Add call the second argument is the row's ordinal plus one: Collection01 gets "1",
		/// Collection41 at ordinal 29 gets "30" and Collection65 at ordinal 48 gets "49". Most of
		/// the other text arguments embed the row's own number. How these strings are converted or
		/// used is decided inside CollectionRow.
		/// </summary>
		private Collection ()
		{
			// The tenth argument groups the rows: Review for this row, Clear for the next two,
			// then blocks of Office, StaffRelease, StaffFail, ChallengeFail, StaffCount and
			// StaffClickCount. The eleventh is empty here, in the Clear rows and in the StaffCount
			// rows; elsewhere it names a Stage, Staff or Challenge entry. The twelfth is a numeric
			// string whose meaning depends on the group.
			Rows.Add(new CollectionRow
			(
 				 "Collection01"
				,"1"
				,"CollectionSeries01"
				,"CollectionTitle01"
				,"CollectionLockTitle01"
				,"CollectionHint01"
				,"CollectionDescription01"
				,"bc_01_card"
				,"Collection/card_picture_01"
				,"Review"
				,string.Empty
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection03"
				,"2"
				,"CollectionSeries03"
				,"CollectionTitle03"
				,"CollectionLockTitle03"
				,"CollectionHint03"
				,"CollectionDescription03"
				,"bc_03_card"
				,"Collection/card_picture_03"
				,"Clear"
				,string.Empty
				,"1"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection04"
				,"3"
				,"CollectionSeries04"
				,"CollectionTitle04"
				,"CollectionLockTitle04"
				,"CollectionHint04"
				,"CollectionDescription04"
				,"bc_04_card"
				,"Collection/card_picture_04"
				,"Clear"
				,string.Empty
				,"2"
			 ));
			// The Office rows pair Stage01 through Stage06 in order with last values 1 through 6,
			// one row per stage.
			Rows.Add(new CollectionRow
			(
 				 "Collection05"
				,"4"
				,"CollectionSeries05"
				,"CollectionTitle05"
				,"CollectionLockTitle05"
				,"CollectionHint05"
				,"CollectionDescription05"
				,"bc_05_card"
				,"Collection/card_picture_05"
				,"Office"
				,"Stage01"
				,"1"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection06"
				,"5"
				,"CollectionSeries06"
				,"CollectionTitle06"
				,"CollectionLockTitle06"
				,"CollectionHint06"
				,"CollectionDescription06"
				,"bc_06_card"
				,"Collection/card_picture_06"
				,"Office"
				,"Stage02"
				,"2"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection07"
				,"6"
				,"CollectionSeries07"
				,"CollectionTitle07"
				,"CollectionLockTitle07"
				,"CollectionHint07"
				,"CollectionDescription07"
				,"bc_07_card"
				,"Collection/card_picture_07"
				,"Office"
				,"Stage03"
				,"3"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection08"
				,"7"
				,"CollectionSeries08"
				,"CollectionTitle08"
				,"CollectionLockTitle08"
				,"CollectionHint08"
				,"CollectionDescription08"
				,"bc_08_card"
				,"Collection/card_picture_08"
				,"Office"
				,"Stage04"
				,"4"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection09"
				,"8"
				,"CollectionSeries09"
				,"CollectionTitle09"
				,"CollectionLockTitle09"
				,"CollectionHint09"
				,"CollectionDescription09"
				,"bc_09_card"
				,"Collection/card_picture_09"
				,"Office"
				,"Stage05"
				,"5"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection10"
				,"9"
				,"CollectionSeries10"
				,"CollectionTitle10"
				,"CollectionLockTitle10"
				,"CollectionHint10"
				,"CollectionDescription10"
				,"bc_10_card"
				,"Collection/card_picture_10"
				,"Office"
				,"Stage06"
				,"6"
			 ));
			// The ten StaffRelease rows cover Staff01 through Staff10, one each, and all have a
			// last value of 0.
			Rows.Add(new CollectionRow
			(
 				 "Collection11"
				,"10"
				,"CollectionSeries11"
				,"CollectionTitle11"
				,"CollectionLockTitle11"
				,"CollectionHint11"
				,"CollectionDescription11"
				,"bc_11_card"
				,"Collection/card_picture_11"
				,"StaffRelease"
				,"Staff01"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection12"
				,"11"
				,"CollectionSeries12"
				,"CollectionTitle12"
				,"CollectionLockTitle12"
				,"CollectionHint12"
				,"CollectionDescription12"
				,"bc_12_card"
				,"Collection/card_picture_12"
				,"StaffRelease"
				,"Staff02"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection13"
				,"12"
				,"CollectionSeries13"
				,"CollectionTitle13"
				,"CollectionLockTitle13"
				,"CollectionHint13"
				,"CollectionDescription13"
				,"bc_13_card"
				,"Collection/card_picture_13"
				,"StaffRelease"
				,"Staff03"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection14"
				,"13"
				,"CollectionSeries14"
				,"CollectionTitle14"
				,"CollectionLockTitle14"
				,"CollectionHint14"
				,"CollectionDescription14"
				,"bc_14_card"
				,"Collection/card_picture_14"
				,"StaffRelease"
				,"Staff04"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection15"
				,"14"
				,"CollectionSeries15"
				,"CollectionTitle15"
				,"CollectionLockTitle15"
				,"CollectionHint15"
				,"CollectionDescription15"
				,"bc_15_card"
				,"Collection/card_picture_15"
				,"StaffRelease"
				,"Staff05"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection16"
				,"15"
				,"CollectionSeries16"
				,"CollectionTitle16"
				,"CollectionLockTitle16"
				,"CollectionHint16"
				,"CollectionDescription16"
				,"bc_16_card"
				,"Collection/card_picture_16"
				,"StaffRelease"
				,"Staff06"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection17"
				,"16"
				,"CollectionSeries17"
				,"CollectionTitle17"
				,"CollectionLockTitle17"
				,"CollectionHint17"
				,"CollectionDescription17"
				,"bc_17_card"
				,"Collection/card_picture_17"
				,"StaffRelease"
				,"Staff07"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection18"
				,"17"
				,"CollectionSeries18"
				,"CollectionTitle18"
				,"CollectionLockTitle18"
				,"CollectionHint18"
				,"CollectionDescription18"
				,"bc_18_card"
				,"Collection/card_picture_18"
				,"StaffRelease"
				,"Staff08"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection19"
				,"18"
				,"CollectionSeries19"
				,"CollectionTitle19"
				,"CollectionLockTitle19"
				,"CollectionHint19"
				,"CollectionDescription19"
				,"bc_19_card"
				,"Collection/card_picture_19"
				,"StaffRelease"
				,"Staff09"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection20"
				,"19"
				,"CollectionSeries20"
				,"CollectionTitle20"
				,"CollectionLockTitle20"
				,"CollectionHint20"
				,"CollectionDescription20"
				,"bc_20_card"
				,"Collection/card_picture_20"
				,"StaffRelease"
				,"Staff10"
				,"0"
			 ));
			// The ten StaffFail rows again cover Staff01 through Staff10 in order, but their ninth
			// argument points under StaffFails/ rather than Collection/.
			Rows.Add(new CollectionRow
			(
 				 "Collection21"
				,"20"
				,"CollectionSeries21"
				,"CollectionTitle21"
				,"CollectionLockTitle21"
				,"CollectionHint21"
				,"CollectionDescription21"
				,"bc_21_card"
				,"StaffFails/01_man"
				,"StaffFail"
				,"Staff01"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection22"
				,"21"
				,"CollectionSeries22"
				,"CollectionTitle22"
				,"CollectionLockTitle22"
				,"CollectionHint22"
				,"CollectionDescription22"
				,"bc_22_card"
				,"StaffFails/02_yutori"
				,"StaffFail"
				,"Staff02"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection23"
				,"22"
				,"CollectionSeries23"
				,"CollectionTitle23"
				,"CollectionLockTitle23"
				,"CollectionHint23"
				,"CollectionDescription23"
				,"bc_23_card"
				,"StaffFails/03_girl"
				,"StaffFail"
				,"Staff03"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection24"
				,"23"
				,"CollectionSeries24"
				,"CollectionTitle24"
				,"CollectionLockTitle24"
				,"CollectionHint24"
				,"CollectionDescription24"
				,"bc_24_card"
				,"StaffFails/04_elite"
				,"StaffFail"
				,"Staff04"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection25"
				,"24"
				,"CollectionSeries25"
				,"CollectionTitle25"
				,"CollectionLockTitle25"
				,"CollectionHint25"
				,"CollectionDescription25"
				,"bc_25_card"
				,"StaffFails/05_robot"
				,"StaffFail"
				,"Staff05"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection26"
				,"25"
				,"CollectionSeries26"
				,"CollectionTitle26"
				,"CollectionLockTitle26"
				,"CollectionHint26"
				,"CollectionDescription26"
				,"bc_26_card"
				,"StaffFails/06_muscle"
				,"StaffFail"
				,"Staff06"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection27"
				,"26"
				,"CollectionSeries27"
				,"CollectionTitle27"
				,"CollectionLockTitle27"
				,"CollectionHint27"
				,"CollectionDescription27"
				,"bc_27_card"
				,"StaffFails/07_maid"
				,"StaffFail"
				,"Staff07"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection28"
				,"27"
				,"CollectionSeries28"
				,"CollectionTitle28"
				,"CollectionLockTitle28"
				,"CollectionHint28"
				,"CollectionDescription28"
				,"bc_28_card"
				,"StaffFails/08_foreign"
				,"StaffFail"
				,"Staff08"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection29"
				,"28"
				,"CollectionSeries29"
				,"CollectionTitle29"
				,"CollectionLockTitle29"
				,"CollectionHint29"
				,"CollectionDescription29"
				,"bc_29_card"
				,"StaffFails/09_zashiki_warashi"
				,"StaffFail"
				,"Staff09"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection30"
				,"29"
				,"CollectionSeries30"
				,"CollectionTitle30"
				,"CollectionLockTitle30"
				,"CollectionHint30"
				,"CollectionDescription30"
				,"bc_30_card"
				,"StaffFails/10_qb"
				,"StaffFail"
				,"Staff10"
				,"0"
			 ));
			// The five ChallengeFail rows map to Challenge01 through Challenge05, with
			// ninth-argument paths under Challenge/.
			Rows.Add(new CollectionRow
			(
 				 "Collection41"
				,"30"
				,"CollectionSeries41"
				,"CollectionTitle41"
				,"CollectionLockTitle41"
				,"CollectionHint41"
				,"CollectionDescription41"
				,"bc_41_card"
				,"Challenge/01_new_item_failed"
				,"ChallengeFail"
				,"Challenge01"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection42"
				,"31"
				,"CollectionSeries42"
				,"CollectionTitle42"
				,"CollectionLockTitle42"
				,"CollectionHint42"
				,"CollectionDescription42"
				,"bc_42_card"
				,"Challenge/02_tvcm_failed"
				,"ChallengeFail"
				,"Challenge02"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection43"
				,"32"
				,"CollectionSeries43"
				,"CollectionTitle43"
				,"CollectionLockTitle43"
				,"CollectionHint43"
				,"CollectionDescription43"
				,"bc_43_card"
				,"Challenge/03_overseas_expansion_failed"
				,"ChallengeFail"
				,"Challenge03"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection44"
				,"33"
				,"CollectionSeries44"
				,"CollectionTitle44"
				,"CollectionLockTitle44"
				,"CollectionHint44"
				,"CollectionDescription44"
				,"bc_44_card"
				,"Challenge/04_tie-up_failed"
				,"ChallengeFail"
				,"Challenge04"
				,"0"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection45"
				,"34"
				,"CollectionSeries45"
				,"CollectionTitle45"
				,"CollectionLockTitle45"
				,"CollectionHint45"
				,"CollectionDescription45"
				,"bc_45_card"
				,"Challenge/05_president's_stratergy_failed"
				,"ChallengeFail"
				,"Challenge05"
				,"0"
			 ));
			// The StaffCount rows leave the eleventh value empty and step their last value by 5,
			// from 5 here up to 25 at Collection55.
			Rows.Add(new CollectionRow
			(
 				 "Collection51"
				,"35"
				,"CollectionSeries51"
				,"CollectionTitle51"
				,"CollectionLockTitle51"
				,"CollectionHint51"
				,"CollectionDescription51"
				,"bc_51_card"
				,"Collection/card_picture_51"
				,"StaffCount"
				,string.Empty
				,"5"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection52"
				,"36"
				,"CollectionSeries52"
				,"CollectionTitle52"
				,"CollectionLockTitle52"
				,"CollectionHint52"
				,"CollectionDescription52"
				,"bc_52_card"
				,"Collection/card_picture_52"
				,"StaffCount"
				,string.Empty
				,"10"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection53"
				,"37"
				,"CollectionSeries53"
				,"CollectionTitle53"
				,"CollectionLockTitle53"
				,"CollectionHint53"
				,"CollectionDescription53"
				,"bc_53_card"
				,"Collection/card_picture_53"
				,"StaffCount"
				,string.Empty
				,"15"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection54"
				,"38"
				,"CollectionSeries54"
				,"CollectionTitle54"
				,"CollectionLockTitle54"
				,"CollectionHint54"
				,"CollectionDescription54"
				,"bc_54_card"
				,"Collection/card_picture_54"
				,"StaffCount"
				,string.Empty
				,"20"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection55"
				,"39"
				,"CollectionSeries55"
				,"CollectionTitle55"
				,"CollectionLockTitle55"
				,"CollectionHint55"
				,"CollectionDescription55"
				,"bc_55_card"
				,"Collection/card_picture_55"
				,"StaffCount"
				,string.Empty
				,"25"
			 ));
			// The ten StaffClickCount rows cover Staff01 through Staff10 once more, each with a
			// last value of 100.
			Rows.Add(new CollectionRow
			(
 				 "Collection56"
				,"40"
				,"CollectionSeries56"
				,"CollectionTitle56"
				,"CollectionLockTitle56"
				,"CollectionHint56"
				,"CollectionDescription56"
				,"bc_56_card"
				,"Collection/card_picture_56"
				,"StaffClickCount"
				,"Staff01"
				,"100"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection57"
				,"41"
				,"CollectionSeries57"
				,"CollectionTitle57"
				,"CollectionLockTitle57"
				,"CollectionHint57"
				,"CollectionDescription57"
				,"bc_57_card"
				,"Collection/card_picture_57"
				,"StaffClickCount"
				,"Staff02"
				,"100"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection58"
				,"42"
				,"CollectionSeries58"
				,"CollectionTitle58"
				,"CollectionLockTitle58"
				,"CollectionHint58"
				,"CollectionDescription58"
				,"bc_58_card"
				,"Collection/card_picture_58"
				,"StaffClickCount"
				,"Staff03"
				,"100"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection59"
				,"43"
				,"CollectionSeries59"
				,"CollectionTitle59"
				,"CollectionLockTitle59"
				,"CollectionHint59"
				,"CollectionDescription59"
				,"bc_59_card"
				,"Collection/card_picture_59"
				,"StaffClickCount"
				,"Staff04"
				,"100"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection60"
				,"44"
				,"CollectionSeries60"
				,"CollectionTitle60"
				,"CollectionLockTitle60"
				,"CollectionHint60"
				,"CollectionDescription60"
				,"bc_60_card"
				,"Collection/card_picture_60"
				,"StaffClickCount"
				,"Staff05"
				,"100"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection61"
				,"45"
				,"CollectionSeries61"
				,"CollectionTitle61"
				,"CollectionLockTitle61"
				,"CollectionHint61"
				,"CollectionDescription61"
				,"bc_61_card"
				,"Collection/card_picture_61"
				,"StaffClickCount"
				,"Staff06"
				,"100"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection62"
				,"46"
				,"CollectionSeries62"
				,"CollectionTitle62"
				,"CollectionLockTitle62"
				,"CollectionHint62"
				,"CollectionDescription62"
				,"bc_62_card"
				,"Collection/card_picture_62"
				,"StaffClickCount"
				,"Staff07"
				,"100"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection63"
				,"47"
				,"CollectionSeries63"
				,"CollectionTitle63"
				,"CollectionLockTitle63"
				,"CollectionHint63"
				,"CollectionDescription63"
				,"bc_63_card"
				,"Collection/card_picture_63"
				,"StaffClickCount"
				,"Staff08"
				,"100"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection64"
				,"48"
				,"CollectionSeries64"
				,"CollectionTitle64"
				,"CollectionLockTitle64"
				,"CollectionHint64"
				,"CollectionDescription64"
				,"bc_64_card"
				,"Collection/card_picture_64"
				,"StaffClickCount"
				,"Staff09"
				,"100"
			 ));
			Rows.Add(new CollectionRow
			(
 				 "Collection65"
				,"49"
				,"CollectionSeries65"
				,"CollectionTitle65"
				,"CollectionLockTitle65"
				,"CollectionHint65"
				,"CollectionDescription65"
				,"bc_65_card"
				,"Collection/card_picture_65"
				,"StaffClickCount"
				,"Staff10"
				,"100"
			 ));
		}
		
		/// <summary>
		/// Holder type whose static field is set by the runtime's type initialization. That
		/// initialization runs at most once even when several threads reach Instance together, so
		/// there is a single shared Collection.
		/// </summary>
		class NestedCollection
		{
			/// <summary>
			/// Creating the instance runs the whole constructor, so all 49 rows exist before any
			/// caller can reach them through Instance.
			/// </summary>
			internal static readonly Collection instance = new Collection();
		}

		/// <summary>
		/// Every access returns the same object, so Rows and rowNames are shared by all callers.
		/// </summary>
		public static Collection Instance
		{
			get { return NestedCollection.instance; }
		}

		
	    /// <summary>
	    /// Converts the name with Enum.Parse, which is case-sensitive in this overload, then
	    /// indexes Rows by the resulting ordinal. For example, "Collection41" becomes 29 and
	    /// returns Rows[29]. An unknown name, an empty string or null makes Enum.Parse throw an
	    /// ArgumentException or a subclass of it, which is caught, logged and turned into a null
	    /// return.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow ret = null;
	        try
	        {
	            // Enum.Parse also accepts numeric strings, so "5" returns Rows[5] (Collection07).
	            // A number above 48 or below 0 passes parsing, but the List indexer then throws
	            // ArgumentOutOfRangeException, which derives from ArgumentException and lands in
	            // the same handler.
	            ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	        }
	        catch (System.ArgumentException)
	        {
	            // After logging, null is returned, so callers see null rather than an exception.
	            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return ret;
	    }
	
	    /// <summary>
	    /// Returns the row through the IGoogle2uRow interface. For every declared rowIds member,
	    /// the cast ordinal lies in 0..48 and so names a row the constructor added.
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
	    /// Same lookup as the enum overload of GetGenRow, but typed as CollectionRow so callers get
	    /// the concrete row without a cast.
	    /// </summary>
	    public CollectionRow GetRow(rowIds in_RowID)
	    {
	        CollectionRow ret = null;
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
	    /// Same parsing and error handling as the string overload of GetGenRow, returning the
	    /// concrete CollectionRow or null when the name is rejected.
	    /// </summary>
	    public CollectionRow GetRow(string in_RowString)
	    {
	        CollectionRow ret = null;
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
