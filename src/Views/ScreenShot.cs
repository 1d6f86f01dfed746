/*
 * Captures the screen through SNSController and hands the texture to a callback.
 */
using ObdeNex.AttributeLoader;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Views
{
    public class ScreenShot : MonoBehaviour
    {
        public void Execute(Action<Texture2D> finished)
        {
            // Started by name, so StopCoroutine("_Execute") can stop it; the callback runs at the
            // end of a frame, not inside Execute.
            StartCoroutine("_Execute", finished);
        }
        
        private IEnumerator _Execute(Action<Texture2D> finished)
        {
            Debug.Log ("ScreenShot Start 1");
				
            // Waiting for the end of the frame lets rendering finish before the texture is saved.
            yield return new WaitForEndOfFrame();
            
            Debug.Log ("ScreenShot Start 2");

            var tex = SNSController.instance.SaveTexture(); 

            Debug.Log("ScreenShot End " + tex);
            
            finished(tex);
        }
    }
}
