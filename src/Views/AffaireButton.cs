/*
 * On click, plays the base click sound and then places a copy of the Affaire prefab under the
 * tagged dialog canvas with its transform reset.
 */
using Google2u;
using ObdeNex.AttributeLoader;
using Models;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;

namespace Views
{
    public class AffaireButton : ButtonSe {

        [TagComponent("DialogCanvas")]
        private Transform target;
        
        [ResourcesObject("Prefabs/Affaire")]
        private GameObject affaire;

        public override void OnClick ()
        {
			base.OnClick();
			
            var copy = InstantiateUtilities.Instantiate<GameObject>(affaire);
            copy.transform.SetParent(target);
            copy.transform.Reset();
        }
    }
}
