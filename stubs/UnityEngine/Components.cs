// Stand-in for the Unity engine's built-in components that the scripts switch, play or read:
// Collider, BoxCollider, CharacterController, Animator, Animation, AudioSource, AudioClip and Camera.
// Nothing is simulated: no physics, animation, sound or rendering.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class CharacterController : Collider
    {
    }

    public struct AnimatorStateInfo
    {
        internal string state;

        public bool IsName(string name) => state == name;
    }

    public class Animator : Behaviour
    {
        string state;

        public bool applyRootMotion = true;

        public void Play(string stateName)
        {
            state = stateName;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { state = state };
    }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Debug.Log($"[sound] {clip?.name} at {position}");
        }
    }

    public class Camera : Behaviour
    {
        public Rect rect = new Rect(0, 0, 1, 1);

        public float orthographicSize = 5;

        public static Camera main
        {
            get
            {
                GameObject found = Engine.objects.Find(o => o.activeSelf && o.tag == "MainCamera" && o.GetComponent<Camera>() != null);
                return found?.GetComponent<Camera>();
            }
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            float aspect = (float)Screen.width / Screen.height;
            float px = ((position.x - c.x) / (orthographicSize * aspect) + 1) / 2 * Screen.width;
            float py = ((position.y - c.y) / orthographicSize + 1) / 2 * Screen.height;
            return new Vector3(px, py, position.z - c.z);
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public static bool operator ==(Rect a, Rect b) => a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height;

        public static bool operator !=(Rect a, Rect b) => !(a == b);

        public override bool Equals(object other) => other is Rect r && this == r;

        public override int GetHashCode() => (x, y, width, height).GetHashCode();
    }
}
