using UnityEngine;

/// <summary>
/// Holds start and end transforms only; no behaviour runs here.
/// </summary>
public class OutCardAnim : MonoBehaviour
{
	
	public Transform StartTra;
	public Transform EndTra;
	// Use this for initialization
	void Start ()
	{
	}
}
