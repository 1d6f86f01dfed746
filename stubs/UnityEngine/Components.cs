// Stand-in for Unity's built-in components as the game calls them: Camera (a top-down orthographic
// view of the ground), Canvas, CanvasGroup, SpriteRenderer, MeshFilter, Physics.Raycast (against the
// meshes on the ground), Animator (a triggered state plays a blank one-second clip, then follows the
// controller's exit transition), Animation, AudioSource (a sound plays for its clip's length) and
// NavMeshAgent (walks toward its destination at its speed).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        const float orthographicSize = 5f;

        public static Camera main
        {
            // Any camera tagged MainCamera on an active object counts, even a disabled one, unlike
            // Unity, which picks only an enabled camera.
            get { return (Camera)Engine.LiveComponents(typeof(Camera)).FirstOrDefault(c => ((Camera)c).CompareTag("MainCamera")); }
        }

        // Looks down on the ground: world x and z map to the viewport's x and y.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var center = transform.position;
            float halfHeight = orthographicSize;
            float halfWidth = orthographicSize * Screen.width / Screen.height;
            // Size 5 is fixed and the camera's rotation is ignored, unlike Unity, which uses its
            // orthographicSize and orientation; z is the camera's height above the point.
            return new Vector3((position.x - center.x) / (2 * halfWidth) + 0.5f, (position.z - center.z) / (2 * halfHeight) + 0.5f, center.y - position.y);
        }
    }

    public class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
        public bool overrideSorting { get; set; }
        public string sortingLayerName { get; set; } = "Default";
    }

    public class CanvasGroup : Behaviour
    {
        public bool blocksRaycasts { get; set; } = true;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }

        internal override void FillPlaceholder() { sprite = (Sprite)Resources.Blank(typeof(Sprite), gameObject.name); }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }

        internal override void FillPlaceholder() { mesh = Mesh.Blank(); }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
    }

    public static class Physics
    {
        // Only rays straight down are cast; they hit the first mesh lying under them.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            // Unity casts any direction against colliders and gives the nearest hit; here other
            // rays miss, and the first mesh whose bounds contain the origin wins, at its vertices'
            // average height.
            if (direction.x != 0 || direction.z != 0 || direction.y >= 0) return false;
            foreach (MeshFilter filter in Engine.LiveComponents(typeof(MeshFilter)))
            {
                if (filter.mesh == null || filter.mesh.vertices.Length == 0) continue;
                var points = filter.mesh.vertices.Select(v => filter.transform.TransformPoint(v)).ToArray();
                float y = points.Average(p => p.y);
                if (origin.x < points.Min(p => p.x) || origin.x > points.Max(p => p.x)) continue;
                if (origin.z < points.Min(p => p.z) || origin.z > points.Max(p => p.z)) continue;
                if (origin.y < y || origin.y - y > maxDistance) continue;
                hitInfo.point = new Vector3(origin.x, y, origin.z);
                return true;
            }
            return false;
        }
    }

    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = screenPoint - (Vector2)rect.position;
            return true;
        }
    }

    public struct AnimatorStateInfo
    {
        internal string state;

        public bool IsName(string name) { return state == name; }
    }

    public class Animator : Behaviour
    {
        string state = "";
        float stateTime;

        public float speed { get; set; } = 1f;

        public void SetTrigger(string name)
        {
            state = name;
            stateTime = 0;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { state = state };
        }

        internal override void EngineUpdate()
        {
            stateTime += Time.deltaTime * speed;
            string next;
            if (stateTime >= 1f && Engine.AnimatorExits.TryGetValue(state, out next))
            {
                state = next;
                stateTime = 0;
            }
        }
    }

    public class AnimationState
    {
        public float length { get { return 1f; } }
        public float time { get; set; }
    }

    public class Animation : Behaviour
    {
        readonly AnimationState current = new AnimationState();

        public bool isPlaying { get; private set; }

        /// <summary>
        /// Every name gives the same one-second state, and IsPlaying ignores its name, unlike
        /// Unity's per-clip states.
        /// </summary>
        public AnimationState this[string name] { get { return current; } }

        public bool Play()
        {
            current.time = 0;
            isPlaying = true;
            return true;
        }

        public bool IsPlaying(string name) { return isPlaying; }

        internal override void EngineUpdate()
        {
            if (!isPlaying) return;
            current.time += Time.deltaTime;
            if (current.time >= current.length) isPlaying = false;
        }
    }

    public class AudioSource : Behaviour
    {
        float remaining;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool mute { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        public void Play()
        {
            if (clip == null) return;
            isPlaying = true;
            remaining = clip.length;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (clip == null) return;
            isPlaying = true;
            remaining = Math.Max(remaining, clip.length);
        }

        public void Stop() { isPlaying = false; }

        internal override void FillPlaceholder() { clip = (AudioClip)Resources.Blank(typeof(AudioClip), gameObject.name); }

        internal override void EngineUpdate()
        {
            if (!isPlaying || loop) return;
            remaining -= Time.deltaTime;
            if (remaining <= 0) isPlaying = false;
        }
    }

    public enum ObstacleAvoidanceType { NoObstacleAvoidance }

    public class NavMeshAgent : Behaviour
    {
        Vector3 destination;
        bool hasPath;
        bool stopped;

        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float radius { get; set; } = 0.5f;
        public int avoidancePriority { get; set; } = 50;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; }

        public float remainingDistance
        {
            get
            {
                if (!hasPath) return 0;
                var here = transform.position;
                return new Vector2(destination.x - here.x, destination.z - here.z).magnitude;
            }
        }

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            hasPath = true;
            return true;
        }

        public void Stop() { stopped = true; }

        public void Resume() { stopped = false; }

        internal override void EngineUpdate()
        {
            if (!hasPath || stopped) return;
            var here = transform.position;
            var target = new Vector3(destination.x, here.y, destination.z);
            // Walks in a straight line at speed, ignoring the navmesh, obstacles, acceleration and
            // angularSpeed, unlike Unity's agent.
            transform.position = Vector3.MoveTowards(here, target, speed * Time.deltaTime);
        }
    }
}
