// Stand-in for NGUI's UISprite: a sprite's alpha (not clamped; nothing is drawn).
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public float alpha = 1f;
}
