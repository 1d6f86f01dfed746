// The Unity player's loop, as the stand-in runs it: the world of live objects, the engine messages
// sent by reflection (Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable, OnDestroy,
// OnApplicationPause, OnLevelWasLoaded), coroutines, Invoke, deferred Destroy and scene switching.
// Game code never names this class; the host (the start) and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.StandIn
{
    public static class Engine
    {
        /// <summary>
        /// Every frame lasts exactly this long, unlike Unity, where frame time varies; FixedUpdate
        /// also runs once per frame here rather than on its own fixed timestep.
        /// </summary>
        public const float FrameTime = 1f / 30f;

        // Settings, read from the environment at each Reset.
        public static string DataPath { get; private set; }
        public static SystemLanguage Language { get; private set; }
        public static bool DebugBuild { get; private set; }

        public static int Frame { get; private set; }
        public static float Time { get; private set; }
        public static string ActiveScene { get; private set; } = "";
        public static int ActiveSceneIndex { get; private set; }

        // Everything Debug printed, and the errors (logged errors and exceptions) of this run.
        public static readonly List<string> Log = new List<string>();
        public static readonly List<string> Errors = new List<string>();
        public static bool Echo = true;

        // The animator controllers' exit transitions: a triggered state that ends goes on to this one.
        public static readonly Dictionary<string, string> AnimatorExits = new Dictionary<string, string>();

        static readonly List<GameObject> objects = new List<GameObject>();
        static List<GameObject> built;
        static int deferDepth;
        static bool inStep;
        static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        static readonly Dictionary<string, List<MonoBehaviour>> phases = new Dictionary<string, List<MonoBehaviour>>();
        static readonly List<Component> tickers = new List<Component>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<KeyValuePair<int, Action>> later = new List<KeyValuePair<int, Action>>();
        static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<string> sceneOrder = new List<string>();
        static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        static string pendingScene;
        static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();

        class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float due;
            public int frame;
        }

        static Engine() { Reset(); }

        // Forgets every object, scene, asset and setting: a fresh player, for a new run or test.
        public static void Reset()
        {
            foreach (var go in objects) MarkDestroyed(go);
            objects.Clear();
            pendingStart.Clear();
            phases.Clear();
            tickers.Clear();
            coroutines.Clear();
            invokes.Clear();
            later.Clear();
            pendingDestroy.Clear();
            scenes.Clear();
            sceneOrder.Clear();
            loads.Clear();
            pendingScene = null;
            built = null;
            deferDepth = 0;
            inStep = false;
            Frame = 0;
            Time = 0;
            ActiveScene = "";
            Log.Clear();
            Errors.Clear();
            AnimatorExits.Clear();
            Resources.Clear();
            PlayerPrefs.Clear();
            DataPath = Environment.GetEnvironmentVariable("STANDIN_DATA");
            if (string.IsNullOrEmpty(DataPath)) DataPath = System.IO.Path.Combine(Environment.CurrentDirectory, "data");
            SystemLanguage language;
            Language = Enum.TryParse(Environment.GetEnvironmentVariable("STANDIN_LANGUAGE"), out language) ? language : SystemLanguage.Japanese;
            DebugBuild = Environment.GetEnvironmentVariable("STANDIN_DEBUG_BUILD") == "1";
            int seed;
            // Without STANDIN_SEED the seed is always 1, so runs repeat, unlike Unity, which seeds
            // Random from an arbitrary value at each start.
            Random.Seed(int.TryParse(Environment.GetEnvironmentVariable("STANDIN_SEED"), out seed) ? seed : 1);
        }

        // ---- scenes -------------------------------------------------------------------------

        public static void RegisterScene(string name, Action build)
        {
            scenes[name] = build;
            if (!sceneOrder.Contains(name)) sceneOrder.Add(name);
        }

        // Loads a registered scene now (the host's start and its `scene` command).
        public static void LoadScene(string name)
        {
            if (!CheckScene(name)) return;
            LoadNow(name);
        }

        internal static bool CheckScene(string name)
        {
            if (scenes.ContainsKey(name)) return true;
            Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
            return false;
        }

        internal static void RequestScene(string name)
        {
            if (!CheckScene(name)) return;
            if (inStep) pendingScene = name;
            else LoadNow(name);
        }

        internal static AsyncOperation RequestSceneAsync(string name)
        {
            if (!CheckScene(name)) return null;
            var op = new AsyncOperation { sceneName = name };
            loads.Add(op);
            return op;
        }

        static void LoadNow(string name)
        {
            pendingScene = null;
            foreach (var root in objects.Where(o => !o.destroyed && o.transform.parent == null && !o.dontDestroyOnLoad).ToList())
            {
                DestroyNow(root);
            }
            pendingDestroy.RemoveAll(p => p.Key.destroyed);
            ActiveScene = name;
            ActiveSceneIndex = sceneOrder.IndexOf(name);
            var made = Defer(scenes[name]);
            foreach (var go in made.Where(o => o.transform.parent == null)) Wake(go);
            foreach (var b in LiveBehaviours().ToList()) Send(b, "OnLevelWasLoaded", ActiveSceneIndex);
        }

        // Builds objects with Awake held back, as Unity places every root of a scene before the first Awake.
        static List<GameObject> Defer(Action build)
        {
            var outer = built;
            built = new List<GameObject>();
            var made = built;
            deferDepth++;
            try { build(); }
            finally
            {
                deferDepth--;
                built = outer;
                outer?.AddRange(made);
            }
            return made;
        }

        // A placeholder root of a scene, as the host registers them (tag and components).
        public static GameObject CreateRoot(string name, string tag, params Type[] components)
        {
            var go = MakePlaceholder(name, null);
            if (tag != null) go.tag = tag;
            foreach (var type in components) go.AddComponent(type);
            return go;
        }

        // The composition of a prefab that Resources gives for a path (tag and components).
        public static void RegisterPrefab(string path, string tag, params Type[] components)
        {
            Resources.RegisterPrefab(path, tag, components);
        }

        // The names of the blank assets that Resources.LoadAll gives for a folder.
        public static void RegisterAssetNames(string folder, params string[] names)
        {
            Resources.RegisterNames(folder, names);
        }

        // ---- the frame loop ---------------------------------------------------------------

        public static void Run(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds / FrameTime - 0.0001);
            for (int i = 0; i < frames; i++) Step();
        }

        public static void Step()
        {
            inStep = true;
            try
            {
                Frame++;
                Time += FrameTime;
                RunStarts();
                RunPhase("FixedUpdate");
                RunPhase("Update");
                foreach (var c in tickers.ToList())
                {
                    var b = c as Behaviour;
                    if (!c.destroyed && (b != null ? b.isActiveAndEnabled : c.gameObject.activeInHierarchy)) Guard(c.EngineUpdate);
                }
                tickers.RemoveAll(c => c.destroyed);
                RunCoroutines(false);
                RunInvokes();
                RunPhase("LateUpdate");
                foreach (var op in loads.ToList())
                {
                    // A load gains 0.3 a frame (0.3, 0.6, then capped at 0.9), so it reaches 0.9
                    // on its third frame and its scene loads at that frame's end once activation
                    // is allowed and no other switch is pending; Unity's progress follows the real
                    // load.
                    op.progress = Math.Min(0.9f, op.progress + 0.3f);
                    if (op.progress >= 0.9f && op.allowSceneActivation && pendingScene == null)
                    {
                        loads.Remove(op);
                        pendingScene = op.sceneName;
                        op.progress = 1f;
                    }
                }
                if (pendingScene != null) LoadNow(pendingScene);
                RunCoroutines(true);
                foreach (var pair in pendingDestroy.ToList())
                {
                    if (pair.Value > Time + 0.0001f) continue;
                    pendingDestroy.Remove(pair);
                    DestroyNow(pair.Key);
                }
            }
            finally
            {
                inStep = false;
            }
        }

        public static void Pause(bool paused)
        {
            foreach (var b in LiveBehaviours().ToList()) Send(b, "OnApplicationPause", paused);
        }

        static void RunStarts()
        {
            for (int pass = 0; pass < 10 && pendingStart.Count > 0; pass++)
            {
                bool ran = false;
                foreach (var b in pendingStart.ToList())
                {
                    // A script whose object is destroyed this frame (a duplicate, in its Awake) never starts.
                    if (b.destroyed || b.started || pendingDestroy.Any(p => p.Key == b.gameObject && p.Value <= Time + 0.0001f)) { pendingStart.Remove(b); continue; }
                    if (!b.isActiveAndEnabled) continue;
                    pendingStart.Remove(b);
                    b.started = true;
                    ran = true;
                    // As Unity does, each script hears OnApplicationPause(false) as its object starts.
                    Send(b, "OnApplicationPause", false);
                    var routine = Send(b, "Start") as IEnumerator;
                    if (routine != null) StartCoroutine(b, routine, null);
                }
                if (!ran) break;
            }
        }

        static void RunPhase(string message)
        {
            List<MonoBehaviour> list;
            if (!phases.TryGetValue(message, out list)) return;
            foreach (var b in list.ToList())
            {
                if (b.started && b.isActiveAndEnabled) Send(b, message);
            }
            list.RemoveAll(b => b.destroyed);
        }

        static void Guard(Action action)
        {
            try { action(); }
            catch (Exception e) { Debug.LogException(e); }
        }

        // ---- objects and components --------------------------------------------------------

        internal static void Register(GameObject go)
        {
            objects.Add(go);
            built?.Add(go);
        }

        internal static GameObject MakePlaceholder(string name, Transform parent)
        {
            var go = new GameObject(name, parent != null && parent.gameObject.isAsset, true);
            if (parent != null) go.transform.SetParent(parent, false);
            return go;
        }

        internal static bool CanMake(Type type)
        {
            return typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !typeof(Transform).IsAssignableFrom(type);
        }

        internal static Component CreateComponent(Type type)
        {
            return (Component)Activator.CreateInstance(type, true);
        }

        internal static bool IsStandIn(Type type) { return type.Assembly == typeof(Engine).Assembly; }

        internal static void ComponentAdded(Component component)
        {
            var type = component.GetType();
            var mono = component as MonoBehaviour;
            if (mono != null)
            {
                foreach (var phase in new[] { "FixedUpdate", "Update", "LateUpdate" })
                {
                    if (FindMessage(type, phase, 0) == null) continue;
                    List<MonoBehaviour> list;
                    if (!phases.TryGetValue(phase, out list)) phases[phase] = list = new List<MonoBehaviour>();
                    list.Add(mono);
                }
            }
            var update = type.GetMethod("EngineUpdate", BindingFlags.Instance | BindingFlags.NonPublic);
            if (update != null && update.DeclaringType != typeof(Component)) tickers.Add(component);
            var behaviour = component as Behaviour;
            if (behaviour != null && deferDepth == 0 && component.gameObject.activeInHierarchy) WakeBehaviour(behaviour);
        }

        // Blank values for the serialized fields of a placeholder's component: engine objects
        // become blank placeholders, strings empty, arrays and lists empty.
        internal static void FillPlaceholderFields(Component component)
        {
            component.FillPlaceholder();
            foreach (var field in SerializedFields(component.GetType(), false))
            {
                if (field.GetValue(component) != null) continue;
                var type = field.FieldType;
                object value = null;
                if (type == typeof(string)) value = "";
                else if (type.IsArray) value = Array.CreateInstance(type.GetElementType(), 0);
                else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) value = Activator.CreateInstance(type);
                else if (type == typeof(GameObject)) value = MakePlaceholder(field.Name, component.transform);
                else if (typeof(Transform).IsAssignableFrom(type)) value = MakePlaceholder(field.Name, component.transform).transform;
                else if (IsStandIn(type) && CanMake(type)) value = MakePlaceholder(field.Name, component.transform).AddComponent(type);
                else if (IsStandIn(type) && typeof(Object).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
                {
                    value = Resources.Blank(type, field.Name);
                }
                if (value != null) field.SetValue(component, value);
            }
        }

        // Fields Unity serializes: public or [SerializeField], not static, readonly or [NonSerialized].
        // For the stand-in's own component types every plain field counts.
        static IEnumerable<FieldInfo> SerializedFields(Type type, bool includeStandIn)
        {
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool standIn = IsStandIn(t);
                if (standIn && !includeStandIn) continue;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized) continue;
                    if (!standIn && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    yield return f;
                }
            }
        }

        // Instantiate: copies a hierarchy with its components and serialized values, references
        // inside the copied hierarchy pointing at the copies; Awake and OnEnable run once it is whole.
        internal static Dictionary<Object, Object> CloneHierarchy(GameObject source)
        {
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var made = Defer(() =>
            {
                CloneObject(source, null, map);
                foreach (var pair in map.ToList())
                {
                    var from = pair.Key as Component;
                    if (from != null && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
                }
            });
            var root = (GameObject)map[source];
            root.name = source.name + "(Clone)";
            if (deferDepth == 0) Wake(root);
            return map;
        }

        static void CloneObject(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name, false, source.placeholder);
            go.tag = source.tag;
            go.layer = source.layer;
            go.activeSelfValue = source.activeSelfValue;
            map[source] = go;
            map[source.transform] = go.transform;
            var from = (RectTransform)source.transform;
            var to = (RectTransform)go.transform;
            to.localPosition = from.localPosition;
            to.localRotation = from.localRotation;
            to.localScale = from.localScale;
            to.sizeDelta = from.sizeDelta;
            if (parent != null) to.SetParent(parent, false);
            foreach (var component in source.components.Where(c => !(c is Transform) && !c.destroyed).ToList())
            {
                var copy = CreateComponent(component.GetType());
                copy.Attach(go);
                go.components.Add(copy);
                map[component] = copy;
                var behaviour = component as Behaviour;
                if (behaviour != null && !behaviour.enabled) ((Behaviour)copy).enabled = false;
                ComponentAdded(copy);
            }
            foreach (var child in source.transform.children.ToList()) CloneObject(child.gameObject, go.transform, map);
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            foreach (var field in SerializedFields(from.GetType(), true))
            {
                object copy;
                if (TryCopy(field.GetValue(from), field.FieldType, map, IsStandIn(field.DeclaringType), out copy)) field.SetValue(to, copy);
            }
        }

        static bool TryCopy(object value, Type type, Dictionary<Object, Object> map, bool standIn, out object copy)
        {
            copy = value;
            if (value == null || value is string || type.IsValueType) return true;
            var obj = value as Object;
            if (obj != null)
            {
                Object mapped;
                if (map.TryGetValue(obj, out mapped)) copy = mapped;
                return true;
            }
            var array = value as Array;
            if (array != null && IsPlain(type.GetElementType()))
            {
                var result = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    object element;
                    TryCopy(array.GetValue(i), type.GetElementType(), map, standIn, out element);
                    result.SetValue(element, i);
                }
                copy = result;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) && IsPlain(type.GetGenericArguments()[0]))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (var item in (IList)value)
                {
                    object element;
                    TryCopy(item, type.GetGenericArguments()[0], map, standIn, out element);
                    list.Add(element);
                }
                copy = list;
                return true;
            }
            var unityEvent = value as UnityEngine.Events.UnityEvent;
            if (unityEvent != null)
            {
                copy = unityEvent.CopyFor(target => { Object mapped; return map.TryGetValue(target, out mapped) ? mapped : target; });
                return true;
            }
            // A serializable class instance, or an array or list of such instances, is handed over
            // as is, so original and clone share it, unlike Unity, which gives the clone its own
            // copy; a field whose value fails this test keeps what the new component's constructor
            // gave it.
            return !standIn && value.GetType().IsSerializable && !(value is Delegate);
        }

        static bool IsPlain(Type type)
        {
            return type.IsValueType || type == typeof(string) || typeof(Object).IsAssignableFrom(type);
        }

        // ---- activation ---------------------------------------------------------------------

        internal static void HierarchyActiveChanged(GameObject go, bool before)
        {
            if (deferDepth > 0 || go.isAsset) return;
            bool after = go.activeInHierarchy;
            if (before == after) return;
            if (after) Wake(go);
            else Sleep(go);
        }

        static void Wake(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (var component in go.components.ToList())
            {
                var behaviour = component as Behaviour;
                if (behaviour == null || behaviour.destroyed) continue;
                WakeBehaviour(behaviour);
                if (!go.activeInHierarchy) return;
            }
            foreach (var child in go.transform.children.ToList()) Wake(child.gameObject);
        }

        static void WakeBehaviour(Behaviour behaviour)
        {
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            Enable(behaviour);
        }

        static void Enable(Behaviour behaviour)
        {
            if (behaviour.destroyed || behaviour.enableSent || !behaviour.enabled || !behaviour.gameObject.activeInHierarchy) return;
            behaviour.enableSent = true;
            Send(behaviour, "OnEnable");
            var mono = behaviour as MonoBehaviour;
            if (mono != null && !mono.started && !pendingStart.Contains(mono)) pendingStart.Add(mono);
        }

        static void Disable(Behaviour behaviour)
        {
            if (!behaviour.enableSent) return;
            behaviour.enableSent = false;
            Send(behaviour, "OnDisable");
        }

        static void Sleep(GameObject go)
        {
            foreach (var component in go.components.ToList())
            {
                var behaviour = component as Behaviour;
                if (behaviour == null) continue;
                Disable(behaviour);
                var mono = behaviour as MonoBehaviour;
                if (mono != null) StopCoroutines(mono, c => true);
            }
            foreach (var child in go.transform.children.ToList())
            {
                if (child.gameObject.activeSelfValue) Sleep(child.gameObject);
            }
        }

        internal static void EnabledChanged(Behaviour behaviour)
        {
            if (!behaviour.awoken || deferDepth > 0 || !behaviour.gameObject.activeInHierarchy) return;
            if (behaviour.enabled) Enable(behaviour);
            else Disable(behaviour);
        }

        // ---- destruction ---------------------------------------------------------------------

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time + delay));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            var go = obj as GameObject;
            if (go != null)
            {
                bool wasActive = go.activeInHierarchy;
                DestroyTree(go, wasActive);
                var parent = go.transform.parent;
                if (parent != null) parent.children.Remove(go.transform);
                return;
            }
            var component = obj as Component;
            if (component is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + component.name + "'.");
                return;
            }
            if (component != null)
            {
                var behaviour = component as Behaviour;
                if (behaviour != null)
                {
                    Disable(behaviour);
                    if (behaviour.awoken) Send(behaviour, "OnDestroy");
                    var mono = behaviour as MonoBehaviour;
                    if (mono != null) StopCoroutines(mono, c => true);
                }
                component.destroyed = true;
                component.gameObject.components.Remove(component);
                return;
            }
            obj.destroyed = true;
        }

        static void DestroyTree(GameObject go, bool active)
        {
            if (go.destroyed) return;
            var list = go.components.ToList();
            if (active)
            {
                foreach (var behaviour in list.OfType<Behaviour>()) Disable(behaviour);
            }
            foreach (var child in go.transform.children.ToList()) DestroyTree(child.gameObject, active && child.gameObject.activeSelfValue);
            foreach (var behaviour in list.OfType<Behaviour>())
            {
                if (behaviour.awoken) Send(behaviour, "OnDestroy");
                var mono = behaviour as MonoBehaviour;
                if (mono != null) StopCoroutines(mono, c => true);
            }
            MarkDestroyed(go);
            objects.Remove(go);
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (var c in go.components) c.destroyed = true;
        }

        // ---- lookups ---------------------------------------------------------------------------

        public static IEnumerable<GameObject> LiveObjects()
        {
            return objects.Where(o => !o.destroyed && o.activeInHierarchy).ToList();
        }

        internal static IEnumerable<Object> LiveComponents(Type type)
        {
            if (type == typeof(GameObject)) return LiveObjects().Cast<Object>();
            return LiveObjects().SelectMany(o => o.components).Where(c => !c.destroyed && type.IsInstanceOfType(c)).Cast<Object>().ToList();
        }

        static IEnumerable<MonoBehaviour> LiveBehaviours()
        {
            return LiveObjects().SelectMany(o => o.components).OfType<MonoBehaviour>().Where(b => !b.destroyed);
        }

        // ---- messages ------------------------------------------------------------------------

        // The engine message of that name on the most-derived type that declares it.
        static MethodInfo FindMessage(Type type, string name, int argCount)
        {
            var key = type.FullName + ":" + name + ":" + argCount;
            MethodInfo found;
            if (!methodCache.TryGetValue(key, out found)) methodCache[key] = found = FindMethod(type, name, argCount);
            return found;
        }

        internal static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                var found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && (argCount < 0 || m.GetParameters().Length == argCount));
                if (found != null) return found;
            }
            return null;
        }

        static object Send(Behaviour behaviour, string message, params object[] args)
        {
            if (!(behaviour is MonoBehaviour) || behaviour.destroyed) return null;
            var method = FindMessage(behaviour.GetType(), message, args.Length);
            if (method == null) return null;
            try
            {
                return method.Invoke(behaviour, args.Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        // ---- coroutines and Invoke -----------------------------------------------------------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if (owner.destroyed || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var coroutine = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            coroutines.Add(coroutine);
            Advance(coroutine);
            return coroutine;
        }

        static void Advance(Coroutine c)
        {
            c.advancedFrame = Frame;
            try
            {
                if (!c.routine.MoveNext())
                {
                    c.done = true;
                    return;
                }
            }
            catch (Exception e)
            {
                c.done = true;
                Debug.LogException(e);
                return;
            }
            var current = c.routine.Current;
            c.yieldFrame = Frame;
            c.waitingOn = current;
            var wait = current as WaitForSeconds;
            if (wait != null) c.resumeTime = Time + wait.seconds;
            var nested = current as IEnumerator;
            if (nested != null) c.waitingOn = StartCoroutine(c.owner, nested, null);
        }

        static bool Ready(Coroutine c, bool endOfFrame)
        {
            var waitingOn = c.waitingOn;
            if (waitingOn is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            var nested = waitingOn as Coroutine;
            if (nested != null) return nested.done;
            if (Frame <= c.yieldFrame) return false;
            if (waitingOn is WaitForSeconds) return Time >= c.resumeTime - 0.0001f;
            // Anything else yielded, such as null, a number or an AsyncOperation, resumes on the
            // next frame; Unity waits for an AsyncOperation to finish.
            return true;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            for (int pass = 0; pass < 20; pass++)
            {
                bool progressed = false;
                foreach (var c in coroutines.ToList())
                {
                    if (c.done) continue;
                    if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
                    if (c.advancedFrame == Frame && !(endOfFrame && c.waitingOn is WaitForEndOfFrame)) continue;
                    if (!Ready(c, endOfFrame)) continue;
                    Advance(c);
                    progressed = true;
                }
                coroutines.RemoveAll(c => c.done);
                if (!progressed || endOfFrame) break;
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (var c in coroutines)
            {
                if (c.owner == (object)owner && which(c)) c.done = true;
            }
        }

        internal static void Invoke(MonoBehaviour owner, string method, float delay)
        {
            invokes.Add(new Invocation { owner = owner, method = method, due = Time + delay, frame = Frame });
        }

        // For the plug-in stand-ins: a callback that a native SDK would send back on a later frame.
        internal static void Later(Action callback)
        {
            later.Add(new KeyValuePair<int, Action>(Frame, callback));
        }

        // For the plug-in stand-ins: their hidden object, a T on its own DontDestroyOnLoad GameObject,
        // made again when it compares equal to null (after a Reset).
        internal static T Hidden<T>(ref T instance, string name) where T : MonoBehaviour
        {
            if (instance == null)
            {
                var go = new GameObject(name);
                Object.DontDestroyOnLoad(go);
                instance = go.AddComponent<T>();
            }
            return instance;
        }

        // For the plug-in stand-ins: a native SDK's UnitySendMessage, the method (one string argument)
        // called on each MonoBehaviour of the active GameObject of that name that has it.
        internal static void SendMessage(string objectName, string method, string argument)
        {
            var go = objectName == null ? null : GameObject.Find(objectName);
            if (go == null)
            {
                Debug.Log("SendMessage " + method + ": no active object named " + objectName);
                return;
            }
            foreach (var component in go.GetComponents<MonoBehaviour>())
            {
                var found = FindMethod(component.GetType(), method, 1);
                if (found == null) continue;
                try { found.Invoke(component, new object[] { argument }); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            }
        }

        static void RunInvokes()
        {
            foreach (var call in later.Where(c => c.Key < Frame).ToList())
            {
                later.Remove(call);
                Guard(call.Value);
            }
            foreach (var call in invokes.ToList())
            {
                if (call.owner.destroyed) { invokes.Remove(call); continue; }
                if (Time < call.due - 0.0001f || Frame <= call.frame) continue;
                invokes.Remove(call);
                var method = FindMethod(call.owner.GetType(), call.method, 0);
                if (method == null) continue;
                try { method.Invoke(call.owner, null); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            }
        }
    }
}
