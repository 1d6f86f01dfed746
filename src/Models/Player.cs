/*
 * Holds one player's game state: tutorial flags, bought challenges and staff, collection entries,
 * experience, fever flags, daily login bonus, a boss order count refilled by a timer, the current
 * stage and its sales amount. Each change is reported through a UniRx Subject that the matching
 * AsObservable method creates lazily; until that method is called, the On helpers skip the
 * notification. Save writes the state with ES2 under four identifier prefixes. Load reads back
 * each prefix group only when its file exists, then runs CheckTimer to credit boss orders earned
 * while the game was closed. RecoverTimer keeps a start time and a period, and DateTime.MinValue
 * marks it as stopped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using UnityUtility;
using Google2u;

namespace Models
{
    public class Player
	{
		/// <summary>
		/// Event argument that carries a single challenge row.
		/// </summary>
		public class ChallengesEventArgs : EventArgs {
			public readonly ChallengeRow row;

			public ChallengesEventArgs(ChallengeRow row) {
				this.row = row;
			}
		}
		
		public bool tutorial;
		public bool tutorialCollection;
		public bool tutorialFever;
		public bool prologue;
		/// <summary>
		/// Load adds one each time it finds the savedata2 file, and Save writes it back.
		/// </summary>
		private int startInterstitialCount;
		public bool alreadyAllowInterstitial;

		/// <summary>
		/// Starts with Challenge01. AddChallenge appends entries only after the price is paid.
		/// </summary>
		List<Challenge> challenges;
		Subject<ChallengeRow> updateChallenges;
		
		/// <summary>
		/// A key that is present means the entry has been added. Its value stays false until
		/// UnlockCollection sets it to true, so an entry is in one of three states: absent, added
		/// but locked, or unlocked.
		/// </summary>
		Dictionary<Collection.rowIds, bool> collections;
		Subject<CollectionRow> updateCollections;
		Subject<CollectionRow> updateCollectionFlag;

		/// <summary>
		/// SpendExperience logs an error when the balance is short but still subtracts, so callers
		/// check CanSpend or Experience before they spend.
		/// </summary>
		int experience;
		bool doubleEarnExperience;
		Subject<Unit> updateExperienceSubject;
		Subject<int> earnExperienceSubject;
		Subject<int> spendExperienceSubject;

		Subject<bool> updateCanFever;
		Subject<bool> updateFever;
		Subject<bool> updateStageFever;
		bool canFever;
		bool fever;
		bool stageFever;

		DateTime lastLoginTime;     // 最終ログイン
		int loginCount;             // ログイン回数
		bool isGetLoginBonus;
		Subject<bool> getLoginBonus;

		/// <summary>
		/// The property clamps this to 0..3, and CheckTimer adds recovered charges but caps the
		/// total at 3.
		/// </summary>
		int orderOfTheBoss;
		public RecoverTimer orderOfTheBossRecoverTimer;
		public RecoverTimer videoRecoverTimer;
		Subject<int> updateOrderOfTheBoss;

		private int salesAmount;
		Subject<Unit> updateSalesAmount;
		Subject<Unit> fullSalesAmount;
		Subject<int> diffSalesAmount;
		
		public int staffRestoreSpawnCount;      // 30秒経過したらスタッフカウントを足すが、その猶予を残しておくために別の変数で管理する
		/// <summary>
		/// Shop purchases raise this through AddStaffCount. StaffNumberOfEachStaffType divides it
		/// among the staff types.
		/// </summary>
		int staffSpawnCount;                    // 全スタッフスポーン数
		int spendExperience;
		List<Staff> staffs;
		Subject<Staff> updateStaffList;
		Subject<int> updateStaffSpawnCount;
		Subject<Staff> updateStaffClickCount;

		int stage;
		Subject<int> updateStage;

		List<string> stories;

		/// <summary>
		/// Reads the Constants table for the timer periods, so that table must be loadable before a
		/// Player is built. Subjects are still null here, so the property setters used below raise
		/// no events.
		/// </summary>
		public Player()
		{
            challenges = new List<Challenge>();
            staffs = new List<Staff>();
            collections = new Dictionary<Collection.rowIds,bool>();
			stories = new List<string>();

			prologue = false;
			tutorial = false;
			tutorialCollection = false;
			tutorialFever = false;

			fever = false;
			Repeat = new IntReactiveProperty(0);

            // Going through the property applies the 0..3 clamp, so the player starts with the
            // maximum.
            OrderOfTheBoss = 3;

            // The stage field starts at 0, so this assignment counts as a change and the stage
            // numbering starts at 1.
            Stage = 1;
			staffSpawnCount = 1;
			spendExperience = 0;

			// 初回起動のインターステイシャル
			startInterstitialCount = 0;

			//---- ログインボーナス LoginCount を一番最初に 0 を代入しないと、以下の処理が五月蠅い。
			loginCount = 0;

			alreadyAllowInterstitial = false;

			ClearCount = new IntReactiveProperty(0);

			ConstantsRow constantsRow = Constants.Instance.GetRow(Constants.rowIds.Value);

            videoRecoverTimer = new RecoverTimer(constantsRow._VideoRecoverTime);
            orderOfTheBossRecoverTimer = new RecoverTimer(constantsRow._ChallengeRecoveryTime);
			// Only the fifty-fever period is cast to int. The other two periods are passed as they
			// are.
			FiftyFeverTimer = new RecoverTimer((int)constantsRow._FiftyFeverTime);

            // Seeds the first staff member and the first challenge so that neither list starts
            // empty, then adds the collection entries that match them.
            staffs.Add(new Staff(Google2u.Staff.rowIds.Staff01));
			challenges.Add(new Challenge(Google2u.Challenge.rowIds.Challenge01));

			AddCollectionToFirstStage();
			AddCollectionToFirstStaff();
			AddCollectionToFirstChallenge();
		}

		/// <summary>
		/// Returns false whenever tutorial is false. Otherwise the checks run in order, and the
		/// first one that holds returns true. Example: on Stage 3 with a clear amount of 1000, a
		/// sales amount of 501 passes because it is above 500.
		/// </summary>
		public bool AllowInterstitial { 
			get {
				if(tutorial) {
					//---- 5回クリアしている状態では必ず表示させる
					if(alreadyAllowInterstitial) {
						return true;
					}

					//---- ステージ3で売上強化をくわえ売上がステージ2の終わり相当の金額を突破したらインターステイシャル
					if(Stage == 3 && SalesAmount > CurrentStageData._ClearSalesAmount / 2) {
						return true;
					}
					
					//---- ステージ3以降は無条件で表示
					if(Stage > 3) {
						return true;
					}
					
					//---- 一度クリアしたら倒産時にインターステイシャル
					if(ClearCount.Value > 0) {
						return true;
					}
				}

				return false;
			}
		}


		/// <summary>
		/// True from stage 3 onward, or after at least one full clear. For example, a player on
		/// stage 1 with ClearCount 1 qualifies.
		/// </summary>
		public bool AllowReview { 
			get {
				if((Stage >= 3) || (ClearCount.Value >= 1)) {
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Requires enough experience and a challenge not yet owned; otherwise nothing happens.
		/// Subscribers are notified before SpendExperience runs, so at that moment they still see
		/// the old experience total.
		/// </summary>
		public void AddChallenge(ChallengeRow row) {
			if(CanSpend(row._Price) && Contains(row) == false) {
				challenges.Add(new Challenge(row.GetId()));
				OnUpdateChallenges(row);

				SpendExperience(row._Price);
			}
		}
		
		/// <summary>
		/// Matches by the row's Equals, not by id. Returns true when any owned challenge has an
		/// equal row.
		/// </summary>
		public bool Contains(ChallengeRow row) {
			return (challenges.FindIndex(one => one.Row.Equals(row)) == -1) == false;
		}
		
		public Challenge GetRandomChallenge() {
			Debug.Log(challenges.Count);
			// Picks the item through the UnityUtility list extension.
			return challenges.GetRandomItem();
		}
		
		/// <summary>
		/// Scans the Collection table for the first row whose condition is ChallengeRelease and
		/// whose id text names Challenge01. Only that first match is added.
		/// </summary>
		public void AddCollectionToFirstChallenge() {
			foreach(var row in Collection.Instance.Rows) {
				if(row._Condition == CollectionCondition.ChallengeRelease.ToString() && row._Id == Google2u.Challenge.rowIds.Challenge01.ToString()) {
					AddCollection(row);
					break;
				}
			}
		}

		/// <summary>
		/// The subject is null until someone subscribes through UpdateChallengesAsObservable, so
		/// earlier changes are not replayed.
		/// </summary>
		void OnUpdateChallenges(ChallengeRow row) {
			if(updateChallenges != null) {
				updateChallenges.OnNext(row);
			}
		}
		
		public IObservable<ChallengeRow> UpdateChallengesAsObservable() {
			// Creates the subject on the first call and returns the same instance after that. The
			// other AsObservable methods follow this same pattern.
			return updateChallenges ?? (updateChallenges = new Subject<ChallengeRow>());
		}

		/// <summary>
		/// Stays null until StageFever is first set to true. Each true assignment replaces it with
		/// a fresh timer.
		/// </summary>
		public RecoverTimer StageFeverTimer { get; private set; }
		public RecoverTimer FiftyFeverTimer { get; private set; }

		public bool CanFever { 
			get { return canFever; }
			// Notifies on every assignment, including one that repeats the current value.
			set {
				canFever = value;
				OnUpdateCanFever(value);
			}
		}

		public bool Fever { 
			get { return fever; }
			// Turning fever on forces CanFever to false, and that notification fires before this
			// one. The Fever event itself fires only when the value actually changes.
			set {
				bool previous = fever;

				fever = value;

				if(fever) {
					CanFever = false;
				}

				if(previous != fever) {
					OnUpdateFever(value);
				}
			}
		}

		public bool StageFever { 
			get {
				return stageFever;
			}
			set {
				stageFever = value;

				if(stageFever) {
					// Every true assignment restarts the countdown from now, using the stage fever
					// time in the first Constants row.
					StageFeverTimer = new RecoverTimer((int)Constants.Instance.Rows[0]._StageFeverTime);
					StageFeverTimer.Start();
				}
				else {
					// Turning it off stops the existing timer rather than replacing it.
					StageFeverTimer.Reset();
				}

				OnUpdateStageFever(value);
            }
        }

		void OnUpdateCanFever(bool value) {
			if(updateCanFever != null) {
				updateCanFever.OnNext(value);
			}
		}

		void OnUpdateFever(bool value) {
			if(updateFever != null) {
				updateFever.OnNext(value);
			}
		}

		void OnUpdateStageFever(bool value) {
			if(updateStageFever != null) {
				updateStageFever.OnNext(value);
			}
		}
		
		public IObservable<bool> UpdateCanFeverAsObservable() {
			return updateCanFever ?? (updateCanFever = new Subject<bool>());
		}
		
		public IObservable<bool> UpdateFeverAsObservable() {
			return updateFever ?? (updateFever = new Subject<bool>());
		}
		
		public IObservable<bool> UpdateStageFeverAsObservable() {
			return updateStageFever ?? (updateStageFever = new Subject<bool>());
		}

		public int Experience {
			get { return experience; }
		}

		/// <summary>
		/// StaffClick reads this flag to double the sales amount added per click. The experience
		/// earned in StaffClick is not doubled.
		/// </summary>
		public bool DoubleEarnExperience {
			get {
				return doubleEarnExperience;
			}
			set {
				doubleEarnExperience = value;

				Debug.Log("@@@ Player DoubleEarnExperience " + doubleEarnExperience);
			}
		}

		public bool CanSpend(int value) {
			return experience >= value;
		}

		/// <summary>
		/// Fires the spend event and then the general update event, in that order, even when the
		/// balance goes negative.
		/// </summary>
		public void SpendExperience(int value) {
			if(CanSpend(value) == false) {
				Debug.LogError("Spend Error have: " + experience + " spend: " + value);
			}
			experience -= value;
			OnSpendExperience(value);
			OnUpdateExperience();
		}

		/// <summary>
		/// Has no upper cap. It fires the earn event first and then the general update event.
		/// </summary>
		public void EarnExperience(int value) {
			experience += value;
			OnEarnExperience(value);
			OnUpdateExperience();
		}

		void OnUpdateExperience() {
			if(updateExperienceSubject != null) {
				updateExperienceSubject.OnNext(Unit.Default);
			}
		}

		void OnEarnExperience(int value) {
			if(earnExperienceSubject != null) {
				earnExperienceSubject.OnNext(value);
			}
		}

		void OnSpendExperience(int value) {
			if(spendExperienceSubject != null) {
				spendExperienceSubject.OnNext(value);
			}
		}

		public IObservable<Unit> UpdateExperienceAsObservable() {
			return updateExperienceSubject ?? (updateExperienceSubject = new Subject<Unit>());
		}

		public IObservable<int> EarnExperienceAsObservable() {
			return earnExperienceSubject ?? (earnExperienceSubject = new Subject<int>());
		}

		public IObservable<int> SpendExperienceAsObaservable() {
			return spendExperienceSubject ?? (spendExperienceSubject = new Subject<int>());
		}
		//---- ログインボーナス
		public DateTime LastLoginTime { 
			get { 
				return lastLoginTime; 
			}
			set{
				lastLoginTime = value;
			}
		}	

		public int LoginCount { 
			get { 
				return loginCount; 
			}
			private set { 
				loginCount = value; 
			}
		}	
		public bool IsGetLoginBonus { 
			get { 
				return isGetLoginBonus; 
			}
			set { 
				isGetLoginBonus = value; 
			}
		}
		
		/// <summary>
		/// Grants the bonus at most once per calendar day. The bonus table is indexed by
		/// loginCount, which cycles through 0..6; for example, after index 6 is paid the counter
		/// wraps to 0. The player's state is saved immediately after the grant.
		/// </summary>
		public void Login(){
			if(isLoginBonus()){
				Debug.Log("Get Login Bonus!");
				EarnExperience(LoginBonusData.LoginBonusItem[loginCount]);
				loginCount = (loginCount + 1) % 7;
				lastLoginTime = DateTime.Now;
				isGetLoginBonus = true;
				// The stamp animation plays only when an object with that tag exists in the scene.
				// Without one, the bonus is still granted and saved.
				GameObject targetObject = GameObject.FindGameObjectWithTag("LoginBonusCanvas");
				if(targetObject != null){
					targetObject.GetComponent<LoginBonus>().PlayStamp();
				}
				Save();
			}
		}

		private bool isLoginBonus(){
			// 最終ログインと現在の日時をそれぞれ年月日までのデータで比較
			if(lastLoginTime.ToLongDateString() != DateTime.Now.ToLongDateString()){
				return true;
			}
			return false;
		}
		
		public IObservable<bool> GetLoginBonusAsObservable() {
			return getLoginBonus ?? (getLoginBonus = new Subject<bool>());
		}

        public int OrderOfTheBoss {
            get { return orderOfTheBoss; }
            // Clamps the assigned value into 0..3 and then always notifies. For example, setting
            // -1 stores 0 and setting 5 stores 3.
            set {
                orderOfTheBoss = value;

                if(orderOfTheBoss < 0) {
                    orderOfTheBoss = 0;
                }
				if(orderOfTheBoss > 3) {
					orderOfTheBoss = 3;
				}

				OnUpdateOrderOfTheBoss();
            }
		}

		/// <summary>
		/// Call this periodically and after loading. When the boss timer has run out, it adds one
		/// charge for each full period elapsed. At 3 or more charges it caps and stops the timer;
		/// otherwise Sum rebases the start time and keeps the partial period.
		/// </summary>
		public void CheckTimer() {
			if(orderOfTheBossRecoverTimer.IsOver) {
				// A stopped timer also reads as over, because it is measured from MinValue, but
				// its Count is 0. In that case nothing is added and Sum does nothing; only the
				// notification fires.
				orderOfTheBoss += orderOfTheBossRecoverTimer.Count;
				if(orderOfTheBoss >= 3) {
					orderOfTheBoss = 3;
					orderOfTheBossRecoverTimer.Reset();
				}
				else {
					// Example: with a 600 s period, 1500 s elapsed and 0 charges, Count is 2, so
					// the player gets 2 charges and the timer restarts 300 s into its next period.
					orderOfTheBossRecoverTimer.Sum();
				}
				OnUpdateOrderOfTheBoss();
			}
			
			// The video timer carries no count. It is simply stopped once its period has passed.
			if(videoRecoverTimer.IsOver) {
				videoRecoverTimer.Reset();
			}
		}

		void OnUpdateOrderOfTheBoss() {
			if(updateOrderOfTheBoss != null) {
				updateOrderOfTheBoss.OnNext(orderOfTheBoss);
			}
		}
		
		public IObservable<int> UpdateOrderOfTheBossAsObservable() {
			return updateOrderOfTheBoss ?? (updateOrderOfTheBoss = new Subject<int>());
		}

		/// <summary>
		/// Bankrupt adds one to this. It is saved and loaded as the "repeat" value.
		/// </summary>
		public IntReactiveProperty Repeat { get; private set; }

		public float PercentageSalesAmount {
			get {
				// The fraction of the stage goal reached. For example, 500 of a 1000 goal gives
				// 0.5.
				return (float)SalesAmount / CurrentStageData._ClearSalesAmount;
			}
		}
		
		public float WhiteCompanyPercentageSalesAmount {
			get {
				// Eases toward 0.9 without reaching it. For example, p = 0 gives 0, and p = 1
				// gives (1 − e^−3) × 0.9 ≈ 0.855.
				return (1f - Mathf.Exp(PercentageSalesAmount * -3f)) * 0.9f;
			}
		}

		public int SalesAmount {
			get {
				return salesAmount;
			}
			set {
				// The difference is raised from the raw assigned value before it is clamped.
				// Example: with a goal of 1000 and 900 stored, assigning 1200 reports +300 but
				// stores 1000.
				OnDiffSalesAmount(value - salesAmount);
				salesAmount = value;

				// Fires the full event on every assignment at or above the goal, not just the
				// first one. The order of events is diff, then full, then update.
				if(IsFullSalesAmount) {
					Debug.Log("OnFullSalesAmount " + salesAmount + " " + CurrentStageData._ClearSalesAmount);
					salesAmount = CurrentStageData._ClearSalesAmount;
					OnFullSalesAmount();
				}

				OnUpdateSalesAmount();
			}
		}

		public bool IsFullSalesAmount {
			get {
				return salesAmount >= CurrentStageData._ClearSalesAmount;
			}
		}

		void OnUpdateSalesAmount() {
			if(updateSalesAmount != null) {
				updateSalesAmount.OnNext(Unit.Default);
			}
		}

		void OnFullSalesAmount() {
			if(fullSalesAmount != null) {
				fullSalesAmount.OnNext(Unit.Default);
			}
		}

		void OnDiffSalesAmount(int value) {
			if(diffSalesAmount != null) {
				diffSalesAmount.OnNext(value);
			}
		}

		public IObservable<Unit> UpdateSalesAmountAsObservable() {
			return updateSalesAmount ?? (updateSalesAmount = new Subject<Unit>());
		}
		
		public IObservable<Unit> FullSalesAmountAsObservable() {
			return fullSalesAmount ?? (fullSalesAmount = new Subject<Unit>());
		}
		
		public IObservable<int> DiffSalesAmountAsObservable() {
			return diffSalesAmount ?? (diffSalesAmount = new Subject<int>());
		}

		/// <summary>
		/// ES2 reads "file?tag=name" as a tag inside a file. The four prefixes therefore give four
		/// files, and Load can check each one on its own.
		/// </summary>
		private string GetIdentifier(string tag) {
			return "savedata?tag=" + tag;
		}
		private string GetIdentifier2(string tag) {
			return "savedata2?tag=" + tag;
		}
		private string GetIdentifier3(string tag) {
			return "savedata3?tag=" + tag;
		}

		private string GetIdentifier4(string tag) {
			return "savedata4?tag=" + tag;
		}

		/// <summary>
		/// Stories, the fever flags and staffRestoreSpawnCount are not written here, so after a
		/// restart they keep the constructor's defaults.
		/// </summary>
		public void Save() {
			ES2.Save<bool>(tutorial, GetIdentifier("tutorial"));
			ES2.Save<bool>(tutorialCollection, GetIdentifier("tutorialCollection"));
			ES2.Save<bool>(tutorialFever, GetIdentifier("tutorialFever"));
			ES2.Save<bool>(prologue, GetIdentifier("prologue"));
			ES2.Save<Challenge>(challenges, GetIdentifier("challenges"));
			ES2.Save<int>(ClearCount.Value, GetIdentifier("clearCount"));
            ES2.Save<Collection.rowIds, bool>(collections, GetIdentifier("collections"));
            ES2.Save<int>(experience, GetIdentifier("experience"));
            ES2.Save<int>(orderOfTheBoss, GetIdentifier("orderOfTheBoss"));
            ES2.Save<long>(orderOfTheBossRecoverTimer.Binary, GetIdentifier("orderOfTheBossRecoverTimer"));
			ES2.Save<long>(videoRecoverTimer.Binary, GetIdentifier("videoRecoverTimer"));
            ES2.Save<int>(Repeat.Value, GetIdentifier("repeat"));
            ES2.Save<int>(salesAmount, GetIdentifier("salesAmount"));
            ES2.Save<int>(staffSpawnCount, GetIdentifier("staffSpawnCount"));
            ES2.Save<int>(spendExperience, GetIdentifier("spendExperience"));
            ES2.Save<Staff>(staffs, GetIdentifier("staffs"));
            ES2.Save<int>(stage, GetIdentifier("stage"));
            ES2.Save<long>(FiftyFeverTimer.Binary, GetIdentifier("FiftyFeverTimer"));
			ES2.Save<int>(loginCount, GetIdentifier("loginCount"));
			ES2.Save<long>(lastLoginTime.ToBinary(), GetIdentifier("lastLoginTime"));
			// The exit time is stored in the second file. On the next Load it feeds
			// CalcRestoreSpawnCount.
			ES2.Save<long>(DateTime.Now.ToBinary(), GetIdentifier2("exitTime"));		//---- ここからアプリ最後に起動した時間
			ES2.Save<int>(startInterstitialCount, GetIdentifier2("startInterstitialCount"));
			ES2.Save<bool>(doubleEarnExperience, GetIdentifier3("doubleEarnExperience"));
			ES2.Save<bool>(alreadyAllowInterstitial, GetIdentifier4("alreadyAllowInterstitial"));
		}

		/// <summary>
		/// Each group of values is read only when its file exists; otherwise the constructor
		/// defaults stay in place. Fields are assigned directly, so no Subject fires. Only
		/// ClearCount and Repeat notify, because their values are set on reactive properties.
		/// </summary>
		public void Load() {
			if(ES2.Exists("savedata")) {
				Debug.Log("Save file exists");
				tutorial = ES2.Load<bool>(GetIdentifier("tutorial"));
				tutorialCollection = ES2.Load<bool>(GetIdentifier("tutorialCollection"));
				tutorialFever = ES2.Load<bool>(GetIdentifier("tutorialFever"));
				prologue = ES2.Load<bool>(GetIdentifier("prologue"));
                challenges = ES2.LoadList<Challenge>(GetIdentifier("challenges"));
				ClearCount.Value = ES2.Load<int>(GetIdentifier("clearCount"));
                collections = ES2.LoadDictionary<Collection.rowIds, bool>(GetIdentifier("collections"));
                experience = ES2.Load<int>(GetIdentifier("experience"));
                orderOfTheBoss = ES2.Load<int>(GetIdentifier("orderOfTheBoss"));
                orderOfTheBossRecoverTimer.Binary = ES2.Load<long>(GetIdentifier("orderOfTheBossRecoverTimer"));
				videoRecoverTimer.Binary = ES2.Load<long>(GetIdentifier("videoRecoverTimer"));
                Repeat.Value = ES2.Load<int>(GetIdentifier("repeat"));
                salesAmount = ES2.Load<int>(GetIdentifier("salesAmount"));
                staffSpawnCount = ES2.Load<int>(GetIdentifier("staffSpawnCount"));
                spendExperience = ES2.Load<int>(GetIdentifier("spendExperience"));
                staffs = ES2.LoadList<Staff>(GetIdentifier("staffs"));
                stage = ES2.Load<int>(GetIdentifier("stage"));
				loginCount = ES2.Load<int>(GetIdentifier("loginCount"));
                FiftyFeverTimer.Binary = ES2.Load<long>(GetIdentifier("FiftyFeverTimer"));
				lastLoginTime = DateTime.FromBinary(ES2.Load<long>(GetIdentifier("lastLoginTime")));

				// Must run after the timer binaries are restored, so that charges earned while the
				// game was closed are credited.
				CheckTimer();
			}

			if(ES2.Exists("savedata2")) {
				Debug.Log("Save file2 exists");

				long exitTimeBinary = ES2.Load<long>(GetIdentifier2("exitTime"));
				
				CalcRestoreSpawnCount(DateTime.FromBinary(exitTimeBinary));
				// Counts starts: each load that finds the second file adds one to the saved value.
				startInterstitialCount = ES2.Load<int>(GetIdentifier2("startInterstitialCount")) + 1;
			}

			if(ES2.Exists("savedata3")) {
				Debug.Log("Save file3 exists");
				doubleEarnExperience = ES2.Load<bool>(GetIdentifier3("doubleEarnExperience"));
			}

			if(ES2.Exists("savedata4")) {
				Debug.Log("Save file4 exists");
				alreadyAllowInterstitial = ES2.Load<bool>(GetIdentifier4("alreadyAllowInterstitial"));
			}
		}

		public int StaffSpawnCount {
			get { return staffSpawnCount; }
			private set { staffSpawnCount = value; }
		}

		public int StaffCount {
			get { return staffs.Count; }
		}
		
		public int StaffNumberOfEachStaffType {
			// Rounds up. For example, 5 spawns shared among 2 staff types gives 3.
			get { return (int)Mathf.Ceil((float)StaffSpawnCount / StaffCount); }
		}

		public void AddNewStaff(StaffRow row) {
			// The ownership check matches by id. The staff list is notified before the price is
			// spent.
			if(Experience >= row._Price && Contains(row) == false) {

				Staff staff = new Staff(row.GetId());
				staffs.Add(staff);

				OnUpdateStaffList(staff);

				SpendExperience(row._Price);
			}
		}

		/// <summary>
		/// Does not check whether the row was bought before, so each call with enough experience
		/// adds one more spawn.
		/// </summary>
		public void AddStaffCount(StaffCountRow row) {
			if(Experience >= row._Price) {
				++staffSpawnCount;
				OnUpdateStaffSpawnCount(staffSpawnCount);

				SpendExperience(row._Price);
			}
		}

		/// <summary>
		/// Pass false to count the click without paying sales or experience. The lookup compares
		/// rows with ==, while Contains compares ids. A staff member not found is added for free
		/// before the click is counted.
		/// </summary>
		public void StaffClick(StaffRow row, bool addExperienceAndSalesAmount = true) {
			Google2u.Staff.rowIds id = row.GetId();

			if(addExperienceAndSalesAmount) {
				SalesAmount += row._SalesAmount * (doubleEarnExperience ? 2 : 1);
				EarnExperience(row._Experience);
			}

			Staff staff = staffs.Find(one => one.Row == row);
			if(staff == null) {
				staff = new Staff(id);
				staffs.Add(staff);
			}
			staff.AddClickCount();

			OnUpdateStaffClickCount(staff);
		}

		/// <summary>
		/// Percentage acts as a success chance in percent. For example, at 70 the roll exceeds it
		/// about 30% of the time, and that roll is reported as a failure. A staff row that is not
		/// owned never fails.
		/// </summary>
		public bool TryStaffFail(StaffRow row) {
			Staff staff = staffs.Find(one => one.Row == row);
			if(staff != null) {
				if(UnityEngine.Random.Range(0f, 100f) > (staff.Percentage)) {
					return true;
				}	
			}

			return false;
		}

		public bool Contains(StaffRow row) {
			Google2u.Staff.rowIds id = row.GetId();
			return (staffs.Count(one => one.Id == id) == 0) == false;
		}
		
		public Staff GetRandomStaff() {
			return staffs.GetRandomItem();
		}

		public Staff GetStaff(Google2u.Staff.rowIds id) {
			return staffs.Find(one => one.Id == id);
		}
		
		/// <summary>
		/// Uses whole seconds of downtime divided by the staff spawn time, with integer division.
		/// For example, 95 s away with a 30 s spawn time gives 3.
		/// </summary>
		void CalcRestoreSpawnCount(DateTime exitTime) {
			TimeSpan timeSpan = DateTime.Now - exitTime;
			staffRestoreSpawnCount = (int)timeSpan.TotalSeconds / (int)Constants.Instance.Rows[0]._StaffSpawnTime;

			Debug.Log("StaffRestoreSpawnCount: " + staffRestoreSpawnCount);
		}
		
		void OnUpdateStaffList(Staff staff) {
			if(updateStaffList != null) {
				updateStaffList.OnNext(staff);
			}
		}

		void OnUpdateStaffSpawnCount(int count) {
			if(updateStaffSpawnCount != null) {
				updateStaffSpawnCount.OnNext(count);
			}
		}

		void OnUpdateStaffClickCount(Staff staff) {
			if(updateStaffClickCount != null) {
				updateStaffClickCount.OnNext(staff);
			}
		}
		
		public IObservable<Staff> UpdateStaffListAsObservable() {
			return updateStaffList ?? (updateStaffList = new Subject<Staff>());
		}

		public IObservable<int> UpdateStaffSpawnCountAsObservable() {
			return updateStaffSpawnCount ?? (updateStaffSpawnCount = new Subject<int>());
		}

		public IObservable<Staff> UpdateStaffClickCountAsObservable() {
			return updateStaffClickCount ?? (updateStaffClickCount = new Subject<Staff>());
		}

		/// <summary>
		/// Stage is 1-based. Any stage at or past the number of rows uses the last row. For
		/// example, with 5 rows, stage 7 reads Rows[4].
		/// </summary>
		public StageRow CurrentStageData {
			get {
			    int count = Google2u.Stage.Instance.Rows.Count;
			    if (Stage >= count) {
					return Google2u.Stage.Instance.Rows[count - 1];
				}

				return Google2u.Stage.Instance.Rows[Stage - 1];
			}
		}

		public int Stage {
			get {
				return stage;
			}
			
			// Notifies only when the value actually changes.
			private set {
				if(stage != value) {
					stage = value;
					OnUpdateStage();
				}
			}
		}

		/// <summary>
		/// The stage is raised first, so the clear bonus comes from the new stage's row. Fever is
		/// cleared on the field directly, so no fever event fires and CanFever is left as it was.
		/// </summary>
		public void NextStage() {
			++Stage;

			// Going through the property reports a negative diff equal to the old amount, then
			// fires the update event.
			SalesAmount = 0;
			fever = false;

			EarnExperience(CurrentStageData._ClearBonusExperience);
		}

		public void Bankrupt() {
			// The bonus is read before the stage resets, so it comes from the stage where the
			// player went bankrupt.
			EarnExperience(CurrentStageData._BankruptBonusExperience);
			++Repeat.Value;
			SalesAmount = 0;
			fever = false;
			Stage = 1;
			stories.Clear();
		}

		/// <summary>
		/// Adds only the first Office-condition row whose condition value is 1.
		/// </summary>
		public void AddCollectionToFirstStage() {
			foreach(var row in Collection.Instance.Rows) {
				if(row._Condition == CollectionCondition.Office.ToString() && row._ConditionValue == 1) {
					AddCollection(row);
					break;
				}
			}
		}

		public IntReactiveProperty ClearCount { get; private set; }

		/// <summary>
		/// Unlike Bankrupt, this writes stage and salesAmount directly, so no stage, diff or sales
		/// events fire. Only ClearCount notifies its subscribers, and it does so before the reset.
		/// </summary>
		public void Clear() {
			ClearCount.Value += 1;
			stage = 1;
			salesAmount = 0;
			stories.Clear();
			prologue = false;
			fever = false;

			AddCollectionToClear();
   		}
	
		void OnUpdateStage() {
			if(updateStage != null) {
				updateStage.OnNext(stage);
			}
		}
		
		public IObservable<int> UpdateStageAsObservable() {
			return updateStage ?? (updateStage = new Subject<int>());
		}

		/// <summary>
		/// Ignores duplicate names. Stories are cleared on Bankrupt and Clear.
		/// </summary>
		public void AddStory(string name) {
			if(ContainsStory(name) == false) {
				stories.Add(name);
			}
		}

		public bool ContainsStory(string name) {
			return (stories.FindIndex(one => one == name) == -1) == false;
		}

        /// <summary>
        /// Returns false for every id, so every row counts toward the percentage.
        /// </summary>
        public bool IsCollectionCompleteIgnore(Collection.rowIds id)
        {
            return false;
        }

        /// <summary>
        /// Counts added entries, locked or unlocked, over all rows in the table, and truncates the
        /// result. For example, 7 of 20 gives 35, and 1 of 3 gives 33.
        /// </summary>
        public int CollectionCompletePercentage
        {
            get
            {
                int all = 0;
                int count = 0;

                foreach (string rowName in Collection.Instance.rowNames)
                {
                    Collection.rowIds rowId = Collection.Instance.GetRowId(rowName);

                    if ( IsCollectionCompleteIgnore(rowId)) continue;

                    if (collections.ContainsKey(rowId))
                    {
                        ++count;
                    }

                    ++all;
                }

                return (int)((float)count / all * 100f);
            }
        }

		/// <summary>
		/// New entries start locked (false). A duplicate id is ignored and raises no event.
		/// </summary>
		public void AddCollection(CollectionRow row) {
			Collection.rowIds id = row.GetId();

			if(collections.ContainsKey(id) == false) {
				collections.Add(id, false);
				OnUpdateCollections(row);
				Debug.Log("AddCollection " + row._Condition + " " + row._ConditionValue + " " + row._Id);
			}
		}

        private void AddCollectionToFirstStaff()
        {
            foreach (var row in Collection.Instance.Rows)
            {
                if (row._Condition == CollectionCondition.StaffRelease.ToString() && row._Id == Google2u.Staff.rowIds.Staff01.ToString())
                {
                    AddCollection(row);
                    break;
                }
            }
        }

		/// <summary>
		/// Adds Collection03 and Collection04 once the clear count reaches each row's condition
		/// value. Entries already added are skipped by AddCollection.
		/// </summary>
		private void AddCollectionToClear() {
			{
				int count = Collection.Instance.GetRow(Collection.rowIds.Collection03)._ConditionValue;
				if(ClearCount.Value >= count) {
					AddCollection(Collection.rowIds.Collection03.GetRow());
				}
			}

			{
				int count = Collection.Instance.GetRow(Collection.rowIds.Collection04)._ConditionValue;
				if(ClearCount.Value >= count) {
					AddCollection(Collection.rowIds.Collection04.GetRow());
				}
			}
		}
		
		public bool IsAddCollection(CollectionRow row) {
			Collection.rowIds id = row.GetId();
			return collections.ContainsKey(id);
		}

		/// <summary>
		/// A row that was never added reads as locked, not as an error.
		/// </summary>
		public bool IsUnlockCollection(CollectionRow row) {
			return IsAddCollection(row) && collections[row.GetId()];
		}

		/// <summary>
		/// Only affects added entries. It notifies on every call, even when the entry is already
		/// true.
		/// </summary>
		public void UnlockCollection(CollectionRow row) {
			if(IsAddCollection(row)) {
				collections[row.GetId()] = true;
				OnUpdateCollectionFlag(row);
			}
		}

		/// <summary>
		/// True when at least one added entry is still false, that is, waiting for
		/// UnlockCollection.
		/// </summary>
		public bool HasUnlock() {
			return collections.Count(
				kvp => kvp.Value == false
			) != 0;
		}

		void OnUpdateCollections(CollectionRow row) {
			if(updateCollections != null) {
				updateCollections.OnNext(row);
			}
		}

		void OnUpdateCollectionFlag(CollectionRow row) {
			if(updateCollectionFlag != null) {
				updateCollectionFlag.OnNext(row);
			}
		}
		
		public IObservable<CollectionRow> UpdateCollectionsAsObservable() {
			return updateCollections ?? (updateCollections = new Subject<CollectionRow>());
		}
		
		public IObservable<CollectionRow> UpdateCollectionFlagAsObservable() {
			return updateCollectionFlag ?? (updateCollectionFlag = new Subject<CollectionRow>());
		}
    }

    /// <summary>
    /// Measures time from a start point against a fixed period in seconds. A start of
    /// DateTime.MinValue means stopped.
    /// </summary>
    public class RecoverTimer
    {
        DateTime dateTime;
        int seconds;

        /// <summary>
        /// The timer starts stopped, and Start must be called before it counts anything.
        /// </summary>
        public RecoverTimer(int seconds)
        {
            Reset();
            this.seconds = seconds;
        }

        public void Start()
        {
            dateTime = DateTime.Now;
        }

        public void Reset()
        {
            dateTime = DateTime.MinValue;
        }

        public TimeSpan Progress
        {
            // While stopped, this is measured from MinValue and is therefore enormous.
            get { return DateTime.Now - dateTime; }
        }

        public TimeSpan Remain
        {
            get {
                // Clamps to zero once the period has passed. For example, a 600 s period with 200
                // s elapsed leaves 400 s.
                var remain = TimeSpan.FromSeconds(seconds) - Progress;

                if (remain.TotalMinutes < 0) {
                    return new TimeSpan();
                }

                return remain;
            }
        }

        public int Count
        {
            // Full periods elapsed, or 0 while stopped. For example, 1500 s elapsed over a 600 s
            // period gives 2.
            get { return IsValid ? (int)(Progress.TotalSeconds / seconds) : 0; }
        }

        public void Sum()
        {
            if (Count > 0) {
                // Moves the start so that only the partial period remains. Example: 1500 s elapsed
                // over a 600 s period leaves 300 s, so the start becomes now − 300 s.
                dateTime = DateTime.Now - TimeSpan.FromSeconds(Progress.TotalSeconds % seconds);
            }
        }

        public bool IsOver
        {
            // Also true for a stopped timer, whose remaining time clamps to zero.
            get { return Remain.TotalSeconds == 0; }
        }

        public bool IsValid
        {
            get { return dateTime != DateTime.MinValue; }
        }

        public long Binary
        {
            // Save and Load use this to round-trip the start time as a long through ToBinary and
            // FromBinary.
            get { return dateTime.ToBinary(); }
            set { dateTime = DateTime.FromBinary(value); }
        }
    }
}
