/*
 * Shows theTargetNum as a row of digit sprites with a sign sprite in front. Start empties the grid
 * and clones the hidden template sprite once per decimal digit. Each clone gets its sprite name
 * from GetStrName and is parented under the grid, and FreshGrid lays the grid out again shortly
 * after. The sign sprite takes the plus or minus name from theAddJianType and is disabled when the
 * number is zero. The number is read only once, in Start.
 */
using UnityEngine;
using System.Collections.Generic;

public class UiEffectDynamicNum : MonoBehaviour 
{
    public int theAddJianType = 1;

    public long theTargetNum = 0;

    public string Jia_SpriteName = "js_jia";

    public string Jian_SpriteName = "js_jian";

    public string Zero_SpriteName = "js0";

    public string One_SpriteName = "js1";
    
    public string Two_SpriteName = "js2";

    public string Three_SpriteName = "js3";
    
    public string Four_SpriteName = "js4";

    public string Five_SpriteName = "js5";
    
    public string Six_SpriteName = "js6";

    public string Seven_SpriteName = "js7";
    
    public string Eight_SpriteName = "js8";

    public string Nine_SpriteName = "js9";

    public UISprite theAddJianSprite;

    public UISprite theNumSprite;

    public UIGrid theGrid;

    void Awake()
    {
        // The template stays inactive so that only its clones appear; each clone is activated
        // right after Instantiate.
        theNumSprite.gameObject.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {
        ClearGrid();

        // The digits come from the decimal string. For example, 205 gives "2", "0" and "5", which
        // makes three clones named js2, js0 and js5 with the default names. The minus sign of a
        // negative number maps to an empty name and gets no clone.
        string theStr = string.Empty + theTargetNum;
        for (int i = 0; i < theStr.Length; i++)
        {
            string theX = theStr[i] + string.Empty;

            string theSpritName = GetStrName(theX);

            if (theSpritName.CompareTo(string.Empty) != 0)
            {
                GameObject theClone = (GameObject)Instantiate(theNumSprite.gameObject);
                theClone.SetActive(true);
                theClone.transform.parent = theGrid.transform;
                theClone.transform.localEulerAngles = Vector3.zero;
                theClone.transform.localScale = Vector3.one;
                theClone.GetComponent<UISprite>().spriteName = theSpritName;
                theGrid.Reposition();
                theGrid.repositionNow = true;

                // The grid is laid out again 0.1 s later; one such call is queued for each digit
                // clone.
                Invoke("FreshGrid", 0.1f);
            }
        }

        if (theTargetNum == 0)
        {
            theAddJianSprite.enabled = false;
        }
        else
        {
            // Type 1 selects the plus name and type 2 the minus name; any other value leaves the
            // sprite's current name unchanged.
            switch (theAddJianType)
            {
                case 1:
                    theAddJianSprite.spriteName = Jia_SpriteName;
                    break;
                case 2:
                    theAddJianSprite.spriteName = Jian_SpriteName;
                    break;
            }
        }
    }

    void FreshGrid()
    {
        theGrid.Reposition();
        theGrid.repositionNow = true;
    }

    void ClearGrid()
    {
        List<Transform> theList = theGrid.GetChildList();

        if (theList.Count > 0)
        {
            for (int i = 0; i < theList.Count; i++)
            {
                if (theList[i].gameObject != null)
                {
                    Destroy(theList[i].gameObject);
                }
            }
        }

        theGrid.Reposition();
        theGrid.repositionNow = true;
    }

    /// <summary>
    /// Maps one character to its digit sprite name; any character other than 0 to 9 returns an
    /// empty string, which Start skips.
    /// </summary>
    string GetStrName(string theX)
    {
        switch (theX)
        {
            case "0":
                return Zero_SpriteName;
            case "1":
                return One_SpriteName;
            case "2":
                return Two_SpriteName;
            case "3":
                return Three_SpriteName;
            case "4":
                return Four_SpriteName;
            case "5":
                return Five_SpriteName;
            case "6":
                return Six_SpriteName;
            case "7":
                return Seven_SpriteName;
            case "8":
                return Eight_SpriteName;
            case "9":
                return Nine_SpriteName;
        }

        return string.Empty;
    }
}
