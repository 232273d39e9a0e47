// Stands in for Unity and the Realistic Car Controller: prints what a player would see.
namespace UnityEngine;
using System.Collections;
using System.Reflection;
public record Vector3(float x, float y, float z) { public override string ToString() => $"({x}, {y}, {z})"; }
public record ContactPoint(Vector3 point);
public record Collision(GameObject gameObject, params ContactPoint[] contacts);
public struct Quaternion { }
public class Transform { public Quaternion localRotation; }
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public static class Time { public static float timeScale = 1, unscaledTime; }
public class GameObject {
  public Transform transform = new(); public bool activeSelf = true; public string name; MonoBehaviour[] components;
  public GameObject(string name, params MonoBehaviour[] components) { this.name = name; this.components = components; foreach (var component in components) component.gameObject = this; }
  public void SetActive(bool value) => MonoBehaviour.print(name + ((activeSelf = value) ? " on" : " off"));
  public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
  /// <summary>
  /// This stub finds only non-public methods, unlike Unity's SendMessage, which also calls public
  /// ones.
  /// </summary>
  public void SendMessage(string methodName, params object[] args) { foreach (var component in components) component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, args); }
}
public class MonoBehaviour {
  public GameObject gameObject; public bool enabled { get; set => print($"{GetType().Name}.enabled = {field = value}"); } = true; static List<IEnumerator> routines = new();
  public static implicit operator bool(MonoBehaviour behaviour) => behaviour is not null;
  public static void print(object message) => Console.WriteLine($"{Time.unscaledTime:0.0}s {message}");
  /// <summary>
  /// This stub only prints, whereas Unity's Instantiate creates and returns a clone.
  /// </summary>
  public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => print($"{original.name} at {position}");
  public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
  public static void Play(int frames) { while (frames-- > 0) { Time.unscaledTime += .1f;
    routines.RemoveAll(routine => (((WaitForSeconds)routine.Current).seconds -= .1f * Time.timeScale) < .001f && !routine.MoveNext()); } }
}
public class SphereCollider : MonoBehaviour { }
public class RCCCarControllerV2 : MonoBehaviour { }
/// <summary>
/// This stub only prints, unlike Unity, which applies the force to the body.
/// </summary>
public class Rigidbody : MonoBehaviour { public void AddForceAtPosition(Vector3 force, Vector3 position) => print($"{gameObject.name} pushed {force}"); }
