/*
 * Builds the Chinese sentences for fight messages: skill names and skill descriptions, attack
 * lines for fists, palms, claws, weapons and beasts, dodge and parry lines, damage results and
 * fatigue states. Every member is static and there are no fields, so calls need no order and share
 * no state except UnityEngine.Random, which most methods use to pick one of several fixed lines.
 * The returned text keeps the tokens N1, N2, SW and BW (sometimes followed by a digit) exactly as
 * written, and no method here replaces them. Two lines also append a body-part name taken from
 * GetGjBw. GetSkillName and GetSkillMiaoShu share one ttype/id layout, while GetEnemySkillText
 * looks up several of the same skills by name.
 */
using UnityEngine;

/// <summary>
/// Every method is static, so none of them needs an instance of this component or a GameObject to
/// be called.
/// </summary>
public class FightStringSrc : MonoBehaviour 
{
	/// <summary>
	/// 获取技能描述。
	/// </summary>
	/// <param name="ttype">1为拳,2为爪,3为SW,4为刀,5为鞭。</param>
	/// <param name="id">Id.</param>
	/// 
	public static string GetSkillMiaoShu(int ttype,int id)
	{
		// Branches on id first, then on ttype. Only ttype 2 and 3 have their own text, and any
		// other ttype, including 1, 4 and 5 from the doc comment, falls to the sword-style else
		// branch. Example: ttype 4 with id 1 returns one of the 初剑式 lines.
		if(id==1)
		{	if(ttype==2)
			{
				// Random.Range with int arguments excludes the upper bound, so r is 1 to 5 and
				// each of the five texts has a one-in-five chance.
				int r=Random.Range(1,6);
				if(r==1){	return "N1急中生智一式飞影阁入门爪法无影爪抓向N2的BW3。";}
				else if(r==2){	return "N1弓步拧身一式飞影阁无影爪抓向N2的BW5。";}		
				else if(r==3){	return "N1腾空而起，半空中一个筋斗，猛抓N2的BW3。所用招法正是飞影阁代表爪法--无影爪！";}
				else if(r==4){	return "N1身形斗然而起，一式无影爪凌厉的抓向了N2。";}
				else 
				{
					// Random.Range(1,22) yields 1 to 21, exactly the cases GetGjBw names, so the
					// appended body part never comes from its default case.
					return "只见N1使用一招无影爪，抓向了N2的"+FightStringSrc.GetGjBw(Random.Range(1,22));
				}
			}
			else if(ttype==3)
			{
				// r is 1 to 3, and the r==3 text is the same as the final else text.
				int r=Random.Range(1,4);
				if(r==1){	return "N1不慌不忙，一边躲闪着N2的攻势，一边吹起了手中之笛。一曲肝肠断，知音何处寻。待N2反应过来，才发现竟是月殇宫的笛音术。";}
				else if(r==2){	return "N1吹奏手中之笛，N2只觉得体内内力竟兀自乱窜。N2心知此乃月殇宫的笛音术，不敢小觑，运功抵御，抱元守一。";}
				else if(r==3){	return "N1气运丹田，内气外发，吹动手中之笛。N2只觉得心神不定，体内有似有真气乱窜。";}
				else{return "N1气运丹田，内气外发，吹动手中之笛。N2只觉得心神不定，体内有似有真气乱窜。";}
			}
			else
			{
				// Here r is only 1 or 2 because the upper bound is exclusive, so each of the first
				// two sword lines comes up half the time.
				int r=Random.Range(1,3);
				if(r==1){	return "N1一招初剑式，SW向N2挥去。";}
				else if(r==2){	return "N1一招初剑式，SW中宫直进刺向N2。";}
				else{return "N1斩向N2的BW";}
			}
		}
		else if(id==2)
		{	if(ttype==2)
			{
				// r is 1 or 2. The r==2 text and the else text are identical, so the two distinct
				// claw lines have even odds.
				int r=Random.Range(1,3);
				if(r==1){	return "N1伏地滑行，反抓N2的要害穴位，此招阴狠毒辣，正是飞影阁的阴爪！";}
				else if(r==2){	return "N1使一式阴爪抓向N2的要害。";}
				else{return "N1使一式阴爪抓向N2的要害。";}
			}
			else if(ttype==3)
			{
				// r is 1 to 3, giving three distinct lines with equal odds. The else text repeats
				// the r==2 line.
				int r=Random.Range(1,4);
				if(r==1){	return "N1内气外发，吹动手中之笛，曲调由散渐快，暗藏肃杀之意。N2只觉得不寒而栗，竟不知如何招架。";}
				else if(r==2){	return "N1吹奏手中之笛，N2有四面八方受敌之感，一时间竟有些呆滞";}
				else if(r==3){	return "N1气运丹田，内气外发，吹动手中之笛。N2只觉得心神不定，虽知此乃月殇宫的音杀，但却也无有对敌之策。";}
				else{return "N1吹奏手中之笛，N2有四面八方受敌之感，一时间竟有些呆滞";}
			}
			else
			{
				// For any ttype other than 2 or 3, id 2 describes 真气外放, the name GetSkillName
				// returns for the same pair. Each of its two lines comes up half the time.
				int r=Random.Range(1,3);
				if(r==1){	return "N1气运百脉，内气外发，正是承明阁的高深防身之术，真气外放。";}
				else if(r==2){	return "N1吐气纳息，罡气笼罩周身，坚不可摧！";}
				else{return "N1气运百脉，内气外发，正是承明阁的高深防身之术，真气外放。";}
			}
		}
		else if(id==3)
		{	if(ttype==2)
			{
				// For ids 3 to 5, each ttype branch returns one fixed line and draws no random
				// number.
				return "N1出手快如闪电，一时间手中BW犹如有了生命一般。飞影阁的千幻爪名不虚传。";
			}
			else if(ttype==3)
			{
				return "N1奏动手中SW，刺耳的音波直接穿入在场众人的耳膜。一时间众人只觉得头疼难耐。";
			}
			else
			{
				return "N1右手持剑，左手掐剑诀，随后剑尖斜指，舞个剑花。忽然发动攻势，剑光点点如星芒闪烁，犹如百剑齐发。竟将敌人全都笼罩在了剑光之中。";
			}
		}
		else if(id==4)
		{	if(ttype==2)
			{
				return "N1双爪交错，腾空而起，双爪竟如暗器一般飞向N2，SW上的两条铁链缠绕的N2一时无法脱身。";
			}
			else if(ttype==3)
			{
				return "N1吹响手中之笛。曲调连绵起伏，毫无中断。一曲肝肠断，天涯何处觅知音？二曲肝肠断，深院梨花相谢早。三曲肛肠断，落花为雨侬为愁。四曲肝肠断，琵琶不语琴绝弦。五曲肝肠断，往事何堪忆从头。N2只觉得N1攻势滔滔不绝。";
			}
			else
			{
				return "N1以退为进，使一招返剑式，正可谓“任他巨力来打我，牵动四两拨千斤”。";
			}
		}
		else if(id==5)
		{	if(ttype==2)
			{
				return "N1身形斗然而起，双爪凌空抓向N2百会穴。此招颇为毒辣，可使人一时无法运用内力。";
			}
			else if(ttype==3)
			{
				return "N1所奏音律气势磅礴，慷慨轩昂。霎时间，N1的攻势凌厉无比。这正是在我的BGM中没有人能打过我。";
			}
			else
			{
				return "N1趁着N2旧力已衰新力未生之际，窥得破绽使出一招破气式，直击N2命门。N2招式已老而内力未平，一时间不由得体内真气紊乱。";
			}
		}
		else if(id==6)
		{
			// Ids 6 and 7 ignore ttype entirely. This matches GetSkillName, which also returns a
			// single name for each of them.
			return "N1推气过宫，霎时间伤势好转，正是江湖上失传已久的回春术。";
		}
		else if(id==7)
		{
			return "N1像一个莫的感情的杀手，一式秋风落叶，冷酷无情。";
		}
		else
		{
			// Any id outside 1 to 7, including 0 and negatives, is written to the log with
			// Debug.Log and then handled like id 1 without randomness. Each ttype gets one fixed
			// line from the id 1 sets.
			Debug.Log("id"+id);
			if(ttype==2)
			{
				return "N1急中生智一式飞影阁入门爪法无影爪抓向N2的BW3。";
			}
			else if(ttype==3)
			{
				return "N1气运丹田，内气外发，吹动手中之笛。N2只觉得心神不定，体内有似有真气乱窜。";
			}
			else
			{
				return "N1一招初剑式，SW中宫直进刺向N2。";
			}
		}
	}



	/// <summary>
	/// 获么技能文字描述
	/// </summary>
	/// 
	/// <param name="name"> 技能名字</param>
	public static string GetEnemySkillText(string name)
	{

			// string.Equals does an exact, case-sensitive ordinal comparison. The name must not be
			// null, because Equals is called on it. Several names here are ones GetSkillName
			// returns, and they reuse the text GetSkillMiaoShu gives for the same skill. Example:
			// 初剑式 draws from the same two lines as id 1 with a sword-style ttype.
			if(name.Equals("初剑式"))
			{
				int r=Random.Range(1,3);
				if(r==1){	return "N1一招初剑式，SW向N2挥去。";}
				else if(r==2){	return "N1一招初剑式，SW中宫直进刺向N2。";}
				else{return "N1斩向N2的BW";}
			}
			else if(name.Equals("无影爪"))
			{
				// The same five-way pick as the 无影爪 branch of GetSkillMiaoShu, including the
				// random body part from GetGjBw.
				int r=Random.Range(1,6);
				if(r==1){	return "N1急中生智一式飞影阁入门爪法无影爪抓向N2的BW3。";}
				else if(r==2){	return "N1弓步拧身一式飞影阁无影爪抓向N2的BW5。";}		
				else if(r==3){	return "N1腾空而起，半空中一个筋斗，猛抓N2的BW3。所用招法正是飞影阁代表爪法--无影爪！";}
				else if(r==4){	return "N1身形斗然而起，一式无影爪凌厉的抓向了N2。";}
				else 
				{
					return "只见N1使用一招无影爪，抓向了N2的"+FightStringSrc.GetGjBw(Random.Range(1,22));
				}
			}
			else if(name.Equals("笛音术"))
			{
				int r=Random.Range(1,4);
				if(r==1){	return "N1不慌不忙，一边躲闪着N2的攻势，一边吹起了手中之笛。一曲肝肠断，知音何处寻。待N2反应过来，才发现竟是月殇宫的笛音术。";}
				else if(r==2){	return "N1吹奏手中之笛，N2只觉得体内内力竟兀自乱窜。N2心知此乃月殇宫的笛音术，不敢小觑，运功抵御，抱元守一。";}
				else if(r==3){	return "N1气运丹田，内气外发，吹动手中之笛。N2只觉得心神不定，体内有似有真气乱窜。";}
				else{return "N1气运丹田，内气外发，吹动手中之笛。N2只觉得心神不定，体内有似有真气乱窜。";}
			}
			else if(name.Equals("音爆"))
			{
				// 音爆 returns the id 5, ttype 3 text of GetSkillMiaoShu, and 缚爪 below returns the
				// id 4, ttype 2 text.
				return "N1所奏音律气势磅礴，慷慨轩昂。霎时间，N1的攻势凌厉无比。这正是在我的BGM中没有人能打过我。";
			}
			else if(name.Equals("缚爪"))
			{
				return "N1双爪交错，腾空而起，双爪竟如暗器一般飞向N2，SW上的两条铁链缠绕的N2一时无法脱身。";
			}
			else if(name.Equals("阴爪"))
			{
				int r=Random.Range(1,3);//阴爪
				if(r==1){	return "N1伏地滑行，反抓N2的要害穴位，此招阴狠毒辣，正是飞影阁的阴爪！";}
				else if(r==2){	return "N1使一式阴爪抓向N2的要害。";}
				else{return "N1使一式阴爪抓向N2的要害。";}
			}
			else if(name.Equals("返剑式"))
			{
				return "N1以退为进，使一招返剑式，正可谓“任他巨力来打我，牵动四两拨千斤”。";
			}
			
			else if(name.Equals("真气外放"))
			{
			int r=Random.Range(1,3);
				if(r==1){	return "N1气运百脉，内气外发，正是承明阁的高深防身之术，真气外放。";}
				else if(r==2){	return "N1吐气纳息，罡气笼罩周身，坚不可摧！";}
				else{return "N1气运百脉，内气外发，正是承明阁的高深防身之术，真气外放。";}
			}
			
			else if(name.Equals("裂心"))
			{int r=Random.Range(1,3);
				if(r==1){	return "N1忽地转到N2身后，直取N2命门。竟是N1成名绝技-裂心掌！";}
				else if(r==2){	return "N1展动身形高高跃起，轻飘飘地一掌击向N2，掌势虽缓，却不可小觑，因为此招正是恶名远扬的裂心掌。";}
				else if(r==3){	return "N1双掌凝练内劲，一招裂心掌攻向N2。。";}
				else if(r==4){	return "N1转到N2的身后，一掌猛向N2命门拍去，正是名震江湖的裂心掌。";}
				else{return "N1忽地转到N2身后，直取N2命门。竟是N1成名绝技-裂心掌！";}
			}
			
			else if(name.Equals("清风拂面"))
			{
				// Branches like this one return one fixed sentence and never touch Random.
				return "N1催动内力，气色看起来好转许多。";
			}
			else if(name.Equals("风起云涌"))
			{int r=Random.Range(1,3);
				// r is 1 or 2, choosing between the 巽 formation line and the 震 formation line with
				// even odds.
				if(r==1){	return "N1上风阵，取巽位，攻势变幻击向N2BW3。有识之士一眼就可以瞧出，此乃N1成名绝技风起云涌";}
				else if(r==2){	return "N1过云阵，居震位，攻势变化击向N2BW3。有识之士一眼就可以瞧出，此乃N1成名绝技风起云涌";}
				else{return "N1上风阵，取巽位，攻势变幻击向N2BW3。有识之士一眼就可以瞧出，此乃N1成名绝技风起云涌";}
			}
			
			else if(name.Equals("惊云掌"))
			{
				int r=Random.Range(1,3);
				if(r==1){	return "N1掌势变幻莫测，刚柔相济，进退自如，乃是N1绝技惊云掌";}
				else if(r==2){	return "只见N1一招惊云掌，柔中带刚，不愧大家风范。";}
				else{return "N1掌势变幻莫测，刚柔相济，进退自如，乃是N1绝技惊云掌";}
			}
			
			else if(name.Equals("五毒"))
			{
				int r=Random.Range(1,3);
				if(r==1){	return "N1催动毒蛊，攻向N2";}
				else if(r==2){	return "只见N1放出毒袋中的毒虫毒蛇，那些毒虫兀自向N2扑去。";}
				else{return "N1催动毒蛊，攻向N2";}
			}
			
			else if(name.Equals("飞花"))
			{	
				return "N1催动内力，脚下生风，向N2攻来";
				
			}
			else if(name.Equals("猛攻"))
			{	
				return "N1一通操作猛如虎，地皮爱死零点五。";
				
			}
			else if(name.Equals("乌云盖顶"))
			{	
				return "N1成名绝技乌云盖顶，武林中人谈之色变，上到九十九，下到刚会走，打遍天下无敌手。";
				
			}
			else if(name.Equals("毒液"))
			{	
				return "N1噗噗噗朝N2吐了几口口水。";
				
			}
			else if(name.Equals("撕咬"))
			{	
				return "N1不管三七二十一，狠狠的朝着N2的BW咬了二十四下。";
				
			}
			else if(name.Equals("流星赶月"))
			{	
				return "N1一通操作猛如虎，地皮爱死一点五。";
				
			}
			else if(name.Equals("强烈撞击"))
			{	
				return "N1狠狠的朝N2撞了过去。";
				
			}
			else 
			{	
				// Any other name ends up here, and the name itself is placed after the colon. This
				// includes 音杀, which GetSkillName returns for ttype 3 with id 2 but which has no
				// branch above. Example: "音杀" yields "N1使用了一招：音杀".
				return "N1使用了一招："+name;
				
			}




	}

	

	/// <summary>
	/// 获取技能属性名称。
	/// </summary>
	/// <param name="ttype">1为拳,2为爪,3为SW,4为刀,5为鞭。</param>
	/// <param name="id">Id.</param>
	/// 
	public static string GetSkillName(int ttype,int id)
	{
		// Follows the same id/ttype branching as GetSkillMiaoShu, so one pair gives a skill's name
		// here and its description there. Example: GetSkillName(1, 4) returns 返剑式, and
		// GetSkillMiaoShu(1, 4) returns the 返剑式 line.
		if(id==1)
		{	if(ttype==2)
			{
				return "无影爪";
			}
			else if(ttype==3)
			{
				return "笛音术";
			}
			else
			{
				return "初剑式";
			}
		}
		else if(id==2)
		{	if(ttype==2)
			{
				return "阴爪";
			}
			else if(ttype==3)
			{
				return "音杀";
			}
			else
			{
				return "真气外放";
			}
		}
		else if(id==3)
		{	if(ttype==2)
			{
				return "千幻爪";
			}
			else if(ttype==3)
			{
				return "清音缭绕";
			}
			else
			{
				return "百剑式";
			}
		}
		else if(id==4)
		{	if(ttype==2)
			{
				return "缚爪";
			}
			else if(ttype==3)
			{
				return "连音";
			}
			else
			{
				return "返剑式";
			}
		}
		else if(id==5)
		{	if(ttype==2)
			{
				return "无爪";
			}
			else if(ttype==3)
			{
				return "音爆";
			}
			else
			{
				return "破气式";
			}
		}
		else if(id==6)
		{	
				return "回春术";

		}
		else if(id==7)
		{	
				return "秋风落叶";
		}
		else
		{
			// Out-of-range ids get the id 1 names, as they do in GetSkillMiaoShu, but without
			// writing to the log.
			if(ttype==2)
			{
				return "无影爪";
			}
			else if(ttype==3)
			{
				return "笛音术";
			}
			else
			{
				return "初剑式";
			}
		}
	}

	/// <summary>
	/// 获取部位名称。
	/// </summary>
	/// <returns>The gj bw.</returns>
	/// <param name="bw">Bw.</param>
	public static string GetGjBw(int bw)
	{	switch (bw)
		{
			// Maps 1 to 21 to a body-part name. Three names repeat: 下盘 at 3 and 10, 腿部 at 8 and
			// 15, and 喉咙 at 12 and 21. With the Random.Range(1,22) draws used in this class, each
			// of those comes up 2 times in 21. Any value outside 1 to 21 takes the default, 上盘,
			// the same text as 1.
			case 1:{return"上盘";}
			case 2:{return"中盘";}
			case 3:{return"下盘";}
			case 4:{return"左肩";}
			case 5:{return"右肩";}
			case 6:{return"小腹";}
			case 7:{return"裆部";}
			case 8:{return"腿部";}
			case 9:{return"要害";}
			case 10:{return"下盘";}
			case 11:{return"前胸";}
			case 12:{return"喉咙";}
			case 13:{return"手臂";}
			case 14:{return"肩部";}
			case 15:{return"腿部";}
			case 16:{return"胸口";}
			case 17:{return"头部";}
			case 18:{return"面门";}
			case 19:{return"命门";}
			case 20:{return"眼睛";}
			case 21:{return"喉咙";}
			default:{ return "上盘";}
		
		}
	}

	/// <summary>
	/// r is 1 to 10, one fist line each with equal odds. Only some of the lines contain BW, and
	/// r==5 and r==8 mention neither N2 nor BW.
	/// </summary>
	public static string GetA()
	{
		int r=Random.Range(1,11);
		if(r==1){	return "N1挥拳攻击N2的BW。";}
		else if(r==2){	return "N1往N2的BW狠狠踢了一脚。";}
		else if(r==3){	return "N1提起拳头往N2的BW捶去。";}
		else if(r==4){	return "N1对准N2的BW用力挥出一拳。";}
		else if(r==5){	return "N1双臂直上直下连续三击。";}
		else if(r==6){	return "N1右拳变掌向N2BW横扫过去。";}
		else if(r==7){	return "N1两拳虎口相对，猛力撞向N2。";}
		else if(r==8){	return "N1坐马沉腰，沉肩发力，拳劲大得异乎寻常。";}
		else if(r==9){	return "N1双拳一立垫步拧腰打向N2。";}
		else if(r==10){	return "N1左拳虚晃，右拳直掏N2胸口。";}
		else {return "N1挥拳攻击N2的BW。";}
	}

	/// <summary>
	/// r is 1 to 7. The body-part token in these lines is BW1 rather than plain BW.
	/// </summary>
	public static string GetAC()
	{
		int r=Random.Range(1,8);
		if(r==1){	return "N1左手虚晃右拳直击N2前胸。";}
		else if(r==2){	return "N1双拳连环击向N2BW1。";}
		else if(r==3){	return "N1左拳后发先至右拳先发后至，齐向N2袭来。";}
		else if(r==4){	return "N1双拳并举，猛击向N2的BW1。";}
		else if(r==5){	return "N1曲膝团背，自上而下直取N2。";}
		else if(r==6){	return "N1合身扑向N2，随即一拳捣向N2的BW1。";}
		else if(r==7){	return "N1沉肩垂肘，双臂交错向N2急攻数拳。";}
		else {return "N1左手虚晃右拳直击N2前胸。";}
	}
	/// <summary>
	/// r is 1 to 10, each a heavier strike line. The r==2 and r==5 lines use the BW3 token.
	/// </summary>
	public static string GetAZ()
	{
		int r=Random.Range(1,11);
		if(r==1){	return "N1左膝刚至右膝又到，竟欲将N2击飞。";}
		else if(r==2){	return "N1急退几步，忽地返身两拳击向N2的BW3。";}
		else if(r==3){	return "N1一拳击向N2，气势汹涌，莫可抵御。";}
		else if(r==4){	return "N1双拳交错，奋力击出，直欲将N2剪为两段。";}
		else if(r==5){	return "N1高高跃起，一腿疾踢向N2的BW3，破空之声大作。";}
		else if(r==6){	return "N1封住N2的全部退路，紧跟着一拳当胸打到。";}
		else if(r==7){	return "N1大喝一声，肩肘腕胯膝竟无一处不可伤敌。";}
		else if(r==8){	return "N1暗运真气，携内力向N2猛击而来。";}
		else if(r==9){	return "N1转身踢腿，一腿接一腿向下盘连攻八招。";}
		else if(r==10){	return "N1呼喝一声，拳肘齐施，如狂风暴雨般向N2连攻。";}
		else {return "N1左膝刚至右膝又到，竟欲将N2击飞。";}
	}

	/// <summary>
	/// r is 1 to 7. The r==2 and r==3 lines name a body part directly (左腿, 面门) instead of using a
	/// BW token.
	/// </summary>
	public static string GetAG()
	{
		int r=Random.Range(1,8);
		if(r==1){	return "N1左手虚按，右手变拳为抓，向N2的BW5插去。";}
		else if(r==2){	return "N1右腿伸直，左手虚划，接着右手外旋搬出，击向N2的左腿。";}
		else if(r==3){	return "N1右脚虚立，左手后抚，右手转向，前朝N2的面门挥去。";}
		else if(r==4){	return "当下N1将N2的力量引偏，双手内划，快若闪电推向N2";}
		else if(r==5){	return "N1左手变掌横于胸前，右手握拳由肘下穿出，锤向N2的BW2。";}
		else if(r==6){	return "N1进步虚踏，双手握拳划弧挥出，顺着N2的手臂直上，打向BW1。";}
		else if(r==7){	return "N1立半马步、坐腿、松跨、旋腰、扣膝，力发于腰，内劲发向N2BW3。";}
		else {return "N1左膝刚至右膝又到，竟欲将N2击飞。";}
	}

	/// <summary>
	/// Each line describes a claw (爪) attack, with r from 1 to 9. The tokens BW1, BW2, BW3 and BW5
	/// all appear.
	/// </summary>
	public static string GetAG_ZhangFa()
	{
		int r=Random.Range(1,10);
		if(r==1){	return "N1双爪交错连环抓向N2的BW3。";}
		else if(r==2){	return "N1弓步拧身反手抓向N2的BW5。";}
		else if(r==3){	return "N1伏地滑行，上手袭向膻中大穴，下手反抓N2的BW2。";}
		else if(r==4){	return "N1腾空而起，半空中一个筋斗，猛抓N2的BW3。";}
		else if(r==5){	return "N1单腿直立，双臂平伸，双爪一前一后抓向N2。";}
		else if(r==6){	return "N1双爪交错上举，分别袭向N2左右腋空门。";}
		else if(r==7){	return "N1身形斗然而起，双爪凌空抓向N2。";}
		else if(r==8){	return "N1手臂暴涨，右爪翻出已搭上N2的BW1。";}
		else if(r==9){	return "N1翻爪成掌，一股雄厚无比的气流直袭N2的BW3。";}
		else {return "N1双爪交错连环抓向N2的BW3。";}
	}
	/// <summary>
	/// r is 1 to 12. The r==6 and r==7 lines share the formation wording that GetEnemySkillText
	/// uses for 风起云涌, but without the skill-name tail.
	/// </summary>
	public static string GetAG_DaoJiao()
	{
		int r=Random.Range(1,13);
		if(r==1){	return "N1踏斗布罡，左虚右实，双拳交叉向N2的BW3推去。";}
		else if(r==2){	return "N1布罡踏斗，转向N2的身后，两臂平伸，在N2的身上发劲一靠。";}
		else if(r==3){	return "N1左右手臂外旋变掌，两手交叉，继而左右分开,推向N2的BW3。";}
		else if(r==4){	return "N1走天阵，跨乾位，抖臂发劲一掌攻向N2。";}
		else if(r==5){	return "N1转地阵，居坤位，直取N2。";}
		else if(r==6){	return "N1上风阵，取巽位，掌势变幻击向N2BW3。";}
		else if(r==7){	return "N1过云阵，居震位，双掌交错击向N2BW3。";}
		else if(r==8){	return "N1踏斗布罡，左实右虚，双拳交叉向N2的BW3推去。";}
		else if(r==9){	return "N1脚下方位变幻，左掌斜引右掌穿出，拍向N2BW3。";}
		else if(r==10){	return "N1脚踏八卦方位，却步抽身双掌一前一后相继击向N2。";}
		else if(r==11){	return "N1步法虽急但丝毫不乱，守中带攻右掌划向N2BW3。";}
		else if(r==12){	return "N1身法越转越快，一瞬间连出数掌。";}
		else {return "N1踏斗布罡，左虚右实，双拳交叉向N2的BW3推去。";}
	}
	
	/// <summary>
	/// r is 1 to 10. The r==3 and r==4 texts appear, with a 裂心掌 tail added, as lines of the 裂心
	/// branch in GetEnemySkillText.
	/// </summary>
	public static string GetZhangFa()
	{
		int r=Random.Range(1,11);
		if(r==1){	return "N1双掌上下飞舞直取N2。";}
		else if(r==2){	return "N1从不可思议的角度抓向N2。";}
		else if(r==3){	return "N1忽地转到N2身后，直取N2命门。";}
		else if(r==4){	return "N1展动身形高高跃起，轻飘飘地一掌击向N2。";}
		else if(r==5){	return "N1双掌凝练内劲，如猛虎扑食攻向N2。。";}
		else if(r==6){	return "N1转到N2的身后，一掌猛向N2命门拍去。";}
		else if(r==7){	return "N1飞起身形自半空中变掌为抓锁向N2BW3。";}
		else if(r==8){	return "N1运气于掌，推向N2。";}
		else if(r==9){	return "N1阴手翻起阳手跟进，结结实实的捶向N2的BW3。";}
		else if(r==10){	return "N1上步抢身，招中套招，连环攻向N2。";}
		else {return "N1双掌上下飞舞直取N2。";}
	}

	/// <summary>
	/// r is 1 to 11. Every line except r==10 contains both SW and BW, and r==10 contains only SW.
	/// </summary>
	public static string GetBingQiAtt()//刀剑鞭的攻击文字描述。。。
	{
		int r=Random.Range(1,12);
		if(r==1){	return "N1挥动SW，斩向N2的BW";}
		else if(r==2){	return "N1用SW往N2的BW砍去。";}
		else if(r==3){	return "N1的SW朝着N2的BW劈将过去。";}
		else if(r==4){	return "N1挥舞SW，对准N2的BW一阵乱砍。";}
		else if(r==5){	return "N1用SW往N2的BW刺去。";}
		else if(r==6){	return "N1的SW往N2的BW狠狠地一捅。";}
		else if(r==7){	return "N1将SW一扬，往N2的BW抽去。";}
		else if(r==8){	return "N1用SW往N2的BW直戳过去。";}
		else if(r==9){	return "N1挥舞SW，往N2的BW用力一击。";}
		else if(r==10){	return "N1高高举起SW，向N2当头砸下。";}
		else if(r==11){	return "N1手握SW，眼露凶光，猛地对准N2的BW挥了过去。";}
		else {return "N1挥动SW，斩向N2的BW";}
	}

	/// <summary>
	/// The sword sets differ only in pool size and wording, each picked with equal odds: 14 lines
	/// here, 16 in GetBingQiAtt_Jian_Gao, 8 in GetBingQiAtt_Jian_Gao1, 5 in GetBingQiAtt_Jian_S and
	/// 6 in GetBingQiAtt_Jian_S1.
	/// </summary>
	public static string GetBingQiAtt_Jian()
	{
		int r=Random.Range(1,15);
		if(r==1){	return "N1剑锋斜引，身体跃起丈余，手中的SW向N2横劈过去。";}
		else if(r==2){	return "N1手中的SW向N2的BW划去，招未使老，忽又直挑其BW1。";}
		else if(r==3){	return "N1斜跨两步，抢到N2左侧，自左向右平平横扫N2的BW3。";}
		else if(r==4){	return "N1向N2虚刺一剑，剑刃忽又转向N2的BW3砍去。";}
		else if(r==5){	return "N1身随剑进，青光闪跃，半途剑锋兜了个半圆，斜劈N2的右肩。";}
		else if(r==6){	return "N1陡然身行飞起，舞出万道剑光，向N2的BW3掠去。";}
		else if(r==7){	return "N1双手握剑，奋力刺向N2的BW。";}
		else if(r==8){	return "N1撒剑拧身，翻身直刺N2的BW。";}
		else if(r==9){	return "N1大喝一声，以剑作刀，猛力斜劈而下。";}
		else if(r==10){	return "N1剑尖斜指，舞个剑花，反挑N2的BW。";}
		else if(r==11){	return "N1双手握剑，吐气扬声，集中全身力气斩向N2。";}
		else if(r==12){	return "N1忽地高高跃起，从空中头下脚上的向N2力劈。";}
		else if(r==13){	return "N1竟不看N2的武功来路，在身前划一道光弧，竟后发先至。";}
		else if(r==14){	return "N1斜跨两步，抢到N2右侧，自左向右平平横扫N2的BW1。";}
		else {return "N1挥动SW，斩向N2的BW";}
	}



	/// <summary>
	/// r is 1 to 16, the largest pool in the class. Most lines end on BW3, and two of them name
	/// formal sword moves.
	/// </summary>
	public static string GetBingQiAtt_Jian_Gao()
	{
		int r=Random.Range(1,17);
		if(r==1){	return "N1右脚向前一步，SW向前上方划出，刺向N2的BW3。";}
		else if(r==2){	return "只见N1一反身，手中SW向前划了一个大弧，回劈N2的BW3。";}
		else if(r==3){	return "N1提起左腿，转身垫步，右脚跟进，SW中宫直进，刺向N2的BW3。";}
		else if(r==4){	return "N1向前跟进一步，SW自上而下划出一个大弧，平平地向N2的BW3挥去。";}
		else if(r==5){	return "N1摆一个左虚步，手中SW顺势撩向N2的BW3。";}
		else if(r==6){	return "N1左脚前进一步，右手SW顺势向前，剑势绵绵，刺向N2的BW3。";}
		else if(r==7){	return "N1右脚后撤一步，一转身，右手SW向后反击，抹向N2的BW3。";}
		else if(r==8){	return "N1前跳两步，SW平刺两剑，点向N2的穴道。";}
		else if(r==9){	return "N1右脚向前垫步，SW由上向后撩向N2的BW。";}
		else if(r==10){	return "N1左脚踏实，右脚虚点，右手SW带着一团剑花，逼向N2的BW。";}
		else if(r==11){	return "N1向前跨上一步，左手剑诀，右手SW剑尖直刺N2的BW3。";}
		else if(r==12){	return "N1左脚跃步落地，SW回抽，反手勾向N2的BW。";}
		else if(r==13){	return "N1左脚跃步落地，引N2进前，接着SW回抽，反手轻点N2BW1。";}
		else if(r==14){	return "N1捏了个剑诀，剑尖虚指，转身撩向N2。";}
		else if(r==15){	return "N1一招燕子掠波，SW自上而下平平地向N2挥去。";}
		else if(r==16){	return "N1回身拧腰，一招拨云瞻日，SW中宫直进刺向N2。";}
		else {return "N1挥动SW，斩向N2的BW";}
	}
	
	/// <summary>
	/// r is 1 to 8. The r==5 and r==6 lines name the target area directly (上盘, 小腹) instead of using
	/// a BW token.
	/// </summary>
	public static string GetBingQiAtt_Jian_Gao1()
	{
		int r=Random.Range(1,9);
		if(r==1){	return "N1左足踏上一步，蓦地里横剑转身，呼的一声，向N2BW3削去。";}
		else if(r==2){	return "N1踏前数步，剑带劲风由上而下劈向N2。";}
		else if(r==3){	return "N1双手抱剑，急退两步翻身跃起，力劈N2。";}
		else if(r==4){	return "N1直劈N2BW1，剑身带动劲风直刮得N2耳边生疼。";}
		else if(r==5){	return "N1舞动剑花，N2上盘要害尽被笼罩。";}
		else if(r==6){	return "N1急踏两步，由下而上撩向N2小腹。";}
		else if(r==7){	return "N1剑交左手，直刺N2，同时右手骈指点向N2穴道。";}
		else if(r==8){	return "N1中宫直进刺向N2。";}
		else {return "N1急踏两步，由下而上撩向N2小腹。";}
	}

	public static string GetBingQiAtt_Jian_S()
	{
		int r=Random.Range(1,6);
		if(r==1){	return "N1剑势变幻莫测直取N2BW。";}
		else if(r==2){	return "N1手中SW横扫，砍向N2BW。";}
		else if(r==3){	return "N1手中SW晃动，向N2连刺三剑。";}
		else if(r==4){	return "N1将手中SW一翻，向N2直刺过去。";}
		else if(r==5){	return "N1搂头盖顶将手中SW向N2直劈下来。";}
		else {return "N1剑势变幻莫测直取N2BW。";}
	}
	
	public static string GetBingQiAtt_Jian_S1()
	{
		int r=Random.Range(1,7);
		if(r==1){	return "N1剑尖倏地翻上，斜斜刺向N2BW3。";}
		else if(r==2){	return "N1忽地发足急奔，直冲到N2面前猛地刺出。";}
		else if(r==3){	return "N1剑光闪动，一片剑幕斜罩向N2。";}
		else if(r==4){	return "N1剑式错落，剑刃若有若无的斜削过来。";}
		else if(r==5){	return "N1抢上三步，挺剑刺出，谁料中途突然变招，带转剑锋，斜削敌喉。";}
		else if(r==6){	return "N1横劈斜刺，一瞬间不知刺出多少剑。";}
		else {return "N1剑尖倏地翻上，斜斜刺向N2BW3。";}
	}


	/// <summary>
	/// These miss lines open with 但是, so they read as a continuation of an attack sentence, with N2
	/// as the one who avoids the blow. r is 1 to 5.
	/// </summary>
	public static string GetShanDuo()
	{
		int r=Random.Range(1,6);
		if(r==1){	return "但是攻击位置偏离寸许。";}
		else if(r==2){	return "但是被N2机灵地躲开了。";}
		else if(r==3){	return "但是N2身子一侧，闪了开去。";}
		else if(r==4){	return "但是被N2及时地避开。";}
		else if(r==5){	return "但是N2已有准备，不慌不忙地躲开。";}
		else {return "但是攻击位置偏离寸许。";}
	}


	/// <summary>
	/// Unlike GetShanDuo, the lines of this set and the next three dodge sets stand alone without a
	/// 但是 lead-in. r is 1 to 3.
	/// </summary>
	public static string GetShanDuo_ChuJi()
	{
		int r=Random.Range(1,4);
		if(r==1){	return "N2倏地闪在一旁。";}
		else if(r==2){	return "N2不见迈步却避到七尺之外。";}
		else if(r==3){	return "N2高蹿低伏,一下子不见了身影。";}
		else {return "N2倏地闪在一旁。";}
	}

	/// <summary>
	/// r is 1 to 11, the widest dodge pool, describing more polished evasion than the set above.
	/// </summary>
	public static string GetShanDuo_ZhongJi()
	{
		int r=Random.Range(1,12);
		if(r==1){	return "N2闲庭信步一般轻轻巧巧地避了开去。";}
		else if(r==2){	return "只见N2身影一晃，早已避在七尺之外。";}
		else if(r==3){	return "N2轻轻松松地闪过。";}
		else if(r==4){	return "N2左足一点，腾飞而起，避了开去。";}
		else if(r==5){	return "N2一招踏雪无痕，身子轻轻飘了开去。";}
		else if(r==6){	return "N2身影微动，轻轻闪过。";}
		else if(r==7){	return "N2展动身法，闪了开去。";}
		else if(r==8){	return "N2冲天而起，跃出丈外。";}
		else if(r==9){	return "N2斜身一让，斜飞数丈，脚一点地又飘了回去。";}
		else if(r==10){	return "N2斜飞而起，半空中一个倒卷帘轻轻落下。";}
		else if(r==11){	return "N2急向后退，直退出丈外，忽又如大鸟般疾扑而回。";}
		else {return "N2倏地闪在一旁。";}
	}

	/// <summary>
	/// r is 1 to 4. Some of these lines also name N1, the attacker, besides N2.
	/// </summary>
	public static string GetShanDuo_DaoJiao()
	{
		int r=Random.Range(1,5);
		if(r==1){	return "N2使出旱地拔葱，身体向上笔直地纵起丈余，躲过了N1这一招。";}
		else if(r==2){	return "N2使一招鹞子翻身，上半身急向后仰，于间不容发之际闪了开去。";}
		else if(r==3){	return "N2使出大鹏展翅，向一旁飘然一纵，轻轻着地。";}
		else if(r==4){	return "N2向后纵跃出数丈之远，避开了N1的凌历攻势。";}
		else {return "N2倏地闪在一旁。";}
	}

	public static string GetShanDuo_Gaoji()
	{
		int r=Random.Range(1,5);
		if(r==1){	return "N2脚步轻盈于漫不经心间闪过。";}
		else if(r==2){	return "N2身形纵跃使攻击全部落空。";}
		else if(r==3){	return "N2脚步沉重却不显滞涩，早避了开去。";}
		else if(r==4){	return "N2双臂一振拔身而起，跃出丈外。";}
		else {return "N2倏地闪在一旁。";}
	}
	/// <summary>
	/// Unlike the other dodge sets, this takes the dodger's name as an argument and puts it after a
	/// leading comma instead of using the N2 token. r is 1 to 6.
	/// </summary>
	public static string GetShanDuoJiTi(string name)
	{
		int r=Random.Range(1,7);
		if(r==1){	return ","+name+"机灵的多开了";}
		else if(r==2){	return ","+name+"身子一侧，闪了开去。";}
		else if(r==3){	return ","+name+"及时地避开了。";}
		else if(r==4){	return ","+name+"已有准备，不慌不忙地躲开。";}
		else if(r==5){	return ","+name+"身影一晃，避在五尺之外。";}
		else if(r==6){	return ","+name+"身影微动，轻轻闪过。";}
		else {return ","+name+"机灵的多开了。";}
	}


	/// <summary>
	/// Parry lines, with r from 1 to 6. Some include a weapon sound in 「」 brackets.
	/// </summary>
	public static string GetGeDang()
	{
		int r=Random.Range(1,7);
		if(r==1){	return "但是N2身子一侧，用手中兵刃架开。";}
		else if(r==2){	return "只听见「锵」一声，被N2格开了。";}
		else if(r==3){	return "但是被N2用手中兵刃架开。";}
		else if(r==4){	return "结果「当」地一声，被N2挡开了。";}
		else if(r==5){	return "结果被N2挡开了。";}
		else if(r==6){	return "但是被N2格开了。";}
		else {return "N2倏地闪在一旁。";}
	}


	public static string GetShanHaiJieguo(int r)
	{
		// Maps a severity from 1 to 8 to a damage sentence, rising from no damage to the worst.
		// Example: 4 gives 颇为严重. Any other value leaves the switch through the default break and
		// returns an empty string.
		switch(r)
		{
		case 1:{return "没有造成任何伤害。";}
		case 2:{return "结果对N2造成了轻微的伤害。";}
		case 3:{return "结果对N2造成了一处伤害。";}
		case 4:{return "结果对N2造成了颇为严重的伤害。";}
		case 5:{return "结果对N2造成了相当严重的伤害。";}
		case 6:{return "结果对N2造成了十分严重的伤害。";}
		case 7:{return "结果对N2造成了极其严重的伤害。";}
		case 8:{return "结果对N2造成了非常可怕的严重伤害。";}
		default:
			break;
		}
		return "";
	}

	public static string GetZhuangTai(int r)
	{
		// Maps 1 to 10 to a fighter's condition, from full of energy to half-conscious. Values
		// outside that range return an empty string. The sentences contain no N1 or N2 token.
		switch(r)
		{
		case 1:{return "看起来充满活力，一点也不累。";}
		case 2:{return "似乎有些疲惫，但是十分有活力。";}
		case 3:{return "看起来可能有些累了。";}
		case 4:{return "动作似乎开始有点不太灵光。";}
		case 5:{return "气喘嘘嘘，看起来状况并不太好。";}
		case 6:{return "十分疲惫，看来需要好好休息了。";}
		case 7:{return "已经头重脚轻，正在勉力支撑。";}
		case 8:{return "看起来已经力不从心了。";}
		case 9:{return "摇头晃脑，眼看就要倒在地上。";}
		case 10:{return "已经陷入半昏迷状态。";}
		default:
			break;
		}
		return "";
	}




	/// <summary>
	/// Beast attack lines. r is 1 to 5, and the r==5 text equals the else text.
	/// </summary>
	public static string MengShouAtkText()
	{
		int r=Random.Range(1,6);
		if(r==1){	return "N1倏地身形一晃，狠狠的咬向了N2BW3。";}
		else if(r==2){	return "N1突然加速，直冲到N2面前猛地发起攻击。";}
		else if(r==3){	return "N1仿佛要把N2撕碎一般，发起了猛烈的攻击。";}
		else if(r==4){	return "N1仿佛要把N2咬碎一般，发起了猛烈的攻击";}
		else if(r==5){	return "N1扑向N2，撕咬N2的要害所在。";}
		else {return "N1扑向N2，撕咬N2的要害所在。";}
	}

	/// <summary>
	/// Beast dodge lines. r is 1 to 4, and the r==4 text equals the else text.
	/// </summary>
	public static string DuoShan_YeShou()
	{
		int r=Random.Range(1,5);
		if(r==1){	return "N2一个翻滚躲过了攻击。";}
		else if(r==2){	return "N2身形一闪使攻击全部落空。";}
		else if(r==3){	return "N2身子翻一个轱辘避了开去。";}
		else if(r==4){	return "N2倏地闪在一旁。";}
		else {return "N2倏地闪在一旁。";}
	}

	/// <summary>
	/// Always returns the same sentence. It names 石俑 directly and contains no N1, N2 or other
	/// token.
	/// </summary>
	public static string ShitouAtkText()
	{
		return "石俑发起了攻击，四周石阵崩裂，霎时间飞沙走石";
	}

	/// <summary>
	/// r is 1 or 2, choosing between two lines with even odds. The first line names a fixed target
	/// (脸) instead of BW.
	/// </summary>
	public static string GetDiYinAtk()
	{
		int r=Random.Range(1,3);
		if(r==1){	return "N1抡起了SW抽在了N2脸上。";}
		else if(r==2){	return "N1出其不意，将SW抡向了N2BW";}
		else {return "N1抡起了SW抽在了N2脸上。";}
	}



}
