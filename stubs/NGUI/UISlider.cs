// Stand-in for NGUI's UISlider: a slider's value, kept within 0..1 (nothing is drawn).
using System;
using UnityEngine;

public class UISlider : MonoBehaviour
{
    float current = 1f;

    public float value
    {
        get => current;
        set => current = Math.Clamp(value, 0f, 1f);
    }
}
