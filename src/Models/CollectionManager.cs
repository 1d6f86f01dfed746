/*
 * Grants collection entries in response to game events. It subscribes to the player's stage, staff
 * and challenge update streams and to two bankruptcy streams. Each handler scans the Collection
 * rows for one condition and passes every matching row to Player.AddCollection. Matching differs
 * per condition: a stage or click count must equal the row's value, a staff count must reach it,
 * and releases and failures compare names or ids with the row's _Id. All subscriptions are tied to
 * this component's lifetime.
 */
using UnityEngine;
using Google2u;
using UniRx;
using Controllers;
using ObdeNex.AttributeLoader;

namespace Models
{
    public class CollectionManager : AttributeLoaderBaseBehaviour
    {
        /// <summary>
        /// Supplies the challenge bankruptcy stream and the current Row that
        /// HandleChallengeBankrupt checks.
        /// </summary>
        [TagComponent("ChallengeManager", "")]
        ChallengeManager challengeManager;
        [TagComponent("StageManager", "")]
        StageManager stageManager;

        private Player Player { get { return UnityUtility.SingletonMonoBehaviour<GameData>.SharedInstance.player; } }

        void Start()
        {
            this.Player.UpdateStageAsObservable()
                .Subscribe((_) => { HandleUpdateStage(); })
                .AddTo(this);
            this.Player.UpdateStaffSpawnCountAsObservable()
                .Subscribe(count => { HandleUpdateStaffSpawnCount(count); })
                .AddTo(this);
            this.Player.UpdateStaffListAsObservable()
                .Subscribe(staff => { HandleUpdateStaffList(staff); })
                .AddTo(this);
            this.Player.UpdateStaffClickCountAsObservable()
                .Subscribe(staff => { HandleUpdateStaffClickCount(staff); })
                .AddTo(this);
            this.Player.UpdateChallengesAsObservable()
                .Subscribe(row => { HandleUpdateChallenges(row); })
                .AddTo(this);
            challengeManager.BankruptAsObaservable()
                .Subscribe(_ => { HandleChallengeBankrupt(); })
                .AddTo(this);
            stageManager.BankruptAsObservable()
                .Subscribe(staff => { HandleStaffBankrupt(staff); })
                .AddTo(this);
        }

        void HandleUpdateStage()
        {
            var collections = Google2u.Collection.Instance.GetCollection(CollectionCondition.Office);
            foreach (var one in collections)
            {
                // This is an exact match, so only the entry for the stage just reached is granted.
                if (Player.Stage == one._ConditionValue)
                {
                    Player.AddCollection(one);
                }
            }
        }

        void HandleUpdateStaffSpawnCount(int count)
        {
            var collections = Google2u.Collection.Instance.GetCollection(CollectionCondition.StaffCount);
            foreach (var one in collections)
            {
                // This is a threshold test: a count of 12 matches rows with values 10 and 5 alike,
                // so earlier rows reach AddCollection again on each later emission.
                if (count >= one._ConditionValue)
                {
                    Player.AddCollection(one);
                }
            }
        }

        void HandleUpdateStaffList(Staff staff)
        {
            var collections = Google2u.Collection.Instance.GetCollection(CollectionCondition.StaffRelease);
            foreach (var one in collections)
            {
                // Compares the staff row name with _Id, whereas HandleUpdateStaffClickCount and
                // HandleStaffBankrupt compare the id's enum name instead.
                if (staff.Row.GetName() == one._Id)
                {
                    Player.AddCollection(one);
                }
            }
        }

        void HandleUpdateStaffClickCount(Staff staff)
        {
            var collections = Google2u.Collection.Instance.GetCollection(CollectionCondition.StaffClickCount);
            foreach (var one in collections)
            {
                // This is equality, not a threshold: the entry is granted only on the emission
                // whose click count equals the value, e.g. a value of 100 must be reported
                // exactly.
                if (staff.Id.ToString() == one._Id && staff.ClickCount == one._ConditionValue)
                {
                    Player.AddCollection(one);
                }
            }
        }

        void HandleStaffBankrupt(Staff staff)
        {
            var collections = Google2u.Collection.Instance.GetCollection(CollectionCondition.StaffFail);
            foreach (var one in collections)
            {
                if (staff.Id.ToString() == one._Id)
                {
                    Player.AddCollection(one);
                }
            }
        }

        void HandleUpdateChallenges(ChallengeRow row)
        {
            var collections = Google2u.Collection.Instance.GetCollection(CollectionCondition.ChallengeRelease);
            foreach (var one in collections)
            {
                if (row.GetName() == one._Id)
                {
                    Player.AddCollection(one);
                }
            }
        }

        void HandleChallengeBankrupt()
        {
            var collections = Google2u.Collection.Instance.GetCollection(CollectionCondition.ChallengeFail);
            foreach (var one in collections)
            {
                // Uses the manager's current row at the moment the event arrives, not a value
                // carried by the event.
                if (challengeManager.Row.GetName() == one._Id)
                {
                    Player.AddCollection(one);
                }
            }
        }
    }
}
