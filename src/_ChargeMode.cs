/*
 * Four modes with explicit integer values that stay fixed if members are reordered.
 */
using UnityEngine;

public enum _ChargeMode {
	Once		= 0,
	Clamp		= 1,
	Loop		= 2,
	PingPong	= 3
}
