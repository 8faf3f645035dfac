/*
 * Runs one turn-based battle screen. Start reads the encounter's enemy ids and the friend ids,
 * loads names and portraits, and reads equipment bonuses through the Lua "Game" calls. StartFight
 * and initActorData then size and fill the per-slot stat arrays, and DealYouXianJi takes the first
 * turn. Each round, DealYouXianJi shuffles every combatant into a random order and ticks down the
 * shared buff and disable counters. It then hands each turn to FightEnemyNormal or, for a living
 * actor, to the command buttons, whose handlers resolve through YAttackE or EAttackY and continue
 * by name via Fight1extra0 or Fight2extra0. Those two call FreshUI, which redraws the bars and
 * detects defeat or victory, after which they do nothing more.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;

/// <summary>
/// A MonoBehaviour on the battle panel. Its inspector arrays are indexed by slot 0–2, so
/// enemyImage, actorImage, the HP and MP label and bar arrays, and enemyid need three entries each.
/// skillBtn and skillSMBtn need seven, because Awake, Start, StartFight and FreshUI index them
/// directly.
/// </summary>
public class FightHuiHe : MonoBehaviour {
	/// <summary>
	/// Taken from the GameManager object in Awake. It supplies the friend ids, sect, level, current
	/// NPC, the BiShaKill charge count and the fight-end strings read here, and it receives
	/// fightJieguo when an escape succeeds.
	/// </summary>
	GameMgrSc gmg;
	/// <summary>
	/// Found on the same GameManager object. Click_Win and Click_Lose both use it to switch to game
	/// panel 0 before this battle object is destroyed.
	/// </summary>
	MainMgrSc mmg;

    private bool canTaoPao=false;
    /// <summary>
    /// Sect number copied from gmg.game_menpai in Start. A value of 1, 2 or 3 picks the skill set
    /// in ClickSkill1–5 and the labels in Start and Click_Sm1–5, and it becomes the leader's attack
    /// type when a weapon is equipped.
    /// </summary>
    private int menpai;
    /// <summary>
    /// Result of the last chance-based skill roll: false when Random.Range(0f, 1f) fell below the
    /// tier's success chance. It is never reset between uses, so each chance branch assigns it
    /// before the code after the branch reads it.
    /// </summary>
    private bool SKILL_IS_MISS = false;

    /// <summary>
    /// Multiplier that ClickSkill1 and ClickSkill3 set for their hits. DealYouXianJi puts it back
    /// to 1 at every round start, so a value set for one skill never carries into a later round.
    /// </summary>
    private float skill_AtkValue = 1;
    /// <summary>
    /// Every *_NUM counter here follows one rule in DealYouXianJi: at each round start, a positive
    /// counter drops by one and a counter already at 0 resets its paired value. A counter set to 2
    /// mid-round therefore keeps its effect for the rest of that round and two more rounds before
    /// the value resets.
    /// </summary>
    private int skill_AtkBuff_NUM = 0;
    /// <summary>
    /// Attack multiplier from ClickSkill5 for sect 3. YAttackE applies it to every hit by any actor
    /// while skill_AtkBuff_NUM lasts.
    /// </summary>
    private float skill_AtkBuff = 1;
    private int skill_DefBuff_NUM = 0;
    /// <summary>
    /// Multiplier on the defending actor's defence in EAttackY, raised by ClickSkill2 for sect 1
    /// with a counter of 2.
    /// </summary>
    private float skill_DefBuff = 1;
    /// <summary>
    /// Subtracted from skill_DefBuff inside EAttackY before defence is scaled. DealYouXianJi sets
    /// it back to 0 once its counter is spent.
    /// </summary>
    private float skill_Def_DeBuff = 0;
    private int skill_Def_DeBuff_NUM = 0;
    /// <summary>
    /// Multiplier for normal attacks only, passed into YAttackE by FightActorNormal. ClickSkill2
    /// raises it for sect 3 and sets normal_AtkBuff_NUM to 2.
    /// </summary>
    private float normal_AtkBuf = 1f;
    private int normal_AtkBuff_NUM = 0;
    private int e_skill_DefBuff_NUM = 0;
    /// <summary>
    /// Multiplier on the targeted enemy's defence in YAttackE. DealYouXianJi keeps it at 1 once
    /// e_skill_DefBuff_NUM reaches 0.
    /// </summary>
    private float e_skill_DefBuff = 1;
    /// <summary>
    /// Set by ClickSkill5 for sect 1. It is shared by all enemies, because YAttackE applies it to
    /// whichever enemy is cur_enemy_index.
    /// </summary>
    private float e_skill_Def_DeBuff = 0;
    private int e_skill_Def_DeBuff_NUM = 0;
    private int e_normal_AtkBuff_NUM = 0;
    private float e_skill_AtkValue = 1;
    private float e_normal_AtkBuf = 1f;
    /// <summary>
    /// While positive, Click_Skill refuses to open the skill panel and FreshUI greys btn_Skill.
    /// </summary>
    private int skill_No_NUM=0;
    /// <summary>
    /// While positive, EnemyAi returns 1 for every enemy, so all of them only attack normally.
    /// ClickSkill2 sets it to 2 for sect 2 on a successful roll.
    /// </summary>
    private int e_skill_No_NUM=0;
    /// <summary>
    /// While positive, EAttackY also subtracts each enemy hit's damage from the attacking enemy's
    /// HP. ClickSkill4 sets it to 3 for sect 1.
    /// </summary>
    private int skill_fanShe_NUM=0;
    /// <summary>
    /// Counterpart of skill_fanShe_NUM for the enemy side. While it is positive, YAttackE subtracts
    /// the damage an actor deals from that actor's own HP.
    /// </summary>
    private int e_skill_fanShe_NUM = 0;
    /// <summary>
    /// While positive, YAttackE doubles the returned damage. ClickSkill4 sets it to 4 for sect 3,
    /// which covers the rest of the current round and three more.
    /// </summary>
    private int skill_lianji_NUM=0;
    /// <summary>
    /// While positive, EAttackY doubles the damage an enemy deals.
    /// </summary>
    private int e_skill_lianji_NUM = 0;
    /// <summary>
    /// Per-enemy turn-skip counters, sized in StartFight. DealYouXianJi skips an enemy's action
    /// while its entry is positive and decrements every positive entry at each round start.
    /// </summary>
    private int[] enemy_NoAction_NUM;
    /// <summary>
    /// Per-actor counters, sized in initActorData and ticked down alongside the enemy ones at each
    /// round start.
    /// </summary>
    private int[] NoAction_NUM;

    /// <summary>
    /// Name of the enemy skill that EnemyAi loaded. FightEnemyNormal passes it to getEnemySkillText
    /// when the AI returns 2.
    /// </summary>
    private string skillName=string.Empty;
    /// <summary>
    /// Damage multiplier read together with skillName. FightEnemyNormal passes it to EAttackY in
    /// place of 1 for skill attacks.
    /// </summary>
    private float skillBuff = 1;

    /// <summary>
    /// Flat equipment bonuses that Start reads from the Lua "Game" GetEquSXData call before
    /// StartFight runs. a_EquAtkBuf is added to the attack term in YAttackE, and e_EquAtkBuf to
    /// every enemy's attack term in EAttackY.
    /// </summary>
    private float a_EquAtkBuf = 0;
    private float e_EquAtkBuf = 0;
    /// <summary>
    /// Added after the defence multipliers in EAttackY, so defence buffs and debuffs never scale
    /// this part.
    /// </summary>
    private float a_EquDefBuf = 0;
    private float a_EquMZBuf = 0;
    private float a_EquSBBuf = 0;

    /// <summary>
    /// Added to the leader's HP and MP in initActorData before the max values are copied, so the
    /// bars start full with the bonus included.
    /// </summary>
    private float a_EquHPBuf = 0;
    private float a_EquMPBuf = 0;

    /// <summary>
    /// Set in Start from the length of the party array. The UI handles 1 to 3 enemies, and
    /// StartFight sizes the per-enemy arrays to this count.
    /// </summary>
    public int enemyCount;
    /// <summary>
    /// Ranges from 1 to 3, depending on how many of gmg.friend_id1 and friend_id2 are non-zero.
    /// Slot 0 is always the leader.
    /// </summary>
    public int actorCount;
    /// <summary>
    /// Whose turn it is, set by DealYouXianJi: enemyIndex during enemy turns and actorIndex during
    /// actor turns. The skill handlers read actorIndex for the level tier and the actor who pays
    /// MP.
    /// </summary>
    public int enemyIndex;
    public int actorIndex;

    /// <summary>
    /// Inspector-sized array that Start fills with the enemy NPC ids. It must hold at least
    /// enemyCount entries.
    /// </summary>
    public int[] enemyid;

    /// <summary>
    /// Portraits for the grid layout, one per slot. Start deactivates the slots beyond the actual
    /// counts.
    /// </summary>
    public UITexture[] enemyImage;
    public UITexture[] actorImage;

    //战斗按钮
    public UIButton btn_Atk;
    public UIButton btn_Skill;
    public UIButton btn_Run;

    /// <summary>
    /// Shown only when gmg.BiShaKill is positive. Its handler, Click_Bisha, ends the fight at once.
    /// </summary>
    public UIButton btn_BiSha;

    /// <summary>
    /// Buttons on the game-over panel. btn_overA calls Click_Win and btn_overB calls Click_Lose,
    /// and both close the battle the same way.
    /// </summary>
    public UIButton btn_overA;
    public UIButton btn_overB;

    public GameObject obj_sky;
    /// <summary>
    /// Low-HP warning that FreshUI shows while the leader is below 30% of max HP and the fight is
    /// still running.
    /// </summary>
    public GameObject obj_wran;
    public UILabel[] lab_actor_hp;
    public UILabel[] lab_actor_mp;
    public UITexture[] lab_actor_hpTxture;
    public UITexture[] lab_actor_mpTxture;

    public GameObject obj_gameover;
    public GameObject obj_win;
    public GameObject obj_lose;
    public GameObject obj_gameoverExtra;
    /// <summary>
    /// Battle log. Handlers append to it, DealYouXianJi replaces its whole text every fifth round,
    /// and FreshUI hides it once the fight ends.
    /// </summary>
    public UILabel fightTxt;
    //输赢显示
    public UILabel GETEXP;
    public UILabel GETGLOD;
    public UILabel GETITEM;
    /// <summary>
    /// Set by FreshUI on a win or a loss. Fight1extra0 and Fight2extra0 test it and do nothing once
    /// it is set, so queued continuations stop.
    /// </summary>
    bool fightOverFlag = false;
    /// <summary>
    /// Attack-type codes per actor slot, used to pick the normal-attack text. Entry 0 is 0 without
    /// a weapon, which also makes pdMpV refuse weapon skills.
    /// </summary>
    private int[] actorAttType;
    /// <summary>
    /// Enemy attack-type codes from NPCData field 2. Codes 101 and 104 select special texts, and
    /// any value above 100 in entry 0 switches the actor's attack wording to getAttackTeshuText1.
    /// </summary>
    private int[] enemyAttType;

    //显示敌人信息0-2,t0,t1,t2
    public UILabel[] lab_enemy_hp;
    
    public UITexture[] lab_enemy_hpTxture;

    public UIGrid uGrid1;       //自己的队伍头像显示
    public UIGrid uGrid2;       //敌人的队伍头像显示

    //========界面上只有一个怪物和一个人物时的组件
    private string[] enemyName;
    private string[] actorName;
    private string[] enemyWeaponName;
    private string[] actorWeaponName;

    /// <summary>
    /// Widgets for the one-actor, one-enemy layout. Start activates them only in that case, but
    /// FreshUI updates them from slot 0 on every refresh.
    /// </summary>
    public UITexture enemyImage1;
    public UITexture actorImage1;

    public UILabel lab_enemy_hp1;
    public UITexture lab_enemy_hpTxture1;

    public UILabel lab_actor_hp1;
    public UILabel lab_actor_mp1;
    public UITexture lab_actor_hpTxture1;
    public UITexture lab_actor_mpTxture1;
    private int cur_actor_index;         //行动中的攻击者序号0,1,2
    private int cur_enemy_index;         //当前被攻击的序号0,1,2
    //===========================

    //technics技能面板====
    public GameObject SkillPanel;
    public UIGrid skillGrid;
    /// <summary>
    /// Seven skill buttons wired to ClickSkill1–7. Start shows each button's parent row according
    /// to level or learned skill.
    /// </summary>
    public UIButton[] skillBtn;
    /// <summary>
    /// Seven description buttons wired to Click_Sm1–7, which only open a text panel and never spend
    /// MP or a turn.
    /// </summary>
    public UIButton[] skillSMBtn;
    public UIButton skillCloseBtn;
    public UILabel labNoSkill;

    /// <summary>
    /// Round counter, incremented whenever DealYouXianJi starts a new round, so the first round is
    /// 1.
    /// </summary>
    int fightHuiHeNum=0;

    //敌人属性
    private float[] enemy_Att;
    private float[] enemy_Def;
    private float[] enemy_Ski;
    private float[] enemy_MP;
    private float[] enemy_HP;
    private float[] enemy_MaxHp;
    private float[] enemy_MaxMp;
    private int[] enemy_level;
    private int[] enemy_Hit;
    private int[] enemy_Dodge;

    //我方属性
    private float[] actor_Att;
    private float[] actor_Def;
    private float[] actor_Ski;
    private float[] actor_MP;
    private float[] actor_HP;
    private float[] actor_MaxHp;
    private float[] actor_MaxMp;
    private int[] actor_level;
    private int[] actor_Hit;
    private int[] actor_Dodge;

    //敌人技能
    private int skillMp;
    private int skillType;

    private byte AXxing;
    private byte BXxing;

    //出手顺序
    private byte comment_count;
    /// <summary>
    /// This round's turn order: a shuffle of ids 1 to actorCount + enemyCount, where ids up to
    /// actorCount are actors and higher ids are enemies.
    /// </summary>
    private byte[] comment_array;
    /// <summary>
    /// Scratch pool of ids not yet placed while comment_array is being shuffled.
    /// </summary>
    private List<byte> list;
    /// <summary>
    /// True when the turn DealYouXianJi just took belongs to an enemy.
    /// </summary>
    private bool aflag;

	// Use this for initialization
	private void Awake(){
        EventDelegate.Add(((UnityEngine.Component)btn_Atk).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Attack));
        EventDelegate.Add(((UnityEngine.Component)btn_Skill).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Skill));
        EventDelegate.Add(((UnityEngine.Component)btn_Run).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Def));
        EventDelegate.Add(((UnityEngine.Component)btn_BiSha).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Bisha));

        EventDelegate.Add(((UnityEngine.Component)btn_overA).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Win));
        EventDelegate.Add(((UnityEngine.Component)btn_overB).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Lose));


        /*设置技能按钮相应函数*/
        EventDelegate.Add(((UnityEngine.Component)skillBtn[0]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill1));
        EventDelegate.Add(((UnityEngine.Component)skillBtn[1]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill2));
        EventDelegate.Add(((UnityEngine.Component)skillBtn[2]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill3));
        EventDelegate.Add(((UnityEngine.Component)skillBtn[3]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill4));
        EventDelegate.Add(((UnityEngine.Component)skillBtn[4]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill5));
        EventDelegate.Add(((UnityEngine.Component)skillBtn[5]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill6));
        EventDelegate.Add(((UnityEngine.Component)skillBtn[6]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill7));

        EventDelegate.Add(((UnityEngine.Component)skillSMBtn[0]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm1));
        EventDelegate.Add(((UnityEngine.Component)skillSMBtn[1]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm2));
        EventDelegate.Add(((UnityEngine.Component)skillSMBtn[2]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm3));
        EventDelegate.Add(((UnityEngine.Component)skillSMBtn[3]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm4));
        EventDelegate.Add(((UnityEngine.Component)skillSMBtn[4]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm5));
        EventDelegate.Add(((UnityEngine.Component)skillSMBtn[5]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm6));
        EventDelegate.Add(((UnityEngine.Component)skillSMBtn[6]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm7));

        EventDelegate.Add(((UnityEngine.Component)this.skillCloseBtn).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.HideSkillPanel));

		// Both components must sit on the single object named GameManager, since both lookups use
		// that name.
		gmg=GameObject.Find("GameManager").GetComponent<GameMgrSc>();
		mmg=GameObject.Find("GameManager").GetComponent<MainMgrSc>();

	}

    /// <summary>
    /// Builds the battle screen and starts the loop, and its order matters. enemyid and the names
    /// must be filled before DealChongMing and StartFight, menpai and the equipment bonuses must be
    /// set before initActorData runs inside StartFight, and StartFight itself takes the first turn.
    /// </summary>
    void Start()
    {
		// Three slots per side, the most this screen lays out. Entries for unused slots stay null.
		enemyName=new string[3];
		actorName=new string[3];
		enemyWeaponName =new string[3];
		actorWeaponName =new string[3];
		 
		// gmg.curNPC identifies the encounter. FParty.getArray turns it into the list of enemy
		// ids, whose length becomes enemyCount.
		int npcId=UnityEngine.GameObject.Find("GameManager").GetComponent<GameMgrSc>().curNPC;//真实NPCId
		int[] eSrem=FParty.getArray(npcId);
		
		// Counts the friends: none gives 1, both gives 3, and exactly one gives 2.
		if(gmg.friend_id1==0 && gmg.friend_id2==0 ){
			actorCount = 1;
		}else if(gmg.friend_id1!=0 && gmg.friend_id2!=0){
			actorCount = 3;
		}else{
			actorCount = 2;
		}

        // The leader's name and portrait go into slot 0 and also into actorImage1 for the single
        // layout.
        actorName[0] = gmg.labActorName;
		Util.SetUITexture(actorImage[0].gameObject,"NpcTexture","a"+gmg.headId);
		Util.SetUITexture(actorImage1.gameObject,"NpcTexture","a"+gmg.headId);
        actorImage[0].MakePixelPerfect();

        // friend_id1 always takes slot 1 when it is set.
        if (gmg.friend_id1 != 0)
        {
            Util.SetUITexture(actorImage[1].gameObject,"NpcTexture", NPCData.getFightActorTexturePath(gmg.friend_id1));
            actorName[1] = NPCData.getFightActorName(gmg.friend_id1);
            actorImage[1].MakePixelPerfect();
        }

        if (gmg.friend_id2 != 0)
        {
            // Slot 2 with both friends; alone, this friend fights in slot 1, as initActorData
            // places it.
            Util.SetUITexture(actorImage[actorCount - 1].gameObject,"NpcTexture", NPCData.getFightActorTexturePath(gmg.friend_id2));
            actorName[actorCount - 1] = NPCData.getFightActorName(gmg.friend_id2);
            actorImage[actorCount - 1].MakePixelPerfect();
        }

        // Each enemy gets its id, display name and portrait in slot order. eSrem may not hold more
        // than three ids, since the UI arrays stop at index 2.
        enemyCount = eSrem.Length;
        for (int i = 0; i < enemyCount; i++)
        {
            enemyid[i]=eSrem[i];
            enemyName[i] = NPCData.getFightActorName(eSrem[i]);
            Util.SetUITexture(enemyImage[i].gameObject,"NpcTexture", NPCData.getFightActorTexturePath(eSrem[i]));
            enemyImage[i].MakePixelPerfect();
        }
        
        // The single-layout portrait always shows the first enemy, so eSrem needs at least one
        // entry.
        Util.SetUITexture(enemyImage1.gameObject,"NpcTexture", NPCData.getFightActorTexturePath(eSrem[0]));//怪物头像
        // Portraits for empty slots are hidden, so the grids only lay out the combatants who are
        // present.
        if (enemyCount < 3)
            ((UnityEngine.Component)this.enemyImage[2]).gameObject.SetActive(false);
        if (enemyCount < 2)
            ((UnityEngine.Component)this.enemyImage[1]).gameObject.SetActive(false);
        if (actorCount < 3)
            ((UnityEngine.Component)this.actorImage[2]).gameObject.SetActive(false);
        if (actorCount < 2)
            ((UnityEngine.Component)this.actorImage[1]).gameObject.SetActive(false);

        // With exactly one fighter per side, the large single layout replaces both grids.
        if (actorCount == 1 && enemyCount == 1)
        {
            ((UnityEngine.Component)this.lab_actor_hp1).gameObject.SetActive(true);
            ((UnityEngine.Component)this.lab_actor_mp1).gameObject.SetActive(true);
            ((UnityEngine.Component)this.lab_actor_hpTxture1).gameObject.SetActive(true);
            ((UnityEngine.Component)this.lab_actor_mpTxture1).gameObject.SetActive(true);

            ((UnityEngine.Component)this.enemyImage1).gameObject.SetActive(true);
            ((UnityEngine.Component)this.actorImage1).gameObject.SetActive(true);

            ((UnityEngine.Component)this.lab_enemy_hp1).gameObject.SetActive(true);
            ((UnityEngine.Component)this.lab_enemy_hpTxture1).gameObject.SetActive(true);

            ((UnityEngine.Component)this.uGrid1).gameObject.SetActive(false);
            ((UnityEngine.Component)this.uGrid2).gameObject.SetActive(false);
        }
        else
        {
            // The grids are laid out again now that the unused slots are deactivated.
            uGrid1.Reposition();
            uGrid2.Reposition();

            // The suffixes are added before StartFight writes the grid labels, so enemies with the
            // same id appear under distinct names there and in the log.
            DealChongMing();
        }
        // The special button's parent grid is repositioned now and again on its next update, so
        // the row closes up whether or not the button was shown.
        if (gmg.BiShaKill > 0)
            ((UnityEngine.Component)this.btn_BiSha).gameObject.SetActive(true);
        ((UnityEngine.Component)((UnityEngine.Component)this.btn_BiSha).transform.parent).GetComponent<UIGrid>().Reposition();
        ((UnityEngine.Component)((UnityEngine.Component)this.btn_BiSha).transform.parent).GetComponent<UIGrid>().repositionNow = true;

        /*技能的显示与否*/
        ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[0]).transform.parent).gameObject.SetActive(false);
        ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[1]).transform.parent).gameObject.SetActive(false);
        ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[2]).transform.parent).gameObject.SetActive(false);
        ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[3]).transform.parent).gameObject.SetActive(false);
        ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[4]).transform.parent).gameObject.SetActive(false);
        ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[5]).transform.parent).gameObject.SetActive(false);
        ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[6]).transform.parent).gameObject.SetActive(false);

        // All seven skill rows were hidden above. The sect only relabels rows 0–4, and the level
        // checks below decide which of them reappear.
        menpai = gmg.game_menpai;
        if (menpai == 1)
        {
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[0]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "初剑式";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[1]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "真气外放";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[2]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "百剑式";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[3]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "返剑式";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[4]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "破气式";
        }
        else if (menpai == 2)
        {
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[0]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "无影爪";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[1]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "阴爪";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[2]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "千幻爪";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[3]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "缚爪";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[4]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "无爪";
        }
        else if (menpai == 3)
        {
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[0]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "笛音术";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[1]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "音杀";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[2]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "清音缭绕";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[3]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "连音";
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[4]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "音爆";
        }
        // Rows unlock by the player's game level: above 3 shows the first skill, above 9 the
        // second, above 15 the third, above 24 the fourth and above 39 the fifth. A level-12
        // player, for example, sees the first two.
        int gLevel = gmg.GetGame_level();
        if (menpai > 0)
        {
            if (gLevel > 3)
            {
                ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[0]).transform.parent).gameObject.SetActive(true);
                ((UnityEngine.Component)this.labNoSkill).gameObject.SetActive(false);
            }
            if (gLevel > 9)
            {
                ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[1]).transform.parent).gameObject.SetActive(true);
            }
            if (gLevel > 15)
            {
                ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[2]).transform.parent).gameObject.SetActive(true);
            }
            if (gLevel > 24)
            {
                ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[3]).transform.parent).gameObject.SetActive(true);
            }
            if (gLevel > 39)
            {
                ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[4]).transform.parent).gameObject.SetActive(true);
            }
        }
        // Rows 5 and 6 are independent of the sect. They appear only when gmg reports skill 1 or 2
        // as learned, and either one also hides the no-skill label.
        if (gmg.getGameSkill(1))
        {
            ((UnityEngine.Component)this.labNoSkill).gameObject.SetActive(false);
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[5]).transform.parent).gameObject.SetActive(true);
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[5]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "回春术";
        }
        if (gmg.getGameSkill(2))
        {
            ((UnityEngine.Component)this.labNoSkill).gameObject.SetActive(false);
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[6]).transform.parent).gameObject.SetActive(true);
            ((UnityEngine.Component)((UnityEngine.Component)this.skillBtn[6]).transform.parent.FindChild("Label")).GetComponent<UILabel>().text = "秋风落叶";
        }
        // The skill grid is laid out again now that its rows have been switched on.
        this.skillGrid.Reposition();
        this.skillGrid.repositionNow = true;


        // Each GetEquSXData call returns an object array whose first element is parsed as an int,
        // and int.Parse throws if that text is not a plain integer. The enemy bonus is looked up
        // with the first enemy's NPCData field 3 and then applied to every enemy.
        e_EquAtkBuf= int.Parse(Util.CallMethod("Game", "GetEquSXDataById",1, (int)NPCData.getInt(enemyid[0], 3))[0].ToString());
        a_EquAtkBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 1)[0].ToString());
        a_EquDefBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 2)[0].ToString());
        a_EquMZBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 4)[0].ToString());
        a_EquSBBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 3)[0].ToString());
        a_EquHPBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 5)[0].ToString());
        a_EquMPBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 6)[0].ToString());
        // Must follow the bonus reads above, because initActorData adds a_EquHPBuf and a_EquMPBuf
        // to the leader.
        StartFight();
		
		// The music starts after StartFight has already dispatched the first turn.
		gmg.SetMapBackMusic("bgm","fight",true,1);
    }

    /// <summary>
    /// Single-target skill. The acting actor's level picks a tier (below 21, 41, 61, 71, 81, 91, or
    /// the rest), which sets both the MP cost and skill_AtkValue. FightActorSkill then rolls the
    /// hit and deals YAttackE(skill_AtkValue); for sect 1 at level 50 that means 160 MP and a 1.8
    /// multiplier.
    /// </summary>
    public void ClickSkill1()
    {
        if (menpai == 1)
        {
            if (actor_level[actorIndex] < 21)
            {
                // pdMpV returning true means the skill was refused. Returning here leaves the
                // panel open and the turn unspent, so the player can choose something else.
                if (this.pdMpV(100)) return;
                this.skill_AtkValue = 1.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 100;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(130)) return;
                this.skill_AtkValue = 1.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 130;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(160)) return;
                this.skill_AtkValue = 1.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 160;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(180)) return;
                this.skill_AtkValue = 2;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(210)) return;
                this.skill_AtkValue = 2.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(240)) return;
                this.skill_AtkValue = 2.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240;
            }
            else
            {
                if (this.pdMpV(270)) return;
                this.skill_AtkValue = 3f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 270;
            }
        }
        else if (menpai == 2)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(70)) return;
                this.skill_AtkValue = 1.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 70;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(100)) return;
                this.skill_AtkValue = 1.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 100;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(130)) return;
                this.skill_AtkValue = 1.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 130;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(170)) return;
                this.skill_AtkValue = 2;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 170;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(190)) return;
                this.skill_AtkValue = 2.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 190;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(210)) return;
                this.skill_AtkValue = 2.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210;
            }
            else
            {
                if (this.pdMpV(240)) return;
                this.skill_AtkValue = 3f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240;
            }
        }
        else if (menpai == 3)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(130)) return;
                this.skill_AtkValue = 1.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 130;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(160)) return;
                this.skill_AtkValue = 1.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 160;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(190)) return;
                this.skill_AtkValue = 1.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 190;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(210)) return;
                this.skill_AtkValue = 2;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(240)) return;
                this.skill_AtkValue = 2.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(270)) return;
                this.skill_AtkValue = 2.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 270;
            }
            else
            {
                if (this.pdMpV(300)) return;
                this.skill_AtkValue = 3f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 300;
            }
        }

        // FightActorSkill only schedules the next turn through Invoke, so the panel is hidden
        // before that turn begins.
        this.FightActorSkill(1);
        this.SkillPanel.SetActive(false);
    }

    /// <summary>
    /// Second skill: a buff or debuff that deals no damage this turn. Sect 1 raises skill_DefBuff,
    /// sect 2 rolls to set e_skill_No_NUM, and sect 3 raises normal_AtkBuf. Each sect pays MP from
    /// actorIndex, writes its description to the log and advances the turn after 0.5 s.
    /// </summary>
    public void ClickSkill2()
    {
        // Stays a bare newline when menpai is outside 1–3, so only a blank line is logged.
        string aSkillText = "\n";
        if (menpai == 1)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(100)) return;
                this.skill_DefBuff = 1.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 100;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(130)) return;
                this.skill_DefBuff = 1.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 130;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(160)) return;
                this.skill_DefBuff = 1.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 160;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(180)) return;
                this.skill_DefBuff = 1.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(210)) return;
                this.skill_DefBuff = 2.0f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(240)) return;
                this.skill_DefBuff = 2.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240;
            }
            else
            {
                if (this.pdMpV(270)) return;
                this.skill_DefBuff = 2.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 270;
            }
            // Set after the tier branch, so the defence buff covers the rest of this round and the
            // next two.
            this.skill_DefBuff_NUM = 2;
            aSkillText = "\n" + FightStringSrc.GetSkillMiaoShu(menpai, 2);

        }
        else if (menpai == 2)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(70)) return;
                // The skill succeeds when the roll is below the tier's chance. At 0.2 here,
                // roughly one use in five works.
                if (Random.Range(0f, 1f) < 0.2f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 70f;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(100)) return;
                if (Random.Range(0f, 1f) < 0.3f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 100f;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(130)) return;
                if (Random.Range(0f, 1f) < 0.4f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 130f;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(170)) return;
                if (Random.Range(0f, 1f) < 0.5f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 170f;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(190)) return;
                if (Random.Range(0f, 1f) < 0.6f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 190f;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(210)) return;
                if (Random.Range(0f, 1f) < 0.7f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210f;
            }
            else
            {
                if (this.pdMpV(240)) return;
                if (Random.Range(0f, 1f) < 0.8f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240f;
            }

            // The MP was already spent before this test, so a failed roll costs the same; only the
            // log text differs.
            if (!SKILL_IS_MISS)
            {
                aSkillText = "\n" + FightStringSrc.GetSkillMiaoShu(menpai, 2);
                // A single counter covers every enemy, because EnemyAi reads it no matter which
                // enemy acts.
                this.e_skill_No_NUM = 2;
            }
            else
            {
                aSkillText = "\n" + actorName[actorIndex] + "使用了" + FightStringSrc.GetSkillName(menpai, 2) + "。但是学艺不精，没有成功\n";
            }

        }
        else if (menpai == 3)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(100)) return;
                this.normal_AtkBuf = 1.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 100f;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(130)) return;
                this.normal_AtkBuf = 1.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 130f;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(160)) return;
                this.normal_AtkBuf = 1.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 160f;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(180)) return;
                this.normal_AtkBuf = 1.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180f;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(210)) return;
                this.normal_AtkBuf = 2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210f;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(240)) return;
                this.normal_AtkBuf = 2.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240f;
            }
            else
            {
                if (this.pdMpV(370)) return;
                this.normal_AtkBuf = 2.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 370f;
            }
            // The buff only affects FightActorNormal, which passes normal_AtkBuf into YAttackE.
            this.normal_AtkBuff_NUM = 2;
            aSkillText = "\n" + FightStringSrc.GetSkillMiaoShu(menpai, 2);
        }
        // The command buttons stay hidden from Click_Skill until the next living actor's turn,
        // when DealYouXianJi shows them again.
        this.SkillPanel.SetActive(false);
        aSkillText =
        aSkillText.Replace("N1", actorName[actorIndex]);
        aSkillText =
        aSkillText.Replace("N2", enemyName[cur_enemy_index]);
        aSkillText =
        aSkillText.Replace("SW", actorWeaponName[actorIndex]);

        // BW1, BW2, BW3 and BW5 are replaced before the bare BW, because replacing BW first would
        // consume their first two letters and leave the digit behind. Random.Range with ints
        // excludes its maximum, so BW1 draws part 4 or 5.
        aSkillText =
        aSkillText.Replace("BW1", FightStringSrc.GetGjBw(UnityEngine.Random.Range(4, 6)));
        aSkillText =
        aSkillText.Replace("BW2", FightStringSrc.GetGjBw(UnityEngine.Random.Range(5, 11)));
        aSkillText =
        aSkillText.Replace("BW3", FightStringSrc.GetGjBw(UnityEngine.Random.Range(11, 20)));
        aSkillText =
        aSkillText.Replace("BW5", FightStringSrc.GetGjBw(UnityEngine.Random.Range(20, 22)));
        aSkillText =
        aSkillText.Replace("BW", FightStringSrc.GetGjBw(UnityEngine.Random.Range(1, 4)));
        this.fightTxt.text += aSkillText;
        // Invoke finds Fight1extra0 by its string name, so renaming that method breaks the turn
        // loop without any compile error.
        this.Invoke("Fight1extra0", 0.5f);
    }

    /// <summary>
    /// All-target skill. The tier sets the MP cost and skill_AtkValue as in ClickSkill1, then
    /// FightActorAtkAll rolls a separate hit for each enemy. Sect 2 at level 30, for example, pays
    /// 180 MP for a 1.4 multiplier on every hit.
    /// </summary>
    public void ClickSkill3()
    {
        if (menpai == 1)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(180)) return;
                this.skill_AtkValue = 1.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(210)) return;
                this.skill_AtkValue = 1.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(250)) return;
                this.skill_AtkValue = 1.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 250;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(280)) return;
                this.skill_AtkValue = 1.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 280;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(320)) return;
                this.skill_AtkValue = 2;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 320;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(380)) return;
                this.skill_AtkValue = 2.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 380;
            }
            else
            {
                if (this.pdMpV(400)) return;
                this.skill_AtkValue = 2.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 400;
            }
        }
        else if (menpai == 2)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(150)) return;
                this.skill_AtkValue = 1.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 150;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(180)) return;
                this.skill_AtkValue = 1.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(220)) return;
                this.skill_AtkValue = 1.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 220;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(250)) return;
                this.skill_AtkValue = 1.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 250;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(290)) return;
                this.skill_AtkValue = 2;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 290;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(350)) return;
                this.skill_AtkValue = 2.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 350;
            }
            else
            {
                if (this.pdMpV(370)) return;
                this.skill_AtkValue = 2.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 370;
            }
        }
        else if (menpai == 3)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(210)) return;
                this.skill_AtkValue = 1.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(240)) return;
                this.skill_AtkValue = 1.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(280)) return;
                this.skill_AtkValue = 1.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 280;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(310)) return;
                this.skill_AtkValue = 1.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 310;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(350)) return;
                this.skill_AtkValue = 2;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 350;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(410)) return;
                this.skill_AtkValue = 2.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 410;
            }
            else
            {
                if (this.pdMpV(430)) return;
                this.skill_AtkValue = 2.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 430;
            }
        }
        // Id 3 selects this skill's description as the log text.
        this.FightActorAtkAll(3);
        this.SkillPanel.SetActive(false);
    }

    /// <summary>
    /// Fourth skill, chance-based for every sect. Sect 1 turns on reflection for 3 counter steps,
    /// sect 2 disables the chosen enemy for 3, and sect 3 doubles the actor side's damage for 4. MP
    /// is paid on success and failure alike.
    /// </summary>
    public void ClickSkill4()
    {
        if (menpai == 1)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(100)) return;
                // For sect 1, the success chance grows with the tier, from 0.2 below level 21 to
                // 0.9 from level 91 on.
                if (Random.Range(0f, 1f) < 0.2f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 100;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(130)) return;
                if (Random.Range(0f, 1f) < 0.4f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 130;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(160)) return;
                if (Random.Range(0f, 1f) < 0.5f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 160;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(180)) return;
                if (Random.Range(0f, 1f) < 0.6f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(210)) return;
                if (Random.Range(0f, 1f) < 0.7f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(240)) return;
                if (Random.Range(0f, 1f) < 0.8f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240;
            }
            else
            {
                if (this.pdMpV(270)) return;
                if (Random.Range(0f, 1f) < 0.9f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 270;
            }
            // Only a successful roll starts the effect. After that, EAttackY charges each enemy
            // hit back to that enemy's HP until the counter runs out.
            if (!SKILL_IS_MISS)
            {
                skill_fanShe_NUM = 3;
            }
        }
        else if (menpai == 2)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(100)) return;
                if (Random.Range(0f, 1f) < 0.1f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 100;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(130)) return;
                if (Random.Range(0f, 1f) < 0.2f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 130;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(160)) return;
                if (Random.Range(0f, 1f) < 0.4f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 160;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(180)) return;
                if (Random.Range(0f, 1f) < 0.5f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(210)) return;
                if (Random.Range(0f, 1f) < 0.6f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(240)) return;
                if (Random.Range(0f, 1f) < 0.7f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240;
            }
            else
            {
                if (this.pdMpV(270)) return;
                if (Random.Range(0f, 1f) < 0.8f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 270;
            }
            if (!SKILL_IS_MISS)
            {
                // Targets cur_enemy_index, the enemy DealYouXianJi chose at the start of this
                // actor turn. DealYouXianJi then skips that enemy's turns while its entry is
                // positive.
                enemy_NoAction_NUM[cur_enemy_index] = 3;
            }
        }
        else if (menpai == 3)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(130)) return;
                if (Random.Range(0f, 1f) < 0.3f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 130;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(160)) return;
                if (Random.Range(0f, 1f) < 0.35f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 160;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(190)) return;
                if (Random.Range(0f, 1f) < 0.4f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 190;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(210)) return;
                if (Random.Range(0f, 1f) < 0.45f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 210;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(240)) return;
                if (Random.Range(0f, 1f) < 0.5f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 240;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(270)) return;
                if (Random.Range(0f, 1f) < 0.55f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 270;
            }
            else
            {
                if (this.pdMpV(300)) return;
                if (Random.Range(0f, 1f) < 0.6f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 300;
            }
            if (!SKILL_IS_MISS)
            {
                // Set to 4 rather than 3, so that after the round-start decrements the doubling
                // lasts the rest of this round plus three more.
                skill_lianji_NUM = 4;
            }
        }
        // This skill deals no damage itself. DealYouXianJi restores skill_AtkValue to 1 at the
        // next round.
        skill_AtkValue = 0f;
        this.SkillPanel.SetActive(false);



        // Uses the roll from whichever sect branch ran, and the failure line names the skill
        // through GetSkillName.
        if (SKILL_IS_MISS)
        {
            this.fightTxt.text += "\n" + actorName[actorIndex] + "使用了" + FightStringSrc.GetSkillName(menpai, 4) + "。但是学艺不精，没有成功\n";
        }
        else
        {
            string aSkillText = "\n" + FightStringSrc.GetSkillMiaoShu(menpai, 4);
            aSkillText = aSkillText.Replace("N1", actorName[actorIndex]);
            aSkillText = aSkillText.Replace("N2", enemyName[cur_enemy_index]);
            aSkillText = aSkillText.Replace("SW", actorWeaponName[actorIndex]);
            aSkillText = aSkillText.Replace("BW1", FightStringSrc.GetGjBw(UnityEngine.Random.Range(4, 6)));
            aSkillText = aSkillText.Replace("BW2", FightStringSrc.GetGjBw(UnityEngine.Random.Range(5, 11)));
            aSkillText = aSkillText.Replace("BW3", FightStringSrc.GetGjBw(UnityEngine.Random.Range(11, 20)));
            aSkillText = aSkillText.Replace("BW5", FightStringSrc.GetGjBw(UnityEngine.Random.Range(20, 22)));
            aSkillText = aSkillText.Replace("BW", FightStringSrc.GetGjBw(UnityEngine.Random.Range(1, 4)));
            fightTxt.text = fightTxt.text + aSkillText;

        }

        this.Invoke("Fight1extra0", 0.5f);
    }

    /// <summary>
    /// Fifth skill. Sect 1 lowers enemy defence for three counter steps, sect 2 drains the target's
    /// MP and may disable it, and sect 3 raises skill_AtkBuff for all the actor side's attacks.
    /// </summary>
    public void ClickSkill5()
    {
        string aSkillText = "\n";
        if (menpai == 1)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(150)) return;
                // The enemy defence debuff lasts three rounds through e_skill_Def_DeBuff_NUM.
                // The debuff is subtracted from e_skill_DefBuff in YAttackE.
                // For example, 1 - 0.4 leaves 60% of enemy defence.
                this.e_skill_Def_DeBuff = 0.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 150;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(180)) return;
                this.e_skill_Def_DeBuff = 0.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(220)) return;
                this.e_skill_Def_DeBuff = 0.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 220;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(250)) return;
                this.e_skill_Def_DeBuff = 0.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 250;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(280)) return;
                this.e_skill_Def_DeBuff = 0.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 280;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(320)) return;
                this.e_skill_Def_DeBuff = 0.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 320;
            }
            else
            {
                if (this.pdMpV(350)) return;
                this.e_skill_Def_DeBuff = 0.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 350;
            }
            this.e_skill_Def_DeBuff_NUM = 3;
            aSkillText = "\n" + FightStringSrc.GetSkillMiaoShu(menpai, 5);

        }
        else if (menpai == 2)
        {
            // The figure given to pdMpV equals the MP drained from the enemy, while the caster
            // pays the smaller amount deducted after the roll. Below level 21, for example, the
            // check needs 80 MP, the enemy loses 80 and the caster pays 30. Enemy MP is not
            // clamped, so it can fall below zero.
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(80)) return;
                this.enemy_MP[cur_enemy_index] = this.enemy_MP[cur_enemy_index] - 80;
                if (Random.Range(0f, 1f) < 0.2f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 30;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(150)) return;
                this.enemy_MP[cur_enemy_index] = this.enemy_MP[cur_enemy_index] - 150;
                if (Random.Range(0f, 1f) < 0.2f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 70;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(230)) return;
                this.enemy_MP[cur_enemy_index] = this.enemy_MP[cur_enemy_index] - 230;
                if (Random.Range(0f, 1f) < 0.3f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 100;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(270)) return;
                this.enemy_MP[cur_enemy_index] = this.enemy_MP[cur_enemy_index] - 270;
                if (Random.Range(0f, 1f) < 0.3f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 120;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(320)) return;
                this.enemy_MP[cur_enemy_index] = this.enemy_MP[cur_enemy_index] - 320;
                if (Random.Range(0f, 1f) < 0.4f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 160;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(350)) return;
                this.enemy_MP[cur_enemy_index] = this.enemy_MP[cur_enemy_index] - 350;
                if (Random.Range(0f, 1f) < 0.4f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 170;
            }
            else
            {
                if (this.pdMpV(400)) return;
                this.enemy_MP[cur_enemy_index] = this.enemy_MP[cur_enemy_index] - 400;
                if (Random.Range(0f, 1f) < 0.5f) { SKILL_IS_MISS = false; }
                else { SKILL_IS_MISS = true; }
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 200;
            }

            // The drain happens before the roll, so the enemy loses MP even when the disable
            // fails.
            if (!SKILL_IS_MISS)
            {
                aSkillText = "\n" + FightStringSrc.GetSkillMiaoShu(menpai, 5);
                // A counter of 1 is cleared at the next round start, so it only matters if that
                // enemy has not yet acted this round.
                this.enemy_NoAction_NUM[cur_enemy_index] = 1;
            }
            else
            {
                aSkillText = "\n" + actorName[actorIndex] + "使用了" + FightStringSrc.GetSkillName(menpai, 5) + "。但是学艺不精，没有成功\n";
            }

        }
        else if (menpai == 3)
        {
            if (actor_level[actorIndex] < 21)
            {
                if (this.pdMpV(180)) return;
                this.skill_AtkBuff = 1.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
            }
            else if (actor_level[actorIndex] < 41)
            {
                if (this.pdMpV(220)) return;
                this.skill_AtkBuff = 1.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 220;
            }
            else if (actor_level[actorIndex] < 61)
            {
                if (this.pdMpV(250)) return;
                this.skill_AtkBuff = 1.6f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 250;
            }
            else if (actor_level[actorIndex] < 71)
            {
                if (this.pdMpV(300)) return;
                this.skill_AtkBuff = 1.8f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 300;
            }
            else if (actor_level[actorIndex] < 81)
            {
                if (this.pdMpV(320)) return;
                this.skill_AtkBuff = 2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 320;
            }
            else if (actor_level[actorIndex] < 91)
            {
                if (this.pdMpV(380)) return;
                this.skill_AtkBuff = 2.2f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 380;
            }
            else
            {
                if (this.pdMpV(400)) return;
                this.skill_AtkBuff = 2.4f;
                this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 400;
            }
            // The multiplier applies inside YAttackE, so normal attacks and skills are both
            // multiplied while the counter lasts.
            this.skill_AtkBuff_NUM = 3;
            aSkillText = "\n" + FightStringSrc.GetSkillMiaoShu(menpai, 5);
        }
        this.SkillPanel.SetActive(false);
        aSkillText =
        aSkillText.Replace("N1", actorName[actorIndex]);
        aSkillText =
        aSkillText.Replace("N2", enemyName[cur_enemy_index]);
        aSkillText =
        aSkillText.Replace("SW", actorWeaponName[actorIndex]);

        aSkillText =
        aSkillText.Replace("BW1", FightStringSrc.GetGjBw(UnityEngine.Random.Range(4, 6)));
        aSkillText =
        aSkillText.Replace("BW2", FightStringSrc.GetGjBw(UnityEngine.Random.Range(5, 11)));
        aSkillText =
        aSkillText.Replace("BW3", FightStringSrc.GetGjBw(UnityEngine.Random.Range(11, 20)));
        aSkillText =
        aSkillText.Replace("BW5", FightStringSrc.GetGjBw(UnityEngine.Random.Range(20, 22)));
        aSkillText =
        aSkillText.Replace("BW", FightStringSrc.GetGjBw(UnityEngine.Random.Range(1, 4)));
        this.fightTxt.text += aSkillText;
        this.Invoke("Fight1extra0", 0.5f); ;
    }

    /// <summary>
    /// Heal skill for the acting actor. The tier sets a fraction of max HP to add, capped at max
    /// HP, and pdMpOnly checks MP but not the weapon, so the skill works unarmed. Example: with max
    /// 1000 and current 400, level 30 adds 300 for 700, and from level 91 the 100% heal refills to
    /// 1000.
    /// </summary>
    public void ClickSkill6()
    {
        // The log line fills N1 with slot 0's name.
        string aSkillText = "\n" + FightStringSrc.GetSkillMiaoShu(menpai, 6);
        aSkillText =
        aSkillText.Replace("N1", actorName[0]);
        this.fightTxt.text += aSkillText;
        if (actor_level[actorIndex] < 21)
        {
            if (this.pdMpOnly(150)) return;
            // The sum is computed in double and stored back as float, and the next line caps it at
            // the maximum.
            this.actor_HP[this.actorIndex] = (float)((double)this.actor_MaxHp[this.actorIndex] * 0.2 + (double)this.actor_HP[this.actorIndex]);
            if ((double)this.actor_HP[this.actorIndex] > (double)this.actor_MaxHp[this.actorIndex])
                this.actor_HP[this.actorIndex] = this.actor_MaxHp[this.actorIndex];
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 150;
        }
        else if (actor_level[actorIndex] < 41)
        {
            if (this.pdMpOnly(180)) return;
            this.actor_HP[this.actorIndex] = (float)((double)this.actor_MaxHp[this.actorIndex] * 0.3 + (double)this.actor_HP[this.actorIndex]);
            if ((double)this.actor_HP[this.actorIndex] > (double)this.actor_MaxHp[this.actorIndex])
                this.actor_HP[this.actorIndex] = this.actor_MaxHp[this.actorIndex];
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
        }
        else if (actor_level[actorIndex] < 61)
        {
            if (this.pdMpOnly(220)) return;
            this.actor_HP[this.actorIndex] = (float)((double)this.actor_MaxHp[this.actorIndex] * 0.5 + (double)this.actor_HP[this.actorIndex]);
            if ((double)this.actor_HP[this.actorIndex] > (double)this.actor_MaxHp[this.actorIndex])
                this.actor_HP[this.actorIndex] = this.actor_MaxHp[this.actorIndex];
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 220;
        }
        else if (actor_level[actorIndex] < 71)
        {
            if (this.pdMpOnly(250)) return;
            this.actor_HP[this.actorIndex] = (float)((double)this.actor_MaxHp[this.actorIndex] * 0.6 + (double)this.actor_HP[this.actorIndex]);
            if ((double)this.actor_HP[this.actorIndex] > (double)this.actor_MaxHp[this.actorIndex])
                this.actor_HP[this.actorIndex] = this.actor_MaxHp[this.actorIndex];
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 250;
        }
        else if (actor_level[actorIndex] < 81)
        {
            if (this.pdMpOnly(280)) return;
            this.actor_HP[this.actorIndex] = (float)((double)this.actor_MaxHp[this.actorIndex] * 0.7 + (double)this.actor_HP[this.actorIndex]);
            if ((double)this.actor_HP[this.actorIndex] > (double)this.actor_MaxHp[this.actorIndex])
                this.actor_HP[this.actorIndex] = this.actor_MaxHp[this.actorIndex];
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 280;
        }
        else if (actor_level[actorIndex] < 91)
        {
            if (this.pdMpOnly(320)) return;
            this.actor_HP[this.actorIndex] = (float)((double)this.actor_MaxHp[this.actorIndex] * 0.8 + (double)this.actor_HP[this.actorIndex]);
            if ((double)this.actor_HP[this.actorIndex] > (double)this.actor_MaxHp[this.actorIndex])
                this.actor_HP[this.actorIndex] = this.actor_MaxHp[this.actorIndex];
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 320;
        }
        else
        {
            if (this.pdMpOnly(350)) return;
            this.actor_HP[this.actorIndex] = (float)((double)this.actor_MaxHp[this.actorIndex] * 1.0 + (double)this.actor_HP[this.actorIndex]);
            if ((double)this.actor_HP[this.actorIndex] > (double)this.actor_MaxHp[this.actorIndex])
                this.actor_HP[this.actorIndex] = this.actor_MaxHp[this.actorIndex];
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 350;
        }
        this.SkillPanel.SetActive(false);
        this.Invoke("Fight1extra0", 0.5f);
    }

    /// <summary>
    /// Multi-target skill that hits enemies in slot order with falling multipliers and no hit roll.
    /// It reaches two targets below level 81 and up to three from level 81 on. At level 50, enemy 0
    /// takes YAttackE(1.8) and enemy 1 takes YAttackE(1.4).
    /// </summary>
    public void ClickSkill7()
    {
        string aSkillText = "\n" + FightStringSrc.GetSkillMiaoShu(menpai, 7);
        aSkillText =
        aSkillText.Replace("N1", actorName[0]);
        this.fightTxt.text += aSkillText;
        if (actor_level[actorIndex] < 21)
        {
            if (this.pdMpV(180)) return;
            // cur_enemy_index is moved before each YAttackE call because that method reads the
            // target's defence through it. It is left pointing at the last enemy hit.
            this.cur_enemy_index = 0;
            this.enemy_HP[0] = this.enemy_HP[0] - (float)this.YAttackE(1.4f);
            if (this.enemyCount > 1)
            {
                this.cur_enemy_index = 1;
                this.enemy_HP[1] = this.enemy_HP[1] - (float)this.YAttackE(1.2f);
            }
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 180;
        }
        else if (actor_level[actorIndex] < 41)
        {
            if (this.pdMpV(220)) return;
            this.cur_enemy_index = 0;
            this.enemy_HP[0] = this.enemy_HP[0] - (float)this.YAttackE(1.6f);
            if (this.enemyCount > 1)
            {
                this.cur_enemy_index = 1;
                this.enemy_HP[1] = this.enemy_HP[1] - (float)this.YAttackE(1.2f);
            }
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 220;
        }
        else if (actor_level[actorIndex] < 61)
        {
            if (this.pdMpV(250)) return;
            this.cur_enemy_index = 0;
            this.enemy_HP[0] = this.enemy_HP[0] - (float)this.YAttackE(1.8f);
            if (this.enemyCount > 1)
            {
                this.cur_enemy_index = 1;
                this.enemy_HP[1] = this.enemy_HP[1] - (float)this.YAttackE(1.4f);
            }
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 250;
        }
        else if (actor_level[actorIndex] < 71)
        {
            if (this.pdMpV(300)) return;
            this.cur_enemy_index = 0;
            this.enemy_HP[0] = this.enemy_HP[0] - (float)this.YAttackE(2.0f);
            if (this.enemyCount > 1)
            {
                this.cur_enemy_index = 1;
                this.enemy_HP[1] = this.enemy_HP[1] - (float)this.YAttackE(1.6f);
            }
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 300;
        }
        else if (actor_level[actorIndex] < 81)
        {
            if (this.pdMpV(320)) return;
            this.cur_enemy_index = 0;
            this.enemy_HP[0] = this.enemy_HP[0] - (float)this.YAttackE(2.4f);
            if (this.enemyCount > 1)
            {
                this.cur_enemy_index = 1;
                this.enemy_HP[1] = this.enemy_HP[1] - (float)this.YAttackE(1.8f);
            }
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 320;
        }
        else if (actor_level[actorIndex] < 91)
        {
            if (this.pdMpV(380)) return;
            this.cur_enemy_index = 0;
            this.enemy_HP[0] = this.enemy_HP[0] - (float)this.YAttackE(2.6f);
            if (this.enemyCount > 1)
            {
                this.cur_enemy_index = 1;
                this.enemy_HP[1] = this.enemy_HP[1] - (float)this.YAttackE(1.6f);
            }
            // A third target only exists in the two highest tiers.
            if (this.enemyCount > 2)
            {
                this.cur_enemy_index = 2;
                this.enemy_HP[2] = this.enemy_HP[2] - (float)this.YAttackE(1.2f);
            }
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 380;
        }
        else
        {
            if (this.pdMpV(400)) return;
            this.cur_enemy_index = 0;
            this.enemy_HP[0] = this.enemy_HP[0] - (float)this.YAttackE(3f);
            if (this.enemyCount > 1)
            {
                this.cur_enemy_index = 1;
                this.enemy_HP[1] = this.enemy_HP[1] - (float)this.YAttackE(1.6f);
            }
            if (this.enemyCount > 2)
            {
                this.cur_enemy_index = 2;
                this.enemy_HP[2] = this.enemy_HP[2] - (float)this.YAttackE(1.4f);
            }
            this.actor_MP[this.actorIndex] = this.actor_MP[this.actorIndex] - 400;
        }
        this.SkillPanel.SetActive(false);
        this.Invoke("Fight1extra0", 0.5f);

    }
    /// <summary>
    /// Close button on the skill panel. It gives back the command buttons without spending the
    /// turn.
    /// </summary>
    public void HideSkillPanel() {
        this.SkillPanel.SetActive(false);
        this.ShowBtn();
    }

    /// <summary>
    /// Hides the three commands while an action resolves. ShowBtn, called from DealYouXianJi,
    /// brings them back on the next living actor's turn.
    /// </summary>
    public void HideBtn() {
        btn_Atk.gameObject.SetActive(false);
        btn_Run.gameObject.SetActive(false);
        btn_Skill.gameObject.SetActive(false);
    }

    public void ShowBtn() {
        btn_Atk.gameObject.SetActive(true);
        btn_Run.gameObject.SetActive(true);
        btn_Skill.gameObject.SetActive(true);
    }

    /// <summary>
    /// Description only. It builds the text for the acting actor's current level band and opens the
    /// Lua "Game" ShowYesPanel with a confirm label, with no effect on MP or turns.
    /// </summary>
    public void Click_Sm1()
    {
        string skillName = "初剑式";
        if (this.menpai == 1)
        {
            skillName = "初剑式：承明阁入门剑招，攻击对方单体";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n自身攻击力提高0.4倍，消耗100内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n自身攻击力提高0.6倍，消耗130内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n自身攻击力提高0.8倍，消耗160内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n自身攻击力提高1倍，消耗180内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n自身攻击力提高1.4倍，消耗210内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n自身攻击力提高1.6倍，消耗240内力";
            else
                skillName += "\n自身攻击力提高2倍，消耗270内力";
        }
        else if (this.menpai == 2)
        {
            skillName = "无影爪：飞影堡入门爪法，攻击对方单体";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n自身攻击力提高0.4倍，消耗70内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n自身攻击力提高0.6倍，消耗100内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n自身攻击力提高0.8倍，消耗130内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n自身攻击力提高1倍，消耗170内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n自身攻击力提高1.4倍，消耗190内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n自身攻击力提高1.6倍，消耗210内力";
            else
                skillName += "\n自身攻击力提高2倍，消耗240内力";
        }
        else if (this.menpai == 3)
        {
            skillName = "笛音术：乐殇宫入门笛音术，攻击对方单体";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n自身攻击力提高0.4倍，消耗130内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n自身攻击力提高0.6倍，消耗160内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n自身攻击力提高0.8倍，消耗190内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n自身攻击力提高1倍，消耗210内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n自身攻击力提高1.4倍，消耗240内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n自身攻击力提高1.6倍，消耗270内力";
            else
                skillName += "\n自身攻击力提高2倍，消耗300内力";
        }
        Util.CallMethod("Game", "ShowYesPanel", new object[2] { skillName, "确定" });
    }

    /// <summary>
    /// Same pattern as Click_Sm1 for the second skill: one heading per sect plus one line per level
    /// band.
    /// </summary>
    public void Click_Sm2()
    {
        string skillName = "真气外放";
        if (this.menpai == 1)
        {
            skillName = "真气外放：释放真气保护自身，从而减少所受伤害，持续三回合";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n自身防御提高0.2倍，消耗70内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n自身防御提高0.4倍，消耗100内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n自身防御提高0.6倍，消耗130内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n自身防御提高0.8倍，消耗170内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n自身防御提高1倍，消耗190内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n自身防御提高1.2倍，消耗210内力";
            else
                skillName += "\n自身防御提高1.4倍，消耗240内力";
        }
        else if (this.menpai == 2)
        {
            skillName = "阴爪：击中对方要害，令其两回合内无法使用招式";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n0.2的成功几率，消耗70内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n0.3的成功几率，消耗100内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n0.4的成功几率，消耗130内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n0.5的成功几率，消耗170内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n0.6的成功几率，消耗190内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n0.7的成功几率，消耗210内力";
            else
                skillName += "\n0.8的成功几率，消耗240内力";
        }
        else if (this.menpai == 3)
        {
            skillName = "音杀：瞬间提升杀意，三回合内，使用普通攻击，威力将增加";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n三回合内自身攻击提升0.2倍，消耗100内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n三回合内自身攻击提升0.4倍，消耗130内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n三回合内自身攻击提升0.6倍，消耗160内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n三回合内自身攻击提升0.8倍，消耗180内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n三回合内自身攻击提升1倍，消耗210内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n三回合内自身攻击提升1.2倍，消耗240内力";
            else
                skillName += "\n三回合内自身攻击提升1.4倍，消耗270内力";
        }
        Util.CallMethod("Game", "ShowYesPanel", new object[2] { skillName, "确定" });
    }

    /// <summary>
    /// Text for the all-target skill, where each level band only states the MP cost.
    /// </summary>
    public void Click_Sm3()
    {
        string skillName = "百剑式";
        if (this.menpai == 1)
        {
            skillName = "百剑式：剑芒如光闪过，带起一道道剑气，攻击对方全体";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n消耗180内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n消耗210内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n消耗250内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n消耗280内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n消耗320内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n消耗380内力";
            else
                skillName += "\n消耗400内力";
        }
        else if (this.menpai == 2)
        {
            skillName = "千幻爪：以极快的速度划过数爪，攻击对方全体";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n消耗150内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n消耗180内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n消耗220内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n消耗250内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n消耗290内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n消耗350内力";
            else
                skillName += "\n消耗370内力";
        }
        else if (this.menpai == 3)
        {
            skillName = "清音缭绕：音波功，杀人于无形，攻击对方全体";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n消耗210内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n消耗240内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n消耗280内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n消耗310内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n消耗350内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n消耗410内力";
            else
                skillName += "\n消耗430内力";
        }
        Util.CallMethod("Game", "ShowYesPanel", new object[2] { skillName, "确定" });
    }

    /// <summary>
    /// Text for the chance-based fourth skill, listing each band's success chance and cost.
    /// </summary>
    public void Click_Sm4()
    {
        string skillName = "返剑式";
        if (this.menpai == 1)
        {
            skillName = "返剑式：使用后三回合内，每回合都有几率反弹对方的攻击";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n反弹几率为0.2,消耗100内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n反弹几率为0.4,消耗130内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n反弹几率为0.5,消耗160内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n反弹几率为0.6,消耗180内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n反弹几率为0.7,消耗210内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n反弹几率为0.8,消耗240内力";
            else
                skillName += "\n反弹几率为0.9,消耗270内力";
        }
        else if (this.menpai == 2)
        {
            skillName = "缚爪：使用后有几率捆绑对方单体两回合";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n定身几率为0.1,消耗100内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n定身几率为0.2,消耗130内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n定身几率为0.4,消耗160内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n定身几率为0.5,消耗180内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n定身几率为0.6,消耗210内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n定身几率为0.7,消耗240内力";
            else
                skillName += "\n定身几率为0.8,消耗270内力";
        }
        else if (this.menpai == 3)
        {
            skillName = "连音：有几率在接下来三回合内，使用普通攻击时，每回合都连击两次";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n成功几率为0.3,消耗130内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n成功几率为0.35,消耗160内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n成功几率为0.4,消耗190内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n成功几率为0.45,消耗210内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n成功几率为0.5,消耗240内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n成功几率为0.55,消耗270内力";
            else
                skillName += "\n成功几率为0.6,消耗300内力";
        }
        Util.CallMethod("Game", "ShowYesPanel", new object[2] { skillName, "确定" });
    }

    /// <summary>
    /// Text for the fifth skill, one heading per sect plus one line per level band.
    /// </summary>
    public void Click_Sm5()
    {
        string skillName = "破气式";
        if (this.menpai == 1)
        {
            skillName = "破气式：使对方真气紊乱，防御降低，持续三回合";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n减少对方防御0.2倍,消耗150内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n减少对方防御0.2倍,消耗180内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n减少对方防御0.4倍,消耗220内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n减少对方防御0.4倍,消耗250内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n减少对方防御0.6倍,消耗280内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n减少对方防御0.6倍,消耗320内力";
            else
                skillName += "\n减少对方防御0.8倍,消耗350内力";
        }
        else if (this.menpai == 2)
        {
            skillName = "无爪：击中对方要害，令其内力受损，并有几率击晕对方，持续一回合";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n减少对方内力80,击晕对方几率为0.2,消耗30内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n减少对方内力150,击晕对方几率为0.2,消耗70内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n减少对方内力230,击晕对方几率为0.3,消耗100内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n减少对方内力270,击晕对方几率为0.3,消耗120内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n减少对方内力320,击晕对方几率为0.4,消耗160内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n减少对方内力350,击晕对方几率为0.4,消耗170内力";
            else
                skillName += "\n减少对方内力400,击晕对方几率为0.5,消耗200内力";
        }
        else if (this.menpai == 3)
        {
            skillName = "音爆：瞬间激发体内潜能，提升自身攻击三回合";
            if (this.actor_level[this.actorIndex] < 21)
                skillName += "\n自身攻击力提升0.2倍，消耗180内力";
            else if (this.actor_level[this.actorIndex] < 41)
                skillName += "\n自身攻击力提升0.4倍，消耗220内力";
            else if (this.actor_level[this.actorIndex] < 61)
                skillName += "\n自身攻击力提升0.6倍，消耗250内力";
            else if (this.actor_level[this.actorIndex] < 71)
                skillName += "\n自身攻击力提升0.8倍，消耗300内力";
            else if (this.actor_level[this.actorIndex] < 81)
                skillName += "\n自身攻击力提升1倍，消耗320内力";
            else if (this.actor_level[this.actorIndex] < 91)
                skillName += "\n自身攻击力提升1.2倍，消耗380内力";
            else
                skillName += "\n成功几率为1.4,消耗400内力";
        }
        Util.CallMethod("Game", "ShowYesPanel", new object[2] { skillName, "确定" });
    }

    /// <summary>
    /// Text for the heal skill, shared by every sect, with one line per level band.
    /// </summary>
    public void Click_Sm6()
    {
        string skillName = "回春术：吐故纳新，可回复一定量生命";
        if (this.actor_level[this.actorIndex] < 21)
            skillName += "\n回复最大生命值的20%的生命，消耗150内力";
        else if (this.actor_level[this.actorIndex] < 41)
            skillName += "\n回复最大生命值的30%的生命，消耗180内力";
        else if (this.actor_level[this.actorIndex] < 61)
            skillName += "\n回复最大生命值的50%的生命，消耗220内力";
        else if (this.actor_level[this.actorIndex] < 71)
            skillName += "\n回复最大生命值的60%的生命，消耗250内力";
        else if (this.actor_level[this.actorIndex] < 81)
            skillName += "\n回复最大生命值的70%的生命，消耗280内力";
        else if (this.actor_level[this.actorIndex] < 91)
            skillName += "\n回复最大生命值的80%的生命，消耗320内力";
        else
            skillName += "\n回复最大生命值的100%的生命，消耗350内力";
        Util.CallMethod("Game", "ShowYesPanel", new object[2] { skillName, "确定" });
    }

    /// <summary>
    /// Text for the multi-target skill, shared by every sect, giving the target count and cost per
    /// band.
    /// </summary>
    public void Click_Sm7()
    {
        string skillName = "秋风落叶：秋风扫尽落叶，逐一攻击多个目标，伤害逐渐降低";
        if (this.actor_level[this.actorIndex] < 21)
            skillName += "\n最多可攻击两个目标，消耗180内力";
        else if (this.actor_level[this.actorIndex] < 41)
            skillName += "\n最多可攻击两个目标，消耗220内力";
        else if (this.actor_level[this.actorIndex] < 61)
            skillName += "\n最多可攻击两个目标，消耗250内力";
        else if (this.actor_level[this.actorIndex] < 71)
            skillName += "\n最多可攻击两个目标，消耗300内力";
        else if (this.actor_level[this.actorIndex] < 81)
            skillName += "\n最多可攻击两个目标，消耗320内力";
        else if (this.actor_level[this.actorIndex] < 91)
            skillName += "\n最多可攻击三个目标，消耗380内力";
        else
            skillName += "\n最多可攻击三个目标，消耗400内力";
        Util.CallMethod("Game", "ShowYesPanel", new object[2] { skillName, "确定" });
    }

    /// <summary>
    /// Gate for weapon skills that returns true to refuse. It first tests slot 0's attack type, so
    /// an unarmed leader gets the no-weapon popup, and then tests slot 0's MP against v. Returning
    /// false lets the caller pay and act; with 120 MP and v = 130, the MP popup shows and it
    /// returns true.
    /// </summary>
    bool pdMpV(int v)
    {
        if (actorAttType[0] == 0)
        {
            Util.CallMethod("Game","ShowPopPanel","你未装备武器无法使用这招");
            return true;
        }
        if (actor_MP[0] < v)
        {
            Util.CallMethod("Game","ShowPopPanel","你的内力不足");
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same MP test without the weapon check, used only by the heal skill.
    /// </summary>
    bool pdMpOnly(int v)
    {
        if (actor_MP[0] < v)
        {
            Util.CallMethod("Game","ShowPopPanel","你的内力不足");
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// FightActorNormal only schedules the next turn, so the buttons are hidden before that turn
    /// runs.
    /// </summary>
    public void Click_Attack() {
        FightActorNormal();
        HideBtn();
    }

    //那个要结束战斗
    public void Click_Def() {
        // Escape attempt. The chance is the actor's dodge divided by that dodge plus the current
        // target's hit, so dodge 30 against hit 70 gives 0.3.
        HideBtn();

        float actorDodge=(float)actor_Dodge[actorIndex] / (float)(actor_Dodge[actorIndex] + enemy_Hit[cur_enemy_index]);

        if (UnityEngine.Random.Range(0, 1f) < actorDodge)
        {
            /*******争脱成功******/
            gmg.fightJieguo = -1;
            // On success, fightJieguo is set to -1 and the battle closes the same way as a loss.
            Click_Lose();
        }
        else {
            /******争脱失败*******/
            fightTxt.text += "\n" + actorName[actorIndex] + "正欲使一招燕子三抄水溜之大吉，但是双脚刚刚离地。";
			
			// The failure text depends on the target's attack type, using the same 104 and 101
			// codes as getAttakMiaoShuText.
			if (enemyAttType[cur_enemy_index] == 104) {
				fightTxt.text += "但是被" + enemyName[cur_enemy_index] 
					+ "溅射的石块从半空砸了下来。";
			} else if (enemyAttType[cur_enemy_index] == 101) {
				fightTxt.text += "但是被" + enemyName[cur_enemy_index] 
					+ "扑倒在地，十分狼狈。";
			} else {
				fightTxt.text += "但是被" + enemyName[cur_enemy_index] 
					+ "一把扯了回来后按在地上摩擦了半天，十分狼狈";
			}
			
			// Called directly rather than through Invoke, so a failed escape ends this actor's
			// turn at once.
			Fight1extra0();
        }        
    }

    /// <summary>
    /// Opens the skill panel unless skill_No_NUM blocks skills or slot 0 has no MP left. A refusal
    /// returns before HideBtn, so the commands stay usable.
    /// </summary>
    public void Click_Skill() {
        if (skill_No_NUM > 0)
        {
            Util.CallMethod("Game","ShowPopupPanel","技能无法使用");
            return;
        }
        if (actor_MP[0] <= 0)
        {
            Util.CallMethod("Game","ShowPopupPanel","你的内力不足");
            return;
        }
        HideBtn();
        SkillPanel.SetActive(true);
    }

    /// <summary>
    /// Destroying this object runs OnDestroy, which removes the handlers Awake added.
    /// </summary>
    public void Click_Win() {
		mmg.ToGamePanel(0);
        Destroy(this.gameObject);
    }
    /// <summary>
    /// Same as Click_Win; Click_Def also uses it to close the battle after a successful escape.
    /// </summary>
    public void Click_Lose() {
		mmg.ToGamePanel(0);
        Destroy(this.gameObject);
    }
    /// <summary>
    /// Instant win. It sets every enemy slot's HP to 0, uses one BiShaKill charge and waits 3 s
    /// before the refresh, when FreshUI finds every enemy at or below 1 HP and ends the fight.
    /// </summary>
    public void Click_Bisha() {
        if (enemyCount == 1) {
            enemy_HP[0] = 0;
        } else if (enemyCount == 2) {
            enemy_HP[0] = 0;
            enemy_HP[1] = 0;
        } else if (enemyCount == 3) {
            enemy_HP[0] = 0;
            enemy_HP[1] = 0;
            enemy_HP[2] = 0;
        } else {
            enemy_HP[0] =0;
        }
        HideBtn();
        gmg.BiShaKill=gmg.BiShaKill - 1;
        fightTxt.text += "\n" + actorName[0] + "大喊一声：“在我的背景乐中，没有人能打的过我！作弊万岁！" + actorName[0] 
            + "威武！！”。一时间风云惨淡，飞沙走石。专属于" + actorName[0] + "的背景乐白金迪斯科响起，敌人被打的满地找牙。";
        Invoke("Fight1extra0", 3f);
    }

    /// <summary>
    /// Redraws every bar and label from the stat arrays, then decides the outcome. Defeat depends
    /// only on the leader reaching 0 HP, and victory needs every enemy at 1 HP or less. Otherwise
    /// it toggles the low-HP warning, and finally it hides the grid portraits of enemies below 1
    /// HP.
    /// </summary>
    public void FreshUI() {
        
        for (int i = 0; i < actorCount; i++) {
            lab_actor_hp[i].text = (int)actor_HP[i] + "/" + (int)actor_MaxHp[i];
            // fillAmount is the HP fraction. The colour bands are above 0.6, above 0.3 and the
            // rest, so 0.45 shows the middle colour. Colours are written as 0–255 channel values
            // divided by 255 to get Unity's 0–1 range.
            lab_actor_hpTxture[i].fillAmount = actor_HP[i] / actor_MaxHp[i];

            lab_actor_mp[i].text = (int)actor_MP[i] + "/" + (int)actor_MaxMp[i];
            lab_actor_mpTxture[i].fillAmount = actor_MP[i] / actor_MaxMp[i];
            if (lab_actor_hpTxture[i].fillAmount > 0.6)
                lab_actor_hpTxture[i].color = new Color(0, 255, 30, 255) / 255;
            else if (lab_actor_hpTxture[i].fillAmount > 0.3)
                lab_actor_hpTxture[i].color = new Color(255, 174, 0, 255) / 255;
            else
                lab_actor_hpTxture[i].color = new Color(255, 0, 0, 255) / 255;
        }
        // The single-layout widgets are refreshed every time, always from slot 0, whether or not
        // they are visible.
        lab_actor_hp1.text = (int)actor_HP[0] + "/" + (int)actor_MaxHp[0];
        lab_actor_hpTxture1.fillAmount = actor_HP[0] / actor_MaxHp[0];

        lab_actor_mp1.text = (int)actor_MP[0] + "/" + (int)actor_MaxMp[0];
        lab_actor_mpTxture1.fillAmount = actor_MP[0] / actor_MaxMp[0];
        if (lab_actor_hpTxture1.fillAmount > 0.6)
            lab_actor_hpTxture1.color = new Color(0, 255, 30, 255) / 255;
        else if (lab_actor_hpTxture1.fillAmount > 0.3)
            lab_actor_hpTxture1.color = new Color(255, 174, 0, 255) / 255;
        else
            lab_actor_hpTxture1.color = new Color(255, 0, 0, 255) / 255;

        for (int i = 0; i < enemyCount; i++) {
            lab_enemy_hp[i].text = (int)enemy_HP[i] + "/" + (int)enemy_MaxHp[i];
            lab_enemy_hpTxture[i].fillAmount = enemy_HP[i] / enemy_MaxHp[i];
            //血少变色
            if (lab_enemy_hpTxture[i].fillAmount > 0.6)
            {
                lab_enemy_hpTxture[i].color = new Color(0, 255, 30, 255) / 255;
            }
            else if (lab_enemy_hpTxture[i].fillAmount > 0.3)
            {
                lab_enemy_hpTxture[i].color = new Color(255, 174, 0, 255) / 255;
            }
            else
                lab_enemy_hpTxture[i].color = new Color(255, 0, 0, 255) / 255;

        }
        lab_enemy_hp1.text = (int)enemy_HP[0] + "/" + (int)enemy_MaxHp[0];
        lab_enemy_hpTxture1.fillAmount = enemy_HP[0] / enemy_MaxHp[0];
        if (lab_enemy_hpTxture1.fillAmount > 0.6)
            lab_enemy_hpTxture1.color = new Color(0, 255, 30, 255) / 255;
        else if (lab_enemy_hpTxture1.fillAmount > 0.3)
            lab_enemy_hpTxture1.color = new Color(255, 174, 0, 255) / 255;
        else
            lab_enemy_hpTxture1.color = new Color(255, 0, 0, 255) / 255;
        // btn_Skill is drawn grey while skills are blocked, matching the refusal in Click_Skill.
        if (skill_No_NUM > 0)
        {
            btn_Skill.GetComponent<UITexture>().color = new Color(125, 125, 125, 255) / 255;
        }
        else
        {
            btn_Skill.GetComponent<UITexture>().color = new Color(255, 255, 255, 255) / 255;
        }
        //杀人了
        if ((int)actor_HP[0] <= 0)
        {
            // Lua "Game" DealFightEnd receives the encounter id with 0 for a loss, or with 1 and
            // enemyCount for a win.
            Util.CallMethod("Game","DealFightEnd",gmg.curNPC,0,0);
            obj_gameover.SetActive(true);
            obj_lose.SetActive(true);
            fightTxt.gameObject.SetActive(false);
            fightOverFlag = true;
        }
        else if (enemyCount == 1 && enemy_HP[0] <= 1f
            || enemyCount == 2 && enemy_HP[0] <= 1f && enemy_HP[1] <= 1f
            || enemyCount == 3 && enemy_HP[0] <= 1f && enemy_HP[1] <= 1f && enemy_HP[2] <= 1f) {
            // The reward labels read gmg's fight-end strings after the DealFightEnd call.
            Util.CallMethod("Game","DealFightEnd",gmg.curNPC,1,enemyCount);
            GETEXP.text = gmg.fightEnd_StrExp;
            GETGLOD.text = gmg.fightEnd_StrGlod;
            GETITEM.text = gmg.fightEnd_StrItem;
            obj_gameover.SetActive(true);
            obj_win.SetActive(true);
            fightTxt.gameObject.SetActive(false);
            obj_gameoverExtra.SetActive(true);
            fightOverFlag = true;
        } else if (actor_HP[0] / actor_MaxHp[0] < 0.3) {
            obj_wran.SetActive(true);
        } else {
            obj_wran.SetActive(false);
        }
        //UI上去除该怪物
        if (enemyCount == 2)
        {
            // Grid children enemyImage1–3 match enemy slots 0–2. The single layout has no grid, so
            // a count of 1 is left out.
            if (enemy_HP[0] < 1)
            {
                uGrid2.transform.FindChild("enemyImage1").gameObject.SetActive(false);
            }
            if (enemy_HP[1] < 1)
            {
                uGrid2.transform.FindChild("enemyImage2").gameObject.SetActive(false);
            }
        }
        else if (enemyCount == 3)
        {
            if (enemy_HP[0] < 1)
            {
                uGrid2.transform.FindChild("enemyImage1").gameObject.SetActive(false);
            }
            if (enemy_HP[1] < 1)
            {
                uGrid2.transform.FindChild("enemyImage2").gameObject.SetActive(false);
            }
            if (enemy_HP[2] < 1)
            {
                uGrid2.transform.FindChild("enemyImage3").gameObject.SetActive(false);
            }
        }
    }

    //我方普通攻击
    public void FightActorNormal() {
        // The hit chance is the actor's hit divided by hit plus the target's dodge. With 80 and 20
        // that is 0.8, and a roll above 0.8 counts as a dodge. On a hit, the damage is
        // YAttackE(normal_AtkBuf), subtracted from the target before the texts are chosen.
        float hitRate = (float)actor_Hit[actorIndex] / (float)(actor_Hit[actorIndex] + enemy_Dodge[cur_enemy_index]);
        float roll = UnityEngine.Random.Range(0f, 1f);
        string result;
        if (hitRate < roll) {
            result = getDuoShanText(enemyAttType[cur_enemy_index], enemy_level[cur_enemy_index]);
        } else {
            int damage = YAttackE(1f * normal_AtkBuf);
            enemy_HP[cur_enemy_index] = enemy_HP[cur_enemy_index] - damage;
            // getShangHaiText receives the HP left after the hit, so a blow leaving the target at
            // or below 0 HP falls through to the top damage grade.
            result = getShangHaiText(damage, enemy_HP[cur_enemy_index])
                + enemyName[cur_enemy_index] + getZhuangTaiText(enemy_HP[cur_enemy_index], enemy_MaxHp[cur_enemy_index]);
        }

        string text;
        // Any enemy type above 100 in slot 0 swaps the actor's attack wording for the generic
        // text, whichever enemy is targeted.
        if (enemyAttType[0] > 100)
            text = getAttackTeshuText1() + result;
        else
            text = getAttakMiaoShuText(actorAttType[actorIndex], actor_level[actorIndex]) + result;
        // N1 becomes the actor, N2 the target and SW the actor's weapon.
        fightTxt.text += replaceFightText(text, actorName[actorIndex], enemyName[cur_enemy_index], actorWeaponName[actorIndex]);
        Invoke("Fight1extra0", 0.5f);
    }

    //我方单体技能攻击
    public void FightActorSkill(int id) {
        // Same hit rule and text flow as FightActorNormal, except that damage uses the
        // skill_AtkValue set by the calling ClickSkill handler and the text comes from the sect's
        // description for id.
        float hitRate = (float)actor_Hit[actorIndex] / (float)(actor_Hit[actorIndex] + enemy_Dodge[cur_enemy_index]);
        float roll = UnityEngine.Random.Range(0f, 1f);
        string result;
        if (hitRate < roll) {
            Debug.Log(actor_Hit[actorIndex] + "闪避" + roll + "hit " + hitRate + ",enemy" + enemy_Dodge[cur_enemy_index]);
            result = getDuoShanText(enemyAttType[cur_enemy_index], enemy_level[cur_enemy_index]);
        } else {
            int damage = YAttackE(skill_AtkValue);
            enemy_HP[cur_enemy_index] = enemy_HP[cur_enemy_index] - damage;
            result = getShangHaiText(damage, enemy_HP[cur_enemy_index])
                + enemyName[cur_enemy_index] + getZhuangTaiText(enemy_HP[cur_enemy_index], enemy_MaxHp[cur_enemy_index]);
        }

        string text;
        if (enemyAttType[0] > 100)
            text = getAttackTeshuText1() + result;
        else
            text = getAttackSkillText(id) + result;
        fightTxt.text += replaceFightText(text, actorName[actorIndex], enemyName[cur_enemy_index], actorWeaponName[actorIndex]);
        Invoke("Fight1extra0", 0.5f);
    }

    //我方群体技能攻击
    public void FightActorAtkAll(int id) {
        // Rolls the hit separately for each enemy slot up to enemyCount and collects a dodge line
        // for every miss. A hit sets cur_enemy_index before YAttackE, so each target's own defence
        // applies. N2 in the text then names the last enemy hit, or the earlier target if every
        // enemy dodged.
        string dodgeText = string.Empty;
        for (int i = 0; i < enemyCount; i++) {
            float hitRate = (float)actor_Hit[actorIndex] / (float)(actor_Hit[actorIndex] + enemy_Dodge[i]);
            if (hitRate < UnityEngine.Random.Range(0f, 1f)) {
                dodgeText += FightStringSrc.GetShanDuoJiTi(enemyName[i]);
            } else {
                cur_enemy_index = i;
                enemy_HP[i] = enemy_HP[i] - YAttackE(skill_AtkValue);
            }
        }

        string text;
        if (enemyAttType[0] > 100)
            text = getAttackTeshuText1() + dodgeText;
        else
            text = getAttackSkillText(id) + dodgeText;
        fightTxt.text += replaceFightText(text, actorName[actorIndex], enemyName[cur_enemy_index], actorWeaponName[actorIndex]);
        Invoke("Fight1extra0", 0.5f);
    }

    //敌人的攻击
    public void FightEnemyNormal() {
        // EnemyAi runs first because it picks cur_actor_index, which the hit chance below reads.
        // attackKind 1 is a normal attack with multiplier 1, and any other kind uses the AI's
        // skillBuff and skill text.
        int attackKind = EnemyAi(enemyIndex);
        float hitRate = (float)enemy_Hit[enemyIndex] / (float)(enemy_Hit[enemyIndex] + actor_Dodge[cur_actor_index]);
        float roll = UnityEngine.Random.Range(0f, 1f);
        string result;
        float delay;
        if (hitRate < roll) {
            result = getDuoShanText(actorAttType[cur_actor_index], actor_level[cur_actor_index]);
            delay = 0.5f;
        } else {
            int damage = EAttackY(attackKind == 1 ? 1f : skillBuff);
            actor_HP[cur_actor_index] = actor_HP[cur_actor_index] - damage;
            result = getShangHaiText(damage, actor_HP[cur_actor_index])
                + actorName[cur_actor_index] + getZhuangTaiText(actor_HP[cur_actor_index], actor_MaxHp[cur_actor_index]);
            delay = 1.5f;
        }

        string text;
        if (attackKind == 1)
            text = getAttakMiaoShuText(enemyAttType[enemyIndex], enemy_level[enemyIndex]) + result;
        else
            text = getEnemySkillText(skillName) + result;
        fightTxt.text += replaceFightText(text, enemyName[enemyIndex], actorName[cur_actor_index], enemyWeaponName[enemyIndex]);
        // A hit waits 1.5 s before Fight2extra0 continues the loop, and a dodge waits 0.5 s.
        Invoke("Fight2extra0", delay);
    }

    //敌人对我方造成的伤害
    public int EAttackY(float buff) {
        // Defence after buffs, plus flat equipment defence: actor_Def 200 with skill_DefBuff 1.4
        // and a_EquDefBuf 20 gives 300.
        float def = actor_Def[cur_actor_index] * (skill_DefBuff - skill_Def_DeBuff) + a_EquDefBuf;
        // Defence cuts damage by def / (500 + def), so 300 blocks 37.5% and 500 blocks half. The
        // last factor spreads the result by ±10%, and the int cast truncates it. Reflection
        // removes the same undoubled amount from the attacking enemy, while the actor still takes
        // the full hit.
        int damage = (int)((enemy_Att[enemyIndex] * buff + e_EquAtkBuf) * (1f - def / (500f + def)) * Random.Range(0.9f, 1.1f));
        //反弹
        if (skill_fanShe_NUM > 0)
            enemy_HP[enemyIndex] = enemy_HP[enemyIndex] - damage;
        //连击
        if (e_skill_lianji_NUM > 0)
            damage = 2 * damage;
        // Doubling comes after reflection, so a reflected amount is never doubled.
        return damage;
    }

    //我方对敌人造成的伤害
    public int YAttackE(float buff) {
        // The sect 1 debuff shrinks enemy defence: def 500 with a 0.4 debuff becomes 300. Every
        // caller sets cur_enemy_index to the target before calling this method.
        float def = enemy_Def[cur_enemy_index] * (e_skill_DefBuff - e_skill_Def_DeBuff);
        // Worked example: attack 200, buff 1.4, skill_AtkBuff 1 and equipment 50 give 330. Against
        // def 500 that halves to 165, which becomes 148 to 181 after the ±10% roll and truncation.
        int damage = (int)((actor_Att[actorIndex] * buff * skill_AtkBuff + a_EquAtkBuf) * (1f - def / (500f + def)) * Random.Range(0.9f, 1.1f));
        //反弹
        if (e_skill_fanShe_NUM > 0)
            actor_HP[actorIndex] = actor_HP[actorIndex] - damage;
        //连击
        if (skill_lianji_NUM > 0)
            damage = 2 * damage;
        // Reflection against the actor uses the undoubled figure and is applied to actorIndex.
        return damage;
    }

    //伤害程度的文字
    private string getShangHaiText(int damage, float hp) {
        // Grades damage against the HP left after the hit, not against the maximum: 30 damage with
        // 100 HP left is below 35, giving grade 4. Damage under 1 is grade 1, and a blow that
        // leaves HP at or below 0 is grade 8.
        if (damage < 1) return FightStringSrc.GetShanHaiJieguo(1);
        if (damage < 0.05 * hp) return FightStringSrc.GetShanHaiJieguo(2);
        if (damage < 0.2 * hp) return FightStringSrc.GetShanHaiJieguo(3);
        if (damage < 0.35 * hp) return FightStringSrc.GetShanHaiJieguo(4);
        if (damage < 0.5 * hp) return FightStringSrc.GetShanHaiJieguo(5);
        if (damage < 0.65 * hp) return FightStringSrc.GetShanHaiJieguo(6);
        if (damage < 0.8 * hp) return FightStringSrc.GetShanHaiJieguo(7);
        return FightStringSrc.GetShanHaiJieguo(8);
    }

    //剩余血量的状态文字
    private string getZhuangTaiText(float hp, float maxHp) {
        // Returns state 1 to 9 for the first band the HP is above, scanning down from 90% of max,
        // and returns 10 at or below 10%. HP 75 of 100 fails 90 and 80 but passes 70, giving state
        // 3.
        double[] rates = { 0.9, 0.8, 0.7, 0.6, 0.5, 0.4, 0.3, 0.2, 0.1 };
        for (int i = 0; i < rates.Length; i++) {
            if (hp > maxHp * rates[i])
                return FightStringSrc.GetZhuangTai(i + 1);
        }
        return FightStringSrc.GetZhuangTai(10);
    }

    //替换战斗描述中的名字、武器和部位
    private string replaceFightText(string text, string n1, string n2, string sw) {
        // Each tag gets one draw per call, so repeated BW1 tags in one text share the same part
        // while different tags draw separately. The longer BW tags go before the bare BW for the
        // reason given in ClickSkill2.
        text = text.Replace("N1", n1);
        text = text.Replace("N2", n2);
        text = text.Replace("SW", sw);
        text = text.Replace("BW1", FightStringSrc.GetGjBw(UnityEngine.Random.Range(4, 6)));
        text = text.Replace("BW2", FightStringSrc.GetGjBw(UnityEngine.Random.Range(5, 11)));
        text = text.Replace("BW3", FightStringSrc.GetGjBw(UnityEngine.Random.Range(11, 20)));
        text = text.Replace("BW5", FightStringSrc.GetGjBw(UnityEngine.Random.Range(20, 22)));
        text = text.Replace("BW", FightStringSrc.GetGjBw(UnityEngine.Random.Range(1, 4)));
        return text;
    }
/***************************************************************/
	public void StartFight() {
        // Sizes every enemy array to enemyCount. These arrays must exist before initActorData and
        // DealYouXianJi, which read enemy_HP and enemy_NoAction_NUM.
        enemy_Att = new float[enemyCount];
        enemy_Def = new float[enemyCount];
        enemy_Ski = new float[enemyCount];
        enemy_MP = new float[enemyCount];
        enemy_HP = new float[enemyCount];
        enemy_MaxHp = new float[enemyCount];
        enemy_MaxMp = new float[enemyCount];
        enemy_Hit = new int[enemyCount];
        enemy_Dodge = new int[enemyCount];
        enemy_level = new int[enemyCount];

        enemyAttType = new int[enemyCount];
        enemy_NoAction_NUM = new int[enemyCount];

        for (int i = 0; i < enemyCount; i++) {
            // NPCData field 1 is the level, and a value of 0 or less means the level comes from
            // the scaling rules below.
            enemy_level[i] = (int)NPCData.getInt(enemyid[i], 1);
            if (enemy_level[i] <= 0)
            {
                // Enemy 61 scales with gmg.getFightClearNum(61): 100 clears falls in the below-140
                // band, giving level 55, and 490 or more gives 90.
                if (enemyid[i] == 61)
                {
                    int j = gmg.getFightClearNum(61);
                    if (j < 70) enemy_level[i] = 40;
                    else if (j < 140) enemy_level[i] = 55;
                    else if (j < 240) enemy_level[i] = 65;
                    else if (j < 340) enemy_level[i] = 70;
                    else if (j < 490) enemy_level[i] = 75;
                    else enemy_level[i] = 90;
                }
                else if (enemyid[i] == 62)
                {
                    // Enemy 62 scales in finer steps starting at level 1: 25 clears gives level
                    // 25, and 150 or more gives 95.
                    int j = gmg.getFightClearNum(62);
                    if (j < 2) enemy_level[i] = 1;
                    else if (j < 5) enemy_level[i] = 5;
                    else if (j < 10) enemy_level[i] = 10;
                    else if (j < 20) enemy_level[i] = 20;
                    else if (j < 30) enemy_level[i] = 25;
                    else if (j < 40) enemy_level[i] = 30;
                    else if (j < 50) enemy_level[i] = 35;
                    else if (j < 60) enemy_level[i] = 40;
                    else if (j < 70) enemy_level[i] = 55;
                    else if (j < 80) enemy_level[i] = 65;
                    else if (j < 90) enemy_level[i] = 70;
                    else if (j < 100) enemy_level[i] = 75;
                    else if (j < 110) enemy_level[i] = 80;
                    else if (j < 120) enemy_level[i] = 85;
                    else if (j < 150) enemy_level[i] = 90;
                    else enemy_level[i] = 95;
                }
                else
                {
                    // Any other enemy without a level fights at 50.
                    enemy_level[i] = 50;
                }
            }
            // Stats come from the Lua GetActorFightData2 table by level, and the third argument
            // picks the stat as assigned here: 1 attack, 5 defence, 3 HP, 4 MP, 6 hit, 7 dodge.
            // initFriendData uses the same call for friends.
            enemy_Att[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,1)[0].ToString());
            enemy_Def[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,5)[0].ToString());
            enemy_Ski[i] = NPCData.getInt(enemyid[i], 3);
            enemy_HP[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,3)[0].ToString());

            enemy_MP[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,4)[0].ToString());
            enemy_Hit[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,6)[0].ToString());
            enemy_Dodge[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,7)[0].ToString());

            // The max values copy the starting HP and MP, so the bars start full.
            enemy_MaxHp[i] = enemy_HP[i];
            enemy_MaxMp[i] = enemy_MP[i];
            lab_enemy_hp[i].text = (int)enemy_HP[i] + "/" + (int)enemy_MaxHp[i];
            lab_enemy_hpTxture[i].fillAmount = enemy_HP[i] / enemy_MaxHp[i];
            lab_enemy_hpTxture[i].color = new Color(0, 255, 30, 255) / 255;

            enemyAttType[i] =(int) NPCData.getInt(enemyid[i], 2);
            // Type 103 becomes 1 or 2 at random, since the int Range excludes 3.
            if (enemyAttType[i] == 103) enemyAttType[i] = Random.Range(1, 3);
            enemy_NoAction_NUM[i] = 0;

            int enemyEquId = (int)NPCData.getInt(enemyid[i], 3);
            // A weapon name is looked up only for a type above 0 with an equipment id above 300.
            // Otherwise the default fist text serves as the weapon.
            if (enemyAttType[i] > 0 && enemyEquId > 300)
                enemyWeaponName[i] = Util.CallMethod("Game","GetItemName",enemyEquId)[0].ToString();
            else
                enemyWeaponName[i] = "砂锅般大的小拳拳";
        }
        // The single-layout bar always shows enemy 0.
        lab_enemy_hp1.text = (int)enemy_HP[0] + "/" + (int)enemy_MaxHp[0];
        lab_enemy_hpTxture1.fillAmount = enemy_HP[0] / enemy_MaxHp[0];
        lab_enemy_hpTxture1.color = new Color(0, 255, 30, 255) / 255;

        BXxing = 1;
        AXxing = 1;
        // Actor data is built after the enemies and before the first turn, which reads actor_HP
        // and NoAction_NUM.
        initActorData();
        // Starts round 1; nothing else takes the first turn.
        DealYouXianJi();
    }

    /// <summary>
    /// Continuation after an actor action, reached by name through Invoke or by a direct call. It
    /// refreshes the UI and takes the next turn, and a call that runs after fightOverFlag is set
    /// does nothing.
    /// </summary>
    private void Fight1extra0() {
        if (!fightOverFlag) {
            FreshUI();
            DealYouXianJi();
        }
    }

    /// <summary>
    /// Same body as Fight1extra0. It is reached after enemy actions and after skipped enemy turns.
    /// </summary>
    private void Fight2extra0() {
        if (!fightOverFlag) {
            FreshUI();
            DealYouXianJi();
        }
    }

    /// <summary>
    /// Picks a normal-attack text from the attack type and level. Types 1 to 3 are the sect types
    /// given to an armed leader, and type 0 is the unarmed case. In the 50–74 band, a type-0
    /// attacker gets one of two texts on a coin flip above 0.5.
    /// </summary>
    private string getAttakMiaoShuText(int ttype, int mlevel) {
        switch (ttype) {
            case 0://拳法
                if (mlevel < 25) {
                    return FightStringSrc.GetA();
                } else if (mlevel < 50) {
                    return FightStringSrc.GetAC();
                } else if (mlevel < 75) {
                    if (UnityEngine.Random.Range(0f, 1f) > 0.5f)
                        return FightStringSrc.GetAZ();
                    else
                        return FightStringSrc.GetZhangFa();
                } else {
                    if (UnityEngine.Random.Range(0f, 1f) > 0.5f)
                        return FightStringSrc.GetAG();
                    else
                        return FightStringSrc.GetZhangFa();
                }
            // Sword texts step up at levels 10, 21, 41 and 71.
            case 1://剑法
                if (mlevel < 10) {
                    return FightStringSrc.GetBingQiAtt_Jian_S();
                }
                if (mlevel < 21)
                    return FightStringSrc.GetBingQiAtt_Jian_S1();

                if (mlevel < 41)
                    return FightStringSrc.GetBingQiAtt_Jian();

                if (mlevel < 71)
                    return FightStringSrc.GetBingQiAtt_Jian_Gao();
                return FightStringSrc.GetBingQiAtt_Jian_Gao1();
            case 2://爪法=>玄爪
                if (mlevel < 10)
                    return FightStringSrc.GetBingQiAtt();
                else
                    return FightStringSrc.GetAG_ZhangFa();
            // Each level band pairs its fist text with the GetDiYinAtk text and picks one per
            // call.
            case 3://指法=>神指
                if (mlevel < 25) {
                    if (UnityEngine.Random.Range(0f, 1f) > 0.5f)
                        return FightStringSrc.GetA();
                    else
                        return FightStringSrc.GetDiYinAtk();
                } else if (mlevel < 50) {
                    if (UnityEngine.Random.Range(0f, 1f) > 0.5f)
                        return FightStringSrc.GetAC();
                    else
                        return FightStringSrc.GetDiYinAtk();
                } else if (mlevel < 75) {
                    if (UnityEngine.Random.Range(0f, 1f) > 0.5f)
                        return FightStringSrc.GetAZ();
                    else
                        return FightStringSrc.GetDiYinAtk();
                } else {
                    if (UnityEngine.Random.Range(0f, 1f) > 0.5f)
                        return FightStringSrc.GetAG();
                    else
                        return FightStringSrc.GetDiYinAtk();
                }
            case 104://石化术 
                return FightStringSrc.ShitouAtkText();
            case 101://猛兽
                return FightStringSrc.MengShouAtkText();
            // Unknown types fall back to the basic type-0 text.
            default:
                return FightStringSrc.GetA();
        }
    }

    /// <summary>
    /// Reads the sect from gmg directly rather than from menpai; both hold the same value after
    /// Start.
    /// </summary>
    private string getAttackSkillText(int id) {


        return FightStringSrc.GetSkillMiaoShu(gmg.game_menpai, id);
    }

    /// <summary>
    /// Used when enemy slot 0 has a type above 100. It always names slot 0's actor and weapon.
    /// </summary>
    private string getAttackTeshuText1() {
        return "好一个" + actorName[0] + ",看对手不是人,不多废话，举起" + actorWeaponName[0]
                + "便与它打在了一处";
    }

    //==============辅助AI取得技能文字=====================================
    private string getEnemySkillText(string sName) {
        return FightStringSrc.GetEnemySkillText(sName);
    }
    //============================完毕==============================================
    private string getDuoShanText(int aType, int lvl) {
        // Both parameters are ignored, so the dodge text is the same for any type or level.
        return FightStringSrc.GetShanDuo();
    }

    private string getGeDangText() {
        return FightStringSrc.GetGeDang();
    }

    /// <summary>
    /// Takes the next turn. When the round is used up, it first builds a new random order, ticks
    /// every counter and writes the round header. It then pops the next id and either runs an enemy
    /// attack, skips a disabled or dead combatant, or shows the buttons and waits for the player.
    /// </summary>
    private void DealYouXianJi() {
        int le = actorCount + enemyCount;
        if (comment_count == 0) {
            comment_array = new byte[le];
            list = new List<byte>();
            for (int i = 0; i < le; i++) {
                list.Add((byte)(i + 1));
            }
            // Draws ids from list without replacement, so each combatant appears exactly once per
            // round. With 1 actor and 2 enemies, ids 1–3 end up in some order such as 2, 1, 3.
            for (int i = 0; i < le; i++) {
                int index = UnityEngine.Random.Range(0, list.Count);
                comment_array[i] = list[index];
                list.RemoveAt(index);
            }

            // le is at most 6, so the byte count cannot overflow.
            comment_count = (byte)le;

            fightHuiHeNum++;
            // Every fifth round replaces the whole log with blank lines and the header instead of
            // appending to it.
            if (fightHuiHeNum % 5 == 0) {
                fightTxt.text = "\n\n\n\n\n\n第" + fightHuiHeNum + "回合\n";
            } else {
                fightTxt.text += "\n第" + fightHuiHeNum + "回合\n";
            }

            // Per-use skill multipliers reset every round, unlike the counted buffs below.
            skill_AtkValue = 1;
            e_skill_AtkValue = 1;
            if (skill_AtkBuff_NUM > 0) {
                skill_AtkBuff_NUM--;
            } else {
                skill_AtkBuff = 1;
            }
            if (skill_DefBuff_NUM > 0) {
                skill_DefBuff_NUM--;
            } else {
                skill_DefBuff = 1;
            }
            if (skill_Def_DeBuff_NUM > 0) {
                skill_Def_DeBuff_NUM--;
            } else {
                skill_Def_DeBuff = 0;
            }
            if (normal_AtkBuff_NUM > 0) {
                normal_AtkBuff_NUM--;
            } else {
                normal_AtkBuf = 1;
            }
            if (e_skill_DefBuff_NUM > 0) {
                e_skill_DefBuff_NUM--;
            } else {
                e_skill_DefBuff = 1;
            }
            if (e_skill_Def_DeBuff_NUM > 0) {
                e_skill_Def_DeBuff_NUM--;
            } else {
                e_skill_Def_DeBuff = 0;
            }
            if (e_normal_AtkBuff_NUM > 0) {
                e_normal_AtkBuff_NUM--;
            } else {
                e_normal_AtkBuf = 1;
            }
            if (skill_No_NUM > 0)
                skill_No_NUM--;
            if (e_skill_No_NUM > 0)
                e_skill_No_NUM--;
            if (skill_fanShe_NUM > 0)
                skill_fanShe_NUM--;
            if (e_skill_fanShe_NUM > 0)
                e_skill_fanShe_NUM--;
            if (skill_lianji_NUM > 0)
                skill_lianji_NUM--;
            if (e_skill_lianji_NUM > 0)
                e_skill_lianji_NUM--;
            // Disable counters tick here too, so a value of 3 set mid-round skips that combatant
            // for the rest of the round and two more.
            for (int i = 0; i < enemy_NoAction_NUM.Length; i++) {
                if (enemy_NoAction_NUM[i] > 0) {
                    enemy_NoAction_NUM[i]--;
                }
            }
            for (int i = 0; i < NoAction_NUM.Length; i++) {
                if (NoAction_NUM[i] > 0) {
                    NoAction_NUM[i]--;
                }
            }
        }

        // Turns are taken from the end of comment_array. With actorCount 1 and the order 2, 1, 3,
        // id 3 is enemy 1 (3 - 1 - 1), then id 1 is actor 0, then id 2 is enemy 0.
        if (comment_array[comment_count - 1] > actorCount) {
            aflag = true;
            enemyIndex = comment_array[comment_count - 1] - actorCount - 1;
        } else {
            aflag = false;
            actorIndex = comment_array[comment_count - 1] - 1;
        }
        comment_count--;
        //敌人的回合
        if (aflag) {
            // A disabled enemy is checked before its HP. Both kinds of skip call Fight2extra0
            // directly, so the loop moves on without a delay.
            if (enemy_NoAction_NUM[enemyIndex] > 0) {
                fightTxt.text += "\n" + enemyName[enemyIndex] + "呆若木鸡。。";
                Fight2extra0();
            } else {
                // An enemy at 1 HP or less counts as down.
                if (enemy_HP[enemyIndex] <= 1) {
                    Fight2extra0();
                } else {
                    FightEnemyNormal();
                }

            }

            // 我方回合
        } else {
            if (enemyCount == 1) {
                cur_enemy_index = 0;
            } else {
                // The actor's target is random among the enemies. A pick below 1 HP is replaced by
                // enemy 0 or enemy 1 if either has at least 1 HP, and otherwise by enemy 2.
                cur_enemy_index = UnityEngine.Random.Range(0, enemyCount);
                if (enemy_HP[cur_enemy_index] < 1) {
                    if (enemy_HP[0] >= 1) {
                        cur_enemy_index = 0;
                    } else if (enemy_HP[1] >= 1) {
                        cur_enemy_index = 1;
                    } else {
                        cur_enemy_index = 2;
                    }
                }
            }

            // A fallen friend keeps its slot in the order and is skipped, as dead enemies are. Only
            // the leader's stun counter is checked, and every living actor's turn shows the
            // leader's buttons.
            if (actor_HP[actorIndex] < 1) {
                Fight1extra0();
            } else if (NoAction_NUM[0] > 0) {
                fightTxt.text += "\n" + actorName[0] + "呆若木鸡。。";
                Fight1extra0();
            } else {
                // The loop pauses here until an action handler schedules or calls Fight1extra0.
                ShowBtn();
            }

        }

    }
    
    //同名敌人加后缀区分
    private void DealChongMing() {

        // Adds ordinal suffixes only to enemies that share an id. For ids 5, 7, 5, the third
        // branch suffixes enemies 0 and 2, while enemy 1 keeps its name.
        if (enemyCount == 2) {
            if (enemyid[0] == enemyid[1]) {
                enemyName[0] = enemyName[0] + "甲";
                enemyName[1] = enemyName[1] + "乙";
            }

        } else if (enemyCount == 3) {
            // Three equal ids get three suffixes. Otherwise the first matching pair is suffixed,
            // and three ids can never form two separate pairs.
            if (enemyid[0] == enemyid[1] && enemyid[0] == enemyid[2]) {
                enemyName[0] = enemyName[0] + "甲";
                enemyName[1] = enemyName[1] + "乙";
                enemyName[2] = enemyName[2] + "丙";
            } else if (enemyid[0] == enemyid[1]) {
                enemyName[0] = enemyName[0] + "甲";
                enemyName[1] = enemyName[1] + "乙";
            } else if (enemyid[0] == enemyid[2]) {
                enemyName[0] = enemyName[0] + "甲";
                enemyName[2] = enemyName[2] + "乙";
            } else if (enemyid[1] == enemyid[2]) {
                enemyName[1] = enemyName[1] + "甲";
                enemyName[2] = enemyName[2] + "乙";
            }
        }
    }

    //敌人AI：返回1为普通攻击，2为使用技能
    private int EnemyAi(int e_index) {
        // Returns before a target is chosen, so a silenced enemy attacks the cur_actor_index left
        // by the previous enemy turn.
        if (e_skill_No_NUM > 0)
            return 1;
        // Random.Range excludes actorCount, so the target is any actor slot from 0 to actorCount -
        // 1.
        if (actorCount == 1)
            cur_actor_index = 0;
        else
            cur_actor_index = Random.Range(0, actorCount);

        // The Lua GetEnemyAI lookup is repeated for each field. A fourth element of "0" gives a
        // normal attack, and any other value makes the enemy use its skill on every turn it is not
        // silenced.
        if (Util.CallMethod("Game", "GetEnemyAI", enemyid[enemyIndex])[3].ToString().Equals("0"))
            return 1;

        // Element 0 names the skill text and element 1 is the damage multiplier; elements 2 and 3
        // go to skillMp and skillType.
        skillName = Util.CallMethod("Game", "GetEnemyAI", enemyid[enemyIndex])[0].ToString();
        skillBuff = float.Parse(Util.CallMethod("Game", "GetEnemyAI", enemyid[enemyIndex])[1].ToString());
        skillMp = int.Parse(Util.CallMethod("Game", "GetEnemyAI", enemyid[enemyIndex])[2].ToString());
        skillType = int.Parse(Util.CallMethod("Game", "GetEnemyAI", enemyid[enemyIndex])[3].ToString());
        return 2;
    }

    /// <summary>
    /// Sizes the actor arrays, loads the leader from equipped stats and then any friends from NPC
    /// data. It reads menpai and the equipment bonuses, so Start must set those before StartFight.
    /// </summary>
    private void initActorData() {
        actor_Att = new float[actorCount];
        actor_Def = new float[actorCount];
        actor_Ski = new float[actorCount];
        actor_MP = new float[actorCount];
        actor_HP = new float[actorCount];
        actor_MaxHp = new float[actorCount];
        actor_MaxMp = new float[actorCount];
        actor_level = new int[actorCount];
        actorAttType = new int[actorCount];
        actor_Hit = new int[actorCount];
        actor_Dodge = new int[actorCount];
        NoAction_NUM = new int[actorCount];

        //主角
        actor_level[0] = gmg.GetGame_level();
        // Leader stats come from the Lua GetEquActorData call, using the same stat codes as
        // GetActorFightData2.
        actor_Att[0] = int.Parse(Util.CallMethod("Game", "GetEquActorData", 1)[0].ToString());
        actor_Def[0] = int.Parse(Util.CallMethod("Game", "GetEquActorData", 5)[0].ToString());
        actor_Ski[0] = 0;
        actor_HP[0] = int.Parse(Util.CallMethod("Game", "GetEquActorData", 3)[0].ToString());
        actor_MP[0] = int.Parse(Util.CallMethod("Game", "GetEquActorData", 4)[0].ToString());
        // The bonuses are added before the max values are copied, so 500 HP plus a 120 bonus makes
        // both current and max 620.
        actor_HP[0] += a_EquHPBuf;
        actor_MP[0] += a_EquMPBuf;
        actor_Hit[0] = int.Parse(Util.CallMethod("Game", "GetEquActorData", 6)[0].ToString());
        actor_Dodge[0] = int.Parse(Util.CallMethod("Game", "GetEquActorData", 7)[0].ToString());
        actor_MaxHp[0] = actor_HP[0];
        actor_MaxMp[0] = actor_MP[0];

        lab_actor_hp[0].text = (int)actor_HP[0] + "/" + (int)actor_MaxHp[0];
        lab_actor_mp[0].text = (int)actor_MP[0] + "/" + (int)actor_MaxMp[0];
        lab_actor_hpTxture[0].fillAmount = actor_HP[0] / actor_MaxHp[0];
        lab_actor_hpTxture[0].color = new Color(0, 255, 30, 255) / 255;
        lab_actor_mpTxture[0].fillAmount = actor_MP[0] / actor_MaxMp[0];

        // The single-layout bars show the leader with the same values.
        lab_actor_hp1.text = (int)actor_HP[0] + "/" + (int)actor_MaxHp[0];
        lab_actor_mp1.text = (int)actor_MP[0] + "/" + (int)actor_MaxMp[0];
        lab_actor_hpTxture1.fillAmount = actor_HP[0] / actor_MaxHp[0];
        lab_actor_hpTxture1.color = new Color(0, 255, 30, 255) / 255;
        lab_actor_mpTxture1.fillAmount = actor_MP[0] / actor_MaxMp[0];

        //装备了武器时按门派出招
        if (PlayerPrefs.HasKey("g_wuqi") && PlayerPrefs.GetInt("g_wuqi") > 0)
            actorAttType[0] = menpai;
        else
            actorAttType[0] = 0;
        NoAction_NUM[0] = 0;
        // The leader's weapon name comes from GetActorEquName, whether or not a weapon is
        // equipped.
        actorWeaponName[0] = Util.CallMethod("Game", "GetActorEquName", 1)[0].ToString();

        // All three grid name labels are written even for unused slots, which take whatever
        // actorName or enemyName holds there.
        uGrid1.transform.FindChild("frImage0/LabName").GetComponent<UILabel>().text = actorName[0];
        uGrid1.transform.FindChild("frImage1/LabName").GetComponent<UILabel>().text = actorName[1];
        uGrid1.transform.FindChild("frImage2/LabName").GetComponent<UILabel>().text = actorName[2];
        uGrid2.transform.FindChild("enemyImage1/LabName").GetComponent<UILabel>().text = enemyName[0];
        uGrid2.transform.FindChild("enemyImage2/LabName").GetComponent<UILabel>().text = enemyName[1];
        uGrid2.transform.FindChild("enemyImage3/LabName").GetComponent<UILabel>().text = enemyName[2];
        enemyImage1.transform.FindChild("LabName").GetComponent<UILabel>().text = enemyName[0];
        actorImage1.transform.FindChild("LabName").GetComponent<UILabel>().text = actorName[0];

        //队友
        if (actorCount == 2) {
            // With one friend, whichever id is set goes to slot 1, matching the portrait Start
            // placed there.
            int friendId = gmg.friend_id1 != 0 ? gmg.friend_id1 : gmg.friend_id2;
            initFriendData(1, friendId);
            lab_actor_mp[1].text = (int)actor_MP[1] + "/" + (int)actor_MaxMp[1];
            actorWeaponName[1] = getFriendWeaponName(1, friendId);
            NoAction_NUM[1] = 0;
        } else if (actorCount == 3) {
            // With two friends, friend_id1 goes to slot 1 and friend_id2 to slot 2.
            initFriendData(1, gmg.friend_id1);
            initFriendData(2, gmg.friend_id2);
            NoAction_NUM[1] = 0;
            NoAction_NUM[2] = 0;
            actorWeaponName[1] = getFriendWeaponName(1, gmg.friend_id1);
            actorWeaponName[2] = getFriendWeaponName(2, gmg.friend_id2);
        }
    }

    /// <summary>
    /// Fills one friend slot from the NPCData level and the same level-based stat table the enemies
    /// use, then draws its bars full.
    /// </summary>
    private void initFriendData(int index, int npcId) {
        actor_level[index] = (int)NPCData.getInt(npcId, 1);
        actor_Att[index] = int.Parse(Util.CallMethod("Game", "GetActorFightData2", actor_level[index], 1, 1)[0].ToString());
        actor_Def[index] = int.Parse(Util.CallMethod("Game", "GetActorFightData2", actor_level[index], 1, 5)[0].ToString());
        actor_Ski[index] = NPCData.getInt(npcId, 3);
        actor_HP[index] = int.Parse(Util.CallMethod("Game", "GetActorFightData2", actor_level[index], 1, 3)[0].ToString());
        actor_MP[index] = int.Parse(Util.CallMethod("Game", "GetActorFightData2", actor_level[index], 1, 4)[0].ToString());
        actor_Hit[index] = int.Parse(Util.CallMethod("Game", "GetActorFightData2", actor_level[index], 1, 6)[0].ToString());
        actor_Dodge[index] = int.Parse(Util.CallMethod("Game", "GetActorFightData2", actor_level[index], 1, 7)[0].ToString());
        actor_MaxHp[index] = actor_HP[index];
        actor_MaxMp[index] = actor_MP[index];

        lab_actor_hp[index].text = (int)actor_HP[index] + "/" + (int)actor_MaxHp[index];
        lab_actor_hpTxture[index].fillAmount = actor_HP[index] / actor_MaxHp[index];
        lab_actor_hpTxture[index].color = new Color(0, 255, 30, 255) / 255;
        lab_actor_mpTxture[index].fillAmount = actor_MP[index] / actor_MaxMp[index];

        // NPCData field 2 gives the friend's attack type, which drives its normal-attack text and
        // the weapon-name rule.
        actorAttType[index] = (byte)NPCData.getInt(npcId, 2);
    }

    /// <summary>
    /// Same rule as the enemy weapon names in StartFight: a type above 0 with an equipment id above
    /// 300 gets a looked-up name, and anything else gets the default fist text.
    /// </summary>
    private string getFriendWeaponName(int index, int npcId) {
        int equId = (int)NPCData.getInt(npcId, 3);
        if (actorAttType[index] > 0 && equId > 300)
            return Util.CallMethod("Game", "GetActorEquName", 1)[0].ToString();
        return "砂锅般大的小拳拳";
    }

    /// <summary>
    /// Removes each of the handlers Awake added, with one Remove for every Add.
    /// </summary>
    private void OnDestroy() {
        EventDelegate.Remove(((UnityEngine.Component)btn_Atk).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Attack));
        EventDelegate.Remove(((UnityEngine.Component)btn_Skill).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Skill));
        EventDelegate.Remove(((UnityEngine.Component)btn_Run).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Def));
        EventDelegate.Remove(((UnityEngine.Component)btn_overA).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Win));
        EventDelegate.Remove(((UnityEngine.Component)btn_overB).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Lose));

        EventDelegate.Remove(((UnityEngine.Component)this.skillBtn[0]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill1));
        EventDelegate.Remove(((UnityEngine.Component)this.skillBtn[1]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill2));
        EventDelegate.Remove(((UnityEngine.Component)this.skillBtn[2]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill3));
        EventDelegate.Remove(((UnityEngine.Component)this.skillBtn[3]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill4));
        EventDelegate.Remove(((UnityEngine.Component)this.skillBtn[4]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill5));
        EventDelegate.Remove(((UnityEngine.Component)this.skillBtn[5]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill6));
        EventDelegate.Remove(((UnityEngine.Component)this.skillBtn[6]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.ClickSkill7));

        /*各技能详述*/
        EventDelegate.Remove(((UnityEngine.Component)this.skillSMBtn[0]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm1));
        EventDelegate.Remove(((UnityEngine.Component)this.skillSMBtn[1]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm2));
        EventDelegate.Remove(((UnityEngine.Component)this.skillSMBtn[2]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm3));
        EventDelegate.Remove(((UnityEngine.Component)this.skillSMBtn[3]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm4));
        EventDelegate.Remove(((UnityEngine.Component)this.skillSMBtn[4]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm5));
        EventDelegate.Remove(((UnityEngine.Component)this.skillSMBtn[5]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm6));
        EventDelegate.Remove(((UnityEngine.Component)this.skillSMBtn[6]).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Sm7));


        EventDelegate.Remove(((UnityEngine.Component)this.skillCloseBtn).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.HideSkillPanel));

        EventDelegate.Remove(((UnityEngine.Component)btn_BiSha).GetComponent<UIButton>().onClick, new EventDelegate.Callback(this.Click_Bisha));
    }

}
