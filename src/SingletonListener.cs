/*
 * Its inherited Awake destroys this object when another SingletonListener already exists.
 */
using UnityEngine;

public class SingletonListener : Singleton<SingletonListener> {

}
