/*
 * On start, freezes game time and turns this object into a UIButton whose click quits the
 * application.
 */
using UnityEngine;

public class PauseAndExit : MonoBehaviour {
	void Start () {
		Time.timeScale = 0;
		
		UIButton tempBtn = gameObject.AddComponent<UIButton>();
		EventDelegate eventCt = new EventDelegate();
		eventCt.target = this;
		eventCt.methodName = "EnterClick";
		tempBtn.onClick.Add( eventCt );
	}
	private void EnterClick(){
		Application.Quit();
	}
}
