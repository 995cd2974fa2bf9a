// Stand-in for the Unity engine: only the members that src/ and the start call.
global using Vector3 = System.Numerics.Vector3;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { W, S, A, D, Space, LeftShift }

public static class Directions
{
    extension(Vector3)
    {
        public static Vector3 forward => Vector3.UnitZ;
        public static Vector3 back => -Vector3.UnitZ;
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 down => -Vector3.UnitY;
    }
}

public static class Time
{
    public static float timeScale = 1;
    /// <summary>
    /// Each frame is a fixed 1/60 second times timeScale here, unlike Unity, where deltaTime is the
    /// measured time of the last frame.
    /// </summary>
    public static float deltaTime => timeScale / 60;
}

public static class Input
{
    public static HashSet<KeyCode> held = new();
    public static bool GetKey(KeyCode key) => held.Contains(key);
}

public static class Application
{
    public static bool quit;
    public static void Quit() => quit = true;
}

public class Transform
{
    const float Degree = MathF.PI / 180;
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public void Translate(Vector3 translation) => position += Vector3.Transform(translation, rotation);
    public void Rotate(float x, float y, float z) => rotation *= Quaternion.CreateFromYawPitchRoll(y * Degree, x * Degree, z * Degree);
}

public class GameObject
{
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class Camera
{
    public bool enabled = true;
}

public class MonoBehaviour
{
    public Transform transform = new();
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}
