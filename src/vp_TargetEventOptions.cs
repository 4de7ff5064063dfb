using UnityEngine;

/// <summary>
/// Defines options when sending events with the vp_TargetEvent class
/// </summary>
public enum vp_TargetEventOptions
{
	DontRequireReceiver = 1,
	RequireReceiver = 2,
	IncludeInactive = 4
}
