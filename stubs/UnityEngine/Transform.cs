// Stand-in for the Unity engine's Transform: position and rotation of an object (no hierarchy is kept).
namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;

        public Quaternion rotation = Quaternion.identity;

        public Transform parent;

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value.x, value.y, value.z);
        }

        public Vector3 forward => rotation * Vector3.forward;

        public void Rotate(float x, float y, float z)
        {
            rotation = rotation * Quaternion.Euler(x, y, z);
        }

        public void LookAt(Vector3 point)
        {
            rotation = Quaternion.LookRotation(point - position);
        }
    }
}
