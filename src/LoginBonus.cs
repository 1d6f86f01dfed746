/*
 * Shows the login bonus stamp card. PlayStamp reveals one stamp per login day and then plays the
 * animation on the newest one. Close hides the card unless that animation is still running.
 */
using System.Collections;
using UnityEngine;
using Models;
using UnityUtility;

public class LoginBonus : MonoBehaviour {
    [SerializeField]
    private GameObject[] stamps;

    [SerializeField]
    private GameObject group;

    private bool isStamping;

    void Awake()
    {
        group.SetActive (false);
    }

    public void PlayStamp()
    {
        StartCoroutine (WaitStamp ());
    }

    private IEnumerator WaitStamp()
    {
        isStamping = true;
        group.SetActive (true);
        var count = GameData.SharedInstance.player.LoginCount;
        Animation hitAnimation = null;
        // A count of zero is shown as a full card of seven stamps.
        if(count == 0) {
            count = 7;
        }
        foreach (var stamp in stamps) {
            stamp.SetActive(false);
        }
        // Stamps before the last day appear at once. The last one is hidden and its Animation is
        // kept, so it appears only when it plays. With a count of 3, stamps 0 and 1 show and stamp
        // 2 waits.
        for (var i = 0; i < count; i++) {
            stamps[i].SetActive(true);
            if(i == count - 1) {
                stamps[i].SetActive(false);
                hitAnimation = stamps[i].GetComponent<Animation>();
                break;
            }
        }
        yield return new WaitForSeconds(0.5f);
        if(hitAnimation != null) {
            hitAnimation.gameObject.SetActive(true);
            hitAnimation.Play();
            while(hitAnimation.isPlaying) {
                yield return 0;
            }
            // Cleared only after the animation ends, which is what makes Close ignore calls made
            // during the stamp.
            isStamping = false;
        }
    }

    public void Close()
    {
        if(isStamping) {
            return;
        }
        group.SetActive (false);
    }
}
