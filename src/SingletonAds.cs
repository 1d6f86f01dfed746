/*
 * Its inherited Awake destroys this object when another SingletonAds already exists.
 */
using UnityEngine;

public class SingletonAds : Singleton<SingletonAds> {

}
