/*
 * Schedules local Android reminders while the app is paused and clears them when it resumes. On
 * pause five fixed reminders are queued with localized texts, plus one for the end of the player's
 * fifty-fever timer if time remains. On resume every local notification is cancelled, so each
 * pause starts from a clean set.
 */
using UnityEngine;
public class Notification : MonoBehaviour {
	void Awake () {
	}
	
	void OnApplicationPause(bool pause) {
		if(pause){
		    ScheduleAllNotifications();
		}
		else{
			CancelAllNotifications();
		}
	}
	
	void ScheduleAllNotifications() {	
		// 残り時間通知予約
		var messageIds = new Google2u.Localize.rowIds[] {
			Google2u.Localize.rowIds.NotificationSixHour,
			Google2u.Localize.rowIds.NotificationThreeDays,
			Google2u.Localize.rowIds.NotificationSevenDays,
			Google2u.Localize.rowIds.NotificationFourTeenDays,
			Google2u.Localize.rowIds.NotificationThirtyDays,
		};
		
		// Parallel to messageIds: entry i is the delay in seconds for message i, so both arrays
		// must keep the same length and order.
		var seconds = new int[]
		{
			21600,	// 6h
			259200,	// 3d
			604800,	// 7d
			1209600,// 14d
			2592000	// 30d
		};
		
		for(var i = 0; i < messageIds.Length; i++)
		{
			this.ScheduleNotification(seconds[i], this.GetText(messageIds[i]), true);
		}
		
		// FEVER通知
		var fever = UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player.FiftyFeverTimer.Remain;
		// Remaining time is truncated to whole seconds, so 0.7 s left gives 0 and no fever
		// reminder.
		if((int)fever.TotalSeconds != 0)
		{
			Debug.Log("FiftyFever Notification: " + fever.TotalSeconds);
            this.ScheduleNotification((int)fever.TotalSeconds, GetText(Google2u.Localize.rowIds.NotificationFiftyFever), true);
		}
	}
	
	string GetText(Google2u.Localize.rowIds id){
		return UnityUtility.SingletonMonoBehaviour<Localize>.SharedInstance.GetText(id);
	}
	
	void ScheduleNotification(int time, string message, bool sound) {
        SA_Singleton< AndroidNotificationManager>.instance.ScheduleLocalNotification("僕生き", message, time);
	}
	
	void CancelAllNotifications() {
        SA_Singleton< AndroidNotificationManager>.instance.CancelAllLocalNotifications();		
	}
}
