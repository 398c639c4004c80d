// Unity のスタンドイン（エンジンではない）
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject = new();

        // 名前でメソッドを呼ぶ
        public object SendMessage(string methodName) { return GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null); }

        // 時計はないので最後まで回す
        public void StartCoroutine(string methodName) { for (var routine = (IEnumerator)SendMessage(methodName); routine.MoveNext();) { } }
    }

    public class GameObject
    {
        object component; // 部品はひとつだけ
        public bool activeSelf;
        public void SetActive(bool value) { activeSelf = value; }
        /// <summary>
        /// Makes a component when none is held, unlike Unity, where GetComponent then gives null.
        /// </summary>
        public T GetComponent<T>() where T : new() { return (T)(component ??= new T()); }
    }

    public class AudioClip { }
    public class AudioSource { public void PlayOneShot(AudioClip clip) { } } // 音は出さない
    public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
    public static class PlayerPrefs { public static Hashtable saved = new(); public static void DeleteAll() { saved.Clear(); } }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Only records the name; Unity loads the scene.
    /// </summary>
    public static class SceneManager { public static string loaded; public static void LoadScene(string sceneName) { loaded = sceneName; } }
}

namespace UnityEngine.UI { }
namespace UnityEngine.Advertisements { }
