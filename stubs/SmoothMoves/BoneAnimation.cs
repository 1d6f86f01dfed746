// Stand-in for SmoothMoves (BoneAnimation): plays one clip at a time, clip 0 by itself when the object
// becomes active. Each frame the playing clip's state advances by speed * fps * Time.deltaTime frames,
// calls the registered UserTriggerDelegates for the user triggers it passes, and a clip stops at its
// last frame (isPlaying turns false, the frame stays there). Playing an index beyond
// the clip data adds blank clips up to it. mAnimation is the object's UnityEngine.Animation; the clips do
// not play through it, so it never reports them playing (a seek through it changes nothing).
// Only what src/ calls.
using System;
using UnityEngine;

namespace SmoothMoves
{
    public class BoneAnimation : MonoBehaviour
    {
        public AnimationClipSM_Lite[] mAnimationClips = new AnimationClipSM_Lite[0];
        public BoneAnimationState[] mAnimationStates = { new BoneAnimationState() };
        public Animation mAnimation;

        UserTriggerDelegate userTriggers;
        int playing = -1;

        public bool isPlaying
        {
            get { return playing >= 0; }
        }

        public int GetClipCount()
        {
            return mAnimationClips.Length;
        }

        public bool Play(int clipIndex)
        {
            Prepare(clipIndex + 1);
            playing = clipIndex;
            mAnimationStates[clipIndex].frame = 0f;
            return true;
        }

        public void Stop()
        {
            if (playing >= 0) mAnimationStates[playing].frame = 0f;
            playing = -1;
        }

        public void RegisterUserTriggerDelegate(UserTriggerDelegate userTriggerDelegate)
        {
            userTriggers += userTriggerDelegate;
        }

        public void UnregisterUserTriggerDelegate(UserTriggerDelegate userTriggerDelegate)
        {
            userTriggers -= userTriggerDelegate;
        }

        void Awake()
        {
            Prepare(1);
        }

        void OnEnable()
        {
            if (!isPlaying) Play(0);
        }

        void Update()
        {
            if (playing < 0) return;
            var clip = mAnimationClips[playing];
            var state = mAnimationStates[playing];
            float from = state.frame;
            float to = from + state.speed * clip.fps * Time.deltaTime;
            if (to < clip.frameCount)
            {
                state.frame = to;
                FireTriggers(clip, from, to, false);
                return;
            }
            state.frame = clip.frameCount;
            playing = -1;
            FireTriggers(clip, from, clip.frameCount, true);
        }

        // Triggers at frameCount in [from, to), or [from, to] when the clip ends at to.
        void FireTriggers(AnimationClipSM_Lite clip, float from, float to, bool includeEnd)
        {
            foreach (var trigger in clip.userTriggers)
            {
                if (trigger.frame < from || trigger.frame > to || (trigger.frame == to && !includeEnd)) continue;
                if (userTriggers != null) userTriggers(new UserTriggerEvent { tag = trigger.tag });
            }
        }

        // Blank clips up to clipCount, one state per clip, and the Animation component.
        void Prepare(int clipCount)
        {
            if (mAnimationClips.Length < clipCount)
            {
                int old = mAnimationClips.Length;
                Array.Resize(ref mAnimationClips, clipCount);
                for (int i = old; i < clipCount; i++)
                    mAnimationClips[i] = new AnimationClipSM_Lite { animationName = "Clip" + i };
            }
            if (mAnimationStates.Length < mAnimationClips.Length)
            {
                int old = mAnimationStates.Length;
                Array.Resize(ref mAnimationStates, mAnimationClips.Length);
                for (int i = old; i < mAnimationStates.Length; i++)
                    mAnimationStates[i] = new BoneAnimationState();
            }
            if (mAnimation == null)
            {
                mAnimation = GetComponent<Animation>();
                if (mAnimation == null) mAnimation = gameObject.AddComponent<Animation>();
            }
        }
    }
}
