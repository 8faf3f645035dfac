using UnityEngine;

/// <summary>
/// Shows a dialogue line in the two text rows of its dialogue box ("cstr/col1", "cstr/col2"): the first
/// lineLength characters in the first row, the rest in the second.
/// </summary>
public class DealTalk : MonoBehaviour {
	public string repstring;
	public int lineLength = 16;

	public void DealFun() {
		string line = repstring ?? string.Empty;
		bool wraps = line.Length > lineLength;
		transform.FindChild("cstr/col1").GetComponent<UILabel>().text = wraps ? line.Substring(0, lineLength) : line;
		transform.FindChild("cstr/col2").GetComponent<UILabel>().text = wraps ? line.Substring(lineLength) : string.Empty;
	}
}
