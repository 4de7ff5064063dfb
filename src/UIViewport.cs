using UnityEngine;

/// <summary>
/// Viewport cameras are placed on top of a 2D scene, enforcing perfect 1-to-1 pixel mapping by adjusting rect and orthographic size.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
    /// <summary>
    /// Screen points of topLeft and bottomRight, taken from this camera, decide where on screen the
    /// viewport sits.
    /// </summary>
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    public float fullSize = 1f;

    Camera mCam;

    void Start ()
    {
        mCam = GetComponent<Camera>();
        if (sourceCamera == null) sourceCamera = Camera.main;
    }

    void LateUpdate()
    {
        if (topLeft != null && bottomRight != null)
        {
            Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
            Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

            // Screen y grows upward, so the bottom-right point gives the rect's bottom edge.
            // Everything is divided by the screen size to get 0..1 viewport units.
            Rect r = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
            // Size follows the rect height, e.g. fullSize 1 and height 0.5 gives 0.5.
            float f = fullSize * r.height;

            // Writing only on change avoids reassigning camera settings every frame.
            if (r != mCam.rect) mCam.rect = r;
            if (mCam.orthographicSize != f) mCam.orthographicSize = f;
        }
    }
}
