using UnityEngine;



/// <summary>
/// Defines options when sending global events
/// </summary>
public enum vp_GlobalEventMode
{
	DONT_REQUIRE_LISTENER,
	REQUIRE_LISTENER
}
