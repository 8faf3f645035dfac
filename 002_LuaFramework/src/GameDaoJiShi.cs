/*
 * Counts down run_count steps of time_duration seconds after time_delay and updates the seconds
 * label at each step, then passes daojishi_id to the Lua function GameTask.DaoJiShi and destroys
 * itself.
 */
using UnityEngine;

public class GameDaoJiShi : MonoBehaviour {
	//时间周期
	public float  time_duration;
	//开始延迟
	public float time_delay;
	//添加的百分比
	public float faAdd;
	//计数
	public int run_count;
	public int daojishi_id;
	public UILabel lab;
	public UITexture texture;
	void Start () {
		// Added once per frame in Update, so the fill rate depends on frame rate; with run_count 2
		// the step is 1/105.
		faAdd = 1f / ((1 + run_count) * 35);
		lab.text = (int)(time_delay + time_duration * run_count) + "秒";
		Invoke ("DaoJiShi", time_delay);
	}
	void DaoJiShi(){
		if (run_count != 0) {
			run_count -= 1;
			Invoke ("DaoJiShi", time_duration);
			lab.text = (int)(time_duration * (run_count + 1)) +"秒";
		} else {
			LuaFramework.Util.CallMethod("GameTask", "DaoJiShi", daojishi_id);
			Destroy (this.gameObject);
		}
	}
	void Update () {
		texture.fillAmount = texture.fillAmount + faAdd;
	}

}
