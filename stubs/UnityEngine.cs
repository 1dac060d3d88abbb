// A plain stand-in for the Unity engine: only what this project calls; no scenes, frames or timing.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject
{
    public List<Component> components = new();
    public Transform transform;
    public GameObject() { transform = AddComponent<Transform>(); }
    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class Transform : Component
{
    public Transform parent;
    public Transform root => parent == null ? this : parent.root;
}

public class MonoBehaviour : Component { }

public class AnimationEvent
{
    public string functionName;
    public float time;
}

public class AnimationClip
{
    public List<AnimationEvent> events = new();
    public void AddEvent(AnimationEvent evt) => events.Add(evt);
}

public class AnimationState
{
    public AnimationClip clip = new();
}

public class Animation : Component
{
    Dictionary<string, AnimationState> states = new();
    Queue<string> queued = new();
    bool playing;
    /// <summary>
    /// Unknown names get a new empty state here; Unity returns null.
    /// </summary>
    public AnimationState this[string name] => states.TryGetValue(name, out var state) ? state : states[name] = new();

    // Calls each event's method on this object's components; a Play from an event waits for the running clip.
    public void Play(string name)
    {
        queued.Enqueue(name);
        if (playing) return;
        playing = true;
        // Events fire at once here, in list order, ignoring time; Unity's Play starts the clip and
        // fires its events in later frames.
        while (queued.Count > 0)
            foreach (AnimationEvent evt in this[queued.Dequeue()].clip.events)
                foreach (Component component in gameObject.components)
                    component.GetType().GetMethod(evt.functionName)?.Invoke(component, null);
        playing = false;
    }
}
