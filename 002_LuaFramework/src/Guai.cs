/*
 * Turns numeric monster ids into display names through a fixed switch, and defines GuaiInfo, a
 * plain holder pairing a long id with ten integer slots.
 */
using UnityEngine;

public class Guai : MonoBehaviour {
	/// <summary>
	/// Ids 0 through 46 each map to one name; any other id, negative or above 46, matches no case
	/// and returns the initial default string, so callers never get null.
	/// </summary>
	public static string getGuaiWuName(int id){
		string name="无法识别";
		switch(id)
		{
		case 0:  name="无" ;break;  
		case 1: name="兔子";break;  
		case 2: name="蛇";break;   
		case 3: name="猫";break;   
		case 4: name="兔子精";break;   
		case 5: name="猫妖";break;   
		case 6: name="皮皮虾";break;   
		case 7: name="大闸蟹";break;   
		case 8: name="炸虾";break;   
		case 9: name="章鱼";break;  
		case 10: name="花妖";break;   
		case 11: name="草精";break;  
		case 12: name="桃精";break;   
		case 13: name="柳鬼";break;   
		case 14: name="老虎";break;   
		case 15: name="狼";break;     
		case 16: name="蛟";break;    
		case 17: name="石魔";break;   
		case 18: name="百花仙子";break;  
		case 19: name="蝶精";break;    
		case 20: name="狐狸精";break;   
		case 21: name="蛇精";break;    
		case 22: name="虔诚的兔子精";break; 
		case 23: name="吊额猛虎";break;  
		case 24: name="护山猛虎";break;   
		case 25: name="火鸟";break;     
		case 26: name="行人";break;    
		case 27: name="变幻妖";break;   
		case 28: name="僵尸";break;    
		case 29: name="金翅鸟";break;   
		case 30: name="树妖";break;    
		case 31: name="屈魂";break;   
		case 32: name="怨鬼";break;    
		case 33: name="火凤凰";break;   
		case 34: name="朱雀";break;    
		case 35: name="雪凤凰";break;   
		case 36: name="青龙";break;     
		case 37: name="云怪";break;    
		case 38: name="雨兽";break;   
		case 39: name="狐狸";break;    
		case 40: name="皮皮龟";break;   
		case 41: name="皮皮蟹";break;   
		case 42: name="皮皮鲑";break;    
		case 43: name="蚌精";break;   
		case 44: name="鲲鹏";break;   
		case 45: name="神龙";break;     
		case 46: name="玄武";break;     
		}
		return name;
	}
}

public class GuaiInfo{
	public long guai_id;
	public int[] gsx;
	/// <summary>
	/// gsx is always allocated with exactly ten elements, all starting at zero, so indices 0 to 9
	/// can be read on a new instance.
	/// </summary>
	public GuaiInfo(){
		gsx = new int[10];
	}
}
