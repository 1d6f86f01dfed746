using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityUtility
{
    /// <summary>
    /// A Utility Class for running code on the main thread.
    /// </summary>
    public class UnityThread : SingletonMonoBehaviour<UnityThread>
    {
        /// <summary>
        /// The Main Thread Queue for Low priority Actions.
        /// </summary>
        private static Queue<Action> lowPriorityActions;

        /// <summary>
        /// The Main Thread Queue for High priority Actions.
        /// </summary>
        private static Queue<Action> highPriorityActions;

        /// <summary>
        /// Awakes the singleton instance.
        /// </summary>
        void Awake()
        {
            // The queues exist only after Awake, so ExecuteNextUpdate and ExecuteLowPriority must
            // not be called before the instance has woken. Locking a null queue throws.
            lowPriorityActions = new Queue<Action>();
            highPriorityActions = new Queue<Action>();
            // Keeps the queues draining across scene loads.
            DontDestroyOnLoad(this);
        }
 
        /// <summary>
        /// Tries to run an action in the main thread's Update loop.
        /// All queued high priority actions run first; if any ran, no low
        /// priority action runs in this update.
        /// </summary>
        void Update()
        {
            bool didRunHighPriorityAction = false;
            // Actions run while the lock is held, so enqueuing threads wait meanwhile. An action
            // here that queues more high priority work re-enters the lock, and that work runs in
            // this same update.
            lock (highPriorityActions)
            {
                while (highPriorityActions.Count > 0)
                {
                    didRunHighPriorityAction = true;
                    Action currentAction = highPriorityActions.Dequeue();
                    // If an action throws, Update stops here and the lock is released. The
                    // remaining actions stay queued for the next update.
                    currentAction.Invoke();
                }
            }
            if (didRunHighPriorityAction)
            {
                return;
            }
            lock (lowPriorityActions)
            {
                // At most one low priority action runs per update, so 30 queued actions need 30
                // updates without high priority work.
                if (lowPriorityActions.Count > 0)
                {
                    Action currentAction = lowPriorityActions.Dequeue();
                    currentAction.Invoke();
                }
            }
        }
 
        /// <summary>
        /// Initialize this instance.
        /// </summary>
        public static void Initialize()
        {
            SingletonMonoBehaviour<UnityThread>.FindOrCreateInstance();
        }

        /// <summary>
        /// Executes the next update on the main thread with high priority.
        /// High priority actions may force lower priority actions to skip.
        /// </summary>
        /// <param name="action">Action.</param>
        public static void ExecuteNextUpdate(Action action)
        {
            lock (highPriorityActions)
            {
                highPriorityActions.Enqueue(action);
            }
        }

        /// <summary>
        /// Executes the low priority action on the main thread.
        /// Low priority actions may be skipped if higher priority actions occur.
        /// </summary>
        /// <param name="action">Action.</param>
        public static void ExecuteLowPriority(Action action)
        {
            lock (lowPriorityActions)
            {
                lowPriorityActions.Enqueue(action);
            }
        }
    }
}
