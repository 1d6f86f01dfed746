/*
 * A staff character walking on the stage, moved by a NavMeshAgent that it adds to itself.
 * Initialize supplies the model and spawn point, and it can switch the first coroutine from idle
 * wandering to a fail animation. Start skins the sprite, pins the position, sets up the agent,
 * hooks fever speed changes and clicks, then launches that coroutine. StartWorking replaces
 * whatever is running with a balloon, a surprise and a carry animation, and a walk to a point off
 * camera, after which the object is destroyed. Pause and Resume freeze and restore the animator
 * and the agent.
 */
using System;
using ES2Utils;
using Google2u;
using ObdeNex.AttributeLoader;
using Models;
using UniRx;
using UniRx.Triggers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityUtility;
using Controllers;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

namespace Views
{
    public class Staff : MonoBehaviour
    {
        private const string RESOURCES_PATH = "TexturePrefabs/Balloons";
        /// <summary>
        /// Seconds spent idle between walks: 3 normally and 1 during fever.
        /// </summary>
        private const float idleTime = 3;
        private const float feverIdleTime = 1;

        #region Inspector
        [ChildComponent(false)]
        private Button button;
        [ChildComponent(false)]
        private ImagePoints imagePoints;
        [ChildComponent(false)]
        private ScaleDirection spriteDirection;
        [TagComponent("MovableArea", "")]
        private MovableArea movableArea;
        [ChildComponent(false)]
        private Animator animator;
        [ChildComponent(false)]
        private StaffAnimationSkinning skinning;
        [ChildComponent("Balloon", true)]
        private Image balloon;

        [TagComponent("Se", "StaffTouch")]
        private PlaySe clickSe;
        #endregion
        public Models.Staff Model { get; private set; }
        public Google2u.StaffRow Row { get { return Model.Row; } }
        public Google2u.Staff.rowIds Id { get { return Model.Id; } }
        public Player Player { get { return SingletonMonoBehaviour<GameData>.SharedInstance.player; } }
        public bool IsWorkig { get; private set; }

        /// <summary>
        /// The balloon sprites are shared by every instance and filled once by the first Awake.
        /// </summary>
        private static List<Sprite> balloons = new List<Sprite>();

        private Subject<Staff> click;

        private NavMeshAgent agent;
        /// <summary>
        /// The name of the coroutine that Start launches. It must match a method name, and
        /// Initialize sets it to "_StartFail" when failStart is true.
        /// </summary>
        private string firstCoroutine = "NotWorking";
        private Vector3 lastPoint;
        /// <summary>
        /// The spawn point. SetPosition forces the object there before the agent is added.
        /// </summary>
        private Vector3 reservePosition;

        enum StaffState
        {
            Idle,
            Walk,
            Surprise,
            Carry,
            Fail,
        }

        #region Unity
        Transform cachedTransform;
        private void Awake()
        {
            AttributeLoader.LoadMultiple(this, true, true, false);

            // Only the first instance loads the balloons. Each prefab under Balloons must have a
            // SpriteRenderer.
            if (balloons.Count == 0)
            {
                var objects = Resources.LoadAll<GameObject>(RESOURCES_PATH);
                foreach (var prefab in objects)
                {
                    var spriteRenderer = prefab.GetComponent<SpriteRenderer>();
                    balloons.Add(spriteRenderer.sprite);
                }
            }
            cachedTransform = transform;
            IsWorkig = false;
        }

        // マネージャで実行してます
        public void Initialize(Models.Staff staff, Vector3 reservePosition, bool failStart = false)
        {
            Model = staff;
            this.reservePosition = reservePosition;
            // A fail start turns off automatic facing, so the sprite keeps its direction while the
            // fail animation plays.
            if(failStart)
            {
                firstCoroutine = "_StartFail";
                spriteDirection.auto = false;
            }
        }

        private IEnumerator Start()
        {
            // スキニング
            skinning.Load(Row);

            // 一度バグが出力するので予防
            yield return StartCoroutine(SetPosition());

            // エージェント設定
            agent = gameObject.AddComponent<NavMeshAgent>();
            // With angularSpeed 0 the agent never turns the transform. Facing comes from
            // spriteDirection's scale flips instead.
            agent.angularSpeed = 0;
            // Fever doubles both the walking speed and the animation speed.
            agent.speed = Player.Fever ? 2 : 1;
            agent.radius = 0.05f;
            agent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
            agent.avoidancePriority = 99;
            animator.speed = Player.Fever ? 2 : 1;

            Player.UpdateFeverAsObservable()
               .Subscribe((isFever) =>
               {
                   if (isFever)
                   {
                       animator.speed = 2;
                       agent.speed = 2;
                   }
                   else
                   {
                       animator.speed = 1;
                       // When fever ends, only a speed of 2 goes back to 1. The carry speed of 5
                       // set in _StartWorking is kept.
                       if (agent.speed.Equals(2))
                       {
                           agent.speed = 1;
                       }
                   }
               })
               .AddTo(this);

            // Each click delivered plays the touch sound.
            ClickAsObservable()
              .Subscribe((_) =>
              {
                  clickSe.Play();
              })
              .AddTo(this);

            // Entering the button while a touch is active also counts as a click, so sliding a
            // finger over the staff triggers it as well as a normal tap.
            button.OnPointerEnterAsObservable().Where((_) => Input.touchCount != 0)
                .Subscribe((_) =>
                {
                    OnClick();
                })
                .AddTo(this);

            button.onClick.AsObservable()
                .Subscribe((_) =>
                {
                    OnClick();
                })
                .AddTo(this);

            // The coroutine is launched by name, so the choice made in Initialize applies only if
            // Initialize ran before this point.
            StartCoroutine(firstCoroutine);
        }

        private IEnumerator SetPosition()
        {
            // The position is reassigned every frame until it is still in place one frame later.
            while (true)
            {
                cachedTransform.position = reservePosition;
                yield return null;
                if (cachedTransform.position == reservePosition)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// This waits until Start has added the agent, since StartWorking may be called before
        /// that.
        /// </summary>
        private IEnumerator WaitSetPosition()
        {
            while (agent == null)
            {
                yield return null;
            }
        }

        private IEnumerator MoveWait()
        {
            // フレーム毎に値が初期化されてるのでしばらく待つ
            yield return null;
            // The first frame is skipped because remainingDistance is not valid yet. After that
            // the loop runs until the target is reached, and it holds in place while the animator
            // speed is 0 (paused).
            while (agent.remainingDistance > 0)
            {
                yield return null;
                // ポーズ中なら待機
                while (animator.speed == 0)
                {
                    yield return null;
                }
            }
        }

        private IEnumerator NotWorking()
        {
            while (true)
            {
                // A random point from the movable area is cast down up to 100 units. It is used
                // only if all four image corners at the hit point are on camera and the hit's z is
                // above -2.6. Otherwise another point is tried next frame.
                lastPoint = movableArea.GetRandomPoint(50);
                RaycastHit hit;
                if (Physics.Raycast(lastPoint, Vector3.down, out hit, 100) &&
                    Camera.main.ContainsAll(imagePoints.GetPoints(hit.point)) &&
                    hit.point.z > -2.6f
                    )
                {
                    // 見えている部分
                    animator.SetTrigger(StaffState.Walk.ToString());
                }
                else
                {
                    yield return null;
                    continue;
                }

                // The agent must be active before SetDestination is called.
                while (!agent.isActiveAndEnabled)
                {
                    yield return null;
                }
                agent.SetDestination(hit.point);
                spriteDirection.SetNow(hit.point);
                yield return StartCoroutine(MoveWait());                

                animator.SetTrigger(StaffState.Idle.ToString());
                float time = 0;
                // The idle limit is read again each frame, so a fever starting mid-wait cuts the
                // wait to 1 second.
                while (time < (Player.Fever ? feverIdleTime : idleTime))
                {
                    yield return null;
                    time += Time.deltaTime;
                }
            }
        }

        private bool CheckState(StaffState state)
        {
            return animator.GetCurrentAnimatorStateInfo(0).IsName(state.ToString());
        }

        private IEnumerator _StartFail()
        {
            // Setting the current position as the destination keeps the agent in place while the
            // fail animation plays.
            agent.SetDestination(cachedTransform.position);
            animator.SetTrigger(StaffState.Fail.ToString());
            float time = 0;
            // There are two waits, each capped at 5 seconds: first for the animator to enter Fail,
            // then for it to leave Fail. failFinished fires afterwards even if either wait timed
            // out.
            while (!CheckState(StaffState.Fail) && time < 5)
            {
                yield return null;
                time += Time.deltaTime;
            }

            Debug.Log("StaffFail 1: " + CheckState(StaffState.Fail) + " " + time);

            time = 0;
            while (CheckState(StaffState.Fail) && time < 5)
            {
                yield return null;
                time += Time.deltaTime;
            }

            Debug.Log("StaffFail 2: " + CheckState(StaffState.Fail) + " " + time);
            OnFailFinished();
        }

        private void SetBalloon()
        {
            var sprite = balloons.GetRandomItem();
            balloon.sprite = sprite;
            balloon.gameObject.SetActive(true);
            balloon.SetNativeSize();
        }

        public void StartWorking()
        {
            SetBalloon();
            // The balloon is shown first. Then wandering, the fail sequence and any waiting Pause
            // or Resume are stopped before the working sequence begins.
            StopAllCoroutines();
            StartCoroutine(_StartWorking());
        }

        private IEnumerator _StartWorking()
        {
            IsWorkig = true;

            yield return StartCoroutine(WaitSetPosition());
            agent.SetDestination(cachedTransform.position);
            animator.SetTrigger(StaffState.Surprise.ToString());

            // This waits with no time limit until the animator reaches Carry from the Surprise
            // trigger.
            while (!animator.GetCurrentAnimatorStateInfo(0).IsName(StaffState.Carry.ToString()))
            {
                yield return null;
            }

            RaycastHit hit;
            while (true)
            {
                lastPoint = movableArea.GetRandomPoint(50);
                // The destination must be a point where all four corners are off camera, so the
                // staff leaves the visible area.
                if (Physics.Raycast(lastPoint, Vector3.down, out hit, 100) &&
                    Camera.main.NotContainsAll(imagePoints.GetPoints(hit.point))
                    )
                {
                    // 見えない部分
                    break;
                }
                yield return null;
            }
            // The carry run uses speed 5, which fever changes do not reset.
            agent.speed = 5;
            animator.SetTrigger(StaffState.Carry.ToString());
            agent.SetDestination(hit.point);
            spriteDirection.SetNow(hit.point);

            yield return StartCoroutine(MoveWait());
            // The object is destroyed as soon as the off-screen point is reached.
            Destroy(gameObject);
        }

        /// <summary>
        /// Each frame the first child is set to a fixed 90-degree rotation about the x axis,
        /// whatever the parent's rotation is.
        /// </summary>
        private void LateUpdate()
        {
            // スプライト回転
            cachedTransform.GetChild(0).rotation = Quaternion.AngleAxis(90, Vector3.right);
        }
        #endregion

        #region アニメーション
        public void Pause()
        {
            StartCoroutine(_Pause());
        }

        private IEnumerator _Pause()
        {
            // Pausing waits until the agent exists and logs a warning on every frame it waits.
            while (agent == null)
            {
                Debug.LogWarning("Pause wait");
                yield return null;
            }
            animator.speed = 0;
            agent.Stop();
            spriteDirection.enabled = false;
        }

        public void Resume()
        {
            StartCoroutine(_Resume());
        }

        private IEnumerator _Resume()
        {
            while (agent == null)
            {
                Debug.LogWarning("Resume wait");
                yield return null;
            }
            // Resuming restores the fever-dependent animation speed. The agent's speed is left as
            // it was.
            animator.speed = Player.Fever ? 2 : 1;
            agent.Resume();
            spriteDirection.enabled = true;
        }
        #endregion

        #region イベント
        private void OnClick()
        {
            if (click != null)
            {
                // The subject completes after the first click, so only one click from this staff
                // ever reaches subscribers.
                click.OnNext(this);
                click.OnCompleted();
            }
        }

        private Subject<Unit> failFinished;
        private void OnFailFinished()
        {
            // Nothing is sent unless FailFinishedAsObservable was called beforehand.
            if (failFinished != null)
            {
                failFinished.OnNext(Unit.Default);
            }
        }
        #endregion

        #region 値返却
        public IObservable<Staff> ClickAsObservable()
        {
            return click ?? (click = new Subject<Staff>());
        }
        public IObservable<Unit> FailFinishedAsObservable()
        {
            return failFinished ?? (failFinished = new Subject<Unit>());
        }
        #endregion
    }
}
