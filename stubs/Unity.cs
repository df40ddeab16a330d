// Stand-in for the parts of Unity and TextMesh Pro that src/ calls; no engine.
namespace UnityEngine
{
public record struct Vector2(float x, float y)
{
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(float f, Vector2 v) => new(f * v.x, f * v.y);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public struct Quaternion { }
public enum ForceMode2D { Force, Impulse }
public static class Random { }
public static class Time { public static float deltaTime; }

public static class Application
{
    public static event Action quitting;
    public static void Quit() => quitting?.Invoke();
}

public class Object
{
    /// <summary>
    /// The rotation argument is ignored here, while Unity applies it to the copy.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject();
        foreach (var c in original.components.Skip(1)) copy.Attach((Component)c.MemberwiseClone());
        copy.transform.position = position;
        return copy;
    }
}

public class GameObject : Object
{
    public static List<GameObject> all = new();
    public List<Component> components = new();
    public bool activeSelf = true;
    public Transform transform;
    public GameObject()
    {
        all.Add(this);
        transform = AddComponent<Transform>();
    }
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());
    internal Component Attach(Component c)
    {
        c.gameObject = this;
        components.Add(c);
        return c;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Vector3 position, up = new(0, 1, 0);
    public Quaternion rotation;
}

public class Behaviour : Component { public bool enabled = true; }
public class MonoBehaviour : Behaviour { }
public class Camera : Behaviour { }
public class LineRenderer : Component { }
public class DistanceJoint2D : Behaviour { }

public class Rigidbody2D : Component
{
    public float mass = 1;
    public Vector2 velocity, totalForce;
    public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
    {
        // Force mode only accumulates into totalForce and never changes velocity here, whereas
        // Unity applies it to velocity on the next physics step.
        if (mode == ForceMode2D.Impulse) velocity += 1 / mass * force;
        else totalForce += force;
    }
}
}

namespace UnityEngine.Serialization { }

namespace UnityEngine.SceneManagement
{
public static class SceneManager
{
    public static event Action<int> loadRequested;
    /// <summary>
    /// This only raises loadRequested; Unity's LoadSceneAsync starts loading the scene and returns
    /// an AsyncOperation.
    /// </summary>
    public static void LoadSceneAsync(int index) => loadRequested?.Invoke(index);
}
}

namespace UnityEngine.UI { public class Image : MonoBehaviour { } }

namespace TMPro { public class TextMeshProUGUI : UnityEngine.MonoBehaviour { public string text; } }
