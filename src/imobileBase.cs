/*
 * Holds the partner and media IDs that subclasses pass when registering a full-screen spot.
 */
using UnityEngine;
using UniRx;

public class imobileBase : MonoBehaviour
{
    protected const string partnerId = "YOUR_IMOBILE_PARTNER_ID";
    protected const string mediaId = "YOUR_IMOBILE_MEDIA_ID";
}
