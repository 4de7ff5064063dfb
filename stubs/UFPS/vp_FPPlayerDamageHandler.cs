// Stand-in for the first-person-controller asset's vp_FPPlayerDamageHandler: an empty behaviour that the scripts switch on and off.
using UnityEngine;

public class vp_FPPlayerDamageHandler : MonoBehaviour
{
}
