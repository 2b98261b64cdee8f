// Stand-in for the Unity engine: what the scripts call, and a frame loop.
global using Vector3 = System.Numerics.Vector3;
global using Rect = System.Drawing.RectangleF;
using System.Collections;
namespace UnityEngine;

public class Material { }
public enum ForceMode { Impulse }
public class WaitForSeconds(float seconds) { internal float due = Component.time + seconds; }
public class Transform { public Vector3 position, forward; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
/// <summary>
/// Reports a click only when the text equals the string PlaySecond set, in that second's first
/// frame; Unity's Button draws a control and reads the mouse.
/// </summary>
public static class GUI { internal static string clicked; public static bool Button(Rect position, string text) => text == clicked; }
public static class Quaternion
{
    public static System.Numerics.Quaternion Euler(float x, float y, float z) =>
        System.Numerics.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
}
public class GameObject
{
    public Transform transform = new();
    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
    internal Component Add(Component component)
    {
        component.gameObject = this;
        Component.all.Add(component);
        return component;
    }
    public void SendMessage(string methodName) => Component.all.FindAll(c => c.gameObject == this).ForEach(c => c.Call(methodName));
}
public class Component
{
    internal static List<Component> all = new();
    internal static float time;
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    internal void Call(string methodName) => GetType().GetMethod(methodName)?.Invoke(this, null);
    internal virtual void Tick() { }
    public static Component Instantiate(Component original, Vector3 position, System.Numerics.Quaternion rotation) =>
        new GameObject { transform = { position = position, forward = Vector3.Transform(Vector3.UnitZ, rotation) } }
            .Add((Component)original.MemberwiseClone());
    public static void PlaySecond(string click)
    {
        GUI.clicked = click;
        for (int frame = 0; frame < 50; frame++, time += 0.02f, GUI.clicked = null)
            foreach (Component c in all.ToArray())
                c.Tick();
    }
}
public class Rigidbody : Component
{
    public bool useGravity;
    Vector3 velocity;
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
    internal override void Tick()
    {
        velocity.Y -= useGravity ? 9.81f * 0.02f : 0;
        transform.position += velocity * 0.02f;
    }
}
public class MonoBehaviour : Component
{
    bool started;
    List<IEnumerator> routines = new();
    /// <summary>
    /// Only queues the routine, so its first step waits for the next tick; Unity runs it to its
    /// first yield at once.
    /// </summary>
    public void StartCoroutine_Auto(IEnumerator routine) => routines.Add(routine);
    internal override void Tick()
    {
        if (!started)
            Call("Start");
        started = true;
        foreach (IEnumerator routine in routines.ToArray())
            if (!((routine.Current as WaitForSeconds)?.due > time) && !routine.MoveNext())
                routines.Remove(routine);
        Call("OnGUI");
    }
}
