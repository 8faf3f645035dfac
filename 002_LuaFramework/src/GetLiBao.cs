/*
 * Waits for a code typed into labIn. Confirming with blank text or the placeholder shows a prompt
 * through Lua and keeps the dialog open. Otherwise the trimmed text goes to Util.gETlIBAO and the
 * dialog is destroyed, as it also is on close.
 */
using UnityEngine;

public class GetLiBao : MonoBehaviour {
	public UILabel labIn;
	public UIButton closeBtn;
	public UIButton okBtn;
	void Awake () {
		EventDelegate.Add (okBtn.GetComponent<UIButton> ().onClick, ClickQueRen);
		EventDelegate.Add (closeBtn.GetComponent<UIButton> ().onClick, ClickClose);
	}

	void ClickQueRen(){
		if (labIn.text.Trim () == string.Empty || labIn.text.Equals ("输入礼包码")) {
			LuaFramework.Util.CallMethod ("Game", "ShowYesPanel", "请输入礼包码", "确定");
			return;
		}
		LuaFramework.Util.gETlIBAO (labIn.text.Trim ());

		Destroy (this.gameObject);
	}
	void ClickClose(){
		Destroy (this.gameObject);
	}
	void OnDestroy(){
		EventDelegate.Remove (okBtn.GetComponent<UIButton> ().onClick, ClickQueRen);
		EventDelegate.Remove (closeBtn.GetComponent<UIButton> ().onClick, ClickClose);
	}
}
