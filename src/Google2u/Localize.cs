/*
 * Builds a fixed table of 732 text rows once and looks them up by id. The enum gives each id an
 * int value from its position, the string array lists the same names in the same order, and the
 * private constructor appends one LocalizeRow per id in that same order, so an enum value can be
 * used directly as a list index. One shared object is created lazily through a nested holder class
 * the first time Instance is read. The lookups either cast an enum value to int or parse a name
 * string into the enum before indexing Rows. A failed string lookup is logged to the Unity console
 * and returns null.
 */
namespace Google2u
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Sealed, and its only constructor is private, so no code outside this class can create a
    /// Localize; the one object handed out by Instance is the only one built here. It meets
    /// IGoogle2uDB through the two GetGenRow overloads and adds two GetRow overloads that return
    /// the concrete LocalizeRow type.
    /// </summary>
    public sealed class Localize : IGoogle2uDB
    {
        /// <summary>
        /// Each member's int value comes from its declaration position: 0 for the first, 731 for
        /// the last. Every lookup casts that value straight to a position in Rows. The constructor
        /// must therefore Add rows in exactly this order, and rowNames repeats the same sequence.
        /// Inserting, removing or reordering a member here without doing the same in both other
        /// places makes every later id return a different row's text.
        /// </summary>
        public enum rowIds
        {
            /// <summary>
            /// Value 0, so GetRow(rowIds.Ok) returns Rows[0], the row built by the constructor's
            /// first block.
            /// </summary>
            Ok,
            Cancel,
            Close,
            /// <summary>
            /// The twelve numbered titles take values 3 through 14, so ChallengeTitle05 is 3 + 4 =
            /// 7.
            /// </summary>
            ChallengeTitle01,
            ChallengeTitle02,
            ChallengeTitle03,
            ChallengeTitle04,
            ChallengeTitle05,
            ChallengeTitle06,
            ChallengeTitle07,
            ChallengeTitle08,
            ChallengeTitle09,
            ChallengeTitle10,
            ChallengeTitle11,
            ChallengeTitle12,
            /// <summary>
            /// The President series runs from 15 to 26, directly after the titles, so member k has
            /// value 14 + k; for example, ChallengePresident12 is 26.
            /// </summary>
            ChallengePresident01,
            ChallengePresident02,
            ChallengePresident03,
            ChallengePresident04,
            ChallengePresident05,
            ChallengePresident06,
            ChallengePresident07,
            ChallengePresident08,
            ChallengePresident09,
            ChallengePresident10,
            ChallengePresident11,
            ChallengePresident12,
            /// <summary>
            /// The Staff series takes values 27 to 38, so member k is 26 + k.
            /// </summary>
            ChallengeStaff01,
            ChallengeStaff02,
            ChallengeStaff03,
            ChallengeStaff04,
            ChallengeStaff05,
            ChallengeStaff06,
            ChallengeStaff07,
            ChallengeStaff08,
            ChallengeStaff09,
            ChallengeStaff10,
            ChallengeStaff11,
            ChallengeStaff12,
            /// <summary>
            /// Value 39. The unnumbered entries from here to ChallengeSucceedButton take 40 through
            /// 49 in declaration order.
            /// </summary>
            ChallengeStartDescription,
            ChallengeStartCount,
            ChallengeConfirmOkButton,
            ChallengeConfirmCancelButton,
            ChallengeConfirmSuccess,
            ChallengeConfirmBonus,
            ChallengeCancelTitle,
            ChallengeCancelDescription,
            ChallengeSucceedTitle,
            ChallengeSucceedDescription,
            ChallengeSucceedButton,
            /// <summary>
            /// Failure causes 01 to 12 take values 50 to 61, so cause k is 49 + k.
            /// </summary>
            ChallengeFailedCause01,
            ChallengeFailedCause02,
            ChallengeFailedCause03,
            ChallengeFailedCause04,
            ChallengeFailedCause05,
            ChallengeFailedCause06,
            ChallengeFailedCause07,
            ChallengeFailedCause08,
            ChallengeFailedCause09,
            ChallengeFailedCause10,
            ChallengeFailedCause11,
            ChallengeFailedCause12,
            /// <summary>
            /// Values 62, 63 and 64 close the challenge entries before the stage titles begin.
            /// </summary>
            ChallengeFailedNextBonus,
            ChallengeFailedNextButton,
            ChallengeFailedButton,
            /// <summary>
            /// StageTitle01 to StageTitle08 take values 65 to 72.
            /// </summary>
            StageTitle01,
            StageTitle02,
            StageTitle03,
            StageTitle04,
            StageTitle05,
            StageTitle06,
            StageTitle07,
            StageTitle08,
            /// <summary>
            /// The three header entries take 73, 74 and 75. The three bottom buttons follow at 76,
            /// 77 and 78.
            /// </summary>
            HeaderSales,
            HeaderCompanyCount,
            HeaderBp,
            BottomChallengeButton,
            BottomPowerUpButton,
            BottomStatusButton,
            /// <summary>
            /// Values 79 to 81. The eight social-post entries that follow take 82 to 89 as four
            /// title and message pairs.
            /// </summary>
            SnsTitle,
            SnsDropItemTitle,
            SnsPostMessage,
            FacebookPostSuccessTitle,
            FacebookPostSuccessMessage,
            FacebookPostFailTitle,
            FacebookPostFailMessage,
            TwitterPostSuccessTitle,
            TwitterPostSuccessMessage,
            TwitterPostFailTitle,
            TwitterPostFailMessage,
            /// <summary>
            /// Values 90 to 93 for the list header entries. After them, item titles, descriptions
            /// and lock descriptions run in three parallel blocks of 14.
            /// </summary>
            NewStaffListTitle,
            NewStaffListPregident,
            NewStaffListItemPrice,
            NewStaffListItemSales,
            /// <summary>
            /// Item titles 01 to 14 take 94 to 107, so title k is 93 + k.
            /// </summary>
            NewStaffListItemTitle01,
            NewStaffListItemTitle02,
            NewStaffListItemTitle03,
            NewStaffListItemTitle04,
            NewStaffListItemTitle05,
            NewStaffListItemTitle06,
            NewStaffListItemTitle07,
            NewStaffListItemTitle08,
            NewStaffListItemTitle09,
            NewStaffListItemTitle10,
            NewStaffListItemTitle11,
            NewStaffListItemTitle12,
            NewStaffListItemTitle13,
            NewStaffListItemTitle14,
            /// <summary>
            /// Descriptions 01 to 14 take 108 to 121, exactly 14 above the matching title, so
            /// description k is 107 + k.
            /// </summary>
            NewStaffListItemDescription01,
            NewStaffListItemDescription02,
            NewStaffListItemDescription03,
            NewStaffListItemDescription04,
            NewStaffListItemDescription05,
            NewStaffListItemDescription06,
            NewStaffListItemDescription07,
            NewStaffListItemDescription08,
            NewStaffListItemDescription09,
            NewStaffListItemDescription10,
            NewStaffListItemDescription11,
            NewStaffListItemDescription12,
            NewStaffListItemDescription13,
            NewStaffListItemDescription14,
            /// <summary>
            /// Lock descriptions 01 to 14 take 122 to 135, 28 above the matching title.
            /// </summary>
            NewStaffListItemLockDescription01,
            NewStaffListItemLockDescription02,
            NewStaffListItemLockDescription03,
            NewStaffListItemLockDescription04,
            NewStaffListItemLockDescription05,
            NewStaffListItemLockDescription06,
            NewStaffListItemLockDescription07,
            NewStaffListItemLockDescription08,
            NewStaffListItemLockDescription09,
            NewStaffListItemLockDescription10,
            NewStaffListItemLockDescription11,
            NewStaffListItemLockDescription12,
            NewStaffListItemLockDescription13,
            NewStaffListItemLockDescription14,
            /// <summary>
            /// Values 136 to 139. The instruction pair takes 140 and 141, and the challenge list
            /// entries take 142 to 144.
            /// </summary>
            AddStaffListTitle,
            AddStaffListPregident,
            AddStaffListItemPrice,
            AddStaffListItemDescription,
            AddInstructionTitle,
            AddInstructionPregident,
            ChallengeListTitle,
            ChallengeListPregident,
            ChallengeListItemPrice,
            /// <summary>
            /// Value 145, the last single entry before the collection entries.
            /// </summary>
            AffaireTitle,
            /// <summary>
            /// Values 146 to 149 are the four shared collection entries. The numbered collection
            /// blocks start right after them, at 150.
            /// </summary>
            CollectionTitle,
            CollectionLock,
            CollectionLockReviewButton,
            CollectionHint,
            /// <summary>
            /// Collection block n normally uses five consecutive values starting at 145 + 5n, in
            /// the order Series, Title, LockTitle, Hint, Description. Block 1 therefore spans 150
            /// to 154, and block 20 starts at 145 + 100 = 245.
            /// </summary>
            CollectionSeries01,
            CollectionTitle01,
            CollectionLockTitle01,
            CollectionHint01,
            CollectionDescription01,
            CollectionSeries02,
            CollectionTitle02,
            CollectionLockTitle02,
            CollectionHint02,
            CollectionDescription02,
            CollectionSeries03,
            CollectionTitle03,
            CollectionLockTitle03,
            CollectionHint03,
            CollectionDescription03,
            CollectionSeries04,
            CollectionTitle04,
            CollectionLockTitle04,
            CollectionHint04,
            CollectionDescription04,
            CollectionSeries05,
            CollectionTitle05,
            CollectionLockTitle05,
            CollectionHint05,
            CollectionDescription05,
            CollectionSeries06,
            CollectionTitle06,
            CollectionLockTitle06,
            CollectionHint06,
            CollectionDescription06,
            CollectionSeries07,
            CollectionTitle07,
            CollectionLockTitle07,
            CollectionHint07,
            CollectionDescription07,
            CollectionSeries08,
            CollectionTitle08,
            CollectionLockTitle08,
            CollectionHint08,
            CollectionDescription08,
            CollectionSeries09,
            CollectionTitle09,
            CollectionLockTitle09,
            CollectionHint09,
            CollectionDescription09,
            CollectionSeries10,
            CollectionTitle10,
            CollectionLockTitle10,
            CollectionHint10,
            CollectionDescription10,
            /// <summary>
            /// Block 11 starts at 145 + 55 = 200, the first of the ten blocks whose series text is
            /// shared by blocks 70 to 73.
            /// </summary>
            CollectionSeries11,
            CollectionTitle11,
            CollectionLockTitle11,
            CollectionHint11,
            CollectionDescription11,
            CollectionSeries12,
            CollectionTitle12,
            CollectionLockTitle12,
            CollectionHint12,
            CollectionDescription12,
            CollectionSeries13,
            CollectionTitle13,
            CollectionLockTitle13,
            CollectionHint13,
            CollectionDescription13,
            CollectionSeries14,
            CollectionTitle14,
            CollectionLockTitle14,
            CollectionHint14,
            CollectionDescription14,
            CollectionSeries15,
            CollectionTitle15,
            CollectionLockTitle15,
            CollectionHint15,
            CollectionDescription15,
            CollectionSeries16,
            CollectionTitle16,
            CollectionLockTitle16,
            CollectionHint16,
            CollectionDescription16,
            CollectionSeries17,
            CollectionTitle17,
            CollectionLockTitle17,
            CollectionHint17,
            CollectionDescription17,
            CollectionSeries18,
            CollectionTitle18,
            CollectionLockTitle18,
            CollectionHint18,
            CollectionDescription18,
            CollectionSeries19,
            CollectionTitle19,
            CollectionLockTitle19,
            CollectionHint19,
            CollectionDescription19,
            /// <summary>
            /// Block 20 ends at 249, and block 21 begins at 250.
            /// </summary>
            CollectionSeries20,
            CollectionTitle20,
            CollectionLockTitle20,
            CollectionHint20,
            CollectionDescription20,
            CollectionSeries21,
            CollectionTitle21,
            CollectionLockTitle21,
            CollectionHint21,
            CollectionDescription21,
            CollectionSeries22,
            CollectionTitle22,
            CollectionLockTitle22,
            CollectionHint22,
            CollectionDescription22,
            CollectionSeries23,
            CollectionTitle23,
            CollectionLockTitle23,
            CollectionHint23,
            CollectionDescription23,
            CollectionSeries24,
            CollectionTitle24,
            CollectionLockTitle24,
            CollectionHint24,
            CollectionDescription24,
            CollectionSeries25,
            CollectionTitle25,
            CollectionLockTitle25,
            CollectionHint25,
            CollectionDescription25,
            CollectionSeries26,
            CollectionTitle26,
            CollectionLockTitle26,
            CollectionHint26,
            CollectionDescription26,
            CollectionSeries27,
            CollectionTitle27,
            CollectionLockTitle27,
            CollectionHint27,
            CollectionDescription27,
            CollectionSeries28,
            CollectionTitle28,
            CollectionLockTitle28,
            CollectionHint28,
            CollectionDescription28,
            CollectionSeries29,
            CollectionTitle29,
            CollectionLockTitle29,
            CollectionHint29,
            CollectionDescription29,
            /// <summary>
            /// Block 31 starts at 300.
            /// </summary>
            CollectionSeries30,
            CollectionTitle30,
            CollectionLockTitle30,
            CollectionHint30,
            CollectionDescription30,
            CollectionSeries31,
            CollectionTitle31,
            CollectionLockTitle31,
            CollectionHint31,
            CollectionDescription31,
            CollectionSeries32,
            CollectionTitle32,
            CollectionLockTitle32,
            CollectionHint32,
            CollectionDescription32,
            CollectionSeries33,
            CollectionTitle33,
            CollectionLockTitle33,
            CollectionHint33,
            CollectionDescription33,
            CollectionSeries34,
            CollectionTitle34,
            CollectionLockTitle34,
            CollectionHint34,
            CollectionDescription34,
            CollectionSeries35,
            CollectionTitle35,
            CollectionLockTitle35,
            CollectionHint35,
            CollectionDescription35,
            CollectionSeries36,
            CollectionTitle36,
            CollectionLockTitle36,
            CollectionHint36,
            CollectionDescription36,
            CollectionSeries37,
            CollectionTitle37,
            CollectionLockTitle37,
            CollectionHint37,
            CollectionDescription37,
            CollectionSeries38,
            CollectionTitle38,
            CollectionLockTitle38,
            CollectionHint38,
            CollectionDescription38,
            CollectionSeries39,
            CollectionTitle39,
            CollectionLockTitle39,
            CollectionHint39,
            CollectionDescription39,
            /// <summary>
            /// Block 41 starts at 350. Its Title member is 351.
            /// </summary>
            CollectionSeries40,
            CollectionTitle40,
            CollectionLockTitle40,
            CollectionHint40,
            CollectionDescription40,
            CollectionSeries41,
            CollectionTitle41,
            CollectionLockTitle41,
            CollectionHint41,
            CollectionDescription41,
            CollectionSeries42,
            CollectionTitle42,
            CollectionLockTitle42,
            CollectionHint42,
            CollectionDescription42,
            CollectionSeries43,
            CollectionTitle43,
            CollectionLockTitle43,
            CollectionHint43,
            CollectionDescription43,
            CollectionSeries44,
            CollectionTitle44,
            CollectionLockTitle44,
            CollectionHint44,
            CollectionDescription44,
            CollectionSeries45,
            CollectionTitle45,
            CollectionLockTitle45,
            CollectionHint45,
            CollectionDescription45,
            CollectionSeries46,
            CollectionTitle46,
            CollectionLockTitle46,
            CollectionHint46,
            CollectionDescription46,
            CollectionSeries47,
            CollectionTitle47,
            CollectionLockTitle47,
            CollectionHint47,
            CollectionDescription47,
            CollectionSeries48,
            CollectionTitle48,
            CollectionLockTitle48,
            CollectionHint48,
            CollectionDescription48,
            CollectionSeries49,
            CollectionTitle49,
            CollectionLockTitle49,
            CollectionHint49,
            CollectionDescription49,
            /// <summary>
            /// Block 51 starts at 400.
            /// </summary>
            CollectionSeries50,
            CollectionTitle50,
            CollectionLockTitle50,
            CollectionHint50,
            CollectionDescription50,
            CollectionSeries51,
            CollectionTitle51,
            CollectionLockTitle51,
            CollectionHint51,
            CollectionDescription51,
            CollectionSeries52,
            CollectionTitle52,
            CollectionLockTitle52,
            CollectionHint52,
            CollectionDescription52,
            CollectionSeries53,
            CollectionTitle53,
            CollectionLockTitle53,
            CollectionHint53,
            CollectionDescription53,
            CollectionSeries54,
            CollectionTitle54,
            CollectionLockTitle54,
            CollectionHint54,
            CollectionDescription54,
            /// <summary>
            /// Block 56 starts at 425. Blocks 56 to 65 end at 474.
            /// </summary>
            CollectionSeries55,
            CollectionTitle55,
            CollectionLockTitle55,
            CollectionHint55,
            CollectionDescription55,
            CollectionSeries56,
            CollectionTitle56,
            CollectionLockTitle56,
            CollectionHint56,
            CollectionDescription56,
            CollectionSeries57,
            CollectionTitle57,
            CollectionLockTitle57,
            CollectionHint57,
            CollectionDescription57,
            CollectionSeries58,
            CollectionTitle58,
            CollectionLockTitle58,
            CollectionHint58,
            CollectionDescription58,
            CollectionSeries59,
            CollectionTitle59,
            CollectionLockTitle59,
            CollectionHint59,
            CollectionDescription59,
            CollectionSeries60,
            CollectionTitle60,
            CollectionLockTitle60,
            CollectionHint60,
            CollectionDescription60,
            CollectionSeries61,
            CollectionTitle61,
            CollectionLockTitle61,
            CollectionHint61,
            CollectionDescription61,
            CollectionSeries62,
            CollectionTitle62,
            CollectionLockTitle62,
            CollectionHint62,
            CollectionDescription62,
            CollectionSeries63,
            CollectionTitle63,
            CollectionLockTitle63,
            CollectionHint63,
            CollectionDescription63,
            CollectionSeries64,
            CollectionTitle64,
            CollectionLockTitle64,
            CollectionHint64,
            CollectionDescription64,
            CollectionSeries65,
            CollectionTitle65,
            CollectionLockTitle65,
            CollectionHint65,
            CollectionDescription65,
            CollectionSeries66,
            CollectionTitle66,
            CollectionLockTitle66,
            CollectionHint66,
            CollectionDescription66,
            CollectionSeries67,
            CollectionTitle67,
            CollectionLockTitle67,
            CollectionHint67,
            /// <summary>
            /// Here the order breaks the usual block pattern: CollectionSeries68 takes 484 and
            /// CollectionDescription67 takes 485. The constructor appends these two rows in the
            /// same swapped order, and that is what keeps each id on its own text. Reordering them
            /// here alone would make each return the other's row.
            /// </summary>
            CollectionSeries68,
            CollectionDescription67,
            /// <summary>
            /// Block 68 continues at 486 with its Title, and block 69 returns to the normal pattern
            /// at 490.
            /// </summary>
            CollectionTitle68,
            CollectionLockTitle68,
            CollectionHint68,
            CollectionDescription68,
            CollectionSeries69,
            CollectionTitle69,
            CollectionLockTitle69,
            CollectionHint69,
            CollectionDescription69,
            CollectionSeries70,
            CollectionTitle70,
            CollectionLockTitle70,
            CollectionHint70,
            CollectionDescription70,
            CollectionSeries71,
            CollectionTitle71,
            CollectionLockTitle71,
            CollectionHint71,
            CollectionDescription71,
            CollectionSeries72,
            CollectionTitle72,
            CollectionLockTitle72,
            CollectionHint72,
            CollectionDescription72,
            CollectionSeries73,
            CollectionTitle73,
            CollectionLockTitle73,
            CollectionHint73,
            CollectionDescription73,
            CollectionSeries74,
            CollectionTitle74,
            CollectionLockTitle74,
            CollectionHint74,
            CollectionDescription74,
            CollectionSeries75,
            CollectionTitle75,
            CollectionLockTitle75,
            CollectionHint75,
            CollectionDescription75,
            CollectionSeries76,
            CollectionTitle76,
            CollectionLockTitle76,
            /// <summary>
            /// CollectionSeries77 sits between LockTitle76 and Hint76, so it takes 528. Hint76 and
            /// Description76 become 529 and 530, and block 77 continues at Title77 with 531. The
            /// constructor follows the same sequence.
            /// </summary>
            CollectionSeries77,
            CollectionHint76,
            CollectionDescription76,
            CollectionTitle77,
            CollectionLockTitle77,
            CollectionHint77,
            CollectionDescription77,
            /// <summary>
            /// Block 78 is back on the normal pattern: 145 + 390 = 535.
            /// </summary>
            CollectionSeries78,
            CollectionTitle78,
            CollectionLockTitle78,
            CollectionHint78,
            CollectionDescription78,
            CollectionSeries79,
            CollectionTitle79,
            CollectionLockTitle79,
            CollectionHint79,
            CollectionDescription79,
            CollectionSeries80,
            CollectionTitle80,
            /// <summary>
            /// Block 80 lists Hint and Description before LockTitle. This gives Title80 546, Hint80
            /// 547, Description80 548 and LockTitle80 549, and the constructor appends them in the
            /// same order.
            /// </summary>
            CollectionHint80,
            CollectionDescription80,
            CollectionLockTitle80,
            CollectionSeries81,
            CollectionTitle81,
            CollectionLockTitle81,
            CollectionHint81,
            CollectionDescription81,
            CollectionSeries82,
            CollectionTitle82,
            CollectionLockTitle82,
            CollectionHint82,
            CollectionDescription82,
            CollectionSeries83,
            CollectionTitle83,
            CollectionLockTitle83,
            CollectionHint83,
            CollectionDescription83,
            CollectionSeries84,
            CollectionTitle84,
            CollectionLockTitle84,
            CollectionHint84,
            CollectionDescription84,
            /// <summary>
            /// Block 85 is the last collection block, spanning 570 to 574.
            /// </summary>
            CollectionSeries85,
            CollectionTitle85,
            CollectionLockTitle85,
            CollectionHint85,
            CollectionDescription85,
            /// <summary>
            /// StaffFailedCause01 to 14 take 575 to 588, so cause k is 574 + k.
            /// </summary>
            StaffFailedCause01,
            StaffFailedCause02,
            StaffFailedCause03,
            StaffFailedCause04,
            StaffFailedCause05,
            StaffFailedCause06,
            StaffFailedCause07,
            StaffFailedCause08,
            StaffFailedCause09,
            StaffFailedCause10,
            StaffFailedCause11,
            StaffFailedCause12,
            StaffFailedCause13,
            StaffFailedCause14,
            /// <summary>
            /// Values 589 to 593 for the purchase entries.
            /// </summary>
            InAppPurchaseTitle,
            InAppPurchaseListItemTitleGold,
            InAppPurchaseListItemTitleNormal,
            InAppPurchaseRestoreTitle,
            InAppPurchaseRestoreMessage,
            /// <summary>
            /// Speaker-name entries start at 594. StoryNextButton takes 599, between the generic
            /// role names and the individual character names, which run from 600 to 620.
            /// </summary>
            StoryNameMale,
            StoryNameFemale,
            StoryNamePizza,
            StoryNameManager,
            StoryNamePresident,
            StoryNextButton,
            StoryNameAkira,
            StoryNameUshijima,
            StoryNameTaiga,
            StoryNameMiyao,
            StoryNameYashiro,
            StoryNameKine,
            StoryNameRyuusei,
            StoryNameHimeno,
            StoryNameMii,
            StoryNameMiyu,
            StoryNameSakura,
            StoryNameSakai,
            StoryNameHeike,
            StoryNameUozumi,
            StoryNameSuzuka,
            StoryNameSaotome,
            StoryNameNingyo,
            StoryNameTangesazen,
            StoryNameMaster,
            StoryNameBoss,
            StoryNameMikami,
            /// <summary>
            /// Values 621 to 624. ForceResetDescription follows at 625.
            /// </summary>
            RecoveryChallengeTitle,
            RecoveryChallengeRecoveryTime,
            RecoveryPurchaseButton,
            RecoveryShowVideoButton,
            ForceResetDescription,
            /// <summary>
            /// The EndSelect entries take 626 to 633.
            /// </summary>
            EndSelectTitle,
            EndSelectBlack,
            EndSelectWhite,
            EndSelectNext,
            EndSelectTitle2,
            EndSelectPresident,
            EndSelectEmployee,
            EndSelectTap,
            /// <summary>
            /// The notification entries take 634 to 639.
            /// </summary>
            NotificationFiftyFever,
            NotificationSixHour,
            NotificationThreeDays,
            NotificationSevenDays,
            NotificationFourTeenDays,
            NotificationThirtyDays,
            /// <summary>
            /// TutorialLine01 to 40 take 640 to 679, so line k is 639 + k.
            /// </summary>
            TutorialLine01,
            TutorialLine02,
            TutorialLine03,
            TutorialLine04,
            TutorialLine05,
            TutorialLine06,
            TutorialLine07,
            TutorialLine08,
            TutorialLine09,
            TutorialLine10,
            TutorialLine11,
            TutorialLine12,
            TutorialLine13,
            TutorialLine14,
            TutorialLine15,
            TutorialLine16,
            TutorialLine17,
            TutorialLine18,
            TutorialLine19,
            TutorialLine20,
            TutorialLine21,
            TutorialLine22,
            TutorialLine23,
            TutorialLine24,
            TutorialLine25,
            TutorialLine26,
            TutorialLine27,
            TutorialLine28,
            TutorialLine29,
            TutorialLine30,
            TutorialLine31,
            TutorialLine32,
            TutorialLine33,
            TutorialLine34,
            TutorialLine35,
            TutorialLine36,
            TutorialLine37,
            TutorialLine38,
            TutorialLine39,
            TutorialLine40,
            /// <summary>
            /// Values 680 and 681.
            /// </summary>
            TutorialFever,
            TutorialStaff,
            /// <summary>
            /// The platform-suffixed share entries start here. The first six take 682 to 687, the
            /// random stage entries 688 to 699 and the drop item entries 700 to 705, and each group
            /// lists its IOS members before its Android ones.
            /// </summary>
            SnsChallengeFaildIOS,
            SnsStaffFailedIOS,
            SnsCollectionIOS,
            SnsChallengeFaildAndroid,
            SnsStaffFailedAndroid,
            SnsCollectionAndroid,
            SnsStageRandom01IOS,
            SnsStageRandom02IOS,
            SnsStageRandom03IOS,
            SnsStageRandom04IOS,
            SnsStageRandom05IOS,
            SnsStageRandom06IOS,
            SnsStageRandom01Android,
            SnsStageRandom02Android,
            SnsStageRandom03Android,
            SnsStageRandom04Android,
            SnsStageRandom05Android,
            SnsStageRandom06Android,
            SnsDropItem01IOS,
            SnsDropItem02IOS,
            SnsDropItem03IOS,
            SnsDropItem01Android,
            SnsDropItem02Android,
            SnsDropItem03Android,
            /// <summary>
            /// The review entries take 706 to 710. The two campaign entries take 711 and 712, and
            /// the owned-purchase message takes 713.
            /// </summary>
            ReviewTitle,
            ReviewDescription,
            ReviewYes,
            ReviewNo,
            ReviewDecline,
            SnsCampaign,
            SnsCampaign2,
            AndroidAlreadyOwnedDescription,
            /// <summary>
            /// The _android review variants take 714 to 716. They sit after the campaign entries
            /// rather than next to their unsuffixed counterparts at 708 to 710.
            /// </summary>
            ReviewYes_android,
            ReviewNo_android,
            ReviewDecline_android,
            /// <summary>
            /// StartUpMessage01 to 05 take 717 to 721.
            /// </summary>
            StartUpMessage01,
            StartUpMessage02,
            StartUpMessage03,
            StartUpMessage04,
            StartUpMessage05,
            /// <summary>
            /// Values 722 to 725.
            /// </summary>
            AppearPlatinaEnd,
            ClearBonus,
            AppearNewStage,
            Stage4Board,
            /// <summary>
            /// The privilege code entries take 726 to 731.
            /// </summary>
            PrivilegeCodeTitle,
            PrivilegeCodeDescription,
            PrivilegeCodeCorrect,
            PrivilegeCodeInCorrect,
            PrivilegeCodeAlready,
            /// <summary>
            /// Last member, value 731. Rows holds 732 entries, so 731 is the largest index any
            /// declared id can produce.
            /// </summary>
            PrivilegeCodePresident,
        }

        // Row Name (id in text) array.
        public string[] rowNames = {
            "Ok",
            "Cancel",
            "Close",
            "ChallengeTitle01",
            "ChallengeTitle02",
            "ChallengeTitle03",
            "ChallengeTitle04",
            "ChallengeTitle05",
            "ChallengeTitle06",
            "ChallengeTitle07",
            "ChallengeTitle08",
            "ChallengeTitle09",
            "ChallengeTitle10",
            "ChallengeTitle11",
            "ChallengeTitle12",
            "ChallengePresident01",
            "ChallengePresident02",
            "ChallengePresident03",
            "ChallengePresident04",
            "ChallengePresident05",
            "ChallengePresident06",
            "ChallengePresident07",
            "ChallengePresident08",
            "ChallengePresident09",
            "ChallengePresident10",
            "ChallengePresident11",
            "ChallengePresident12",
            "ChallengeStaff01",
            "ChallengeStaff02",
            "ChallengeStaff03",
            "ChallengeStaff04",
            "ChallengeStaff05",
            "ChallengeStaff06",
            "ChallengeStaff07",
            "ChallengeStaff08",
            "ChallengeStaff09",
            "ChallengeStaff10",
            "ChallengeStaff11",
            "ChallengeStaff12",
            "ChallengeStartDescription",
            "ChallengeStartCount",
            "ChallengeConfirmOkButton",
            "ChallengeConfirmCancelButton",
            "ChallengeConfirmSuccess",
            "ChallengeConfirmBonus",
            "ChallengeCancelTitle",
            "ChallengeCancelDescription",
            "ChallengeSucceedTitle",
            "ChallengeSucceedDescription",
            "ChallengeSucceedButton",
            "ChallengeFailedCause01",
            "ChallengeFailedCause02",
            "ChallengeFailedCause03",
            "ChallengeFailedCause04",
            "ChallengeFailedCause05",
            "ChallengeFailedCause06",
            "ChallengeFailedCause07",
            "ChallengeFailedCause08",
            "ChallengeFailedCause09",
            "ChallengeFailedCause10",
            "ChallengeFailedCause11",
            "ChallengeFailedCause12",
            "ChallengeFailedNextBonus",
            "ChallengeFailedNextButton",
            "ChallengeFailedButton",
            "StageTitle01",
            "StageTitle02",
            "StageTitle03",
            "StageTitle04",
            "StageTitle05",
            "StageTitle06",
            "StageTitle07",
            "StageTitle08",
            "HeaderSales",
            "HeaderCompanyCount",
            "HeaderBp",
            "BottomChallengeButton",
            "BottomPowerUpButton",
            "BottomStatusButton",
            "SnsTitle",
            "SnsDropItemTitle",
            "SnsPostMessage",
            "FacebookPostSuccessTitle",
            "FacebookPostSuccessMessage",
            "FacebookPostFailTitle",
            "FacebookPostFailMessage",
            "TwitterPostSuccessTitle",
            "TwitterPostSuccessMessage",
            "TwitterPostFailTitle",
            "TwitterPostFailMessage",
            "NewStaffListTitle",
            "NewStaffListPregident",
            "NewStaffListItemPrice",
            "NewStaffListItemSales",
            "NewStaffListItemTitle01",
            "NewStaffListItemTitle02",
            "NewStaffListItemTitle03",
            "NewStaffListItemTitle04",
            "NewStaffListItemTitle05",
            "NewStaffListItemTitle06",
            "NewStaffListItemTitle07",
            "NewStaffListItemTitle08",
            "NewStaffListItemTitle09",
            "NewStaffListItemTitle10",
            "NewStaffListItemTitle11",
            "NewStaffListItemTitle12",
            "NewStaffListItemTitle13",
            "NewStaffListItemTitle14",
            "NewStaffListItemDescription01",
            "NewStaffListItemDescription02",
            "NewStaffListItemDescription03",
            "NewStaffListItemDescription04",
            "NewStaffListItemDescription05",
            "NewStaffListItemDescription06",
            "NewStaffListItemDescription07",
            "NewStaffListItemDescription08",
            "NewStaffListItemDescription09",
            "NewStaffListItemDescription10",
            "NewStaffListItemDescription11",
            "NewStaffListItemDescription12",
            "NewStaffListItemDescription13",
            "NewStaffListItemDescription14",
            "NewStaffListItemLockDescription01",
            "NewStaffListItemLockDescription02",
            "NewStaffListItemLockDescription03",
            "NewStaffListItemLockDescription04",
            "NewStaffListItemLockDescription05",
            "NewStaffListItemLockDescription06",
            "NewStaffListItemLockDescription07",
            "NewStaffListItemLockDescription08",
            "NewStaffListItemLockDescription09",
            "NewStaffListItemLockDescription10",
            "NewStaffListItemLockDescription11",
            "NewStaffListItemLockDescription12",
            "NewStaffListItemLockDescription13",
            "NewStaffListItemLockDescription14",
            "AddStaffListTitle",
            "AddStaffListPregident",
            "AddStaffListItemPrice",
            "AddStaffListItemDescription",
            "AddInstructionTitle",
            "AddInstructionPregident",
            "ChallengeListTitle",
            "ChallengeListPregident",
            "ChallengeListItemPrice",
            "AffaireTitle",
            "CollectionTitle",
            "CollectionLock",
            "CollectionLockReviewButton",
            "CollectionHint",
            "CollectionSeries01",
            "CollectionTitle01",
            "CollectionLockTitle01",
            "CollectionHint01",
            "CollectionDescription01",
            "CollectionSeries02",
            "CollectionTitle02",
            "CollectionLockTitle02",
            "CollectionHint02",
            "CollectionDescription02",
            "CollectionSeries03",
            "CollectionTitle03",
            "CollectionLockTitle03",
            "CollectionHint03",
            "CollectionDescription03",
            "CollectionSeries04",
            "CollectionTitle04",
            "CollectionLockTitle04",
            "CollectionHint04",
            "CollectionDescription04",
            "CollectionSeries05",
            "CollectionTitle05",
            "CollectionLockTitle05",
            "CollectionHint05",
            "CollectionDescription05",
            "CollectionSeries06",
            "CollectionTitle06",
            "CollectionLockTitle06",
            "CollectionHint06",
            "CollectionDescription06",
            "CollectionSeries07",
            "CollectionTitle07",
            "CollectionLockTitle07",
            "CollectionHint07",
            "CollectionDescription07",
            "CollectionSeries08",
            "CollectionTitle08",
            "CollectionLockTitle08",
            "CollectionHint08",
            "CollectionDescription08",
            "CollectionSeries09",
            "CollectionTitle09",
            "CollectionLockTitle09",
            "CollectionHint09",
            "CollectionDescription09",
            "CollectionSeries10",
            "CollectionTitle10",
            "CollectionLockTitle10",
            "CollectionHint10",
            "CollectionDescription10",
            "CollectionSeries11",
            "CollectionTitle11",
            "CollectionLockTitle11",
            "CollectionHint11",
            "CollectionDescription11",
            "CollectionSeries12",
            "CollectionTitle12",
            "CollectionLockTitle12",
            "CollectionHint12",
            "CollectionDescription12",
            "CollectionSeries13",
            "CollectionTitle13",
            "CollectionLockTitle13",
            "CollectionHint13",
            "CollectionDescription13",
            "CollectionSeries14",
            "CollectionTitle14",
            "CollectionLockTitle14",
            "CollectionHint14",
            "CollectionDescription14",
            "CollectionSeries15",
            "CollectionTitle15",
            "CollectionLockTitle15",
            "CollectionHint15",
            "CollectionDescription15",
            "CollectionSeries16",
            "CollectionTitle16",
            "CollectionLockTitle16",
            "CollectionHint16",
            "CollectionDescription16",
            "CollectionSeries17",
            "CollectionTitle17",
            "CollectionLockTitle17",
            "CollectionHint17",
            "CollectionDescription17",
            "CollectionSeries18",
            "CollectionTitle18",
            "CollectionLockTitle18",
            "CollectionHint18",
            "CollectionDescription18",
            "CollectionSeries19",
            "CollectionTitle19",
            "CollectionLockTitle19",
            "CollectionHint19",
            "CollectionDescription19",
            "CollectionSeries20",
            "CollectionTitle20",
            "CollectionLockTitle20",
            "CollectionHint20",
            "CollectionDescription20",
            "CollectionSeries21",
            "CollectionTitle21",
            "CollectionLockTitle21",
            "CollectionHint21",
            "CollectionDescription21",
            "CollectionSeries22",
            "CollectionTitle22",
            "CollectionLockTitle22",
            "CollectionHint22",
            "CollectionDescription22",
            "CollectionSeries23",
            "CollectionTitle23",
            "CollectionLockTitle23",
            "CollectionHint23",
            "CollectionDescription23",
            "CollectionSeries24",
            "CollectionTitle24",
            "CollectionLockTitle24",
            "CollectionHint24",
            "CollectionDescription24",
            "CollectionSeries25",
            "CollectionTitle25",
            "CollectionLockTitle25",
            "CollectionHint25",
            "CollectionDescription25",
            "CollectionSeries26",
            "CollectionTitle26",
            "CollectionLockTitle26",
            "CollectionHint26",
            "CollectionDescription26",
            "CollectionSeries27",
            "CollectionTitle27",
            "CollectionLockTitle27",
            "CollectionHint27",
            "CollectionDescription27",
            "CollectionSeries28",
            "CollectionTitle28",
            "CollectionLockTitle28",
            "CollectionHint28",
            "CollectionDescription28",
            "CollectionSeries29",
            "CollectionTitle29",
            "CollectionLockTitle29",
            "CollectionHint29",
            "CollectionDescription29",
            "CollectionSeries30",
            "CollectionTitle30",
            "CollectionLockTitle30",
            "CollectionHint30",
            "CollectionDescription30",
            "CollectionSeries31",
            "CollectionTitle31",
            "CollectionLockTitle31",
            "CollectionHint31",
            "CollectionDescription31",
            "CollectionSeries32",
            "CollectionTitle32",
            "CollectionLockTitle32",
            "CollectionHint32",
            "CollectionDescription32",
            "CollectionSeries33",
            "CollectionTitle33",
            "CollectionLockTitle33",
            "CollectionHint33",
            "CollectionDescription33",
            "CollectionSeries34",
            "CollectionTitle34",
            "CollectionLockTitle34",
            "CollectionHint34",
            "CollectionDescription34",
            "CollectionSeries35",
            "CollectionTitle35",
            "CollectionLockTitle35",
            "CollectionHint35",
            "CollectionDescription35",
            "CollectionSeries36",
            "CollectionTitle36",
            "CollectionLockTitle36",
            "CollectionHint36",
            "CollectionDescription36",
            "CollectionSeries37",
            "CollectionTitle37",
            "CollectionLockTitle37",
            "CollectionHint37",
            "CollectionDescription37",
            "CollectionSeries38",
            "CollectionTitle38",
            "CollectionLockTitle38",
            "CollectionHint38",
            "CollectionDescription38",
            "CollectionSeries39",
            "CollectionTitle39",
            "CollectionLockTitle39",
            "CollectionHint39",
            "CollectionDescription39",
            "CollectionSeries40",
            "CollectionTitle40",
            "CollectionLockTitle40",
            "CollectionHint40",
            "CollectionDescription40",
            "CollectionSeries41",
            "CollectionTitle41",
            "CollectionLockTitle41",
            "CollectionHint41",
            "CollectionDescription41",
            "CollectionSeries42",
            "CollectionTitle42",
            "CollectionLockTitle42",
            "CollectionHint42",
            "CollectionDescription42",
            "CollectionSeries43",
            "CollectionTitle43",
            "CollectionLockTitle43",
            "CollectionHint43",
            "CollectionDescription43",
            "CollectionSeries44",
            "CollectionTitle44",
            "CollectionLockTitle44",
            "CollectionHint44",
            "CollectionDescription44",
            "CollectionSeries45",
            "CollectionTitle45",
            "CollectionLockTitle45",
            "CollectionHint45",
            "CollectionDescription45",
            "CollectionSeries46",
            "CollectionTitle46",
            "CollectionLockTitle46",
            "CollectionHint46",
            "CollectionDescription46",
            "CollectionSeries47",
            "CollectionTitle47",
            "CollectionLockTitle47",
            "CollectionHint47",
            "CollectionDescription47",
            "CollectionSeries48",
            "CollectionTitle48",
            "CollectionLockTitle48",
            "CollectionHint48",
            "CollectionDescription48",
            "CollectionSeries49",
            "CollectionTitle49",
            "CollectionLockTitle49",
            "CollectionHint49",
            "CollectionDescription49",
            "CollectionSeries50",
            "CollectionTitle50",
            "CollectionLockTitle50",
            "CollectionHint50",
            "CollectionDescription50",
            "CollectionSeries51",
            "CollectionTitle51",
            "CollectionLockTitle51",
            "CollectionHint51",
            "CollectionDescription51",
            "CollectionSeries52",
            "CollectionTitle52",
            "CollectionLockTitle52",
            "CollectionHint52",
            "CollectionDescription52",
            "CollectionSeries53",
            "CollectionTitle53",
            "CollectionLockTitle53",
            "CollectionHint53",
            "CollectionDescription53",
            "CollectionSeries54",
            "CollectionTitle54",
            "CollectionLockTitle54",
            "CollectionHint54",
            "CollectionDescription54",
            "CollectionSeries55",
            "CollectionTitle55",
            "CollectionLockTitle55",
            "CollectionHint55",
            "CollectionDescription55",
            "CollectionSeries56",
            "CollectionTitle56",
            "CollectionLockTitle56",
            "CollectionHint56",
            "CollectionDescription56",
            "CollectionSeries57",
            "CollectionTitle57",
            "CollectionLockTitle57",
            "CollectionHint57",
            "CollectionDescription57",
            "CollectionSeries58",
            "CollectionTitle58",
            "CollectionLockTitle58",
            "CollectionHint58",
            "CollectionDescription58",
            "CollectionSeries59",
            "CollectionTitle59",
            "CollectionLockTitle59",
            "CollectionHint59",
            "CollectionDescription59",
            "CollectionSeries60",
            "CollectionTitle60",
            "CollectionLockTitle60",
            "CollectionHint60",
            "CollectionDescription60",
            "CollectionSeries61",
            "CollectionTitle61",
            "CollectionLockTitle61",
            "CollectionHint61",
            "CollectionDescription61",
            "CollectionSeries62",
            "CollectionTitle62",
            "CollectionLockTitle62",
            "CollectionHint62",
            "CollectionDescription62",
            "CollectionSeries63",
            "CollectionTitle63",
            "CollectionLockTitle63",
            "CollectionHint63",
            "CollectionDescription63",
            "CollectionSeries64",
            "CollectionTitle64",
            "CollectionLockTitle64",
            "CollectionHint64",
            "CollectionDescription64",
            "CollectionSeries65",
            "CollectionTitle65",
            "CollectionLockTitle65",
            "CollectionHint65",
            "CollectionDescription65",
            "CollectionSeries66",
            "CollectionTitle66",
            "CollectionLockTitle66",
            "CollectionHint66",
            "CollectionDescription66",
            "CollectionSeries67",
            "CollectionTitle67",
            "CollectionLockTitle67",
            "CollectionHint67",
            "CollectionSeries68",
            "CollectionDescription67",
            "CollectionTitle68",
            "CollectionLockTitle68",
            "CollectionHint68",
            "CollectionDescription68",
            "CollectionSeries69",
            "CollectionTitle69",
            "CollectionLockTitle69",
            "CollectionHint69",
            "CollectionDescription69",
            "CollectionSeries70",
            "CollectionTitle70",
            "CollectionLockTitle70",
            "CollectionHint70",
            "CollectionDescription70",
            "CollectionSeries71",
            "CollectionTitle71",
            "CollectionLockTitle71",
            "CollectionHint71",
            "CollectionDescription71",
            "CollectionSeries72",
            "CollectionTitle72",
            "CollectionLockTitle72",
            "CollectionHint72",
            "CollectionDescription72",
            "CollectionSeries73",
            "CollectionTitle73",
            "CollectionLockTitle73",
            "CollectionHint73",
            "CollectionDescription73",
            "CollectionSeries74",
            "CollectionTitle74",
            "CollectionLockTitle74",
            "CollectionHint74",
            "CollectionDescription74",
            "CollectionSeries75",
            "CollectionTitle75",
            "CollectionLockTitle75",
            "CollectionHint75",
            "CollectionDescription75",
            "CollectionSeries76",
            "CollectionTitle76",
            "CollectionLockTitle76",
            "CollectionSeries77",
            "CollectionHint76",
            "CollectionDescription76",
            "CollectionTitle77",
            "CollectionLockTitle77",
            "CollectionHint77",
            "CollectionDescription77",
            "CollectionSeries78",
            "CollectionTitle78",
            "CollectionLockTitle78",
            "CollectionHint78",
            "CollectionDescription78",
            "CollectionSeries79",
            "CollectionTitle79",
            "CollectionLockTitle79",
            "CollectionHint79",
            "CollectionDescription79",
            "CollectionSeries80",
            "CollectionTitle80",
            "CollectionHint80",
            "CollectionDescription80",
            "CollectionLockTitle80",
            "CollectionSeries81",
            "CollectionTitle81",
            "CollectionLockTitle81",
            "CollectionHint81",
            "CollectionDescription81",
            "CollectionSeries82",
            "CollectionTitle82",
            "CollectionLockTitle82",
            "CollectionHint82",
            "CollectionDescription82",
            "CollectionSeries83",
            "CollectionTitle83",
            "CollectionLockTitle83",
            "CollectionHint83",
            "CollectionDescription83",
            "CollectionSeries84",
            "CollectionTitle84",
            "CollectionLockTitle84",
            "CollectionHint84",
            "CollectionDescription84",
            "CollectionSeries85",
            "CollectionTitle85",
            "CollectionLockTitle85",
            "CollectionHint85",
            "CollectionDescription85",
            "StaffFailedCause01",
            "StaffFailedCause02",
            "StaffFailedCause03",
            "StaffFailedCause04",
            "StaffFailedCause05",
            "StaffFailedCause06",
            "StaffFailedCause07",
            "StaffFailedCause08",
            "StaffFailedCause09",
            "StaffFailedCause10",
            "StaffFailedCause11",
            "StaffFailedCause12",
            "StaffFailedCause13",
            "StaffFailedCause14",
            "InAppPurchaseTitle",
            "InAppPurchaseListItemTitleGold",
            "InAppPurchaseListItemTitleNormal",
            "InAppPurchaseRestoreTitle",
            "InAppPurchaseRestoreMessage",
            "StoryNameMale",
            "StoryNameFemale",
            "StoryNamePizza",
            "StoryNameManager",
            "StoryNamePresident",
            "StoryNextButton",
            "StoryNameAkira",
            "StoryNameUshijima",
            "StoryNameTaiga",
            "StoryNameMiyao",
            "StoryNameYashiro",
            "StoryNameKine",
            "StoryNameRyuusei",
            "StoryNameHimeno",
            "StoryNameMii",
            "StoryNameMiyu",
            "StoryNameSakura",
            "StoryNameSakai",
            "StoryNameHeike",
            "StoryNameUozumi",
            "StoryNameSuzuka",
            "StoryNameSaotome",
            "StoryNameNingyo",
            "StoryNameTangesazen",
            "StoryNameMaster",
            "StoryNameBoss",
            "StoryNameMikami",
            "RecoveryChallengeTitle",
            "RecoveryChallengeRecoveryTime",
            "RecoveryPurchaseButton",
            "RecoveryShowVideoButton",
            "ForceResetDescription",
            "EndSelectTitle",
            "EndSelectBlack",
            "EndSelectWhite",
            "EndSelectNext",
            "EndSelectTitle2",
            "EndSelectPresident",
            "EndSelectEmployee",
            "EndSelectTap",
            "NotificationFiftyFever",
            "NotificationSixHour",
            "NotificationThreeDays",
            "NotificationSevenDays",
            "NotificationFourTeenDays",
            "NotificationThirtyDays",
            "TutorialLine01",
            "TutorialLine02",
            "TutorialLine03",
            "TutorialLine04",
            "TutorialLine05",
            "TutorialLine06",
            "TutorialLine07",
            "TutorialLine08",
            "TutorialLine09",
            "TutorialLine10",
            "TutorialLine11",
            "TutorialLine12",
            "TutorialLine13",
            "TutorialLine14",
            "TutorialLine15",
            "TutorialLine16",
            "TutorialLine17",
            "TutorialLine18",
            "TutorialLine19",
            "TutorialLine20",
            "TutorialLine21",
            "TutorialLine22",
            "TutorialLine23",
            "TutorialLine24",
            "TutorialLine25",
            "TutorialLine26",
            "TutorialLine27",
            "TutorialLine28",
            "TutorialLine29",
            "TutorialLine30",
            "TutorialLine31",
            "TutorialLine32",
            "TutorialLine33",
            "TutorialLine34",
            "TutorialLine35",
            "TutorialLine36",
            "TutorialLine37",
            "TutorialLine38",
            "TutorialLine39",
            "TutorialLine40",
            "TutorialFever",
            "TutorialStaff",
            "SnsChallengeFaildIOS",
            "SnsStaffFailedIOS",
            "SnsCollectionIOS",
            "SnsChallengeFaildAndroid",
            "SnsStaffFailedAndroid",
            "SnsCollectionAndroid",
            "SnsStageRandom01IOS",
            "SnsStageRandom02IOS",
            "SnsStageRandom03IOS",
            "SnsStageRandom04IOS",
            "SnsStageRandom05IOS",
            "SnsStageRandom06IOS",
            "SnsStageRandom01Android",
            "SnsStageRandom02Android",
            "SnsStageRandom03Android",
            "SnsStageRandom04Android",
            "SnsStageRandom05Android",
            "SnsStageRandom06Android",
            "SnsDropItem01IOS",
            "SnsDropItem02IOS",
            "SnsDropItem03IOS",
            "SnsDropItem01Android",
            "SnsDropItem02Android",
            "SnsDropItem03Android",
            "ReviewTitle",
            "ReviewDescription",
            "ReviewYes",
            "ReviewNo",
            "ReviewDecline",
            "SnsCampaign",
            "SnsCampaign2",
            "AndroidAlreadyOwnedDescription",
            "ReviewYes_android",
            "ReviewNo_android",
            "ReviewDecline_android",
            "StartUpMessage01",
            "StartUpMessage02",
            "StartUpMessage03",
            "StartUpMessage04",
            "StartUpMessage05",
            "AppearPlatinaEnd",
            "ClearBonus",
            "AppearNewStage",
            "Stage4Board",
            "PrivilegeCodeTitle",
            "PrivilegeCodeDescription",
            "PrivilegeCodeCorrect",
            "PrivilegeCodeInCorrect",
            "PrivilegeCodeAlready",
            "PrivilegeCodePresident",
        };

        /// <summary>
        /// Holder type for the single Localize. Its static field is set the first time
        /// NestedLocalize is touched, and that happens only inside the Instance getter. So building
        /// all 732 rows waits until the first read of Instance instead of happening whenever
        /// Localize itself is first used.
        /// </summary>
        private class NestedLocalize
        {
            /// <summary>
            /// An explicit static constructor, even an empty one, stops the compiler from marking
            /// this type beforefieldinit. The runtime then runs the field initialiser at first
            /// access, not at some earlier point of its choosing. The runtime also runs a type
            /// initialiser only once per application domain, so concurrent first reads of Instance
            /// still get one object.
            /// </summary>
            static NestedLocalize()
            {
            }
            // ReSharper disable once MemberHidesStaticFromOuterClass
            internal static readonly Localize instance = new Localize();
        }

        // The public Instance property to use
        public static Localize Instance
        {
            // Reading the nested static field is what starts its initialisation. Every later read
            // returns the same object, so Rows and rowNames are shared by all callers.
            get { return NestedLocalize.instance; }
        }

        // Private constructor for static parsing
        private Localize()
        {
            // Row 'Ok'
            {
                // Instance field initialisers run before a constructor body, so Rows already holds
                // an empty list here even though it is declared at the end of the class. Each
                // block appends exactly one row, so the nth block builds Rows[n - 1], and this one
                // is Rows[0]. The first argument matches the rowIds member at the same position.
                // The second is a mostly empty text column, the third is Japanese text, and the
                // fourth is string.Empty in each block here.
                var item = new LocalizeRow("Ok", "Ok", "はい", string.Empty);
                Rows.Add(item);
            }
            // Row 'Cancel'
            {
                // Rows[1]. Like Rows[0] and Rows[2], its second column repeats the id. Most rows
                // below leave that column empty, so callers must not assume it is filled.
                var item = new LocalizeRow("Cancel", "Cancel", "いいえ", string.Empty);
                Rows.Add(item);
            }
            // Row 'Close'
            {
                // Rows[2], the last of the three leading rows whose second column equals the id
                // text.
                var item = new LocalizeRow("Close", "Close", "閉じる", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle01'
            {
                // Rows[3], first of the twelve titles at 3 to 14. Each second column is
                // "Challenge" followed by the id's own two-digit suffix, so the title at Rows[12]
                // carries Challenge10. The Japanese text of the first five titles recurs in
                // CollectionTitle41 to 45 at Rows[351], 356, 361, 366 and 371, so a wording change
                // must be made in both places.
                var item = new LocalizeRow("ChallengeTitle01", "Challenge01", "教室から出られるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle02'
            {
                var item = new LocalizeRow("ChallengeTitle02", "Challenge02", "屋上から逃げられるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle03'
            {
                var item = new LocalizeRow("ChallengeTitle03", "Challenge03", "ボクから逃げられるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle04'
            {
                var item = new LocalizeRow("ChallengeTitle04", "Challenge04", "体育館から逃げられるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle05'
            {
                var item = new LocalizeRow("ChallengeTitle05", "Challenge05", "大勢の人形から逃げられるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle06'
            {
                // Rows[8], the sixth title. Its third column differs slightly from the
                // CollectionTitle36 and CollectionTitle46 rows, so those are not exact copies.
                var item = new LocalizeRow("ChallengeTitle06", "Challenge06", "朝の５時から朝礼", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle07'
            {
                var item = new LocalizeRow("ChallengeTitle07", "Challenge07", "自社ビルを建設", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle08'
            {
                // Rows[10]. Titles 08, 09 and 10 share their Japanese text with CollectionTitle38
                // to 40 (Rows[336], 341, 346) and CollectionTitle48 to 50 (Rows[386], 391, 396).
                var item = new LocalizeRow("ChallengeTitle08", "Challenge08", "会社買収", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle09'
            {
                var item = new LocalizeRow("ChallengeTitle09", "Challenge09", "社内公用語英語化", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle10'
            {
                var item = new LocalizeRow("ChallengeTitle10", "Challenge10", "社長交代", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle11'
            {
                // Rows[13]. Its Japanese text also appears as CollectionTitle78 at Rows[536].
                var item = new LocalizeRow("ChallengeTitle11", "Challenge11", "自社マスコット戦略", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeTitle12'
            {
                // Rows[14], the last row with a filled second column until the header rows at
                // Rows[73].
                var item = new LocalizeRow("ChallengeTitle12", "Challenge12", "知名度アップ戦略", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident01'
            {
                // Rows[15], start of the President series at 15 to 26. The \n sequences in the
                // literal are real newline characters, so any text component that shows this
                // string breaks the line there.
                var item = new LocalizeRow("ChallengePresident01", string.Empty, "これより、最終選考を始めます\nルールは簡単\nこの教室から脱出してください", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident02'
            {
                var item = new LocalizeRow("ChallengePresident02", string.Empty, "これより、最終選考を始めます\nルールは簡単\n屋上から逃げ出せれば合格です", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident03'
            {
                var item = new LocalizeRow("ChallengePresident03", string.Empty, "これより、最終選考を始めます\nルールは簡単\nボクに捕まらずに逃げることです", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident04'
            {
                var item = new LocalizeRow("ChallengePresident04", string.Empty, "これより、最終選考を始めます\nルールは簡単\nこの体育館から無事に出てください", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident05'
            {
                // Rows[19]. The President rows at 15 to 19 are repeated verbatim by the Staff rows
                // at 27 to 31, so editing one of a pair leaves the other unchanged.
                var item = new LocalizeRow("ChallengePresident05", string.Empty, "これより、最終選考を始めます\nルールは簡単\n大勢の人形たちから\n抜け出してください", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident06'
            {
                // Rows[20]. President rows 20 to 26 have no verbatim twin in the Staff series.
                var item = new LocalizeRow("ChallengePresident06", string.Empty, "て\nください", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident07'
            {
                var item = new LocalizeRow("ChallengePresident07", string.Empty, "建築士は私が自ら探してきた\nこの人のコスト削減の能力は\nすばらしい！従来の半分のコ\nストでビルが建つ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident08'
            {
                var item = new LocalizeRow("ChallengePresident08", string.Empty, "我が社もそれなりに規模が\n大きくなってきた。\n今後は企業買収も視野に入れ\nて拡大を計っていこうと思う", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident09'
            {
                var item = new LocalizeRow("ChallengePresident09", string.Empty, "明日から社内では英語を公用\n語とする。社員のポテンシャ\nルを高め、グローバルに活躍\nできるオポチュニティーを最\n大限に高めるぞ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident10'
            {
                var item = new LocalizeRow("ChallengePresident10", string.Empty, "私はそろそろ引退しようと思\nう。次期社長は私が自ら連れ\nてきた。私の見込んだ男だ。\n大いに活躍してくれるだろう", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident11'
            {
                var item = new LocalizeRow("ChallengePresident11", string.Empty, "私自ら企画をした自社マスコ\nット「しゃちくん」だ。これ\nにはかなりの予算を注ぎ込ん\nだからな。最高の自信作だ。", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengePresident12'
            {
                // Rows[26], last of the President series. The Staff series starts at Rows[27].
                var item = new LocalizeRow("ChallengePresident12", string.Empty, "製品を売るには、まずは会社\nの知名度を上げようと思う\n慈善活動で一気に知名度を\n高めるぞ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff01'
            {
                // Rows[27], first of the Staff series at 27 to 38. Its text equals Rows[15].
                var item = new LocalizeRow("ChallengeStaff01", string.Empty, "これより、最終選考を始めます\nルールは簡単\nこの教室から脱出してください", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff02'
            {
                var item = new LocalizeRow("ChallengeStaff02", string.Empty, "これより、最終選考を始めます\nルールは簡単\n屋上から逃げ出せれば合格です", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff03'
            {
                var item = new LocalizeRow("ChallengeStaff03", string.Empty, "これより、最終選考を始めます\nルールは簡単\nボクに捕まらずに逃げることです", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff04'
            {
                var item = new LocalizeRow("ChallengeStaff04", string.Empty, "これより、最終選考を始めます\nルールは簡単\nこの体育館から無事に出てください", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff05'
            {
                var item = new LocalizeRow("ChallengeStaff05", string.Empty, "これより、最終選考を始めます\nルールは簡単\n大勢の人形たちから\n抜け出してください", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff06'
            {
                var item = new LocalizeRow("ChallengeStaff06", string.Empty, "社員A：は！？朝五時！？\n社員B：俺いつも終電なんですけど....\n社員C：帰りは終電、出社は始発....\u3000いつ寝たらいいんだよぉぉぉぉぉ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff07'
            {
                var item = new LocalizeRow("ChallengeStaff07", string.Empty, "社員A：自社ビル？嬉しいけどそんな資金あったの？\n社員B：コスト削減って何？半分って逆に大丈夫なの！？\n社員C：建築にまで口出ししない方が絶対いいよぉぉぉぉぉぉ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff08'
            {
                var item = new LocalizeRow("ChallengeStaff08", string.Empty, "経理A：最近かなりの企業を買収しているけど大丈夫なのかな....\n経理B：あのお金はどこから出てるんだろう？\n経理C：お金の流れがかなりグレーなんですけど！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff09'
            {
                var item = new LocalizeRow("ChallengeStaff09", string.Empty, "社員A：さっきの社長の挨拶、ちょっと何言っているかわからない...\n社員B：明日の会議どうするの？英語なの？\n社員C：俺は英語どころか日本語も怪しいのに.....", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff10'
            {
                var item = new LocalizeRow("ChallengeStaff10", string.Empty, "社員A：社長の紹介なのが少し気になるが、これでこの会社もまともになるかも！\n社員B：新しい社長はやりての外国人らしいぞ！\n社員C：これでやっと...", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff11'
            {
                var item = new LocalizeRow("ChallengeStaff11", string.Empty, "社員A：何これ... \nアルパカにネクタイ着けただけでは...\n社員B：最近流行りのゆるいキャラを狙っているらしい\n社員C：アルパカも大量に連れてきて超くさいんだけど...", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStaff12'
            {
                // Rows[38], last of the Staff series. The confirmation rows start at Rows[39].
                var item = new LocalizeRow("ChallengeStaff12", string.Empty, "社員A：社長に街に出てゴミ拾いしてこいって命令されたんだけど・・・\n社員B：私も任意といいつつ募金を強制されたわ・・・\n社員C：俺は慈善活動で来週からアフリカ勤務なんだけど・・・", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStartDescription'
            {
                // Rows[39]. This row and the ten after it, 40 to 49, have no numbered variants, so
                // each is fetched by its own id.
                var item = new LocalizeRow("ChallengeStartDescription", string.Empty, "審判を実行しますか？", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeStartCount'
            {
                // Rows[40]. If passed to string.Format, {0,2} right-aligns the argument in a field
                // at least two characters wide: 5 becomes " 5", 12 stays "12", and 123 is not cut.
                // The field sits inside a Unity rich-text color tag, so the tag only has an effect
                // where rich text is enabled.
                var item = new LocalizeRow("ChallengeStartCount", string.Empty, "<color=#ff0000>{0,2}</color>", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeConfirmOkButton'
            {
                // Rows[41], one of two button captions. The other is Rows[42], directly below.
                var item = new LocalizeRow("ChallengeConfirmOkButton", string.Empty, "受ける", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeConfirmCancelButton'
            {
                var item = new LocalizeRow("ChallengeConfirmCancelButton", string.Empty, "今はやめる", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeConfirmSuccess'
            {
                // Rows[43]. Between the label and the field is a U+3000 full-width space, and the
                // {0,2} field pads single digits, so formatting with 7 gives the label, the
                // full-width space, " 7" and then the full-width percent sign. That sign is a
                // literal character, not a format specifier.
                var item = new LocalizeRow("ChallengeConfirmSuccess", string.Empty, "成功率\u3000{0,2}％", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeConfirmBonus'
            {
                // Rows[44]. {0} has no width or format string, so an int 150 prints as 150, and a
                // double follows the current culture's decimal separator.
                var item = new LocalizeRow("ChallengeConfirmBonus", string.Empty, "獲得PP\u3000＋{0}", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeCancelTitle'
            {
                // Rows[45], the title of a pair whose description is Rows[46].
                var item = new LocalizeRow("ChallengeCancelTitle", string.Empty, "キャンセルしますか？", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeCancelDescription'
            {
                var item = new LocalizeRow("ChallengeCancelDescription", string.Empty, "審判は既に\n消費されています", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeSucceedTitle'
            {
                // Rows[47]. The value field for this outcome is in Rows[48], and its button
                // caption is in Rows[49].
                var item = new LocalizeRow("ChallengeSucceedTitle", string.Empty, "成功", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeSucceedDescription'
            {
                // Rows[48]. The full-width plus sign sits directly before {0} and "PP" directly
                // after it with no space, so 30 formats to ＋30PP.
                var item = new LocalizeRow("ChallengeSucceedDescription", string.Empty, "＋{0}PP", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeSucceedButton'
            {
                var item = new LocalizeRow("ChallengeSucceedButton", string.Empty, "とじる", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause01'
            {
                // Rows[50], first of the failure causes at 50 to 61, where cause k is at 49 + k.
                // The texts of causes 01 to 05 recur as CollectionDescription41 to 45 at
                // Rows[354], 359, 364, 369 and 374.
                var item = new LocalizeRow("ChallengeFailedCause01", string.Empty, "教室に現れた人形遣いに\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause02'
            {
                var item = new LocalizeRow("ChallengeFailedCause02", string.Empty, "屋上で待ち構えていた人形遣いに\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause03'
            {
                var item = new LocalizeRow("ChallengeFailedCause03", string.Empty, "逃げている最中に突如\n上から現れた人形遣いに\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause04'
            {
                var item = new LocalizeRow("ChallengeFailedCause04", string.Empty, "床から現れた大量の人形に\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause05'
            {
                var item = new LocalizeRow("ChallengeFailedCause05", string.Empty, "襲ってきた大量の人形から逃れられず\n人形にされてしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause06'
            {
                // Rows[55], cause 06. Causes 06 to 12 are longer multi-line texts with no copy
                // among the collection descriptions.
                var item = new LocalizeRow("ChallengeFailedCause06", string.Empty, "寝不足で倒れる社員が続出ついに\nは誰も来れなくる。\n業務が停止して会社がまわらなく\nなりました....", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause07'
            {
                var item = new LocalizeRow("ChallengeFailedCause07", string.Empty, "ひび割れが酷い！床が斜め！天井が\n降ってきた！？社員からの苦情が殺\n到！建築士も失踪してしまい、居る\nのが怖くなり退社する社員が続出業\n務がまわらなくなりました...", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause08'
            {
                var item = new LocalizeRow("ChallengeFailedCause08", string.Empty, "無理やりの企業買収で各方面から\n起訴される。\n敗訴続出で賠償金が多額に！\n支払えません...", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause09'
            {
                var item = new LocalizeRow("ChallengeFailedCause09", string.Empty, "英語を公用語化した途端に誰も\n会議で話さなくなり、一向に会\n議が進まず業務が停止。\n社員同士の会話もすくなくなり\n業績が悪化しました....", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause10'
            {
                var item = new LocalizeRow("ChallengeFailedCause10", string.Empty, "新社長が着任\n10年で報酬を１億ドル請求！\n期待した成果が出ずに赤字に\n「私のやり方に合わない」と\n社長が帰国し経営が悪化...", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause11'
            {
                var item = new LocalizeRow("ChallengeFailedCause11", string.Empty, "可愛いと評判になりましたが\nアルパカは飼えないと、全く\n売れませんでした！\n在庫過多で巨額の請求が来て\nいます！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedCause12'
            {
                // Rows[61], the last failure cause.
                var item = new LocalizeRow("ChallengeFailedCause12", string.Empty, "社員への強制的な慈善活動や募金\n収集など、社内の事情が露出し、\nブラック企業ランキング１位を\n取得。知名度はアップしたが新た\nな社員が入らなくなり倒産...", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedNextBonus'
            {
                // Rows[62]. It needs three format arguments. With the values 30, 35 and 100 it
                // yields "30% → 35%" on the second line and "＋100PP" on the last. Passing fewer
                // than three arguments to string.Format throws FormatException because {2} has
                // nothing to bind to.
                var item = new LocalizeRow("ChallengeFailedNextBonus", string.Empty, "成功率\n{0}% → {1}%\nリセットボーナス\n＋{2}PP", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedNextButton'
            {
                // Rows[63]. Same Japanese text as StoryNextButton at Rows[599].
                var item = new LocalizeRow("ChallengeFailedNextButton", string.Empty, "次へ", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeFailedButton'
            {
                // Rows[64], the last challenge-related row before the stage titles.
                var item = new LocalizeRow("ChallengeFailedButton", string.Empty, "転職", string.Empty);
                Rows.Add(item);
            }
            // Row 'StageTitle01'
            {
                // Rows[65], first of the eight stage titles at 65 to 72. Their texts recur as
                // CollectionTitle05 to 10 (Rows[171] to 196, step 5) and CollectionTitle68 and 69
                // (Rows[486] and 491).
                var item = new LocalizeRow("StageTitle01", string.Empty, "教室", string.Empty);
                Rows.Add(item);
            }
            // Row 'StageTitle02'
            {
                var item = new LocalizeRow("StageTitle02", string.Empty, "屋上", string.Empty);
                Rows.Add(item);
            }
            // Row 'StageTitle03'
            {
                var item = new LocalizeRow("StageTitle03", string.Empty, "図書室", string.Empty);
                Rows.Add(item);
            }
            // Row 'StageTitle04'
            {
                var item = new LocalizeRow("StageTitle04", string.Empty, "時計台", string.Empty);
                Rows.Add(item);
            }
            // Row 'StageTitle05'
            {
                var item = new LocalizeRow("StageTitle05", string.Empty, "体育館", string.Empty);
                Rows.Add(item);
            }
            // Row 'StageTitle06'
            {
                var item = new LocalizeRow("StageTitle06", string.Empty, "洋館", string.Empty);
                Rows.Add(item);
            }
            // Row 'StageTitle07'
            {
                var item = new LocalizeRow("StageTitle07", string.Empty, "開発室", string.Empty);
                Rows.Add(item);
            }
            // Row 'StageTitle08'
            {
                // Rows[72], the last stage title.
                var item = new LocalizeRow("StageTitle08", string.Empty, "司令室", string.Empty);
                Rows.Add(item);
            }
            // Row 'HeaderSales'
            {
                // Rows[73]. Header rows 73 to 75 fill both text columns, and here the two columns
                // hold different words.
                var item = new LocalizeRow("HeaderSales", "Sales", "EXP", string.Empty);
                Rows.Add(item);
            }
            // Row 'HeaderCompanyCount'
            {
                // Rows[74]. Both text columns carry a {0} field, so a count of 2 formats the
                // second column to "2Company" with no space.
                var item = new LocalizeRow("HeaderCompanyCount", "{0}Company", "{0}週目", string.Empty);
                Rows.Add(item);
            }
            // Row 'HeaderBp'
            {
                // Rows[75]. Both columns hold the same template, so whichever column is read, 40
                // formats to "PP 40".
                var item = new LocalizeRow("HeaderBp", "PP {0}", "PP {0}", string.Empty);
                Rows.Add(item);
            }
            // Row 'BottomChallengeButton'
            {
                // Rows[76]. Both columns are only "{0}", so formatting passes the argument through
                // unchanged: 5 becomes "5".
                var item = new LocalizeRow("BottomChallengeButton", "{0}", "{0}", string.Empty);
                Rows.Add(item);
            }
            // Row 'BottomPowerUpButton'
            {
                // Rows[77]. Same Japanese text as AffaireTitle at Rows[145].
                var item = new LocalizeRow("BottomPowerUpButton", string.Empty, "パワーアップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'BottomStatusButton'
            {
                var item = new LocalizeRow("BottomStatusButton", string.Empty, "記録", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsTitle'
            {
                // Rows[79], one of the few rows after the headers with both columns filled.
                var item = new LocalizeRow("SnsTitle", "Screen Shot", "スクリーンショット", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsDropItemTitle'
            {
                // Rows[80].
                var item = new LocalizeRow("SnsDropItemTitle", string.Empty, "シェアしてフィーバー！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsPostMessage'
            {
                var item = new LocalizeRow("SnsPostMessage", string.Empty, "人形増殖中", string.Empty);
                Rows.Add(item);
            }
            // Row 'FacebookPostSuccessTitle'
            {
                // Rows[82]. In each social-network pair the success and failure title rows hold
                // identical text (82 and 84, 86 and 88), so only the message rows 83, 85, 87 and
                // 89 tell the outcomes apart.
                var item = new LocalizeRow("FacebookPostSuccessTitle", "Facebook", "Facebook", string.Empty);
                Rows.Add(item);
            }
            // Row 'FacebookPostSuccessMessage'
            {
                var item = new LocalizeRow("FacebookPostSuccessMessage", "Posted!!", "投稿に成功しました", string.Empty);
                Rows.Add(item);
            }
            // Row 'FacebookPostFailTitle'
            {
                var item = new LocalizeRow("FacebookPostFailTitle", "Facebook", "Facebook", string.Empty);
                Rows.Add(item);
            }
            // Row 'FacebookPostFailMessage'
            {
                var item = new LocalizeRow("FacebookPostFailMessage", "Post Failed!", "投稿に失敗しました", string.Empty);
                Rows.Add(item);
            }
            // Row 'TwitterPostSuccessTitle'
            {
                // Rows[86]. Its message rows 87 and 89 share their Japanese text with 83 and 85.
                var item = new LocalizeRow("TwitterPostSuccessTitle", "Twitter", "Twitter", string.Empty);
                Rows.Add(item);
            }
            // Row 'TwitterPostSuccessMessage'
            {
                var item = new LocalizeRow("TwitterPostSuccessMessage", "Tweeted!!", "投稿に成功しました", string.Empty);
                Rows.Add(item);
            }
            // Row 'TwitterPostFailTitle'
            {
                var item = new LocalizeRow("TwitterPostFailTitle", "Twitter", "Twitter", string.Empty);
                Rows.Add(item);
            }
            // Row 'TwitterPostFailMessage'
            {
                var item = new LocalizeRow("TwitterPostFailMessage", "Tweet Failed!", "投稿に失敗しました", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListTitle'
            {
                // Rows[90], first of the four list header rows at 90 to 93.
                var item = new LocalizeRow("NewStaffListTitle", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListPregident'
            {
                // Rows[91]. Same Japanese text as StoryNameNingyo at Rows[616] and TutorialStaff
                // at Rows[681].
                var item = new LocalizeRow("NewStaffListPregident", string.Empty, "人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemPrice'
            {
                // Rows[92]. The same "{0} PP" template appears in Rows[138] and Rows[144], so 250
                // formats to "250 PP" in each of them.
                var item = new LocalizeRow("NewStaffListItemPrice", string.Empty, "{0} PP", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemSales'
            {
                // Rows[93]. A U+3000 full-width space comes before the full-width plus, so 12
                // formats to the label, the wide space and ＋12.
                var item = new LocalizeRow("NewStaffListItemSales", string.Empty, "EXPn\u3000＋{0}", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle01'
            {
                // Rows[94], first item title at 94 to 107. The matching descriptions 01 to 10 at
                // 108 to 117 repeat these first ten titles verbatim, and only descriptions 11 to
                // 14 carry their own text.
                var item = new LocalizeRow("NewStaffListItemTitle01", string.Empty, "普通の人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle02'
            {
                var item = new LocalizeRow("NewStaffListItemTitle02", string.Empty, "小さい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle03'
            {
                var item = new LocalizeRow("NewStaffListItemTitle03", string.Empty, "宙吊り人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle04'
            {
                var item = new LocalizeRow("NewStaffListItemTitle04", string.Empty, "大型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle05'
            {
                var item = new LocalizeRow("NewStaffListItemTitle05", string.Empty, "這いずり人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle06'
            {
                var item = new LocalizeRow("NewStaffListItemTitle06", string.Empty, "太った人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle07'
            {
                var item = new LocalizeRow("NewStaffListItemTitle07", string.Empty, "犬型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle08'
            {
                var item = new LocalizeRow("NewStaffListItemTitle08", string.Empty, "髪の毛人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle09'
            {
                var item = new LocalizeRow("NewStaffListItemTitle09", string.Empty, "長身人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle10'
            {
                var item = new LocalizeRow("NewStaffListItemTitle10", string.Empty, "猫型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle11'
            {
                // Rows[104], title 11. Titles 11 to 14 are the only ones whose descriptions differ
                // from them.
                var item = new LocalizeRow("NewStaffListItemTitle11", string.Empty, "科学者社員", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle12'
            {
                var item = new LocalizeRow("NewStaffListItemTitle12", string.Empty, "テスト宇宙飛行士", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle13'
            {
                var item = new LocalizeRow("NewStaffListItemTitle13", string.Empty, "アルパカ君", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemTitle14'
            {
                // Rows[107], the last item title. Its text recurs as CollectionTitle73 at
                // Rows[511].
                var item = new LocalizeRow("NewStaffListItemTitle14", string.Empty, "社長の黄金像", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription01'
            {
                // Rows[108]. Description k sits at 107 + k, 14 after its title.
                var item = new LocalizeRow("NewStaffListItemDescription01", string.Empty, "普通の人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription02'
            {
                var item = new LocalizeRow("NewStaffListItemDescription02", string.Empty, "小さい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription03'
            {
                var item = new LocalizeRow("NewStaffListItemDescription03", string.Empty, "宙吊り人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription04'
            {
                var item = new LocalizeRow("NewStaffListItemDescription04", string.Empty, "大型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription05'
            {
                var item = new LocalizeRow("NewStaffListItemDescription05", string.Empty, "這いずり人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription06'
            {
                var item = new LocalizeRow("NewStaffListItemDescription06", string.Empty, "太った人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription07'
            {
                var item = new LocalizeRow("NewStaffListItemDescription07", string.Empty, "犬型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription08'
            {
                var item = new LocalizeRow("NewStaffListItemDescription08", string.Empty, "髪の毛人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription09'
            {
                var item = new LocalizeRow("NewStaffListItemDescription09", string.Empty, "長身人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription10'
            {
                var item = new LocalizeRow("NewStaffListItemDescription10", string.Empty, "猫型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription11'
            {
                // Rows[118]. The literal ends with a U+3000 full-width space, so the string is one
                // character longer than the visible text.
                var item = new LocalizeRow("NewStaffListItemDescription11", string.Empty, "宇宙開発を研究する学者\u3000", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription12'
            {
                // Rows[119], the first description with a line break.
                var item = new LocalizeRow("NewStaffListItemDescription12", string.Empty, "テストパイロットとして\n連れてこられたサル", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription13'
            {
                var item = new LocalizeRow("NewStaffListItemDescription13", string.Empty, "マスコットキャラクター\n名前はしゃち君", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemDescription14'
            {
                // Rows[121], the last description.
                var item = new LocalizeRow("NewStaffListItemDescription14", string.Empty, "動きそうなほどリアルな\n社長像", string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription01'
            {
                // Rows[122]. Every text argument is empty, yet the row is still added: skipping it
                // would shift every later row down by one, and each later id would then return its
                // neighbour. Lock descriptions 01 to 13 at 122 to 134 are all empty like this.
                var item = new LocalizeRow("NewStaffListItemLockDescription01", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription02'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription02", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription03'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription03", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription04'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription04", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription05'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription05", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription06'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription06", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription07'
            {
                // Rows[128], the seventh empty lock description.
                var item = new LocalizeRow("NewStaffListItemLockDescription07", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription08'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription08", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription09'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription09", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription10'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription10", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription11'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription11", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription12'
            {
                var item = new LocalizeRow("NewStaffListItemLockDescription12", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription13'
            {
                // Rows[134], the thirteenth empty lock description in a row.
                var item = new LocalizeRow("NewStaffListItemLockDescription13", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'NewStaffListItemLockDescription14'
            {
                // Rows[135]. This is the only lock description with text. The 100% in it is fixed
                // text, not a format field.
                var item = new LocalizeRow("NewStaffListItemLockDescription14", string.Empty, "コレクション100%で解放", string.Empty);
                Rows.Add(item);
            }
            // Row 'AddStaffListTitle'
            {
                // Rows[136], first of the four rows at 136 to 139.
                var item = new LocalizeRow("AddStaffListTitle", string.Empty, "人形を増やす", string.Empty);
                Rows.Add(item);
            }
            // Row 'AddStaffListPregident'
            {
                var item = new LocalizeRow("AddStaffListPregident", string.Empty, "人形を増やそう", string.Empty);
                Rows.Add(item);
            }
            // Row 'AddStaffListItemPrice'
            {
                var item = new LocalizeRow("AddStaffListItemPrice", string.Empty, "{0} PP", string.Empty);
                Rows.Add(item);
            }
            // Row 'AddStaffListItemDescription'
            {
                // Rows[139]. A count of 15 formats the {0} field inside the Japanese sentence as
                // 15, with no padding.
                var item = new LocalizeRow("AddStaffListItemDescription", string.Empty, "人形数が{0}体になる", string.Empty);
                Rows.Add(item);
            }
            // Row 'AddInstructionTitle'
            {
                // Rows[140], paired with Rows[141].
                var item = new LocalizeRow("AddInstructionTitle", string.Empty, "新しい審判", string.Empty);
                Rows.Add(item);
            }
            // Row 'AddInstructionPregident'
            {
                var item = new LocalizeRow("AddInstructionPregident", string.Empty, "辞令を出そうと思う", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeListTitle'
            {
                // Rows[142], first of the three rows at 142 to 144.
                var item = new LocalizeRow("ChallengeListTitle", string.Empty, "新しい試練", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeListPregident'
            {
                var item = new LocalizeRow("ChallengeListPregident", string.Empty, "辞令を出すので社員諸君\\nよろしく！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ChallengeListItemPrice'
            {
                var item = new LocalizeRow("ChallengeListItemPrice", string.Empty, "{0} PP", string.Empty);
                Rows.Add(item);
            }
            // Row 'AffaireTitle'
            {
                // Rows[145]. Same Japanese text as Rows[77].
                var item = new LocalizeRow("AffaireTitle", string.Empty, "パワーアップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle'
            {
                // Rows[146], first of the four shared collection rows at 146 to 149. They precede
                // all numbered blocks.
                var item = new LocalizeRow("CollectionTitle", string.Empty, "コレクション", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLock'
            {
                var item = new LocalizeRow("CollectionLock", string.Empty, "ロック中", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockReviewButton'
            {
                // Rows[148]. Same Japanese text as CollectionHint01 at Rows[153].
                var item = new LocalizeRow("CollectionLockReviewButton", string.Empty, "レビューをする", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint'
            {
                // Rows[149], the last row before collection block 1.
                var item = new LocalizeRow("CollectionHint", string.Empty, "ヒント", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries01'
            {
                // Collection block 1 spans Rows[150] to 154. Its series text is shared only with
                // block 2.
                var item = new LocalizeRow("CollectionSeries01", string.Empty, "感謝シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle01'
            {
                var item = new LocalizeRow("CollectionTitle01", string.Empty, "レビュー", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle01'
            {
                // Rows[152], the LockTitle of block 1.
                var item = new LocalizeRow("CollectionLockTitle01", string.Empty, "ブラック度なら五つ星", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint01'
            {
                var item = new LocalizeRow("CollectionHint01", string.Empty, "レビューをする", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription01'
            {
                var item = new LocalizeRow("CollectionDescription01", string.Empty, "レビュー\nありがと", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries02'
            {
                // Block 2 spans Rows[155] to 159 and closes the two-block series that opened at
                // block 1.
                var item = new LocalizeRow("CollectionSeries02", string.Empty, "感謝シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle02'
            {
                var item = new LocalizeRow("CollectionTitle02", string.Empty, "SNS投稿", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle02'
            {
                var item = new LocalizeRow("CollectionLockTitle02", string.Empty, "社畜な人に共有だ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint02'
            {
                var item = new LocalizeRow("CollectionHint02", string.Empty, "SNS投稿をする", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription02'
            {
                var item = new LocalizeRow("CollectionDescription02", string.Empty, "投稿してくれて\nありがとう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries03'
            {
                // Block 3 spans Rows[160] to 164. Its series text is shared by blocks 4, 66 and
                // 67.
                var item = new LocalizeRow("CollectionSeries03", string.Empty, "クリア", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle03'
            {
                var item = new LocalizeRow("CollectionTitle03", string.Empty, "クリア", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle03'
            {
                var item = new LocalizeRow("CollectionLockTitle03", string.Empty, "ブラックを極めし者", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint03'
            {
                var item = new LocalizeRow("CollectionHint03", string.Empty, "クリア！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription03'
            {
                var item = new LocalizeRow("CollectionDescription03", string.Empty, "1度目のチャンス", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries04'
            {
                // Block 4 spans Rows[165] to 169.
                var item = new LocalizeRow("CollectionSeries04", string.Empty, "クリア", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle04'
            {
                var item = new LocalizeRow("CollectionTitle04", string.Empty, "2周目クリア！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle04'
            {
                var item = new LocalizeRow("CollectionLockTitle04", string.Empty, "そして伝説へ...", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint04'
            {
                var item = new LocalizeRow("CollectionHint04", string.Empty, "ゲームクリア", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription04'
            {
                var item = new LocalizeRow("CollectionDescription04", string.Empty, "最後まで\nありがと", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries05'
            {
                // Block 5 spans Rows[170] to 174. Its series text is shared by blocks 6 to 10, 68
                // and 69.
                var item = new LocalizeRow("CollectionSeries05", string.Empty, "オフィスシリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle05'
            {
                var item = new LocalizeRow("CollectionTitle05", string.Empty, "教室", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle05'
            {
                // Rows[172]. The LockTitle is a single hyphen, the same text used at Rows[202].
                var item = new LocalizeRow("CollectionLockTitle05", string.Empty, "-", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint05'
            {
                var item = new LocalizeRow("CollectionHint05", string.Empty, "始まりの場所", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription05'
            {
                var item = new LocalizeRow("CollectionDescription05", string.Empty, "みんなが起きた\n始まりの教室", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries06'
            {
                // Block 6 spans Rows[175] to 179. Its Hint and Description rows below carry
                // identical text.
                var item = new LocalizeRow("CollectionSeries06", string.Empty, "オフィスシリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle06'
            {
                var item = new LocalizeRow("CollectionTitle06", string.Empty, "屋上", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle06'
            {
                var item = new LocalizeRow("CollectionLockTitle06", string.Empty, "大都会へ移転！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint06'
            {
                var item = new LocalizeRow("CollectionHint06", string.Empty, "屋上へ逃げろ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription06'
            {
                var item = new LocalizeRow("CollectionDescription06", string.Empty, "屋上へ逃げろ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries07'
            {
                // Block 7 spans Rows[180] to 184.
                var item = new LocalizeRow("CollectionSeries07", string.Empty, "オフィスシリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle07'
            {
                var item = new LocalizeRow("CollectionTitle07", string.Empty, "図書室", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle07'
            {
                var item = new LocalizeRow("CollectionLockTitle07", string.Empty, "オフィスの設備整う！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint07'
            {
                var item = new LocalizeRow("CollectionHint07", string.Empty, "本のありか", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription07'
            {
                var item = new LocalizeRow("CollectionDescription07", string.Empty, "とある本をみつけよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries08'
            {
                // Block 8 spans Rows[185] to 189. Its Hint and Description rows are identical.
                var item = new LocalizeRow("CollectionSeries08", string.Empty, "オフィスシリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle08'
            {
                var item = new LocalizeRow("CollectionTitle08", string.Empty, "時計台", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle08'
            {
                var item = new LocalizeRow("CollectionLockTitle08", string.Empty, "ついに、自社ビルに！？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint08'
            {
                var item = new LocalizeRow("CollectionHint08", string.Empty, "歯車", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription08'
            {
                var item = new LocalizeRow("CollectionDescription08", string.Empty, "歯車", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries09'
            {
                // Block 9 spans Rows[190] to 194. Its Hint and Description rows are identical.
                var item = new LocalizeRow("CollectionSeries09", string.Empty, "オフィスシリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle09'
            {
                var item = new LocalizeRow("CollectionTitle09", string.Empty, "体育館", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle09'
            {
                var item = new LocalizeRow("CollectionLockTitle09", string.Empty, "雰囲気だけはグローバル！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint09'
            {
                var item = new LocalizeRow("CollectionHint09", string.Empty, "足元から音が!", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription09'
            {
                var item = new LocalizeRow("CollectionDescription09", string.Empty, "足元から音が!", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries10'
            {
                // Block 10 spans Rows[195] to 199, the last of this series run before blocks 68
                // and 69.
                var item = new LocalizeRow("CollectionSeries10", string.Empty, "オフィスシリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle10'
            {
                var item = new LocalizeRow("CollectionTitle10", string.Empty, "洋館", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle10'
            {
                var item = new LocalizeRow("CollectionLockTitle10", string.Empty, "ここから世界に黒い輪を！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint10'
            {
                var item = new LocalizeRow("CollectionHint10", string.Empty, "洋館", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription10'
            {
                var item = new LocalizeRow("CollectionDescription10", string.Empty, "謎多き館", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries11'
            {
                // Block 11 spans Rows[200] to 204. Its series text is shared by blocks 12 to 20
                // and 70 to 73.
                var item = new LocalizeRow("CollectionSeries11", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle11'
            {
                // Rows[201]. CollectionTitle11 to 20 repeat NewStaffListItemTitle01 to 10
                // (Rows[94] to 103), and CollectionTitle21 to 30 repeat them again.
                var item = new LocalizeRow("CollectionTitle11", string.Empty, "普通の人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle11'
            {
                var item = new LocalizeRow("CollectionLockTitle11", string.Empty, "-", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint11'
            {
                // Rows[203]. The Hint text is identical in blocks 11 to 20.
                var item = new LocalizeRow("CollectionHint11", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription11'
            {
                var item = new LocalizeRow("CollectionDescription11", string.Empty, "あらゆるところから\n突如現れる", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries12'
            {
                // Block 12 spans Rows[205] to 209.
                var item = new LocalizeRow("CollectionSeries12", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle12'
            {
                var item = new LocalizeRow("CollectionTitle12", string.Empty, "小さい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle12'
            {
                var item = new LocalizeRow("CollectionLockTitle12", string.Empty, "学生気分", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint12'
            {
                var item = new LocalizeRow("CollectionHint12", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription12'
            {
                var item = new LocalizeRow("CollectionDescription12", string.Empty, "体格が小さく\n動きが早い", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries13'
            {
                // Block 13 spans Rows[210] to 214.
                var item = new LocalizeRow("CollectionSeries13", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle13'
            {
                var item = new LocalizeRow("CollectionTitle13", string.Empty, "宙吊り人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle13'
            {
                var item = new LocalizeRow("CollectionLockTitle13", string.Empty, "ついに女性が！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint13'
            {
                var item = new LocalizeRow("CollectionHint13", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription13'
            {
                var item = new LocalizeRow("CollectionDescription13", string.Empty, "天井からぶら下がり突如前に出てくる", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries14'
            {
                // Block 14 spans Rows[215] to 219.
                var item = new LocalizeRow("CollectionSeries14", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle14'
            {
                var item = new LocalizeRow("CollectionTitle14", string.Empty, "大型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle14'
            {
                var item = new LocalizeRow("CollectionLockTitle14", string.Empty, "仕事がはやい！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint14'
            {
                var item = new LocalizeRow("CollectionHint14", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription14'
            {
                var item = new LocalizeRow("CollectionDescription14", string.Empty, "体格が大きく\n力が強い", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries15'
            {
                // Block 15 spans Rows[220] to 224.
                var item = new LocalizeRow("CollectionSeries15", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle15'
            {
                var item = new LocalizeRow("CollectionTitle15", string.Empty, "這いずり人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle15'
            {
                var item = new LocalizeRow("CollectionLockTitle15", string.Empty, "連続稼働は８時間まで", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint15'
            {
                var item = new LocalizeRow("CollectionHint15", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription15'
            {
                var item = new LocalizeRow("CollectionDescription15", string.Empty, "低い姿勢で這いずり回り\n足を掴まれると逃げられない", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries16'
            {
                // Block 16 spans Rows[225] to 229.
                var item = new LocalizeRow("CollectionSeries16", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle16'
            {
                var item = new LocalizeRow("CollectionTitle16", string.Empty, "太った人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle16'
            {
                var item = new LocalizeRow("CollectionLockTitle16", string.Empty, "熱くなれよ！！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint16'
            {
                var item = new LocalizeRow("CollectionHint16", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription16'
            {
                var item = new LocalizeRow("CollectionDescription16", string.Empty, "上に乗られると\n逃れることはできない", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries17'
            {
                // Block 17 spans Rows[230] to 234.
                var item = new LocalizeRow("CollectionSeries17", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle17'
            {
                var item = new LocalizeRow("CollectionTitle17", string.Empty, "犬型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle17'
            {
                var item = new LocalizeRow("CollectionLockTitle17", string.Empty, "お帰りなさいませ、ご主人様", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint17'
            {
                var item = new LocalizeRow("CollectionHint17", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription17'
            {
                var item = new LocalizeRow("CollectionDescription17", string.Empty, "臭覚でくらくても\n追いかけてくる", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries18'
            {
                // Block 18 spans Rows[235] to 239.
                var item = new LocalizeRow("CollectionSeries18", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle18'
            {
                var item = new LocalizeRow("CollectionTitle18", string.Empty, "髪の毛人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle18'
            {
                var item = new LocalizeRow("CollectionLockTitle18", string.Empty, "グローバルな会社を目指そう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint18'
            {
                var item = new LocalizeRow("CollectionHint18", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription18'
            {
                var item = new LocalizeRow("CollectionDescription18", string.Empty, "髪の毛を絡ませて\n動きを止める", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries19'
            {
                // Block 19 spans Rows[240] to 244.
                var item = new LocalizeRow("CollectionSeries19", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle19'
            {
                var item = new LocalizeRow("CollectionTitle19", string.Empty, "長身人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle19'
            {
                var item = new LocalizeRow("CollectionLockTitle19", string.Empty, "この子いつ雇ったの？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint19'
            {
                var item = new LocalizeRow("CollectionHint19", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription19'
            {
                var item = new LocalizeRow("CollectionDescription19", string.Empty, "背が高く\n離れていても掴まれる", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries20'
            {
                // Block 20 spans Rows[245] to 249, ending this run of the series.
                var item = new LocalizeRow("CollectionSeries20", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle20'
            {
                var item = new LocalizeRow("CollectionTitle20", string.Empty, "猫型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle20'
            {
                var item = new LocalizeRow("CollectionLockTitle20", string.Empty, "僕と契約して魔(ry", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint20'
            {
                var item = new LocalizeRow("CollectionHint20", string.Empty, "新しい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription20'
            {
                var item = new LocalizeRow("CollectionDescription20", string.Empty, "人形になっても\nネコはネコ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries21'
            {
                // Block 21 spans Rows[250] to 254. Its series text is shared by blocks 22 to 30
                // and 74 to 77.
                var item = new LocalizeRow("CollectionSeries21", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle21'
            {
                var item = new LocalizeRow("CollectionTitle21", string.Empty, "普通の人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle21'
            {
                var item = new LocalizeRow("CollectionLockTitle21", string.Empty, "あいつどこいった？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint21'
            {
                // Rows[253]. The Hint text is identical in blocks 21 to 30.
                var item = new LocalizeRow("CollectionHint21", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription21'
            {
                var item = new LocalizeRow("CollectionDescription21", string.Empty, "突如として現れるので\n注意が必要", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries22'
            {
                // Block 22 spans Rows[255] to 259.
                var item = new LocalizeRow("CollectionSeries22", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle22'
            {
                var item = new LocalizeRow("CollectionTitle22", string.Empty, "小さい人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle22'
            {
                var item = new LocalizeRow("CollectionLockTitle22", string.Empty, "マジっすか？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint22'
            {
                var item = new LocalizeRow("CollectionHint22", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription22'
            {
                var item = new LocalizeRow("CollectionDescription22", string.Empty, "しがみ付かれると\n振りほどくのが\n難しい", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries23'
            {
                // Block 23 spans Rows[260] to 264.
                var item = new LocalizeRow("CollectionSeries23", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle23'
            {
                var item = new LocalizeRow("CollectionTitle23", string.Empty, "宙吊り人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle23'
            {
                var item = new LocalizeRow("CollectionLockTitle23", string.Empty, "争いは会社を巻きこむ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint23'
            {
                var item = new LocalizeRow("CollectionHint23", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription23'
            {
                var item = new LocalizeRow("CollectionDescription23", string.Empty, "突然前に現れる", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries24'
            {
                // Block 24 spans Rows[265] to 269.
                var item = new LocalizeRow("CollectionSeries24", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle24'
            {
                var item = new LocalizeRow("CollectionTitle24", string.Empty, "大型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle24'
            {
                var item = new LocalizeRow("CollectionLockTitle24", string.Empty, "私には目標がある！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint24'
            {
                var item = new LocalizeRow("CollectionHint24", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription24'
            {
                var item = new LocalizeRow("CollectionDescription24", string.Empty, "力が強く\n一度掴まれると\n離せない", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries25'
            {
                // Block 25 spans Rows[270] to 274.
                var item = new LocalizeRow("CollectionSeries25", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle25'
            {
                var item = new LocalizeRow("CollectionTitle25", string.Empty, "這いずり人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle25'
            {
                var item = new LocalizeRow("CollectionLockTitle25", string.Empty, "メンテ代ケチってた？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint25'
            {
                var item = new LocalizeRow("CollectionHint25", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription25'
            {
                var item = new LocalizeRow("CollectionDescription25", string.Empty, "床を這いずりまわり\n足元を注意していないと\n掴まれてします", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries26'
            {
                // Block 26 spans Rows[275] to 279.
                var item = new LocalizeRow("CollectionSeries26", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle26'
            {
                var item = new LocalizeRow("CollectionTitle26", string.Empty, "太った人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle26'
            {
                var item = new LocalizeRow("CollectionLockTitle26", string.Empty, "俺、真っ白に燃え尽きたよ..", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint26'
            {
                var item = new LocalizeRow("CollectionHint26", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription26'
            {
                var item = new LocalizeRow("CollectionDescription26", string.Empty, "乗られると\n逃れられない", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries27'
            {
                // Block 27 spans Rows[280] to 284.
                var item = new LocalizeRow("CollectionSeries27", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle27'
            {
                var item = new LocalizeRow("CollectionTitle27", string.Empty, "犬型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle27'
            {
                var item = new LocalizeRow("CollectionLockTitle27", string.Empty, "美味しくな〜れ！萌え萌えキュン！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint27'
            {
                var item = new LocalizeRow("CollectionHint27", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription27'
            {
                var item = new LocalizeRow("CollectionDescription27", string.Empty, "くらい場所でも\n匂いを頼りに\n襲ってくる", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries28'
            {
                // Block 28 spans Rows[285] to 289.
                var item = new LocalizeRow("CollectionSeries28", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle28'
            {
                var item = new LocalizeRow("CollectionTitle28", string.Empty, "髪の毛人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle28'
            {
                var item = new LocalizeRow("CollectionLockTitle28", string.Empty, "ボイコットする！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint28'
            {
                var item = new LocalizeRow("CollectionHint28", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription28'
            {
                var item = new LocalizeRow("CollectionDescription28", string.Empty, "髪の毛を絡ませて\n逃げられないようにする", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries29'
            {
                // Block 29 spans Rows[290] to 294.
                var item = new LocalizeRow("CollectionSeries29", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle29'
            {
                var item = new LocalizeRow("CollectionTitle29", string.Empty, "長身人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle29'
            {
                var item = new LocalizeRow("CollectionLockTitle29", string.Empty, "の、呪われる〜！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint29'
            {
                var item = new LocalizeRow("CollectionHint29", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription29'
            {
                var item = new LocalizeRow("CollectionDescription29", string.Empty, "手足が長く\n遠くにいても\n掴まれてしまう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries30'
            {
                // Block 30 spans Rows[295] to 299.
                var item = new LocalizeRow("CollectionSeries30", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle30'
            {
                var item = new LocalizeRow("CollectionTitle30", string.Empty, "猫型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle30'
            {
                // Rows[297]. This LockTitle is empty but still added, which keeps every later row
                // on its own index.
                var item = new LocalizeRow("CollectionLockTitle30", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint30'
            {
                var item = new LocalizeRow("CollectionHint30", string.Empty, "捕獲", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription30'
            {
                var item = new LocalizeRow("CollectionDescription30", string.Empty, "顔にくっつくのが\n好きな猫型人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries31'
            {
                // Block 31 spans Rows[300] to 304. Its series text is shared by blocks 32 to 40,
                // 78 and 79.
                var item = new LocalizeRow("CollectionSeries31", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle31'
            {
                var item = new LocalizeRow("CollectionTitle31", string.Empty, "社運をかけた新商品", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle31'
            {
                var item = new LocalizeRow("CollectionLockTitle31", string.Empty, "社長自ら商品開発？！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint31'
            {
                // Rows[303]. The Hint text is identical in blocks 31 to 40. Blocks 78 and 79 use a
                // near-identical wording, not the same string.
                var item = new LocalizeRow("CollectionHint31", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription31'
            {
                var item = new LocalizeRow("CollectionDescription31", string.Empty, "我が社の新商品は売れるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries32'
            {
                // Block 32 spans Rows[305] to 309.
                var item = new LocalizeRow("CollectionSeries32", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle32'
            {
                var item = new LocalizeRow("CollectionTitle32", string.Empty, "テレビCM", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle32'
            {
                var item = new LocalizeRow("CollectionLockTitle32", string.Empty, "売れるか？！メディアの力！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint32'
            {
                var item = new LocalizeRow("CollectionHint32", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription32'
            {
                var item = new LocalizeRow("CollectionDescription32", string.Empty, "テレビCM頑張るぞ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries33'
            {
                // Block 33 spans Rows[310] to 314.
                var item = new LocalizeRow("CollectionSeries33", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle33'
            {
                var item = new LocalizeRow("CollectionTitle33", string.Empty, "海外進出", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle33'
            {
                var item = new LocalizeRow("CollectionLockTitle33", string.Empty, "ついに世界へ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint33'
            {
                var item = new LocalizeRow("CollectionHint33", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription33'
            {
                var item = new LocalizeRow("CollectionDescription33", string.Empty, "海外進出で売り上げアップ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries34'
            {
                // Block 34 spans Rows[315] to 319.
                var item = new LocalizeRow("CollectionSeries34", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle34'
            {
                var item = new LocalizeRow("CollectionTitle34", string.Empty, "大手企業と提携", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle34'
            {
                var item = new LocalizeRow("CollectionLockTitle34", string.Empty, "大手企業との連携", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint34'
            {
                var item = new LocalizeRow("CollectionHint34", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription34'
            {
                var item = new LocalizeRow("CollectionDescription34", string.Empty, "大手企業のノウハウを\n吸収するぞ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries35'
            {
                // Block 35 spans Rows[320] to 324.
                var item = new LocalizeRow("CollectionSeries35", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle35'
            {
                var item = new LocalizeRow("CollectionTitle35", string.Empty, "社長自ら営業計画", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle35'
            {
                var item = new LocalizeRow("CollectionLockTitle35", string.Empty, "大丈夫なのか？社長の営業企画", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint35'
            {
                var item = new LocalizeRow("CollectionHint35", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription35'
            {
                var item = new LocalizeRow("CollectionDescription35", string.Empty, "社長自ら指揮をとる！\n目指せ売り上げアップ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries36'
            {
                // Block 36 spans Rows[325] to 329. Its Title text equals CollectionTitle46 at
                // Rows[376].
                var item = new LocalizeRow("CollectionSeries36", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle36'
            {
                var item = new LocalizeRow("CollectionTitle36", string.Empty, "朝５時から朝礼", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle36'
            {
                var item = new LocalizeRow("CollectionLockTitle36", string.Empty, "朝５時から朝礼だと？！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint36'
            {
                var item = new LocalizeRow("CollectionHint36", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription36'
            {
                var item = new LocalizeRow("CollectionDescription36", string.Empty, "早起きは三文の徳\n朝の5時から朝礼だ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries37'
            {
                // Block 37 spans Rows[330] to 334. Its Title text equals CollectionTitle47 at
                // Rows[381].
                var item = new LocalizeRow("CollectionSeries37", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle37'
            {
                var item = new LocalizeRow("CollectionTitle37", string.Empty, "自社ビル", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle37'
            {
                var item = new LocalizeRow("CollectionLockTitle37", string.Empty, "ついに自社ビルを建てる！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint37'
            {
                var item = new LocalizeRow("CollectionHint37", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription37'
            {
                var item = new LocalizeRow("CollectionDescription37", string.Empty, "自分で会社を経営するぞ!!", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries38'
            {
                // Block 38 spans Rows[335] to 339. Its Title text equals Rows[10] and Rows[386].
                var item = new LocalizeRow("CollectionSeries38", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle38'
            {
                var item = new LocalizeRow("CollectionTitle38", string.Empty, "会社買収", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle38'
            {
                var item = new LocalizeRow("CollectionLockTitle38", string.Empty, "吸収", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint38'
            {
                var item = new LocalizeRow("CollectionHint38", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription38'
            {
                var item = new LocalizeRow("CollectionDescription38", string.Empty, "会社が買収されてしまう！？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries39'
            {
                // Block 39 spans Rows[340] to 344. Its Title text equals Rows[11] and Rows[391].
                var item = new LocalizeRow("CollectionSeries39", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle39'
            {
                var item = new LocalizeRow("CollectionTitle39", string.Empty, "社内公用語英語化", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle39'
            {
                var item = new LocalizeRow("CollectionLockTitle39", string.Empty, "話せない母国語", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint39'
            {
                var item = new LocalizeRow("CollectionHint39", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription39'
            {
                var item = new LocalizeRow("CollectionDescription39", string.Empty, "日本語一切禁止!!", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries40'
            {
                // Block 40 spans Rows[345] to 349. Its Title text equals Rows[12] and Rows[396].
                var item = new LocalizeRow("CollectionSeries40", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle40'
            {
                var item = new LocalizeRow("CollectionTitle40", string.Empty, "社長交代", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle40'
            {
                var item = new LocalizeRow("CollectionLockTitle40", string.Empty, "トップ交代！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint40'
            {
                var item = new LocalizeRow("CollectionHint40", string.Empty, "命令を開放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription40'
            {
                var item = new LocalizeRow("CollectionDescription40", string.Empty, "社長交代することで\n会社が大きく成長するぞ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries41'
            {
                // Block 41 spans Rows[350] to 354. Its series text is shared by blocks 42 to 50,
                // 80 and 81.
                var item = new LocalizeRow("CollectionSeries41", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle41'
            {
                // Rows[351]. Same text as ChallengeTitle01 at Rows[3], and this block's
                // Description at Rows[354] equals Rows[50].
                var item = new LocalizeRow("CollectionTitle41", string.Empty, "教室から出られるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle41'
            {
                var item = new LocalizeRow("CollectionLockTitle41", string.Empty, "用途不明！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint41'
            {
                var item = new LocalizeRow("CollectionHint41", string.Empty, "教室！？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription41'
            {
                var item = new LocalizeRow("CollectionDescription41", string.Empty, "教室に現れた人形遣いに\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries42'
            {
                // Block 42 spans Rows[355] to 359. Its Title and Description repeat Rows[4] and
                // Rows[51].
                var item = new LocalizeRow("CollectionSeries42", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle42'
            {
                var item = new LocalizeRow("CollectionTitle42", string.Empty, "屋上から逃げられるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle42'
            {
                var item = new LocalizeRow("CollectionLockTitle42", string.Empty, "話題になったが用途不明！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint42'
            {
                var item = new LocalizeRow("CollectionHint42", string.Empty, "屋上！？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription42'
            {
                var item = new LocalizeRow("CollectionDescription42", string.Empty, "屋上で待ち構えていた人形遣いに\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries43'
            {
                // Block 43 spans Rows[360] to 364. Its Title and Description repeat Rows[5] and
                // Rows[52].
                var item = new LocalizeRow("CollectionSeries43", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle43'
            {
                var item = new LocalizeRow("CollectionTitle43", string.Empty, "ボクから逃げられるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle43'
            {
                var item = new LocalizeRow("CollectionLockTitle43", string.Empty, "企業どこ？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint43'
            {
                var item = new LocalizeRow("CollectionHint43", string.Empty, "人形遣いから逃げろ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription43'
            {
                var item = new LocalizeRow("CollectionDescription43", string.Empty, "逃げている最中に突如\n上から現れた人形遣いに\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries44'
            {
                // Block 44 spans Rows[365] to 369. Its Title and Description repeat Rows[6] and
                // Rows[53].
                var item = new LocalizeRow("CollectionSeries44", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle44'
            {
                var item = new LocalizeRow("CollectionTitle44", string.Empty, "体育館から逃げられるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle44'
            {
                var item = new LocalizeRow("CollectionLockTitle44", string.Empty, "そもそも製品かぶってる！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint44'
            {
                var item = new LocalizeRow("CollectionHint44", string.Empty, "体育館！？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription44'
            {
                var item = new LocalizeRow("CollectionDescription44", string.Empty, "床から現れた大量の人形に\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries45'
            {
                // Block 45 spans Rows[370] to 374. Its Title and Description repeat Rows[7] and
                // Rows[54].
                var item = new LocalizeRow("CollectionSeries45", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle45'
            {
                var item = new LocalizeRow("CollectionTitle45", string.Empty, "大勢の人形から逃げられるかな？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle45'
            {
                var item = new LocalizeRow("CollectionLockTitle45", string.Empty, "物のみごとな急落下", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint45'
            {
                var item = new LocalizeRow("CollectionHint45", string.Empty, "人形の波", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription45'
            {
                var item = new LocalizeRow("CollectionDescription45", string.Empty, "襲ってきた大量の人形から逃れられず\n人形にされてしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries46'
            {
                // Block 46 spans Rows[375] to 379.
                var item = new LocalizeRow("CollectionSeries46", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle46'
            {
                var item = new LocalizeRow("CollectionTitle46", string.Empty, "朝５時から朝礼", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle46'
            {
                var item = new LocalizeRow("CollectionLockTitle46", string.Empty, "いつ寝るの？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint46'
            {
                // Rows[378]. The Hint text is identical in blocks 46 to 50 and in blocks 80 and 81
                // (Rows[547] and 553).
                var item = new LocalizeRow("CollectionHint46", string.Empty, "命令が失敗！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription46'
            {
                var item = new LocalizeRow("CollectionDescription46", string.Empty, "数日後\\n誰もこなくなる", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries47'
            {
                // Block 47 spans Rows[380] to 384.
                var item = new LocalizeRow("CollectionSeries47", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle47'
            {
                var item = new LocalizeRow("CollectionTitle47", string.Empty, "自社ビル", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle47'
            {
                var item = new LocalizeRow("CollectionLockTitle47", string.Empty, "天井が降ってきた！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint47'
            {
                var item = new LocalizeRow("CollectionHint47", string.Empty, "命令が失敗！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription47'
            {
                var item = new LocalizeRow("CollectionDescription47", string.Empty, "耐震偽装で\n築半年で倒壊の危機！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries48'
            {
                // Block 48 spans Rows[385] to 389.
                var item = new LocalizeRow("CollectionSeries48", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle48'
            {
                var item = new LocalizeRow("CollectionTitle48", string.Empty, "会社買収", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle48'
            {
                var item = new LocalizeRow("CollectionLockTitle48", string.Empty, "起訴だぁ？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint48'
            {
                var item = new LocalizeRow("CollectionHint48", string.Empty, "命令が失敗！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription48'
            {
                var item = new LocalizeRow("CollectionDescription48", string.Empty, "買収先から訴訟される", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries49'
            {
                // Block 49 spans Rows[390] to 394.
                var item = new LocalizeRow("CollectionSeries49", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle49'
            {
                var item = new LocalizeRow("CollectionTitle49", string.Empty, "社内公用語英語化", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle49'
            {
                var item = new LocalizeRow("CollectionLockTitle49", string.Empty, "そして、誰も話さなくなった..", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint49'
            {
                var item = new LocalizeRow("CollectionHint49", string.Empty, "命令が失敗！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription49'
            {
                var item = new LocalizeRow("CollectionDescription49", string.Empty, "会話が無い...\nすべての会議が全く進まない", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries50'
            {
                // Block 50 spans Rows[395] to 399. The amount in its LockTitle and Description is
                // fixed text, not a format field.
                var item = new LocalizeRow("CollectionSeries50", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle50'
            {
                var item = new LocalizeRow("CollectionTitle50", string.Empty, "社長交代", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle50'
            {
                var item = new LocalizeRow("CollectionLockTitle50", string.Empty, "年棒1億ドル", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint50'
            {
                var item = new LocalizeRow("CollectionHint50", string.Empty, "命令が失敗！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription50'
            {
                var item = new LocalizeRow("CollectionDescription50", string.Empty, "報酬1億ドル要求", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries51'
            {
                // Block 51 spans Rows[400] to 404. Its series text is used only by blocks 51 to
                // 55.
                var item = new LocalizeRow("CollectionSeries51", string.Empty, "社員数シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle51'
            {
                var item = new LocalizeRow("CollectionTitle51", string.Empty, "人形5", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle51'
            {
                var item = new LocalizeRow("CollectionLockTitle51", string.Empty, "人形を5体", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint51'
            {
                // Rows[403]. The Hint text is identical in blocks 51 to 55.
                var item = new LocalizeRow("CollectionHint51", string.Empty, "人形を増やそう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription51'
            {
                // Rows[404]. The count 5 is written into the text, so it cannot be changed by
                // formatting. Blocks 52 to 55 hard-code 10, 15, 20 and 25 the same way.
                var item = new LocalizeRow("CollectionDescription51", string.Empty, "人形を5体同時に操作", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries52'
            {
                // Block 52 spans Rows[405] to 409.
                var item = new LocalizeRow("CollectionSeries52", string.Empty, "社員数シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle52'
            {
                var item = new LocalizeRow("CollectionTitle52", string.Empty, "人形10", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle52'
            {
                var item = new LocalizeRow("CollectionLockTitle52", string.Empty, "人形を10体", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint52'
            {
                var item = new LocalizeRow("CollectionHint52", string.Empty, "人形を増やそう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription52'
            {
                var item = new LocalizeRow("CollectionDescription52", string.Empty, "人形を10体同時に操作", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries53'
            {
                // Block 53 spans Rows[410] to 414.
                var item = new LocalizeRow("CollectionSeries53", string.Empty, "社員数シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle53'
            {
                var item = new LocalizeRow("CollectionTitle53", string.Empty, "人形15", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle53'
            {
                var item = new LocalizeRow("CollectionLockTitle53", string.Empty, "人形を15体", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint53'
            {
                var item = new LocalizeRow("CollectionHint53", string.Empty, "人形を増やそう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription53'
            {
                var item = new LocalizeRow("CollectionDescription53", string.Empty, "人形を15体同時に操作", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries54'
            {
                // Block 54 spans Rows[415] to 419.
                var item = new LocalizeRow("CollectionSeries54", string.Empty, "社員数シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle54'
            {
                var item = new LocalizeRow("CollectionTitle54", string.Empty, "人形20", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle54'
            {
                var item = new LocalizeRow("CollectionLockTitle54", string.Empty, "人形を20体", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint54'
            {
                var item = new LocalizeRow("CollectionHint54", string.Empty, "人形を増やそう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription54'
            {
                var item = new LocalizeRow("CollectionDescription54", string.Empty, "人形を20体同時に操作", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries55'
            {
                // Block 55 spans Rows[420] to 424, the last block of this series.
                var item = new LocalizeRow("CollectionSeries55", string.Empty, "社員数シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle55'
            {
                var item = new LocalizeRow("CollectionTitle55", string.Empty, "人形25", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle55'
            {
                var item = new LocalizeRow("CollectionLockTitle55", string.Empty, "人形を25体", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint55'
            {
                var item = new LocalizeRow("CollectionHint55", string.Empty, "人形を増やそう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription55'
            {
                var item = new LocalizeRow("CollectionDescription55", string.Empty, "人形を25体同時に操作", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries56'
            {
                // Block 56 spans Rows[425] to 429. Its series text is shared by blocks 57 to 65
                // and 82 to 85.
                var item = new LocalizeRow("CollectionSeries56", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle56'
            {
                var item = new LocalizeRow("CollectionTitle56", string.Empty, "普通の人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle56'
            {
                var item = new LocalizeRow("CollectionLockTitle56", string.Empty, "普通の人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint56'
            {
                // Rows[428]. The Hint text is identical in blocks 56 to 65.
                var item = new LocalizeRow("CollectionHint56", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription56'
            {
                // Rows[429]. The Description text is also identical in blocks 56 to 65. The 100 is
                // literal text here, as in the Title and Hint.
                var item = new LocalizeRow("CollectionDescription56", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries57'
            {
                // Block 57 spans Rows[430] to 434.
                var item = new LocalizeRow("CollectionSeries57", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle57'
            {
                var item = new LocalizeRow("CollectionTitle57", string.Empty, "小さい人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle57'
            {
                var item = new LocalizeRow("CollectionLockTitle57", string.Empty, "小さい人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint57'
            {
                var item = new LocalizeRow("CollectionHint57", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription57'
            {
                var item = new LocalizeRow("CollectionDescription57", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries58'
            {
                // Block 58 spans Rows[435] to 439.
                var item = new LocalizeRow("CollectionSeries58", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle58'
            {
                var item = new LocalizeRow("CollectionTitle58", string.Empty, "宙吊り人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle58'
            {
                var item = new LocalizeRow("CollectionLockTitle58", string.Empty, "宙吊り人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint58'
            {
                var item = new LocalizeRow("CollectionHint58", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription58'
            {
                var item = new LocalizeRow("CollectionDescription58", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries59'
            {
                // Block 59 spans Rows[440] to 444.
                var item = new LocalizeRow("CollectionSeries59", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle59'
            {
                var item = new LocalizeRow("CollectionTitle59", string.Empty, "マッチョ人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle59'
            {
                var item = new LocalizeRow("CollectionLockTitle59", string.Empty, "マッチョ人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint59'
            {
                var item = new LocalizeRow("CollectionHint59", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription59'
            {
                var item = new LocalizeRow("CollectionDescription59", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries60'
            {
                // Block 60 spans Rows[445] to 449.
                var item = new LocalizeRow("CollectionSeries60", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle60'
            {
                var item = new LocalizeRow("CollectionTitle60", string.Empty, "這いずり人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle60'
            {
                var item = new LocalizeRow("CollectionLockTitle60", string.Empty, "這いずり人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint60'
            {
                var item = new LocalizeRow("CollectionHint60", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription60'
            {
                var item = new LocalizeRow("CollectionDescription60", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries61'
            {
                // Block 61 spans Rows[450] to 454.
                var item = new LocalizeRow("CollectionSeries61", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle61'
            {
                var item = new LocalizeRow("CollectionTitle61", string.Empty, "太った人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle61'
            {
                var item = new LocalizeRow("CollectionLockTitle61", string.Empty, "太った人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint61'
            {
                var item = new LocalizeRow("CollectionHint61", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription61'
            {
                var item = new LocalizeRow("CollectionDescription61", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries62'
            {
                // Block 62 spans Rows[455] to 459.
                var item = new LocalizeRow("CollectionSeries62", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle62'
            {
                var item = new LocalizeRow("CollectionTitle62", string.Empty, "犬型人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle62'
            {
                var item = new LocalizeRow("CollectionLockTitle62", string.Empty, "犬型人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint62'
            {
                var item = new LocalizeRow("CollectionHint62", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription62'
            {
                var item = new LocalizeRow("CollectionDescription62", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries63'
            {
                // Block 63 spans Rows[460] to 464.
                var item = new LocalizeRow("CollectionSeries63", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle63'
            {
                var item = new LocalizeRow("CollectionTitle63", string.Empty, "髪の毛人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle63'
            {
                var item = new LocalizeRow("CollectionLockTitle63", string.Empty, "髪の毛人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint63'
            {
                var item = new LocalizeRow("CollectionHint63", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription63'
            {
                var item = new LocalizeRow("CollectionDescription63", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries64'
            {
                // Block 64 spans Rows[465] to 469.
                var item = new LocalizeRow("CollectionSeries64", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle64'
            {
                var item = new LocalizeRow("CollectionTitle64", string.Empty, "長身人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle64'
            {
                var item = new LocalizeRow("CollectionLockTitle64", string.Empty, "長身人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint64'
            {
                var item = new LocalizeRow("CollectionHint64", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription64'
            {
                var item = new LocalizeRow("CollectionDescription64", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries65'
            {
                // Block 65 spans Rows[470] to 474, ending this run of the series.
                var item = new LocalizeRow("CollectionSeries65", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle65'
            {
                var item = new LocalizeRow("CollectionTitle65", string.Empty, "猫型人形100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle65'
            {
                var item = new LocalizeRow("CollectionLockTitle65", string.Empty, "猫型人形を駆使しよう", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint65'
            {
                var item = new LocalizeRow("CollectionHint65", string.Empty, "人形を100回タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription65'
            {
                var item = new LocalizeRow("CollectionDescription65", string.Empty, "100回\nタップをした", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries66'
            {
                // Block 66 spans Rows[475] to 479. Its series text matches blocks 3, 4 and 67.
                var item = new LocalizeRow("CollectionSeries66", string.Empty, "クリア", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle66'
            {
                var item = new LocalizeRow("CollectionTitle66", string.Empty, "「社長の最後」クリア", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle66'
            {
                var item = new LocalizeRow("CollectionLockTitle66", string.Empty, "最後に見た社長の姿だった。", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint66'
            {
                var item = new LocalizeRow("CollectionHint66", string.Empty, "「社長の最後」クリア！？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription66'
            {
                var item = new LocalizeRow("CollectionDescription66", string.Empty, "ここはどこだ？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries67'
            {
                // Block 67 starts at Rows[480], and its Title, LockTitle and Hint follow at 481 to
                // 483.
                var item = new LocalizeRow("CollectionSeries67", string.Empty, "クリア", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle67'
            {
                var item = new LocalizeRow("CollectionTitle67", string.Empty, "「社畜の決意」クリア", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle67'
            {
                var item = new LocalizeRow("CollectionLockTitle67", string.Empty, "決意", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint67'
            {
                var item = new LocalizeRow("CollectionHint67", string.Empty, "？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries68'
            {
                // Rows[484]. This is block 68's Series row, appended before block 67's Description
                // so that the list order matches the enum, where CollectionSeries68 also precedes
                // CollectionDescription67.
                var item = new LocalizeRow("CollectionSeries68", string.Empty, "オフィスシリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription67'
            {
                // Rows[485]. Block 67's Description is placed after block 68's Series, matching
                // its enum value of 485.
                var item = new LocalizeRow("CollectionDescription67", string.Empty, "美味しい大根\n作ってます。", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle68'
            {
                // Rows[486]. Block 68 continues normally from here to its Description at 489. Its
                // series text matches blocks 5 to 10.
                var item = new LocalizeRow("CollectionTitle68", string.Empty, "開発室", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle68'
            {
                var item = new LocalizeRow("CollectionLockTitle68", string.Empty, "宇宙をめざす！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint68'
            {
                var item = new LocalizeRow("CollectionHint68", string.Empty, "オフィスを移転しよう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription68'
            {
                var item = new LocalizeRow("CollectionDescription68", string.Empty, "さぁ、\nロケットの完成だ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries69'
            {
                // Block 69 spans Rows[490] to 494 on the normal pattern again.
                var item = new LocalizeRow("CollectionSeries69", string.Empty, "オフィスシリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle69'
            {
                var item = new LocalizeRow("CollectionTitle69", string.Empty, "司令室", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle69'
            {
                var item = new LocalizeRow("CollectionLockTitle69", string.Empty, "３・２・１・発射！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint69'
            {
                var item = new LocalizeRow("CollectionHint69", string.Empty, "オフィスを移転しよう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription69'
            {
                var item = new LocalizeRow("CollectionDescription69", string.Empty, "目標高度までもう直ぐだ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries70'
            {
                // Block 70 spans Rows[495] to 499. Its series text matches blocks 11 to 20.
                var item = new LocalizeRow("CollectionSeries70", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle70'
            {
                var item = new LocalizeRow("CollectionTitle70", string.Empty, "科学者", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle70'
            {
                var item = new LocalizeRow("CollectionLockTitle70", string.Empty, "愛車はデロリアン", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint70'
            {
                // Rows[498]. The Hint text is identical in blocks 70 to 73.
                var item = new LocalizeRow("CollectionHint70", string.Empty, "新しい社員を雇おう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription70'
            {
                var item = new LocalizeRow("CollectionDescription70", string.Empty, "実験のためならリスクを問わ\nないマッドサイエンティスト\n本人曰く、\n未来から来たらしい", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries71'
            {
                // Block 71 spans Rows[500] to 504. Its Title equals NewStaffListItemTitle12 at
                // Rows[105].
                var item = new LocalizeRow("CollectionSeries71", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle71'
            {
                var item = new LocalizeRow("CollectionTitle71", string.Empty, "テスト宇宙飛行士", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle71'
            {
                var item = new LocalizeRow("CollectionLockTitle71", string.Empty, "ウキッ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint71'
            {
                var item = new LocalizeRow("CollectionHint71", string.Empty, "新しい社員を雇おう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription71'
            {
                var item = new LocalizeRow("CollectionDescription71", string.Empty, "ロケットのテストパイロット\nとして連れてこられたサル。\nとても賢い", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries72'
            {
                // Block 72 spans Rows[505] to 509.
                var item = new LocalizeRow("CollectionSeries72", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle72'
            {
                var item = new LocalizeRow("CollectionTitle72", string.Empty, "マスコットキャラクター", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle72'
            {
                var item = new LocalizeRow("CollectionLockTitle72", string.Empty, "モコモコ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint72'
            {
                var item = new LocalizeRow("CollectionHint72", string.Empty, "新しい社員を雇おう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription72'
            {
                var item = new LocalizeRow("CollectionDescription72", string.Empty, "社長がマスコットキャラクター\nにしようと連れてきたアルパカ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries73'
            {
                // Block 73 spans Rows[510] to 514.
                var item = new LocalizeRow("CollectionSeries73", string.Empty, "社員シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle73'
            {
                var item = new LocalizeRow("CollectionTitle73", string.Empty, "社長の黄金像", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle73'
            {
                var item = new LocalizeRow("CollectionLockTitle73", string.Empty, "ピカピカ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint73'
            {
                var item = new LocalizeRow("CollectionHint73", string.Empty, "新しい社員を雇おう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription73'
            {
                var item = new LocalizeRow("CollectionDescription73", string.Empty, "「動き出しそうなくらい\nリアルな像」と注文したら\n本当に動く像が\n納品されて来た。", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries74'
            {
                // Block 74 spans Rows[515] to 519. Its series text matches blocks 21 to 30.
                var item = new LocalizeRow("CollectionSeries74", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle74'
            {
                var item = new LocalizeRow("CollectionTitle74", string.Empty, "実験中の大爆発", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle74'
            {
                var item = new LocalizeRow("CollectionLockTitle74", string.Empty, "未許可薬品の使用", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint74'
            {
                // Rows[518]. The Hint text is identical in blocks 74 to 77.
                var item = new LocalizeRow("CollectionHint74", string.Empty, "社員の失敗", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription74'
            {
                var item = new LocalizeRow("CollectionDescription74", string.Empty, "未許可の薬品を\n実験に使用して大爆発", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries75'
            {
                // Block 75 spans Rows[520] to 524.
                var item = new LocalizeRow("CollectionSeries75", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle75'
            {
                var item = new LocalizeRow("CollectionTitle75", string.Empty, "動物愛護団体の訴え", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle75'
            {
                var item = new LocalizeRow("CollectionLockTitle75", string.Empty, "愛護団体!?", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint75'
            {
                var item = new LocalizeRow("CollectionHint75", string.Empty, "社員の失敗", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription75'
            {
                var item = new LocalizeRow("CollectionDescription75", string.Empty, "動物愛護団体に\n目をつけられる", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries76'
            {
                // Rows[525], block 76's Series. Its Title and LockTitle follow at 526 and 527.
                var item = new LocalizeRow("CollectionSeries76", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle76'
            {
                var item = new LocalizeRow("CollectionTitle76", string.Empty, "唾を吐く", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle76'
            {
                var item = new LocalizeRow("CollectionLockTitle76", string.Empty, "唾", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries77'
            {
                // Rows[528]. Block 77's Series comes before block 76's Hint and Description, in
                // the same order as the enum.
                var item = new LocalizeRow("CollectionSeries77", string.Empty, "社員の失敗シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint76'
            {
                // Rows[529], block 76's Hint, placed after block 77's Series.
                var item = new LocalizeRow("CollectionHint76", string.Empty, "社員の失敗", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription76'
            {
                // Rows[530], block 76's Description.
                var item = new LocalizeRow("CollectionDescription76", string.Empty, "お得意様に唾を吐き\n取引を失う", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle77'
            {
                // Rows[531]. Block 77 resumes here and ends with its Description at 534.
                var item = new LocalizeRow("CollectionTitle77", string.Empty, "取引を失う", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle77'
            {
                var item = new LocalizeRow("CollectionLockTitle77", string.Empty, "こいつ、動くぞ...", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint77'
            {
                var item = new LocalizeRow("CollectionHint77", string.Empty, "社員の失敗", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription77'
            {
                var item = new LocalizeRow("CollectionDescription77", string.Empty, "プレッシャーに体を壊す\n社員続出。退職者が増加", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries78'
            {
                // Block 78 spans Rows[535] to 539. Its series text matches blocks 31 to 40.
                var item = new LocalizeRow("CollectionSeries78", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle78'
            {
                var item = new LocalizeRow("CollectionTitle78", string.Empty, "自社マスコット戦略", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle78'
            {
                var item = new LocalizeRow("CollectionLockTitle78", string.Empty, "連れていくのか？", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint78'
            {
                var item = new LocalizeRow("CollectionHint78", string.Empty, "命令を解放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription78'
            {
                var item = new LocalizeRow("CollectionDescription78", string.Empty, "社長企画の\nマスコットキャラクター", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries79'
            {
                // Block 79 spans Rows[540] to 544.
                var item = new LocalizeRow("CollectionSeries79", string.Empty, "命令シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle79'
            {
                var item = new LocalizeRow("CollectionTitle79", string.Empty, "知名アップ度戦略", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle79'
            {
                var item = new LocalizeRow("CollectionLockTitle79", string.Empty, "慈善活動", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint79'
            {
                var item = new LocalizeRow("CollectionHint79", string.Empty, "命令を解放", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription79'
            {
                var item = new LocalizeRow("CollectionDescription79", string.Empty, "会社の知名度アップだ！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries80'
            {
                // Rows[545], start of block 80. Its series text matches blocks 41 to 50.
                var item = new LocalizeRow("CollectionSeries80", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle80'
            {
                var item = new LocalizeRow("CollectionTitle80", string.Empty, "マスコットの唾飛ばし", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint80'
            {
                // Rows[547]. In block 80 the Hint comes right after the Title.
                var item = new LocalizeRow("CollectionHint80", string.Empty, "命令が失敗！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription80'
            {
                // Rows[548], block 80's Description.
                var item = new LocalizeRow("CollectionDescription80", string.Empty, "アルパカが多すぎます...", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle80'
            {
                // Rows[549]. Block 80's LockTitle is last in this block, matching its enum value
                // of 549.
                var item = new LocalizeRow("CollectionLockTitle80", string.Empty, "!?", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries81'
            {
                // Block 81 spans Rows[550] to 554 on the normal pattern.
                var item = new LocalizeRow("CollectionSeries81", string.Empty, "倒産シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle81'
            {
                var item = new LocalizeRow("CollectionTitle81", string.Empty, "ナンバー・ワン", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle81'
            {
                var item = new LocalizeRow("CollectionLockTitle81", string.Empty, "一位になりました！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint81'
            {
                var item = new LocalizeRow("CollectionHint81", string.Empty, "命令が失敗！", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription81'
            {
                var item = new LocalizeRow("CollectionDescription81", string.Empty, "ブラック企業ランキングで\n堂々の１位\n新卒の応募が全く来ません...", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries82'
            {
                // Block 82 spans Rows[555] to 559. Its series text matches blocks 56 to 65.
                var item = new LocalizeRow("CollectionSeries82", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle82'
            {
                var item = new LocalizeRow("CollectionTitle82", string.Empty, "科学者系社員100人駆逐した", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle82'
            {
                var item = new LocalizeRow("CollectionLockTitle82", string.Empty, "科学者１００人クリックロック", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint82'
            {
                // Rows[558]. The Hint text is identical in blocks 82 to 85.
                var item = new LocalizeRow("CollectionHint82", string.Empty, "とある社員を100人駆タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription82'
            {
                var item = new LocalizeRow("CollectionDescription82", string.Empty, "未許可薬品を使用中に爆発", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries83'
            {
                // Block 83 spans Rows[560] to 564.
                var item = new LocalizeRow("CollectionSeries83", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle83'
            {
                var item = new LocalizeRow("CollectionTitle83", string.Empty, "宇宙飛行士系100人駆逐した", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle83'
            {
                var item = new LocalizeRow("CollectionLockTitle83", string.Empty, "サル１００匹クリックロック", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint83'
            {
                var item = new LocalizeRow("CollectionHint83", string.Empty, "とある社員を100人駆タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription83'
            {
                var item = new LocalizeRow("CollectionDescription83", string.Empty, "愛護団体に目をつけられ\n起訴される", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries84'
            {
                // Block 84 spans Rows[565] to 569.
                var item = new LocalizeRow("CollectionSeries84", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle84'
            {
                var item = new LocalizeRow("CollectionTitle84", string.Empty, "アルパカ系社員100人駆逐した", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle84'
            {
                var item = new LocalizeRow("CollectionLockTitle84", string.Empty, "アルパカ１００匹クリックロック", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint84'
            {
                var item = new LocalizeRow("CollectionHint84", string.Empty, "とある社員を100人駆タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription84'
            {
                // Rows[569]. It contains a U+3000 full-width space before the final name.
                var item = new LocalizeRow("CollectionDescription84", string.Empty, "社長がマスコットキャラクター\nにしようと連れてきたアルパカ\n名前は\u3000しゃちくん", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionSeries85'
            {
                // Block 85 spans Rows[570] to 574, the last collection block.
                var item = new LocalizeRow("CollectionSeries85", string.Empty, "駆使シリーズ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionTitle85'
            {
                var item = new LocalizeRow("CollectionTitle85", string.Empty, "社長系100人駆逐した", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionLockTitle85'
            {
                var item = new LocalizeRow("CollectionLockTitle85", string.Empty, "社長１００体クリックロック", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionHint85'
            {
                var item = new LocalizeRow("CollectionHint85", string.Empty, "とある社員を100人駆タップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'CollectionDescription85'
            {
                // Rows[574], the final collection row. The staff failure rows begin at 575.
                var item = new LocalizeRow("CollectionDescription85", string.Empty, "あまりにリアルすぎる銅像に\n社員がプレッシャーを感じ\n体調を崩す人続出", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause01'
            {
                // Rows[575], first of the staff failure causes at 575 to 588, where cause k is at
                // 574 + k. Causes 01 to 10 share a second line and differ only in the bracketed
                // first line.
                var item = new LocalizeRow("StaffFailedCause01", string.Empty, "【普通の人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause02'
            {
                var item = new LocalizeRow("StaffFailedCause02", string.Empty, "【小さいの人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause03'
            {
                var item = new LocalizeRow("StaffFailedCause03", string.Empty, "【宙吊りの人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause04'
            {
                var item = new LocalizeRow("StaffFailedCause04", string.Empty, "【大型の人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause05'
            {
                var item = new LocalizeRow("StaffFailedCause05", string.Empty, "【這いずりの人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause06'
            {
                var item = new LocalizeRow("StaffFailedCause06", string.Empty, "【太った人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause07'
            {
                var item = new LocalizeRow("StaffFailedCause07", string.Empty, "【犬型人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause08'
            {
                var item = new LocalizeRow("StaffFailedCause08", string.Empty, "【髪の毛人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause09'
            {
                var item = new LocalizeRow("StaffFailedCause09", string.Empty, "【長身人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause10'
            {
                var item = new LocalizeRow("StaffFailedCause10", string.Empty, "【猫型人形】\n捕まってしまった", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause11'
            {
                // Rows[585], cause 11. Causes 11 to 14 are longer multi-line texts.
                var item = new LocalizeRow("StaffFailedCause11", string.Empty, "【科学者社員の実験】\n実験中に大爆発。未許可薬品を使\n用していたことがバレて、業務停\n止処分に。負担に耐え切れず倒産", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause12'
            {
                var item = new LocalizeRow("StaffFailedCause12", string.Empty, "【テスト飛行士社員の保護】\nテスト飛行士として連れてきた\nサルが動物愛護団体の目にとま\nり起訴される。高額な賠償金が\n払えず倒産", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause13'
            {
                var item = new LocalizeRow("StaffFailedCause13", string.Empty, "【マスコットキャラの唾】\n重要な提携企業の社長にツバを\n吐く。激怒した社長が関連する\n全ての取引を中止に。", string.Empty);
                Rows.Add(item);
            }
            // Row 'StaffFailedCause14'
            {
                // Rows[588], the last staff failure cause.
                var item = new LocalizeRow("StaffFailedCause14", string.Empty, "【社長像のプレッシャー】\n社長が常に近くにいるような\n感覚にプレッシャーを感じて\n体を壊す社員続出。\n退職者が増加", string.Empty);
                Rows.Add(item);
            }
            // Row 'InAppPurchaseTitle'
            {
                // Rows[589], first of the five purchase rows at 589 to 593. The first three fill
                // both text columns.
                var item = new LocalizeRow("InAppPurchaseTitle", "Shop", "ショップ", string.Empty);
                Rows.Add(item);
            }
            // Row 'InAppPurchaseListItemTitleGold'
            {
                // Rows[590]. Its second and third columns hold different wording.
                var item = new LocalizeRow("InAppPurchaseListItemTitleGold", "Gold Card", "金の仮面", string.Empty);
                Rows.Add(item);
            }
            // Row 'InAppPurchaseListItemTitleNormal'
            {
                var item = new LocalizeRow("InAppPurchaseListItemTitleNormal", "Black Point Card", "パペットポイント", string.Empty);
                Rows.Add(item);
            }
            // Row 'InAppPurchaseRestoreTitle'
            {
                // Rows[592]. From here the second column is empty again.
                var item = new LocalizeRow("InAppPurchaseRestoreTitle", string.Empty, "復元", string.Empty);
                Rows.Add(item);
            }
            // Row 'InAppPurchaseRestoreMessage'
            {
                var item = new LocalizeRow("InAppPurchaseRestoreMessage", string.Empty, "購入済みのアイテムを再入手しました", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameMale'
            {
                // Rows[594], first of the speaker-name rows at 594 to 620.
                var item = new LocalizeRow("StoryNameMale", "Male Staff", "男性社員", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameFemale'
            {
                var item = new LocalizeRow("StoryNameFemale", "Female Staff", "女子社員", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNamePizza'
            {
                // Rows[596], the only generic role name here with an empty second column.
                var item = new LocalizeRow("StoryNamePizza", string.Empty, "ピザ店員", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameManager'
            {
                var item = new LocalizeRow("StoryNameManager", "Manager", "上司", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNamePresident'
            {
                var item = new LocalizeRow("StoryNamePresident", "President", "社長", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNextButton'
            {
                // Rows[599]. Same Japanese text as Rows[63].
                var item = new LocalizeRow("StoryNextButton", "Next", "次へ", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameAkira'
            {
                // Rows[600]. It is the only individual character name with a filled second column;
                // the rows from 601 to 620 leave it empty.
                var item = new LocalizeRow("StoryNameAkira", "Akira", "犬飼 アキラ", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameUshijima'
            {
                // Rows[601]. Its second column is empty.
                var item = new LocalizeRow("StoryNameUshijima", string.Empty, "牛島 千夏", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameTaiga'
            {
                var item = new LocalizeRow("StoryNameTaiga", string.Empty, "西岡 大牙", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameMiyao'
            {
                var item = new LocalizeRow("StoryNameMiyao", string.Empty, "宮尾 礼央", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameYashiro'
            {
                var item = new LocalizeRow("StoryNameYashiro", string.Empty, "八代 和巳", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameKine'
            {
                var item = new LocalizeRow("StoryNameKine", string.Empty, "甲子 智弘", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameRyuusei'
            {
                var item = new LocalizeRow("StoryNameRyuusei", string.Empty, "椿 竜星", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameHimeno'
            {
                var item = new LocalizeRow("StoryNameHimeno", string.Empty, "姫野 未来", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameMii'
            {
                var item = new LocalizeRow("StoryNameMii", string.Empty, "佐々木 美亥", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameMiyu'
            {
                var item = new LocalizeRow("StoryNameMiyu", string.Empty, "佐々木 美卯", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameSakura'
            {
                var item = new LocalizeRow("StoryNameSakura", string.Empty, "久遠寺 桜", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameSakai'
            {
                var item = new LocalizeRow("StoryNameSakai", string.Empty, "酒井 圭吾", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameHeike'
            {
                var item = new LocalizeRow("StoryNameHeike", string.Empty, "平家 知親", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameUozumi'
            {
                var item = new LocalizeRow("StoryNameUozumi", string.Empty, "魚住 亜弓", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameSuzuka'
            {
                var item = new LocalizeRow("StoryNameSuzuka", string.Empty, "八木 鈴香", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameSaotome'
            {
                var item = new LocalizeRow("StoryNameSaotome", string.Empty, "早乙女 まこと", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameNingyo'
            {
                // Rows[616]. Same Japanese text as Rows[91] and Rows[681].
                var item = new LocalizeRow("StoryNameNingyo", string.Empty, "人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameTangesazen'
            {
                var item = new LocalizeRow("StoryNameTangesazen", string.Empty, "タンゲサゼン", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameMaster'
            {
                var item = new LocalizeRow("StoryNameMaster", string.Empty, "人形使い", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameBoss'
            {
                // Rows[619]. Its third column holds only full-width question marks.
                var item = new LocalizeRow("StoryNameBoss", string.Empty, "？？？？", string.Empty);
                Rows.Add(item);
            }
            // Row 'StoryNameMikami'
            {
                // Rows[620], the last speaker name.
                var item = new LocalizeRow("StoryNameMikami", string.Empty, "三神", string.Empty);
                Rows.Add(item);
            }
            // Row 'RecoveryChallengeTitle'
            {
                // Rows[621], first of the four recovery rows at 621 to 624.
                var item = new LocalizeRow("RecoveryChallengeTitle", string.Empty, "審判の全回復\n購入しますか？", string.Empty);
                Rows.Add(item);
            }
            // Row 'RecoveryChallengeRecoveryTime'
            {
                // Rows[622]. D2 pads an integer to at least two digits, so formatting with 3 and 7
                // gives 03:07, and 125 minutes would show as 125. The D specifier is valid only
                // for integral types, so string.Format throws FormatException if it is given a
                // float or double.
                var item = new LocalizeRow("RecoveryChallengeRecoveryTime", string.Empty, "回復まであと{0:D2}:{1:D2}", string.Empty);
                Rows.Add(item);
            }
            // Row 'RecoveryPurchaseButton'
            {
                // Rows[623], one of two button captions. Rows[624] below is the other.
                var item = new LocalizeRow("RecoveryPurchaseButton", string.Empty, "購入して\n全回復", string.Empty);
                Rows.Add(item);
            }
            // Row 'RecoveryShowVideoButton'
            {
                var item = new LocalizeRow("RecoveryShowVideoButton", string.Empty, "動画を見て\n１回復", string.Empty);
                Rows.Add(item);
            }
            // Row 'ForceResetDescription'
            {
                // Rows[625].
                var item = new LocalizeRow("ForceResetDescription", string.Empty, "エンディング選択画面に\n移行しますか？", string.Empty);
                Rows.Add(item);
            }
            // Row 'EndSelectTitle'
            {
                // Rows[626], first of the EndSelect rows at 626 to 633.
                var item = new LocalizeRow("EndSelectTitle", string.Empty, "エンディングを\n選択して\nください", string.Empty);
                Rows.Add(item);
            }
            // Row 'EndSelectBlack'
            {
                var item = new LocalizeRow("EndSelectBlack", string.Empty, "エンディング１を見る", string.Empty);
                Rows.Add(item);
            }
            // Row 'EndSelectWhite'
            {
                var item = new LocalizeRow("EndSelectWhite", string.Empty, "エンディング２を見る", string.Empty);
                Rows.Add(item);
            }
            // Row 'EndSelectNext'
            {
                // Rows[629]. It uses full-width dashes around the subtitle on its second line.
                var item = new LocalizeRow("EndSelectNext", string.Empty, "第７章\nー宇宙開発ー", string.Empty);
                Rows.Add(item);
            }
            // Row 'EndSelectTitle2'
            {
                var item = new LocalizeRow("EndSelectTitle2", string.Empty, "社畜の人生\nーもう限界かもしれないー", string.Empty);
                Rows.Add(item);
            }
            // Row 'EndSelectPresident'
            {
                // Rows[631].
                var item = new LocalizeRow("EndSelectPresident", string.Empty, "社長の最後", string.Empty);
                Rows.Add(item);
            }
            // Row 'EndSelectEmployee'
            {
                var item = new LocalizeRow("EndSelectEmployee", string.Empty, "社畜の決断", string.Empty);
                Rows.Add(item);
            }
            // Row 'EndSelectTap'
            {
                var item = new LocalizeRow("EndSelectTap", string.Empty, "タップしてください", string.Empty);
                Rows.Add(item);
            }
            // Row 'NotificationFiftyFever'
            {
                // Rows[634], first of the notification rows at 634 to 639. Each is plain text with
                // no format fields.
                var item = new LocalizeRow("NotificationFiftyFever", string.Empty, "人形増殖モードの時間だよ", string.Empty);
                Rows.Add(item);
            }
            // Row 'NotificationSixHour'
            {
                var item = new LocalizeRow("NotificationSixHour", string.Empty, "おめでとう", string.Empty);
                Rows.Add(item);
            }
            // Row 'NotificationThreeDays'
            {
                var item = new LocalizeRow("NotificationThreeDays", string.Empty, "時間だよ", string.Empty);
                Rows.Add(item);
            }
            // Row 'NotificationSevenDays'
            {
                var item = new LocalizeRow("NotificationSevenDays", string.Empty, "試験開始", string.Empty);
                Rows.Add(item);
            }
            // Row 'NotificationFourTeenDays'
            {
                var item = new LocalizeRow("NotificationFourTeenDays", string.Empty, "お前じゃない", string.Empty);
                Rows.Add(item);
            }
            // Row 'NotificationThirtyDays'
            {
                var item = new LocalizeRow("NotificationThirtyDays", string.Empty, "見ぃつけたぁ〜っ", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine01'
            {
                // Rows[640], first tutorial line. Line k is at 639 + k.
                var item = new LocalizeRow("TutorialLine01", string.Empty, "おめでと\nダウンロード\nおめでと", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine02'
            {
                var item = new LocalizeRow("TutorialLine02", string.Empty, "早速ですが\nゲームについて説明します", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine03'
            {
                var item = new LocalizeRow("TutorialLine03", string.Empty, "ルールは簡単、「人形を使って子どもたちを捕まえてください」", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine04'
            {
                var item = new LocalizeRow("TutorialLine04", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine05'
            {
                var item = new LocalizeRow("TutorialLine05", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine06'
            {
                var item = new LocalizeRow("TutorialLine06", string.Empty, "歩いている人形を\nタップまたはフリックを\nしてください", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine07'
            {
                var item = new LocalizeRow("TutorialLine07", string.Empty, "すると\n上のメーター\nEXPが増えます", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine08'
            {
                var item = new LocalizeRow("TutorialLine08", string.Empty, "EXPがふえると\n次のステージへ\n向かうことができます", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine09'
            {
                var item = new LocalizeRow("TutorialLine09", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine10'
            {
                var item = new LocalizeRow("TutorialLine10", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine11'
            {
                var item = new LocalizeRow("TutorialLine11", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine12'
            {
                // Rows[651], the first tutorial line with text after the gap.
                var item = new LocalizeRow("TutorialLine12", string.Empty, "次は\n下のメニューから\n審判を選択します", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine13'
            {
                var item = new LocalizeRow("TutorialLine13", string.Empty, "審判は子どもたちが逃げ切ると\n合格です", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine14'
            {
                var item = new LocalizeRow("TutorialLine14", string.Empty, "ではさっそく\n下のボタンを選択\nしてください", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine15'
            {
                var item = new LocalizeRow("TutorialLine15", string.Empty, "合格です", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine16'
            {
                var item = new LocalizeRow("TutorialLine16", string.Empty, "合格すると\nPP(パペットポイント)が\n増加します", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine17'
            {
                var item = new LocalizeRow("TutorialLine17", string.Empty, "下にある\nパワーアップボタンから", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine18'
            {
                var item = new LocalizeRow("TutorialLine18", string.Empty, "PPを使って、人形の数を\n増やしたり", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine19'
            {
                var item = new LocalizeRow("TutorialLine19", string.Empty, "新しい人形を増やしたり\n新たな試練に挑戦\nしましょう", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine20'
            {
                var item = new LocalizeRow("TutorialLine20", string.Empty, "これで終了です", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine21'
            {
                var item = new LocalizeRow("TutorialLine21", string.Empty, "では健闘をお祈りします", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine22'
            {
                var item = new LocalizeRow("TutorialLine22", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine23'
            {
                var item = new LocalizeRow("TutorialLine23", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine24'
            {
                var item = new LocalizeRow("TutorialLine24", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine25'
            {
                var item = new LocalizeRow("TutorialLine25", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine26'
            {
                var item = new LocalizeRow("TutorialLine26", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine27'
            {
                var item = new LocalizeRow("TutorialLine27", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine28'
            {
                var item = new LocalizeRow("TutorialLine28", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine29'
            {
                var item = new LocalizeRow("TutorialLine29", string.Empty, string.Empty, string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine30'
            {
                // Rows[669], the first line with text after the eight empty ones.
                var item = new LocalizeRow("TutorialLine30", string.Empty, "おっと、忘れていた", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine31'
            {
                var item = new LocalizeRow("TutorialLine31", string.Empty, "ブラックカードについて\n説明するぞ", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine32'
            {
                var item = new LocalizeRow("TutorialLine32", string.Empty, "これは簡単に言ってしまう\nと経験カードだ", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine33'
            {
                var item = new LocalizeRow("TutorialLine33", string.Empty, "経験したことがカードとし\nて残っていく", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine34'
            {
                var item = new LocalizeRow("TutorialLine34", string.Empty, "これは聞くより触った方が\n早い", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine35'
            {
                var item = new LocalizeRow("TutorialLine35", string.Empty, "鍵の無いカードは経験済み\nだ。タップしてめくること\nができる", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine36'
            {
                var item = new LocalizeRow("TutorialLine36", string.Empty, "まずは下のブラックカード\nを選択してみろ", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine37'
            {
                var item = new LocalizeRow("TutorialLine37", string.Empty, "鍵付きのカードは未経験だ\nな、めくれはしないが、タ\nップしてヒントを見れる", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine38'
            {
                var item = new LocalizeRow("TutorialLine38", string.Empty, "次はその下の鍵付きカード\nをタップしてみろ", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine39'
            {
                var item = new LocalizeRow("TutorialLine39", string.Empty, "まぁそういう感じだな。\nカードをコンプリートする\nのもひとつの楽しみだ。", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialLine40'
            {
                // Rows[679], the last numbered tutorial line.
                var item = new LocalizeRow("TutorialLine40", string.Empty, "説明は以上だ\nでは、私は忙しいので\nオフィスへ戻る", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialFever'
            {
                // Rows[680].
                var item = new LocalizeRow("TutorialFever", string.Empty, "時間だよ\nボクをタップしてください", string.Empty);
                Rows.Add(item);
            }
            // Row 'TutorialStaff'
            {
                var item = new LocalizeRow("TutorialStaff", string.Empty, "人形", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsChallengeFaildIOS'
            {
                // Rows[682]. The eighteen share rows at 682 to 699 all carry this same Japanese
                // sentence, so changing the wording means editing each of them.
                var item = new LocalizeRow("SnsChallengeFaildIOS", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStaffFailedIOS'
            {
                var item = new LocalizeRow("SnsStaffFailedIOS", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsCollectionIOS'
            {
                var item = new LocalizeRow("SnsCollectionIOS", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsChallengeFaildAndroid'
            {
                var item = new LocalizeRow("SnsChallengeFaildAndroid", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStaffFailedAndroid'
            {
                var item = new LocalizeRow("SnsStaffFailedAndroid", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsCollectionAndroid'
            {
                var item = new LocalizeRow("SnsCollectionAndroid", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom01IOS'
            {
                // Rows[688], first of the random stage share rows. The six IOS rows are followed
                // by six Android rows at 694 to 699.
                var item = new LocalizeRow("SnsStageRandom01IOS", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom02IOS'
            {
                var item = new LocalizeRow("SnsStageRandom02IOS", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom03IOS'
            {
                var item = new LocalizeRow("SnsStageRandom03IOS", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom04IOS'
            {
                var item = new LocalizeRow("SnsStageRandom04IOS", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom05IOS'
            {
                var item = new LocalizeRow("SnsStageRandom05IOS", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom06IOS'
            {
                var item = new LocalizeRow("SnsStageRandom06IOS", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom01Android'
            {
                // Rows[694], first of the Android random stage rows.
                var item = new LocalizeRow("SnsStageRandom01Android", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom02Android'
            {
                var item = new LocalizeRow("SnsStageRandom02Android", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom03Android'
            {
                var item = new LocalizeRow("SnsStageRandom03Android", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom04Android'
            {
                var item = new LocalizeRow("SnsStageRandom04Android", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom05Android'
            {
                var item = new LocalizeRow("SnsStageRandom05Android", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsStageRandom06Android'
            {
                var item = new LocalizeRow("SnsStageRandom06Android", string.Empty, "「僕たちの生きた理由」のスマホアプリで遊ぼう！", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsDropItem01IOS'
            {
                // Rows[700]. Each IOS drop item row is textually identical to the Android row
                // three places later (700 and 703, 701 and 704, 702 and 705). The text includes a
                // link and hashtags after a U+3000 full-width space.
                var item = new LocalizeRow("SnsDropItem01IOS", string.Empty, "会社で写真ひろった、なにこれ...\u3000【社畜の人生〜もう限界かもしれない〜】http://studio.example/lg/shachiku #社畜の人生 #ブラック企業 #ゲーム #iPhone #Android #社畜アプリ #社畜", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsDropItem02IOS'
            {
                var item = new LocalizeRow("SnsDropItem02IOS", string.Empty, "会社で漫画ひろった、なんの漫画だろう？\u3000【社畜の人生〜もう限界かもしれない〜】http://studio.example/lg/shachiku #社畜の人生 #ブラック企業 #ゲーム #iPhone #Android #社畜アプリ #社畜", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsDropItem03IOS'
            {
                var item = new LocalizeRow("SnsDropItem03IOS", string.Empty, "会社でDVDひろった、何このパッケージ\u3000【社畜の人生〜もう限界かもしれない〜】http://studio.example/lg/shachiku #社畜の人生 #ブラック企業 #ゲーム #iPhone #Android #社畜アプリ #社畜", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsDropItem01Android'
            {
                // Rows[703]. Same text as Rows[700].
                var item = new LocalizeRow("SnsDropItem01Android", string.Empty, "会社で写真ひろった、なにこれ...\u3000【社畜の人生〜もう限界かもしれない〜】http://studio.example/lg/shachiku #社畜の人生 #ブラック企業 #ゲーム #iPhone #Android #社畜アプリ #社畜", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsDropItem02Android'
            {
                var item = new LocalizeRow("SnsDropItem02Android", string.Empty, "会社で漫画ひろった、なんの漫画だろう？\u3000【社畜の人生〜もう限界かもしれない〜】http://studio.example/lg/shachiku #社畜の人生 #ブラック企業 #ゲーム #iPhone #Android #社畜アプリ #社畜", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsDropItem03Android'
            {
                var item = new LocalizeRow("SnsDropItem03Android", string.Empty, "会社でDVDひろった、何このパッケージ\u3000【社畜の人生〜もう限界かもしれない〜】http://studio.example/lg/shachiku #社畜の人生 #ブラック企業 #ゲーム #iPhone #Android #社畜アプリ #社畜", string.Empty);
                Rows.Add(item);
            }
            // Row 'ReviewTitle'
            {
                // Rows[706], first of the review rows at 706 to 710.
                var item = new LocalizeRow("ReviewTitle", string.Empty, "レビューの時間だよ", string.Empty);
                Rows.Add(item);
            }
            // Row 'ReviewDescription'
            {
                var item = new LocalizeRow("ReviewDescription", string.Empty, "ルールは簡単、レビューを書くだけです", string.Empty);
                Rows.Add(item);
            }
            // Row 'ReviewYes'
            {
                var item = new LocalizeRow("ReviewYes", string.Empty, "書きます！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ReviewNo'
            {
                // Rows[709]. Same Japanese text as Rows[1].
                var item = new LocalizeRow("ReviewNo", string.Empty, "いいえ", string.Empty);
                Rows.Add(item);
            }
            // Row 'ReviewDecline'
            {
                var item = new LocalizeRow("ReviewDecline", string.Empty, "今後は表示しない", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsCampaign'
            {
                // Rows[711]. Plain text with a link and hashtags and no format fields, so nothing
                // in it changes at run time.
                var item = new LocalizeRow("SnsCampaign", string.Empty, "6/30までに #社畜に翼を をつけてツイートまたはリツイートした方から、抽選で3名様に、#レッドブル 1ケース（24本）をプレゼント！ http://studio.example/lg/shachiku #プレゼント #社畜 #ブラック企業", string.Empty);
                Rows.Add(item);
            }
            // Row 'SnsCampaign2'
            {
                var item = new LocalizeRow("SnsCampaign2", string.Empty, "好評につき第二弾！7月末までに@sample_game_appをフォローして、#社畜に翼を を付けてツイートした方から抽選で3名様に、#レッドブル 1ケース（24本） #プレゼント ！  http://studio.example/lg/shachiku", string.Empty);
                Rows.Add(item);
            }
            // Row 'AndroidAlreadyOwnedDescription'
            {
                // Rows[713].
                var item = new LocalizeRow("AndroidAlreadyOwnedDescription", string.Empty, "購入済みです。\\n再取得しました。", string.Empty);
                Rows.Add(item);
            }
            // Row 'ReviewYes_android'
            {
                // Rows[714], first of the three _android review rows at 714 to 716.
                var item = new LocalizeRow("ReviewYes_android", string.Empty, "書きます", string.Empty);
                Rows.Add(item);
            }
            // Row 'ReviewNo_android'
            {
                var item = new LocalizeRow("ReviewNo_android", string.Empty, "後で書く", string.Empty);
                Rows.Add(item);
            }
            // Row 'ReviewDecline_android'
            {
                var item = new LocalizeRow("ReviewDecline_android", string.Empty, "表示しない", string.Empty);
                Rows.Add(item);
            }
            // Row 'StartUpMessage01'
            {
                // Rows[717], first of the five start-up messages at 717 to 721. Its text is
                // identical to Rows[721].
                var item = new LocalizeRow("StartUpMessage01", string.Empty, "社畜A「近日予定しているアップデートで俺たちロケットを作らされるらしい」社畜B「ロケット！？宇宙でも行くの？w」社畜A「行くらしい」社畜B「え！？」", string.Empty);
                Rows.Add(item);
            }
            // Row 'StartUpMessage02'
            {
                var item = new LocalizeRow("StartUpMessage02", string.Empty, "上司「君、社内会議でアプリのアップデートが決まったから、待機しておくように。次に参入する事業は宇宙開発だ」", string.Empty);
                Rows.Add(item);
            }
            // Row 'StartUpMessage03'
            {
                var item = new LocalizeRow("StartUpMessage03", string.Empty, "社畜A「アプリのアップデートをもうすぐするらしいぞ」社畜B「そっか...また徹夜か...どんな内容になるの？」社畜A「内容は今から考えるらしい」社畜B「え、もうすぐだよね？」", string.Empty);
                Rows.Add(item);
            }
            // Row 'StartUpMessage04'
            {
                var item = new LocalizeRow("StartUpMessage04", string.Empty, "社畜A「近日予定のアップデートで社員が増えるらしいよ」社畜B「へぇ〜可愛い子が来るといいなぁ、どんな子？」社畜A「サル」社畜B「え？」社畜A「サル」", string.Empty);
                Rows.Add(item);
            }
            // Row 'StartUpMessage05'
            {
                // Rows[721]. Same text as Rows[717].
                var item = new LocalizeRow("StartUpMessage05", string.Empty, "社畜A「近日予定しているアップデートで俺たちロケットを作らされるらしい」社畜B「ロケット！？宇宙でも行くの？w」社畜A「行くらしい」社畜B「え！？」", string.Empty);
                Rows.Add(item);
            }
            // Row 'AppearPlatinaEnd'
            {
                // Rows[722].
                var item = new LocalizeRow("AppearPlatinaEnd", string.Empty, "新しいエンディング「社畜の決意」が解放されました！", string.Empty);
                Rows.Add(item);
            }
            // Row 'ClearBonus'
            {
                // Rows[723]. Two \n sequences leave a blank line before the amount, and {0} takes
                // the value unpadded, so 500 formats to "500 PP" followed by the Japanese suffix.
                var item = new LocalizeRow("ClearBonus", string.Empty, "クリアボーナス！\n\n{0} PPが付与されました！", string.Empty);
                Rows.Add(item);
            }
            // Row 'AppearNewStage'
            {
                var item = new LocalizeRow("AppearNewStage", string.Empty, "「第７章-宇宙開発-」が追加されました！", string.Empty);
                Rows.Add(item);
            }
            // Row 'Stage4Board'
            {
                // Rows[725]. It contains one line break.
                var item = new LocalizeRow("Stage4Board", string.Empty, "社長の像\n建設中", string.Empty);
                Rows.Add(item);
            }
            // Row 'PrivilegeCodeTitle'
            {
                // Rows[726], first of the privilege code rows at 726 to 731.
                var item = new LocalizeRow("PrivilegeCodeTitle", string.Empty, "社長の恩恵", string.Empty);
                Rows.Add(item);
            }
            // Row 'PrivilegeCodeDescription'
            {
                var item = new LocalizeRow("PrivilegeCodeDescription", string.Empty, "特典コードを入力してください", string.Empty);
                Rows.Add(item);
            }
            // Row 'PrivilegeCodeCorrect'
            {
                // Rows[728]. The amount is fixed text, not a {0} field, so formatting cannot
                // change it.
                var item = new LocalizeRow("PrivilegeCodeCorrect", string.Empty, "5000PPを受け取りました", string.Empty);
                Rows.Add(item);
            }
            // Row 'PrivilegeCodeInCorrect'
            {
                // Rows[729].
                var item = new LocalizeRow("PrivilegeCodeInCorrect", string.Empty, "その特典コードは正しくありません", string.Empty);
                Rows.Add(item);
            }
            // Row 'PrivilegeCodeAlready'
            {
                var item = new LocalizeRow("PrivilegeCodeAlready", string.Empty, "特典を既に受け取っています", string.Empty);
                Rows.Add(item);
            }
            // Row 'PrivilegeCodePresident'
            {
                // Rows[731], the last row appended, matching rowIds.PrivilegeCodePresident, the
                // final member. This literal uses \r\n carriage-return and line-feed pairs instead
                // of the bare \n used in the other rows.
                var item = new LocalizeRow("PrivilegeCodePresident", string.Empty, "今回だけ特別にPPをやるよ。\r\nありがたく思え！\r", string.Empty);
                Rows.Add(item);
            }
            
        }

        #region IGoogle2uDB Interface

        /// <summary>
        /// Looks up a row by id name. Enum.Parse here is case-sensitive and trims surrounding white
        /// space. It also accepts a decimal number or a comma-separated list of names: "3" yields
        /// ChallengeTitle01, and "Ok, Cancel" ORs 0 and 1 into 1 and yields Cancel. The parsed
        /// value is then used as a list index.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            // Stays null unless indexing succeeds, so each failing path returns null.
            IGoogle2uRow row = null;

            try
            {
                // Enum.Parse accepts any number that fits in an int, whether or not it is a
                // declared member. So "900" parses to an undefined rowIds, and Rows[900] then
                // throws ArgumentOutOfRangeException. That type derives from ArgumentException, so
                // it reaches the handler below just as an unknown name does.
                row = this.Rows[(int) Enum.Parse(typeof (rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                // Handles unknown names, empty or white-space strings, null (ArgumentNullException
                // derives from ArgumentException) and out-of-range numbers alike. The message goes
                // to the Unity console and the method returns null instead of throwing. For null
                // input the logged text is only the fixed phrase, because concatenating null adds
                // nothing.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return row;
        }

        /// <summary>
        /// Overload for callers that already hold a rowIds value. There is no parsing, only a cast
        /// and a list index. The value must be one of the declared members, 0 to 731, for the index
        /// to fall inside Rows.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow row = null;

            try
            {
                // The cast gives the member's declaration position. For example,
                // rowIds.ChallengeStartCount is 40 and returns the row built by the constructor's
                // 41st block.
                row = this.Rows[(int) in_RowID];
            }
            catch (KeyNotFoundException knfe)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + knfe.Message);
            }

            return row;
        }

        /// <summary>
        /// Same lookup as GetGenRow(rowIds), but it returns the concrete LocalizeRow, so callers
        /// need no cast from IGoogle2uRow.
        /// </summary>
        public LocalizeRow GetRow(rowIds in_RowID)
        {
            LocalizeRow row = null;

            try
            {
                // Example: rowIds.PrivilegeCodePresident is 731, the last element of the 732-entry
                // list.
                row = this.Rows[(int) in_RowID];
            }
            catch (KeyNotFoundException knfe)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + knfe.Message);
            }

            return row;
        }

        /// <summary>
        /// String counterpart of GetRow(rowIds), with the same parsing rules and failure handling
        /// as GetGenRow(string). A wrong-case name such as "ok" fails to parse, is logged, and
        /// yields null.
        /// </summary>
        public LocalizeRow GetRow(string in_RowString)
        {
            LocalizeRow row = null;

            try
            {
                // Parses first and indexes second. A failure in either step ends in the
                // ArgumentException handler, because an out-of-range index raises a subclass of
                // that exception.
                row = this.Rows[(int) Enum.Parse(typeof (rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                // Only the name is logged. The caller gets null and must check for it before
                // reading any text from the row.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return row;
        }

        #endregion
        /// <summary>
        /// Filled only by the constructor, in rowIds order, with 732 entries. It is a public
        /// mutable field, so inserting or removing elements from outside shifts positions, and
        /// every later id would then return a different row. Its initialiser runs before the
        /// constructor body even though it is declared last in the class.
        /// </summary>
        public List<LocalizeRow> Rows = new List<LocalizeRow>();
    }
}
