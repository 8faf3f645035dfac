/*
 * Pairs two Vector3 values, named from and to, in one object.
 */
using UnityEngine;

public class FromToV3{
	public Vector3 from;
	public Vector3 to;
}
