// Stand-in for the first-person-controller asset's vp_FPInput: an empty behaviour that the scripts switch on and off.
using UnityEngine;

public class vp_FPInput : MonoBehaviour
{
}
