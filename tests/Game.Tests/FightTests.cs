/*
 * Drives the FightHuiHe screen end to end. Each test boots the game with a Lua script and a text
 * prefab written under the game's root, sets PlayerPrefs and GameMgrSc fields, then opens the
 * panel. Open steps the one frame in which the screen sets itself up. After that the tests
 * alternate WaitForPlayer with clicks sent through UICamera, because enemy turns play out over
 * frames before the player's buttons turn on. Private fields are read by reflection so that
 * damage, MP and buff counters can be checked against the formulas that GameLua's fixed stats make
 * predictable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LuaFramework;
using UnityEngine;
using Xunit;

public class FightTests
{
    // The game's side of a fight, in Lua: stats by level (att level/2, hp level*100, mp 100, def 500, hit, dodge 0),
    // the leader's stats and equipment bonuses, the AI (plain attacks) and the calls the screen makes.
    const string GameLua = @"
Game = {}
Actor = {[1]=100, [3]=1000, [4]=1000, [5]=0, [6]=100, [7]=0}
Equ = {20, 0, 0, 0, 200, 0}
EnemyHit = 100
function Game.GetActorFightData2(level, k, col) return ({[1]=level//2, [3]=level*100, [4]=100, [5]=500, [6]=EnemyHit, [7]=0})[col] end
function Game.GetEquActorData(col) return Actor[col] end
function Game.GetEquSXData(k) return Equ[k] end
function Game.GetEquSXDataById(k, id) if id == 307 then return 5 end return 0 end
function Game.GetItemName(id) return 'sword' .. id end
function Game.GetActorEquName(i) return 'blade' end
function Game.GetEnemyAI(id) return 'none', 1, 0, '0' end
function Game.DealFightEnd(npc, win, n) ended = npc .. ',' .. win .. ',' .. n end
function Game.ShowPopPanel(t) popup = t end
function Game.ShowPopupPanel(t) popup = t end
function Game.ToGamePanel(i) panel = i end
";

    /// <summary>The fight screen as Lua would open it: fixed child names, inspector references.</summary>
    static string FightPrefab()
    {
        // Prefix of every child path; a value written as "@" plus a path refers to another object
        // in the same prefab text.
        const string R = "FightPanel/";
        var lines = new List<string>();
        // Builds an inspector array of n references. In the format, {0} is the zero-based index
        // and {1} the one-based one, so actor slots are frImage0..2 and enemy slots are
        // enemyImage1..3; for example, list("Enemies/enemyImage{1}", 3) yields
        // "[@FightPanel/Enemies/enemyImage1, @FightPanel/Enemies/enemyImage2,
        // @FightPanel/Enemies/enemyImage3]".
        Func<string, int, string> list = (f, n) => "[" + string.Join(", ", Enumerable.Range(0, n).Select(i => "@" + R + string.Format(f, i, i + 1))) + "]";
        // The root line attaches FightHuiHe with all its serialized references; skillBtn and
        // skillSMBtn get seven entries each, matching the seven skill rows created at the end.
        lines.Add("FightPanel | FightHuiHe enemyid=[0, 0, 0]"
            + " enemyImage=" + list("Enemies/enemyImage{1}", 3) + " actorImage=" + list("Actors/frImage{0}", 3)
            + " lab_actor_hp=" + list("Actors/frImage{0}/Hp", 3) + " lab_actor_mp=" + list("Actors/frImage{0}/Mp", 3)
            + " lab_actor_hpTxture=" + list("Actors/frImage{0}/HpBar", 3) + " lab_actor_mpTxture=" + list("Actors/frImage{0}/MpBar", 3)
            + " lab_enemy_hp=" + list("Enemies/enemyImage{1}/Hp", 3) + " lab_enemy_hpTxture=" + list("Enemies/enemyImage{1}/HpBar", 3)
            + " skillBtn=" + list("SkillPanel/Grid/S{1}/Btn", 7) + " skillSMBtn=" + list("SkillPanel/Grid/S{1}/Sm", 7)
            + " btn_Atk=@" + R + "Btns/Atk btn_Skill=@" + R + "Btns/Skill btn_Run=@" + R + "Btns/Run btn_BiSha=@" + R + "Btns/BiSha"
            + " btn_overA=@" + R + "Over/Win/Ok btn_overB=@" + R + "Over/Lose/Ok obj_sky=@" + R + "Sky obj_wran=@" + R + "Warn"
            + " obj_gameover=@" + R + "Over obj_win=@" + R + "Over/Win obj_lose=@" + R + "Over/Lose obj_gameoverExtra=@" + R + "Over/Extra"
            + " fightTxt=@" + R + "Text GETEXP=@" + R + "Over/Win/Exp GETGLOD=@" + R + "Over/Win/Glod GETITEM=@" + R + "Over/Win/Item"
            + " uGrid1=@" + R + "Actors uGrid2=@" + R + "Enemies enemyImage1=@" + R + "Enemy1 actorImage1=@" + R + "Actor1"
            + " lab_enemy_hp1=@" + R + "Enemy1/Hp lab_enemy_hpTxture1=@" + R + "Enemy1/HpBar lab_actor_hp1=@" + R + "Actor1/Hp"
            + " lab_actor_mp1=@" + R + "Actor1/Mp lab_actor_hpTxture1=@" + R + "Actor1/HpBar lab_actor_mpTxture1=@" + R + "Actor1/MpBar"
            + " SkillPanel=@" + R + "SkillPanel skillGrid=@" + R + "SkillPanel/Grid skillCloseBtn=@" + R + "SkillPanel/Close labNoSkill=@" + R + "SkillPanel/NoSkill");
        // Every further line is "path | Component props | ...", and a path with nothing after it
        // is a bare object; the paths must match the references above or the fields stay
        // unresolved.
        lines.Add(R + "Text | UILabel");
        lines.Add(R + "Sky");
        // Warn, the buttons, Over and SkillPanel start inactive, so the tests can tell when the
        // screen turns them on.
        lines.Add(R + "Warn | GameObject active=false");
        lines.Add(R + "Actors | UIGrid");
        lines.Add(R + "Enemies | UIGrid");
        // Three slots per side, each with name, HP and MP labels and bars; the first test reads
        // LabName under these paths.
        for (int i = 0; i < 3; i++)
        {
            foreach (string p in new[] { "Actors/frImage" + i, "Enemies/enemyImage" + (i + 1) })
                lines.AddRange(new[] { R + p + " | UITexture", R + p + "/LabName | UILabel", R + p + "/Hp | UILabel", R + p + "/Mp | UILabel", R + p + "/HpBar | UITexture", R + p + "/MpBar | UITexture" });
        }
        foreach (string p in new[] { "Actor1", "Enemy1" })
            lines.AddRange(new[] { R + p + " | UITexture", R + p + "/LabName | UILabel", R + p + "/Hp | UILabel", R + p + "/Mp | UILabel", R + p + "/HpBar | UITexture", R + p + "/MpBar | UITexture" });
        // The action buttons start hidden; WaitForPlayer treats btn_Atk becoming active as the
        // start of the player's turn.
        lines.AddRange(new[] { R + "Btns | UIGrid", R + "Btns/Atk | GameObject active=false | UIButton", R + "Btns/Skill | GameObject active=false | UIButton | UITexture", R + "Btns/Run | GameObject active=false | UIButton", R + "Btns/BiSha | GameObject active=false | UIButton" });
        lines.AddRange(new[] { R + "Over | GameObject active=false", R + "Over/Win | GameObject active=false", R + "Over/Win/Exp | UILabel", R + "Over/Win/Glod | UILabel", R + "Over/Win/Item | UILabel", R + "Over/Win/Ok | UIButton" });
        lines.AddRange(new[] { R + "Over/Lose | GameObject active=false", R + "Over/Lose/Ok | UIButton", R + "Over/Extra | GameObject active=false" });
        lines.AddRange(new[] { R + "SkillPanel | GameObject active=false", R + "SkillPanel/Grid | UIGrid", R + "SkillPanel/Close | UIButton", R + "SkillPanel/NoSkill | UILabel" });
        // Seven skill rows S1..S7; the Label under each is where the first test reads the skill
        // names from.
        for (int i = 1; i <= 7; i++)
            lines.AddRange(new[] { R + "SkillPanel/Grid/S" + i, R + "SkillPanel/Grid/S" + i + "/Btn | UIButton", R + "SkillPanel/Grid/S" + i + "/Label | UILabel", R + "SkillPanel/Grid/S" + i + "/Sm | UIButton" });
        return string.Join("\n", lines);
    }

    static GameMgrSc StartGame()
    {
        // TestGame.Start runs the callback to fill the root before the game starts, so all Lua,
        // prefab and media files must be written inside it.
        GameObject gm = TestGame.Start(root =>
        {
            TestGame.Lua(root, "Main", GameLua);
            TestGame.Write(Path.Combine(root, "Resources", "FightPanel.prefab"), FightPrefab());
            // The two pictures are 7 and 13 wide so the first test can tell, by UITexture width,
            // which image reached the leader (headId 7) and which reached the fighter.
            TestGame.Png(Path.Combine(root, "Resources", "Textures", "NpcTexture", "a7.png"), 7, 1);
            TestGame.Png(Path.Combine(root, "Textures", "NpcTexture.unity3d", "yuyangzi.png"), 13, 1);
            // Only a RIFF/WAVE header with zero sizes; the test checks no more than the clip's
            // name.
            TestGame.Write(Path.Combine(root, "Resources", "Audios", "bgm", "fight.wav"), "RIFF\0\0\0\0WAVE");
        });
        return gm.GetComponent<GameMgrSc>();
    }

    static FightHuiHe Open()
    {
        // Loads the prefab StartGame wrote into Resources, instantiates it and takes the
        // FightHuiHe on its root.
        FightHuiHe fight = UnityEngine.Object.Instantiate((GameObject)Resources.Load("FightPanel")).GetComponent<FightHuiHe>();
        FrameLoop.Step();   // Start
        return fight;
    }

    static T Get<T>(FightHuiHe f, string name)
    {
        // Reads a private instance field by name. For arrays this returns the panel's own array
        // object, so a reference taken once keeps showing later changes; an unknown name makes
        // GetField return null and the call throws.
        return (T)typeof(FightHuiHe).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
    }

    /// <summary>
    /// Resolves the path relative to the panel root and returns the label's current text.
    /// </summary>
    static string Label(FightHuiHe f, string path) { return f.transform.FindChild(path).GetComponent<UILabel>().text; }

    /// <summary>
    /// Sends OnClick to the component's object the way an NGUI click reaches its handlers.
    /// </summary>
    static void Click(Component c) { UICamera.Notify(c.gameObject, "OnClick", null); }

    /// <summary>Runs the turns until the player's buttons show (or the fight ends).</summary>
    static void WaitForPlayer(FightHuiHe f)
    {
        // Polls frames for up to 10 seconds and fails the test if neither the buttons nor the
        // game-over panel appear.
        Assert.True(FrameLoop.RunUntil(() => f.btn_Atk.gameObject.activeSelf || f.obj_gameover.activeSelf, 10f));
    }

    /// <summary>
    /// Waits for the player's turn, opens the skill panel and presses the n-th skill; n is
    /// one-based.
    /// </summary>
    static void Skill(FightHuiHe f, int n)
    {
        WaitForPlayer(f);
        Click(f.btn_Skill);
        // Checks that the panel opened before pressing a button in it, so a refused opening fails
        // here rather than at a later assert.
        Assert.True(f.SkillPanel.activeSelf);
        Click(f.skillBtn[n - 1]);
    }

    [Fact]
    public void TheScreenSetsUpBothSidesAndAttackSkillsAndTurnsActByTheFormulas()
    {
        GameMgrSc gmg = StartGame();
        // The game's level, which the test's comments say selects the second tier of every skill.
        PlayerPrefs.SetInt("g_level", 40);
        PlayerPrefs.SetInt("g_skill1", 1);
        PlayerPrefs.SetInt("g_skill2", 1);
        PlayerPrefs.SetInt("g_wuqi", 1);
        gmg.curNPC = 1313;   // two of fighter 13 (level 40, sword, equipment 307)
        gmg.labActorName = "Hero";
        gmg.headId = 7;
        gmg.game_menpai = 1;
        // HP is 1000 from Actor[3] plus 200 from Equ[5] = 1200; Actor[4] raised to 1200 gives the
        // matching 1200 MP asserted below.
        Util.luaState.DoString("Actor[4] = 1200");
        // Fixes the random sequence, although the damage asserts still use the full ±10% ranges.
        UnityEngine.Random.InitState(3);
        FightHuiHe f = Open();

        // Set-up: NPCData's fighter twice, told apart; the leader from Lua with the equipment bonuses; his picture
        // and the music found in Resources when no bundle has them.
        Assert.Equal(new[] { 2, 1 }, new[] { f.enemyCount, f.actorCount });
        Assert.Equal("玉阳子甲", Label(f, "Enemies/enemyImage1/LabName"));
        Assert.Equal("玉阳子乙", Label(f, "Enemies/enemyImage2/LabName"));
        Assert.False(f.enemyImage[2].gameObject.activeSelf);
        Assert.Equal("Hero", Label(f, "Actors/frImage0/LabName"));
        Assert.Equal(new[] { 7, 13 }, new[] { f.actorImage[0].width, f.enemyImage[0].width });
        Assert.Equal("fight", gmg.GetComponent<AudioSource>().clip.name);
        // Enemy HP is level * 100 from GetActorFightData2: 40 * 100 = 4000.
        Assert.Equal("4000/4000", f.lab_enemy_hp[1].text);
        Assert.Equal(new[] { 1200f, 1200f }, new[] { Get<float[]>(f, "actor_MaxHp")[0], Get<float[]>(f, "actor_MaxMp")[0] });
        Assert.Equal(1, Get<int[]>(f, "actorAttType")[0]);
        Assert.Equal(new[] { "初剑式", "真气外放", "百剑式", "返剑式", "破气式", "回春术", "秋风落叶" },
            f.skillBtn.Select(b => b.transform.parent.FindChild("Label").GetComponent<UILabel>().text));
        Assert.True(f.skillBtn.All(b => b.transform.parent.gameObject.activeSelf));
        Assert.False(f.labNoSkill.gameObject.activeSelf);

        // Round 1: the order is read from the end, so the enemies after the leader act before his buttons show;
        // each hit is (20 + 5) * (1 - 0/500) * [0.9, 1.1].
        WaitForPlayer(f);
        byte[] order = Get<byte[]>(f, "comment_array");
        Assert.Equal(new byte[] { 1, 2, 3 }, order.OrderBy(b => b));
        // Counts the entries after the leader's in the order array. With {2, 1, 3}, IndexOf gives
        // 1 and before = 3 - 1 - 1 = 1, so one enemy hit has already landed.
        int before = order.Length - 1 - Array.IndexOf(order, (byte)1);
        float lost = 1200 - Get<float[]>(f, "actor_HP")[0];
        // Each enemy hit is attack 20 (level 40 // 2) plus 5 from item 307, against the leader's
        // defence 0: 25 * [0.9, 1.1] = 22.5..27.5 per hit.
        Assert.InRange(lost, 22 * before, 27 * before);
        Assert.Contains("第1回合", f.fightTxt.text);

        // Both arrays are held by reference, so every later check sees the values as the clicks
        // change them.
        float[] hp = Get<float[]>(f, "enemy_HP");
        float[] mp = Get<float[]>(f, "actor_MP");

        // Attack: (100 * 1 + 20) * (1 - 500/1000) * [0.9, 1.1]; the narration names the target, with the
        // damage against the HP left (< 5%) and its state (> 90%).
        int t = Get<int>(f, "cur_enemy_index");
        float h0 = hp[t];
        Click(f.btn_Atk);
        // 100 from Actor[1] plus 20 from Equ[1] = 120, times 1 - 500/1000 = 0.5, gives 60, and
        // ±10% gives 54..66; the denominator is the defence plus 500, as in the defence-400 case
        // below (900).
        Assert.InRange(h0 - hp[t], 54, 66);
        string name = t == 0 ? "玉阳子甲" : "玉阳子乙";
        Assert.EndsWith("结果对" + name + "造成了轻微的伤害。" + name + "看起来充满活力，一点也不累。", f.fightTxt.text);
        Assert.DoesNotContain("N1", f.fightTxt.text);
        Assert.False(f.btn_Atk.gameObject.activeSelf);

        // The leader fights at the game's level, 40: every skill takes its second tier (levels 21 to 40).
        // Skill 1: x1.6 for 130 MP.
        WaitForPlayer(f);
        Assert.Contains("第2回合", f.fightTxt.text);
        t = Get<int>(f, "cur_enemy_index");
        h0 = hp[t];
        Skill(f, 1);
        Assert.InRange(h0 - hp[t], 81, 99);
        // MP falls by each skill's cost: 1200 - 130 = 1070, then 940, 730, 600, 420, 200 and
        // finally 20.
        Assert.Equal(1070, mp[0]);
        Assert.False(f.SkillPanel.activeSelf);

        // Skill 2: defence x1.4 for two more round starts, 130 MP.
        Skill(f, 2);
        Assert.Equal(1.4f, Get<float>(f, "skill_DefBuff"));
        Assert.Equal(2, Get<int>(f, "skill_DefBuff_NUM"));
        Assert.Equal(940, mp[0]);

        // Skill 3: every enemy, x1.4 for 210 MP.
        WaitForPlayer(f);
        float[] all = (float[])hp.Clone();
        Skill(f, 3);
        Assert.InRange(all[0] - hp[0], 72, 88);
        Assert.InRange(all[1] - hp[1], 72, 88);
        Assert.Equal(730, mp[0]);

        // Skill 4: reflects for 3 rounds when the 0.4 roll succeeds; 130 MP either way; no more multiplier this round.
        Skill(f, 4);
        // The reflect counter reads 3 exactly when the failure line is absent, whichever way the
        // roll went.
        Assert.Equal(Get<int>(f, "skill_fanShe_NUM") == 3, !f.fightTxt.text.EndsWith("学艺不精，没有成功\n"));
        Assert.Equal(0f, Get<float>(f, "skill_AtkValue"));
        Assert.Equal(600, mp[0]);

        // Skill 6: heals 30% of the maximum, capped, for 180 MP.
        WaitForPlayer(f);
        float[] ahp = Get<float[]>(f, "actor_HP");
        float a0 = ahp[0];
        Skill(f, 6);
        // 30% of 1200 is 360, capped at the 1200 maximum.
        Assert.Equal(Math.Min(1200f, a0 + 360), ahp[0]);
        Assert.Equal(420, mp[0]);

        // Skill 7: no roll, enemy 0 x1.6 and enemy 1 x1.2, 220 MP.
        WaitForPlayer(f);
        all = (float[])hp.Clone();
        Skill(f, 7);
        Assert.InRange(all[0] - hp[0], 81, 99);
        Assert.InRange(all[1] - hp[1], 63, 77);
        Assert.Equal(200, mp[0]);

        // Skill 5: enemy defence -0.2 for three rounds (180 MP); after the next round start the attack meets
        // 500 * 0.8 = 400 defence: 120 * (1 - 400/900) * [0.9, 1.1].
        Skill(f, 5);
        Assert.Equal(20, mp[0]);
        WaitForPlayer(f);
        Assert.Equal(0.2f, Get<float>(f, "e_skill_Def_DeBuff"));
        t = Get<int>(f, "cur_enemy_index");
        h0 = hp[t];
        Click(f.btn_Atk);
        // 120 * (1 - 400/900) = 66.7; ±10% gives 60..73.3.
        Assert.InRange(h0 - hp[t], 60, 73);

        // Too little MP: refused with Lua's popup, nothing spent, the panel stays; closing it brings the buttons back.
        Skill(f, 1);
        Assert.Equal("你的内力不足", TestGame.Lua("popup"));
        Assert.Equal(20, mp[0]);
        Assert.True(f.SkillPanel.activeSelf);
        Click(f.skillCloseBtn);
        Assert.True(f.btn_Atk.gameObject.activeSelf);
    }

    [Fact]
    public void BiShaWinsTheFightThroughLuaAndClickWinLeaves()
    {
        GameMgrSc gmg = StartGame();
        // A single fighter 13; with one enemy, the single-slot images are used instead of the
        // grids.
        gmg.curNPC = 13;
        gmg.BiShaKill = 1;
        FightHuiHe f = Open();
        Assert.True(f.btn_BiSha.gameObject.activeSelf);
        Assert.True(f.actorImage1.gameObject.activeSelf);
        Assert.False(f.uGrid1.gameObject.activeSelf);
        // What Lua's DealFightEnd leaves on GameMgrSc for the win screen.
        gmg.fightEnd_StrExp = "exp 50";
        gmg.fightEnd_StrGlod = "gold 9";
        gmg.fightEnd_StrItem = "item 307";

        WaitForPlayer(f);
        Click(f.btn_BiSha);
        // Using the button consumes the counter.
        Assert.Equal(0, gmg.BiShaKill);
        Assert.Equal(0f, Get<float[]>(f, "enemy_HP")[0]);
        Assert.True(FrameLoop.RunUntil(() => f.obj_win.activeSelf, 5f));
        // DealFightEnd records "npc,win,n": NPC 13, win 1, n 1.
        Assert.Equal("13,1,1", TestGame.Lua("ended"));
        Assert.Equal(new[] { "exp 50", "gold 9", "item 307" }, new[] { f.GETEXP.text, f.GETGLOD.text, f.GETITEM.text });
        Assert.True(f.obj_gameoverExtra.activeSelf);
        Assert.False(f.fightTxt.gameObject.activeSelf);

        Click(f.btn_overA);
        // Lua numbers come back as double, hence 0.0.
        Assert.Equal(0.0, TestGame.Lua("panel"));
        FrameLoop.Step();
        // After Destroy and one more frame, Unity's overloaded == reports the panel object as
        // null.
        Assert.True(f == null);
    }

    [Fact]
    public void AFriendFightsUnderItsNameAndIsSkippedOnceFallen()
    {
        GameMgrSc gmg = StartGame();
        gmg.curNPC = 13;
        gmg.friend_id2 = 13;   // the only friend: it takes slot 1
        FightHuiHe f = Open();
        Assert.Equal(2, f.actorCount);
        Assert.Equal("玉阳子", Label(f, "Actors/frImage1/LabName"));
        Assert.Equal(13, f.actorImage[1].width);

        // Once the friend is down, every turn that shows the buttons is the leader's.
        Get<float[]>(f, "actor_HP")[1] = 0;
        WaitForPlayer(f);
        Click(f.btn_Atk);   // this turn may have begun before the fall
        for (int round = 0; round < 4; round++)
        {
            WaitForPlayer(f);
            // actorIndex 0 is the leader; a turn of the fallen friend would show another index.
            Assert.Equal(0, f.actorIndex);
            Click(f.btn_Atk);
        }
    }

    [Fact]
    public void FailedEscapesLeadToALossAndASuccessfulEscapeLeaves()
    {
        GameMgrSc gmg = StartGame();
        gmg.curNPC = 13;
        gmg.game_menpai = 1;
        // Level 4 makes the enemy weak, and with HP cut to 40 the fight is lost in a few rounds.
        PlayerPrefs.SetInt("g_level", 4);
        Util.luaState.DoString("Actor[3] = 40 Equ[5] = 0");   // 40 HP: two enemy hits
        FightHuiHe f = Open();

        // No weapon: the sect skills are refused.
        Skill(f, 1);
        Assert.Equal("你未装备武器无法使用这招", TestGame.Lua("popup"));
        Click(f.skillCloseBtn);

        // Escape chance dodge / (dodge + hit) = 0 / 100: every try fails and costs the turn, until the enemy wins.
        while (!f.obj_gameover.activeSelf)
        {
            Assert.Null(TestGame.Lua("ended"));
            Click(f.btn_Run);
            Assert.Contains("但是被玉阳子一把扯了回来", f.fightTxt.text);
            WaitForPlayer(f);
        }
        Assert.True(f.obj_lose.activeSelf);
        Assert.Equal("13,0,0", TestGame.Lua("ended"));
        Click(f.btn_overB);
        Assert.Equal(0.0, TestGame.Lua("panel"));
        FrameLoop.Step();
        Assert.True(f == null);

        // Dodge 100 against hit 0: the escape always succeeds, the fight is left with fightJieguo -1.
        Util.luaState.DoString("Actor[7] = 100 EnemyHit = 0 panel = nil ended = nil");
        f = Open();
        WaitForPlayer(f);
        Click(f.btn_Run);
        // A successful escape sets fightJieguo to -1, goes back to panel 0 and never calls
        // DealFightEnd, so ended stays nil.
        Assert.Equal(-1, gmg.fightJieguo);
        Assert.Equal(0.0, TestGame.Lua("panel"));
        Assert.Null(TestGame.Lua("ended"));
        FrameLoop.Step();
        Assert.True(f == null);
    }

    [Fact]
    public void NarrationPickersAndMonsterNames()
    {
        // Seeds Random so the narration picks repeat; the first assert still accepts either
        // variant.
        UnityEngine.Random.InitState(1);
        Assert.Contains(FightStringSrc.GetSkillMiaoShu(1, 1), new[] { "N1一招初剑式，SW向N2挥去。", "N1一招初剑式，SW中宫直进刺向N2。" });
        Assert.Equal(new[] { "千幻爪", "清音缭绕", "百剑式", "回春术", "初剑式" },
            new[] { FightStringSrc.GetSkillName(2, 3), FightStringSrc.GetSkillName(3, 3), FightStringSrc.GetSkillName(5, 3), FightStringSrc.GetSkillName(2, 6), FightStringSrc.GetSkillName(1, 9) });
        Assert.Equal("N1使用了一招：裂地", FightStringSrc.GetEnemySkillText("裂地"));
        Assert.Equal(new[] { "下盘", "喉咙", "上盘" }, new[] { FightStringSrc.GetGjBw(10), FightStringSrc.GetGjBw(21), FightStringSrc.GetGjBw(0) });
        // Argument 9 gives an empty string.
        Assert.Equal(new[] { "结果对N2造成了一处伤害。", "" }, new[] { FightStringSrc.GetShanHaiJieguo(3), FightStringSrc.GetShanHaiJieguo(9) });
        Assert.Equal("已经陷入半昏迷状态。", FightStringSrc.GetZhuangTai(10));
        Assert.StartsWith(",Hero", FightStringSrc.GetShanDuoJiTi("Hero"));
        // 47 falls outside the named range and returns the fallback name.
        Assert.Equal(new[] { "蛇", "玄武", "无法识别" }, new[] { Guai.getGuaiWuName(2), Guai.getGuaiWuName(46), Guai.getGuaiWuName(47) });
    }
}
