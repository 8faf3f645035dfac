/*
 * Runs a scripted, click-driven dialog whose stage comes from the saved PlayerPrefs key guideID.
 * dealStr fills the shared static line, name and flag arrays for that stage. StarDialog or
 * StarDialogByCall opens a segment, and each NextDialog click moves through it until it ends. When
 * a segment ends, GameEventDeal uses the last shown index to pick what happens next: it shows the
 * choice panel, switches which children under cstr/cur are active, or saves the next stage and
 * destroys the parent object. The choice buttons and the btnX buttons start further segments and
 * pass step numbers to the Lua function Game.XinShouJiaoCheng; dealStr must run before any segment
 * starts, since segments read the arrays.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Timers;

public class DuiHua : MonoBehaviour {
	public int valueDaode;
	public UIButton button;
	private DealTalk dealtalk;
	/// <summary>
	/// showJuZiNum + showJuZiLength is the last index of the current segment, and showJuZiIndex is
	/// the index currently shown.
	/// </summary>
	public int showJuZiNum;
	public int showJuZiIndex;
	public int showJuZiLength;
	public GameObject selectObj;
	public int story_progress_index=1;
	public UIButton buttonA;
	public UIButton buttonB;
	public UILabel nameLab;
	public UIButton[] btnX;
	/// <summary>
	/// Counts ClickMove1 presses; it starts at 0 and stops rising at 5.
	/// </summary>
	int temp_map_x;
	/// <summary>
	/// Static, so every instance shares these arrays, and dealStr overwrites only the entries its
	/// stage uses; the highest index read is 19. A nonzero pInt entry means the line sets nameLab
	/// from pName, while zero leaves the label as it was.
	/// </summary>
	private static string[] pString = new string[30];
	private static string[] pName = new string[30];
	private static int[] pInt = new int[30];
	void Start () {
		
	}
	void Awake () {
		// With no saved key the stage stays 0.
		story_progress_index = 0;
		if(PlayerPrefs.HasKey ("guideID")){
			story_progress_index = PlayerPrefs.GetInt ("guideID");
		}
		dealtalk = this.gameObject.GetComponent<DealTalk> ();
		dealStr ();
		StarDialog (plotDialogStartIndex(), plotDialogLength());
		EventDelegate.Add (button.GetComponent<UIButton> ().onClick, NextDialog);
		EventDelegate.Add (buttonA.GetComponent<UIButton> ().onClick, selectA);
		EventDelegate.Add (buttonB.GetComponent<UIButton> ().onClick, selectB);

		EventDelegate.Add (btnX[0].GetComponent<UIButton> ().onClick, ClickMove1);
		EventDelegate.Add (btnX[1].GetComponent<UIButton> ().onClick, ClickMove2);
		EventDelegate.Add (btnX[2].GetComponent<UIButton> ().onClick, ClickMove3);
		EventDelegate.Add (btnX[3].GetComponent<UIButton> ().onClick, ClickMove4);
		EventDelegate.Add (btnX[4].GetComponent<UIButton> ().onClick, ClickMove5);
		// btnX[6] goes to ClickMove6 and btnX[5] to ClickMove7, so btnX needs at least seven
		// entries.
		EventDelegate.Add (btnX[6].GetComponent<UIButton> ().onClick, ClickMove6);
		EventDelegate.Add (btnX[5].GetComponent<UIButton> ().onClick, ClickMove7);
	}
	public void NextDialog(){
		// The segment ends once the index reaches showJuZiNum + showJuZiLength; the click after
		// that calls GameEventDeal instead of showing a line.
		if (showJuZiIndex < showJuZiNum + showJuZiLength) {
			showJuZiIndex++;
			if(pInt [showJuZiIndex]== 0){
			}else{
				nameLab.text = pName [showJuZiIndex];
			}
			dealtalk.repstring = pString [showJuZiIndex]; 	
			dealtalk.DealFun ();	
		} else {
			GameEventDeal();
		}
	}
	public void GameEventDeal(){
		if (story_progress_index == 0) {
			Debug.Log (showJuZiIndex);
			if (showJuZiIndex == 1) {
				selectObj.SetActive (true);
			} else if (showJuZiIndex == 2) {
				transform.FindChild ("cstr/cur/btn").gameObject.SetActive (false);
				transform.FindChild ("cstr/cur/ind1").gameObject.SetActive (false);
				transform.FindChild ("cstr/cur/ind2").gameObject.SetActive (true);
			} else if (showJuZiIndex == 3) {
				// Saving guideID 1 makes the next instance's Awake load the stage 1 lines.
				PlayerPrefs.SetInt ("guideID", 1);
				Destroy (transform.parent.gameObject);
			} else if (showJuZiIndex == 4) {
				transform.FindChild ("cstr/cur/btn").gameObject.SetActive (false);
				transform.FindChild ("cstr/cur/ind1").gameObject.SetActive (false);
				transform.FindChild ("cstr/cur/ind3").gameObject.SetActive (true);
			} else if (showJuZiIndex == 8) {
				transform.FindChild ("cstr/cur/btn").gameObject.SetActive (false);
				transform.FindChild ("cstr/cur/ind1").gameObject.SetActive (false);
				nameLab.text = string.Empty;
				transform.FindChild ("cstr/col1").GetComponent<UILabel> ().text = string.Empty;
				transform.FindChild ("cstr/col2").GetComponent<UILabel> ().text = string.Empty;
				transform.FindChild ("back").gameObject.SetActive (false);
				transform.FindChild ("cstr/cur/ind5").gameObject.SetActive (true);
			} else if (showJuZiIndex == 11) {
				transform.FindChild ("cstr/cur/btn").gameObject.SetActive (false);
				transform.FindChild ("cstr/cur/ind1").gameObject.SetActive (false);
				transform.FindChild ("cstr/cur/ind4").gameObject.SetActive (true);
			}else if(showJuZiIndex == 19){
				PlayerPrefs.SetInt ("guideID", 1);
				Destroy (transform.parent.gameObject);
			}
		} else if(story_progress_index == 1){
			
			if (showJuZiIndex == 0) {
				selectObj.SetActive (true);
			} else if (showJuZiIndex == 9) {
				PlayerPrefs.SetInt ("guideID", 2);
				Destroy (transform.parent.gameObject);
			} else if (showJuZiIndex == 10) {
				PlayerPrefs.SetInt ("guideID", 2);
				Destroy (transform.parent.gameObject);
			}
		} else {
			// Other stages show a single line, so the first click destroys the dialog.
			Destroy (transform.parent.gameObject);
		}
	}
	public void selectA(){
		selectObj.SetActive (false);
		// The index check ties each choice to the panel GameEventDeal opened; a press at any other
		// point only hides selectObj.
		if (story_progress_index == 0 && showJuZiIndex == 1) {
			StarDialogByCall (2, 2, 0);
		} else if (story_progress_index == 1 && showJuZiIndex == 0) {
			StarDialogByCall (1, 1, 8);
		}
	}
	public void selectB(){
		selectObj.SetActive (false);
		if (story_progress_index == 0 && showJuZiIndex == 1) {
			StarDialogByCall (3, 3, 0);
		} else if (story_progress_index == 1 && showJuZiIndex == 0) {
			StarDialogByCall (10, 10, 0);
		}
	}
	public void StarDialog(int x, int Leng){
		showJuZiIndex = 0;
		showJuZiNum = x;
		showJuZiLength = Leng;
		dealtalk.repstring = pString [x];
		dealtalk.DealFun ();
		if(pInt [x] == 0){
		}else{
			nameLab.text = pName [showJuZiIndex];
		}
	}

	public void StarDialogByCall(int index, int num, int Leng){
		showJuZiIndex = index;
		showJuZiNum = num;
		showJuZiLength = Leng;
		dealtalk.repstring = pString [index];
		dealtalk.DealFun ();
		if(pInt [index] == 0){
		}else{
			nameLab.text = pName [showJuZiIndex];
		}
	}
	void OnDestroy(){
		// Removes each handler Awake added, in the same button-to-method pairs.
		EventDelegate.Remove (button.GetComponent<UIButton> ().onClick, NextDialog);
		EventDelegate.Remove (buttonA.GetComponent<UIButton> ().onClick, selectA);
		EventDelegate.Remove (buttonB.GetComponent<UIButton> ().onClick, selectB);
		EventDelegate.Remove (btnX[0].GetComponent<UIButton> ().onClick, ClickMove1);
		EventDelegate.Remove (btnX[1].GetComponent<UIButton> ().onClick, ClickMove2);
		EventDelegate.Remove (btnX[2].GetComponent<UIButton> ().onClick, ClickMove3);
		EventDelegate.Remove (btnX[3].GetComponent<UIButton> ().onClick, ClickMove4);
		EventDelegate.Remove (btnX[4].GetComponent<UIButton> ().onClick, ClickMove5);
		EventDelegate.Remove (btnX[6].GetComponent<UIButton> ().onClick, ClickMove6);
		EventDelegate.Remove (btnX[5].GetComponent<UIButton> ().onClick, ClickMove7);
	}
	/// <summary>
	/// Only stages 0 and 1 load several lines. Case 3 and default fill just entry 0 and call
	/// StarDialog themselves, after which Awake opens the same line again.
	/// </summary>
	void dealStr(){
		switch (story_progress_index) {
		case 0:
			pString [0] = "嘿，你这风尘仆仆的样子是在赶路吧。";
			pString [1] = "你是第一次来这里吧？看你人生地不熟的，需要我给你介绍一下这里吗？";
			pString [2] = "这里不是讲话之地，前面有家客栈，你跟我来。";
			pString [3] = "看不出原来是老江湖，是在下冒昧了，告辞。";
			pString [4] = "终于到了，你看这里就是武阳镇有名的客栈，跟我进来吧。";
			pString [5] = "如果你没钱了，可以给店小二运柴火，不过需要去密林砍柴。";
			pString [6] = "密林离武阳镇不远，可是你初来乍到，得先弄张密林的地图才能进去。";
			pString [7] = "听说李冬青这个酒鬼手里倒是有密林地图";
			pString [8] = "不过他一天天眼里除了酒就是酒，不好弄啊。";
			pString [9] = "看到密林地图了吧？只是你得打败他才能得到。";
			pString [10] = "我估计他现在酒瘾又犯了，或许你拿坛酒给他，他能和你切磋两下。";
			pString [11] = "不知道你武艺怎么样，能不能打过他，这样吧，你随我来。";
			pString [12] = "你看这些人都是武林中各大门派的传教者";
			pString [13] = "也就是各个门派来招收弟子的。";
			pString [14] = "如果你悟性根骨尚可，倒是可以去拜个师";
			pString [15] = "学得一身武艺也好行走江湖。";
			pString [16] = "平时你可以去武阳镇西的练武场练武。";
			pString [17] = "好了，我也只能帮你到这里了。";
			pString [18] = "正所谓路人领进门，修行靠氪金。";
			pString [19] = "接下来就靠你自己了，咱们就此别过。";

			pInt [0] = 997;pInt [1] = 997;pInt [2] = 997;pInt [3] = 997;pInt [4] = 997;pInt [5] = 997;pInt [6] = 997;pInt [7] = 997;pInt [8] = 997;pInt [9] = 997;pInt [10] = 997;
			pInt [11] = 997;pInt [12] = 997;pInt [13] = 997;pInt [14] = 997;pInt [15] = 997;pInt [16] = 997;pInt [17] = 997;pInt [18] = 997;pInt [19] = 997;

			pName [0] = "路人甲";pName [1] = "路人甲";pName [2] = "路人甲";pName [3] = "路人甲";pName [4] = "路人甲";pName [5] = "路人甲";pName [6] = "路人甲";
			pName [7] = "路人甲";pName [8] = "路人甲";pName [9] = "路人甲";pName [10] = "路人甲";pName [11] = "路人甲";pName [12] = "路人甲";pName [13] = "路人甲";
			pName [14] = "路人甲";pName [15] = "路人甲";pName [16] = "路人甲";pName [17] = "路人甲";pName [18] = "路人甲";pName [19] = "路人甲";
			break;
		case 1:
			pString [0] = "你是第一次来这片密林吧？需要我给你介绍一下吗？";
			pString [1] = "这林子里树木错综复杂，还时常有野猪出没";
			pString [2] = "所以路过这里一定要小心。";
			pString [3] = "如果在赶路过程中，碰到了野猪，千万别慌张。";

			pString [4] = "如果你会武功，小心沉着应对就是。";
			pString [5] = "但是如果打不过千万别逞强。";
			pString [6] = "找准机会逃跑，留得青山在不怕没柴烧。";
			pString [7] = "在闯荡界面时，如果地名是红色的。";
			pString [8] = "都是有危险的，一定要量力而行。";
			pString [9] = "好了，青山不改，绿水长流，我们后会有期！";
			pString [10] = "看不出原来是老江湖，是在下冒昧了，后会有期！";

			pInt [0] = 997;pInt [1] = 997;pInt [2] = 997;pInt [3] = 997;pInt [4] = 997;pInt [5] = 997;pInt [6] = 997;pInt [7] = 997;pInt [8] = 997;pInt [9] = 997;pInt [10] = 997;

			pName [0] = "路人乙";pName [1] = "路人乙";pName [2] = "路人乙";pName [3] = "路人乙";pName [4] = "路人乙";pName [5] = "路人乙";pName [6] = "路人乙";
			pName [7] = "路人乙";pName [8] = "路人乙";pName [9] = "路人乙";pName [10] = "路人乙";
			break;
		case 3:
			int a = UnityEngine.Random.Range(1, 3);
			pString [0] = "如今国泰民安，也不知道为什么那些绿林人还是不肯安居乐业。";
			pInt [0] = 3;
			pName [0] = "老百姓";
			StarDialog (0, 0);
			break;
		default:
			pString [0] = "告辞了！";
			// A flag of 0 leaves nameLab unchanged for this line.
			pInt [0] = 0;
			pName [0] = "路人甲";
			StarDialog (0, 0);
			break;
		}
	}

	int plotDialogLength(){
		switch (story_progress_index) {
		case 0:
			return 1;
		case 1:
			return 0;
		default:
			return 0;
		}
	}

	int plotDialogStartIndex(){
		switch (story_progress_index) {
		case 1:
			return 0;
		default:
			return 0;
		}
	}
	void ClickMove1(){
		if (temp_map_x < 5) {
			temp_map_x += 1;
			LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", temp_map_x);
			if (temp_map_x == 5) {
				transform.FindChild ("cstr/cur/btn").gameObject.SetActive (true);
				transform.FindChild ("cstr/cur/ind1").gameObject.SetActive (true);
				transform.FindChild ("cstr/cur/ind2").gameObject.SetActive (false);
				StarDialogByCall (4, 4, 0);
			}
		} else {
			LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", temp_map_x);
			transform.FindChild ("cstr/cur/btn").gameObject.SetActive (true);
			transform.FindChild ("cstr/cur/ind1").gameObject.SetActive (true);
			transform.FindChild ("cstr/cur/ind2").gameObject.SetActive (false);
			StarDialogByCall (4, 4, 0);
		}
	}
	void ClickMove2(){
		LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 6);
		transform.FindChild ("cstr/cur/ind3").gameObject.SetActive (false);
		transform.FindChild ("cstr/cur/btn").gameObject.SetActive (true);
		transform.FindChild ("cstr/cur/ind1").gameObject.SetActive (true);
		StarDialogByCall (5, 5, 3);
	}
	void ClickMove3(){
		LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 7);
		transform.FindChild ("cstr/cur/ind5").gameObject.SetActive (false);
		transform.FindChild ("cstr/cur/ind6").gameObject.SetActive (true);
	}
	void ClickMove4(){
		// The only btnX handler that does not call Lua.
		transform.FindChild ("cstr/cur/ind6").gameObject.SetActive (false);
		transform.FindChild ("cstr/cur/ind7").gameObject.SetActive (true);
	}
	void ClickMove5(){
		LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 8);
		transform.FindChild ("cstr/cur/ind7").gameObject.SetActive (false);
		transform.FindChild ("cstr/cur/btn").gameObject.SetActive (true);
		transform.FindChild ("cstr/cur/ind1").gameObject.SetActive (true);
		transform.FindChild ("back").gameObject.SetActive (true);
		StarDialogByCall (9, 9, 2);
	}
	void ClickMove6(){
		LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 9);
		transform.FindChild ("cstr/cur/ind4").gameObject.SetActive (false);
		transform.FindChild ("cstr/cur/ind8").gameObject.SetActive (true);
	}
	void ClickMove7(){
		LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 10);
		transform.FindChild ("cstr/cur/btn").gameObject.SetActive (true);
		transform.FindChild ("cstr/cur/ind1").gameObject.SetActive (true);
		transform.FindChild ("cstr/cur/ind8").gameObject.SetActive (false);
		StarDialogByCall (12, 12, 7);
	}
}
