// Stands in for the Unity engine, with only what src/wind.cs calls.
namespace UnityEngine;

public record struct Vector2 (float x, float y);
public record struct Vector3 (float x) { public static Vector3 operator * (Vector3 v, float f) => new(v.x * f); }
public static class Time { public static float deltaTime = 1; }
public static class LayerMask { public static int NameToLayer (string name) => name == "Interactive" ? 8 : -1; }
public class Transform { public Vector3 position, localScale = new(1), right = new(1); public void Translate (Vector3 v) => position.x += v.x; }
public class MonoBehaviour : List<MonoBehaviour> {
    public int layer;
    public float lifetime;
    public Transform transform = new();
    public MonoBehaviour gameObject => this;
    public T GetComponent<T> () => this.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Destroy only records the delay in lifetime, unlike Unity, which removes the object after t
    /// seconds.
    /// </summary>
    public static void Destroy (MonoBehaviour obj, float t) => obj.lifetime = t;
}
public class Collider2D : MonoBehaviour { }
public class Animator : MonoBehaviour { public string state; public void Play (string name) => state = name; }
public class Rigidbody2D : MonoBehaviour { public Vector2 force; public void AddForce (Vector2 f) { force.x += f.x; force.y += f.y; } }
