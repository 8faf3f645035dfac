/*
 * Sets up a card's face sprites once, in Start, from cardNum and flower. The suit picks a sprite
 * name for the three suit sprites f_1 to f_3 and sets a _red flag. The rank then picks the sprite
 * name shared by number_1 and number_2, with its prefix chosen by that flag. Ranks 11 to 13 swap
 * f_3 for f_4, and 14 and 15 hide every suit sprite and show only f_4. Changing the fields after
 * Start has no effect.
 */
using UnityEngine;

public class CardMaker : MonoBehaviour
{
    //1-13 扑克点数 14、15 大小王，默认为0
    public int cardNum = 0;
    //花色 1 2 3 4
    public int flower = 0;

    //数字1
    public UISprite number_1;
    //数字2
    public UISprite number_2;

    public UISprite f_1;
    public UISprite f_2;
    public UISprite f_3;
    public UISprite f_4;

    // Use this for initialization
    void Start()
    {
        f_1.enabled = false;
        f_2.enabled = false;
        f_3.enabled = false;
        f_4.enabled = false;

        // _red stays true for suits 1 and 4, and also for flower 0 or any value outside 1 to 4.
        bool _red = true;
        //设置花色
        string _flowerStr = string.Empty;
        switch (flower)
        {
            case 1:
                _flowerStr = "X1";
                break;
            case 2:
                _flowerStr = "X2";
                _red = false;
                break;
            case 3:
                _flowerStr = "X3";
                _red = false;
                break;
            case 4:
                _flowerStr = "X4";
                break;
            default:
                break;
        }
        // When no suit matches, f_1 to f_3 stay hidden from the reset above.
        if (_flowerStr.CompareTo(string.Empty) != 0)
        {
            f_1.spriteName = _flowerStr;
            f_2.spriteName = _flowerStr;
            f_3.spriteName = _flowerStr;

            f_1.enabled = true;
            f_2.enabled = true;
            f_3.enabled = true;
        }

        string s = string.Empty;
        // When _red is true the rank sprite gets the B_ prefix, otherwise R_. For example, cardNum
        // 12 with flower 3 gives R_Q and sets f_4 to 101, with f_3 hidden and f_1 and f_2 showing
        // X3.
        switch (cardNum)
        {
            case 1:
                if (_red) s = "B_A"; else s = "R_A";
                break;
            case 2:
                if (_red) s = "B_2"; else s = "R_2";
                break;
            case 3:
                if (_red) s = "B_3"; else s = "R_3";
                break;
            case 4:
                if (_red) s = "B_4"; else s = "R_4";
                break;
            case 5:
                if (_red) s = "B_5"; else s = "R_5";
                break;
            case 6:
                if (_red) s = "B_6"; else s = "R_6";
                break;
            case 7:
                if (_red) s = "B_7"; else s = "R_7";
                break;
            case 8:
                if (_red) s = "B_8"; else s = "R_8";
                break;
            case 9:
                if (_red) s = "B_9"; else s = "R_9";
                break;
            case 10:
                if (_red) s = "B_10"; else s = "R_10";
                break;
            case 11:
                f_3.enabled = false;
                f_4.enabled = true;
                if (_red)
                {
                    s = "B_J";
                    f_4.spriteName = "100";
                }
                else
                {
                    s = "R_J";
                    f_4.spriteName = "101";
                }
                break;
            case 12:
                f_3.enabled = false;
                f_4.enabled = true;
                if (_red)
                {
                    s = "B_Q";
                    f_4.spriteName = "100";
                }
                else
                {
                    s = "R_Q";
                    f_4.spriteName = "101";
                }
                break;
            case 13:
                f_3.enabled = false;
                f_4.enabled = true;
                if (_red)
                {
                    s = "B_K";
                    f_4.spriteName = "100";
                }
                else
                {
                    s = "R_K";
                    f_4.spriteName = "101";
                }
                break;
            // Both joker cases ignore flower: 14 always gets B_001 with 100, and 15 always gets
            // R_001 with 101.
            case 14:
                f_1.enabled = false;
                f_2.enabled = false;
                f_3.enabled = false;
                f_4.enabled = true;
                s = "B_001";
                f_4.spriteName = "100";
                break;
            case 15:
                f_1.enabled = false;
                f_2.enabled = false;
                f_3.enabled = false;
                f_4.enabled = true;
                s = "R_001";
                f_4.spriteName = "101";
                break;
            // An unknown cardNum, including the default 0, leaves s empty, and that empty name is
            // assigned to both number sprites.
            default:
                break;
        }

        number_1.spriteName = s;
        number_2.spriteName = s;
    }
}
