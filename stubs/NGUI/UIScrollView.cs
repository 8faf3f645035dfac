// Stand-in for NGUI's UIScrollView: the project only holds a reference to one; nothing scrolls without a screen.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
}
