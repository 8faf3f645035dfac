/*
 * On start, destroys every child object and then removes this component.
 */
using UnityEngine;

public class RemoveAllChildObject : MonoBehaviour {
	void Start () {
		int childCount = transform.childCount;
		for (int i = 0; i < childCount; i++) {
			Destroy( transform.GetChild( i ).gameObject );
		}
		Destroy( this );
	}
}
