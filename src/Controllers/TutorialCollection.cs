/*
 * Declares a story scene type that adds nothing to StoryBase.
 */
using UnityEngine;
using UnityUtility;

namespace Controllers
{
    public class TutorialCollection : StoryBase
    {
    }
}
