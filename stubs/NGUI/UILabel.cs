// Stand-in for NGUI's UILabel: a text label (nothing is drawn).
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}
