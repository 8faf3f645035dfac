/*
 * Hides this button's parent GameObject, and the button with it, when clicked.
 */
using UnityEngine;


public class CloseDebugModelBTn : MonoBehaviour
{
    public void OnClick()
    {
        transform.parent.gameObject.SetActive(false);
    }
}
