/*
 * Keeps one player state object: it loads it at start, saves it when the app pauses, and runs the
 * coroutines that drive the fever and boss-order timers. CreatePlayer builds a Player and
 * subscribes handlers that start or stop those coroutines by name, so StopCoroutine with the same
 * string can cancel them. The timers live on the player and are polled every frame or every
 * second. Flags such as Fever, CanFever, StageFever and OrderOfTheBoss are written back when their
 * timers expire.
 */
using UnityEngine;
using UnityUtility;
using UniRx;
using Google2u;

using System.Collections;

namespace Models
{
    /// <summary>
    /// プレイヤーのゲーム情報
    /// </summary>
    public class GameData : SingletonMonoBehaviour<GameData>
    {
        [HideInInspector]
        public Player player;

        bool initSave;

        void Awake()
        {
            // A duplicate finds more than one tagged object and destroys itself before building a
            // player, so only the first copy loads data and runs timers.
            var objects = GameObject.FindGameObjectsWithTag("GameData");
            if (objects.Length != 1)
            {
                Destroy(gameObject);
                return;
            }
            CreatePlayer();
            Load();
            // When the prologue has been seen but the tutorial is unfinished, the loaded data is
            // replaced by a fresh player that keeps only the prologue flag.
            if (player.prologue && !player.tutorial)
            {
                CreatePlayer();
                player.prologue = true;
            }

            // These start after Load because they read the loaded timers and counters.
            StartOrderOfTheBossAutoRecover();
            StartCoroutine(FiftyFeverTimeWatcher());
            StartCoroutine(SaveLeaveFeverTimer());
        }

        void CreatePlayer()
        {
            player = new Player();
            player.UpdateOrderOfTheBossAsObservable()
                .Subscribe(orderOfTheBoss => { HandleUpdateOderOfTheBoss(orderOfTheBoss); })
                .AddTo(this);
            player.UpdateFeverAsObservable()
                .Subscribe(isFever => { HandleUpdateFever(isFever); })
                .AddTo(this);
            player.UpdateStageAsObservable()
                .Subscribe(_ => { HandleUpdateStageOnFever(); })
                .AddTo(this);
            player.UpdateStageFeverAsObservable()
                .Subscribe(isStageFever => { HandleUpdateStageFever(isStageFever); })
                .AddTo(this);

            player.UpdateSalesAmountAsObservable()
                .Subscribe(_ =>
                {
                    // Sets the flag once AllowInterstitial is true, and the log appears only the
                    // first time.
                    if (player.AllowInterstitial)
                    {
                        if (!player.alreadyAllowInterstitial)
                        {
                            Debug.Log("GameData set alreadyAllowInterstitial flag");
                        }
                        player.alreadyAllowInterstitial = true;
                    }
                })
                .AddTo(this);
        }

        void OnApplicationPause(bool pause)
        {
            Debug.Log("OnApplication Pause " + pause);
            if (pause)
            {
                // ResetSaveData only raises this flag. The fresh player replaces the old one here,
                // just before saving, so the reset state is what gets written.
                if (initSave)
                {
                    initSave = false;
                    CreatePlayer();
                }
                Save();
            }
            else
            {
                player.CheckTimer();
            }
            
            if (pause)
            {
                Debug.Log ("go to Background");
                IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.endSession ();
            }
            else
            {
                Debug.Log ("go to Foreground");
                IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startSession ();
            }
        }

        /// <summary> ゲーム情報をセーブする </summary>
        public void Save()
        {
            Debug.Log("Save!");
            player.Save();
        }

        /// <summary> ゲーム情報をロードする </summary>
        public void Load()
        {
            Debug.Log("Load!");
            player.Load();
            Login();
            player.AddCollectionToFirstChallenge();
        }

        /// <summary>
        /// ログイン処理
        /// </summary>
        public void Login()
        {
            Debug.Log("Login");
            // Player.Login is skipped until the tutorial flag is set.
            if (player.tutorial)
            {
                player.Login();
            }
        }

        /// <summary>
        /// 次回起動時にセーブデータをリセットするか
        /// </summary>
        public void ResetSaveData()
        {
            initSave = true;
        }

        /// <summary>
        /// フィーバータイム中かどうかを更新
        /// </summary>
        /// <param name="isFever">フィーバー中か</param>
        void HandleUpdateFever(bool isFever)
        {
            if (isFever)
            {
                // Started by name so HandleUpdateStageOnFever can stop it with
                // StopCoroutine("FeverTimer"). Once it is stopped, this timer no longer clears
                // Fever.
                StartCoroutine("FeverTimer");
            }
        }

        IEnumerator FeverTimer()
        {
            // Waits for the fever time from the first Constants row, then ends fever.
            yield return new WaitForSeconds(Constants.Instance.Rows[0]._FeverTime);
            player.Fever = false;
        }

        IEnumerator StageFeverTimeWatcher()
        {
            Debug.LogWarning("StageFeverTimeWatcher Start " + player.StageFeverTimer.IsOver);
            while (!player.StageFeverTimer.IsOver){ yield return null; }
            Debug.LogWarning("StageFeverTimeWatcher Finish");
            player.StageFever = false;
        }

        IEnumerator FiftyFeverTimeWatcher()
        {
            // Starts the timer only when it is not valid, so a valid loaded timer is not
            // restarted.
            if (!player.FiftyFeverTimer.IsValid)
            {
                player.FiftyFeverTimer.Start();
            }
            Debug.Log("FiftyFeverTimeWatcher Start " + player.FiftyFeverTimer.Remain.TotalMinutes);
            while (true)
            {
                // Each cycle polls once a second until the timer is over, raises CanFever, waits
                // each frame until something else clears it, then resets and restarts the timer.
                while (!player.FiftyFeverTimer.IsOver) { yield return new WaitForSeconds(1f); }
                Debug.Log("FiftyFeverTimeWatcher CanFever");
                player.CanFever = true;

                while (player.CanFever) { yield return null; }
                Debug.Log("FiftyFeverTimeWatcher Reset");
                player.FiftyFeverTimer.Reset();
                player.FiftyFeverTimer.Start();
            }
        }

        void HandleUpdateStageOnFever()
        {
            StopCoroutine("FeverTimer");
        }

        void HandleUpdateStageFever(bool isStageFever)
        {
            if (isStageFever)
            {
                // Stopping before starting makes a new stage fever restart the watcher instead of
                // running two copies.
                StopCoroutine("StageFeverTimeWatcher");
                StartCoroutine("StageFeverTimeWatcher");
            }
        }

        IEnumerator SaveLeaveFeverTimer()
        {
            while (true)
            {
                float time = Constants.Instance.Rows[0]._SaveLeafFeverTime;
                var old = time;
                // Counts down only while all four conditions hold. Any change leaves the loop, and
                // the next outer pass starts again from the full time.
                while (player.Stage < 4 && !player.CanFever && !player.Fever && player.tutorial)
                {
                    time -= Time.deltaTime;
                    // Setting CanFever ends the loop on the next check, e.g. with a time of 60 it
                    // fires after 60 seconds of eligible frames.
                    if (time < 0f)
                    {
                        player.CanFever = true;
                    }
                    yield return null;
                    if (old - time > 1f)
                    {
                        old = time;
                    }
                }
                yield return null;
            }
        }

        void HandleUpdateOderOfTheBoss(int orderOfTheBoss)
        {
            Debug.Log("GameData HandleUpdateOderOfTheBoss");
            StartOrderOfTheBossAutoRecover();
        }

        void StartOrderOfTheBossAutoRecover()
        {
            // Restarts recovery for any value other than 3, and the stop prevents two copies from
            // running. Since the handler calls this on every OrderOfTheBoss update, each step can
            // start the next.
            if (player.OrderOfTheBoss != 3)
            {
                StopCoroutine("OrderOfTheBossAutoRecover");
                StartCoroutine("OrderOfTheBossAutoRecover");
            }
        }

        IEnumerator OrderOfTheBossAutoRecover()
        {
            Debug.Log("OrderOfTheBossAutoRecover start");
            if (!player.orderOfTheBossRecoverTimer.IsValid)
            {
                Debug.Log("OrderOfTheBossAutoRecover invalid");
                player.orderOfTheBossRecoverTimer.Start();
            }
            while (!player.orderOfTheBossRecoverTimer.IsOver)
            {
				yield return null;
                if (player.OrderOfTheBoss == 3)
                {
                    yield break;
                }
            }
            Debug.Log("OrderOfTheBossAutoRecover over");
            player.orderOfTheBossRecoverTimer.Reset();
            player.OrderOfTheBoss++;
        }
    }
}
