/*
 * On Start, removes the child found at childname, then removes this component.
 */
using UnityEngine;

public class DeleteTheSpecifiedChild : MonoBehaviour {
    public string childname;

    void Start()
    {
        // The child is deactivated first because Destroy only takes effect at the end of the
        // frame.
        transform.FindChild(childname).gameObject.SetActive(false);
        Destroy(transform.FindChild(childname).gameObject);
        Destroy(this);
    }
}
