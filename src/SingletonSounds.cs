/*
 * Its inherited Awake destroys this object when another SingletonSounds already exists.
 */
using UnityEngine;

public class SingletonSounds : Singleton<SingletonSounds> {

}
