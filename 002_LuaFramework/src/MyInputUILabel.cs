/*
 * Draws emoticon sprites over an NGUI label in place of face codes: '#', one character, a
 * three-character pack id, '_' and a three-character face id, e.g. "#X001_002". Awake reads the
 * owned face packs from the Lua call Game.GetFace and gathers atlas sprites under AtlasSpriteGrid;
 * StartR later hooks SetValueByUIInput to the input's onChange. Each refresh destroys the earlier
 * face sprites, and replaceFace4 swaps every code for spaces and records where it falls. DrawFace
 * then adds one sprite per code, animated when the "AnimFace" JSON data lists frames for it.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class MyInputUILabel : MonoBehaviour
{

    public UILabel mLabel;
    public UIInput theInput;

    /// <summary>
    /// Holds the last atlas GetSprite matched; it is reused when a later pack has no matching
    /// atlas.
    /// </summary>
    private UIAtlas faceAtlas;

    //获得UIGrid管理器
    public UIGrid AtlasSpriteGrid;
    private List<UISprite> theAtlasList = new List<UISprite>();

    private List<string> GetedFaceList = new List<string>();

    /// <summary>
    /// Length of one face code, e.g. "#X001_002".
    /// </summary>
    private const int faceNamelength = 9;
    private int faceWH = 30;
    private const char spaceChar2 = ',';
    int spaceCount = 6;

    private const float m_offsetX = 4.0f;
    private const float m_offsetY = 0.0f;

    class FacePostion { public float posX; public float posY; public string facePackID; public string faceID; }
    List<FacePostion> eList = new List<FacePostion>();
    private List<UISprite> faceSprites = new List<UISprite>();

    private void Awake()
    {

        // Invoke finds StartR by name, 0.1 s after Awake, so renaming that method breaks the
        // hookup.
        Invoke("StartR", 0.1f);

        string tempStr = LuaFramework.Util.CallMethod("Game", "GetFace")[0].ToString();
        tempStr = tempStr.Trim();
        // Renaming "Face" to "FaceBag" lets the entries match the "FaceBag_" + pack names built in
        // CheckStrNotBuy. "|" separates entries, and empty ones are dropped.
        tempStr = tempStr.Replace("Face", "FaceBag");
        if (tempStr.CompareTo(string.Empty) != 0)
        {
            if (tempStr.Contains("|"))
            {
                string[] tempArray = tempStr.Split('|');
                for (int i = 0; i < tempArray.Length; i++)
                {
                    if (tempArray[i].CompareTo(string.Empty) != 0)
                    {
                        GetedFaceList.Add(tempArray[i]);
                    }
                }
            }
            else
            {
                GetedFaceList.Add(tempStr);
            }
        }

        //获得UIGrid的子对象
        List<Transform> childList = AtlasSpriteGrid.GetChildList();
        for (int i = 0; i < childList.Count; i++)
        {
            theAtlasList.Add(childList[i].GetComponent<UISprite>());
        }

        mLabel.transform.localScale = new Vector3(1f, 1f, 1f);
        mLabel.fontSize = faceWH;

        NGUIText.dynamicFont = mLabel.trueTypeFont;
        // Rounds up faceWH divided by the printed width of ','. With faceWH 30 and a width of 7,
        // 30 / 7 is 4 with remainder 2, so spaceCount becomes 5.
        int theSpaceWidt = (int)(NGUIText.CalculatePrintedSize(spaceChar2.ToString(), true).x);
        spaceCount = faceWH / theSpaceWidt;
        if (faceWH % theSpaceWidt != 0)
        {
            spaceCount += 1;
        }
    }

    private void StartR()
    {
        if (theInput != null)
        {
            EventDelegate theEvent = new EventDelegate();

            theEvent.target = this;
            // EventDelegate resolves the handler by name, so SetValueByUIInput must keep this name
            // and stay public.
            theEvent.methodName = "SetValueByUIInput";

            theInput.onChange.Add(theEvent);
        }

    }

    void Start()
    {
        ToStart();
    }

    public void SetValueByUIInput()
    {
        for (int i = 0; i < faceSprites.Count; i++)
        {
            if (faceSprites[i] != null)
            {
                // Each face is a child object made by NGUITools.AddSprite, so the whole object goes.
                Destroy(faceSprites[i].gameObject);
            }
        }
        faceSprites.Clear();

        string tempStr = theInput.value;

        // Codes for packs not in GetedFaceList are removed, and the cleaned text is written back
        // so the input field loses them too.
        tempStr = CheckStrNotBuy(tempStr);

        theInput.value = tempStr;


        // Done after the write-back, so only the label gets doubled newlines, not the input value:
        // "a\nb" becomes "a\n\nb".
        tempStr = tempStr.Replace("\n", "\n\n");

        replaceFace4(ref tempStr);

        mLabel.text = tempStr;
    }

    string CheckStrNotBuy(string str)
    {
        List<string> eRemoveList = new List<string>();

        if (ContainsFace(str))
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (isFaceLabel(str, i))
                {
                    // For "hi#X002_001" with only FaceBag_001 owned, i is 2 and the pack is "002".
                    // "FaceBag_002" is not in GetedFaceList, so the whole code is removed, leaving
                    // "hi".
                    string targetStr = str.Substring(i, faceNamelength);

                    string packFaceIDID = str.Substring(i + 2, 3);

                    packFaceIDID = "FaceBag_" + packFaceIDID;

                    if (!GetedFaceList.Contains(packFaceIDID))
                    {
                        eRemoveList.Add(targetStr.Trim());
                    }
                }
            }
        }
        for (int i = 0; i < eRemoveList.Count; i++)
        {
            // Replace removes every occurrence, so a code listed twice is harmless.
            str = str.Replace(eRemoveList[i], string.Empty);
        }

        return str;
    }

    public void ToStart()
    {

        // Same sprite cleanup as SetValueByUIInput, but the label's own text is processed; Start
        // runs this once for the initial text.
        for (int i = 0; i < faceSprites.Count; i++)
        {
            if (faceSprites[i] != null)
            {
                Destroy(faceSprites[i].gameObject);
            }
        }
        faceSprites.Clear();

        string tempStr = mLabel.text;

        tempStr = tempStr.Replace("\n", "\n\n");

        replaceFace4(ref tempStr);

        mLabel.text = tempStr;

    }

    public void Fresh()
    {

        // Unlike ToStart, this neither destroys earlier face sprites nor doubles newlines before
        // replacing codes.
        string retLabel = mLabel.text;


        replaceFace4(ref retLabel);


        if (mLabel.transform.GetComponent<UIInput>() != null)
            mLabel.transform.GetComponent<UIInput>().value = retLabel;
        else

            mLabel.text = retLabel;
    }



    private void replaceFace4(ref string text)
    {
        if (string.IsNullOrEmpty(text) == false && ContainsFace(text))
        {
            // Awake set fontSize to faceWH, so this gives 0 unless the font size has been changed
            // since.
            mLabel.spacingY = faceWH - mLabel.fontSize; //使行间距匹配表情

            NGUIText.dynamicFont = mLabel.trueTypeFont;

            eList.Clear();

            int width = mLabel.width;

            float nowLowWidth = 0f;
            float nowLowCount = 0f;

            for (int i = 0; i < text.Length; i++)
            {
                if (isFaceLabel(text, i))//判断是否是表情字段
                {
                    int thisIndex = i;

                    StringBuilder sb = new StringBuilder();

                    // The printed size of the text before the code, with earlier codes already
                    // turned into spaces, decides the row. If a faceWH-wide face would pass the
                    // label width, a "\n" goes before its spaces and the x offset restarts at 0.
                    Vector2 theSize = NGUIText.CalculatePrintedSize(text.Substring(0, i), width, mLabel.fontSize);

                    if (theSize.x + faceWH > width)
                    {
                        sb.Append("\n");

                        nowLowWidth = 0f;
                        nowLowCount = theSize.y + 1;
                        Debug.LogWarning("lowCount:" + nowLowCount);
                    }
                    else
                    {
                        nowLowWidth = theSize.x;
                        nowLowCount = theSize.y;
                    }

                    FacePostion postp = new FacePostion();
                    postp.facePackID = text.Substring(thisIndex + 2, 3);
                    postp.faceID = text.Substring(thisIndex + 6, 3);
                    postp.posX = nowLowWidth + m_offsetX;
                    // The measured height, plus 1 after a wrap, is multiplied by faceWH and
                    // negated to go down from the label's origin.
                    postp.posY = -nowLowCount * faceWH;
                    eList.Add(postp);

                    for (int j = 0; j < 3; j++)
                    {
                        sb.Append(" ");
                    }

                    string theStr = sb.ToString();

                    Debug.LogWarning("sdsdf:" + theStr.Length);

                    // The 9-character code becomes 3 spaces, or "\n" plus 3 spaces when wrapped.
                    text = text.Remove(thisIndex, faceNamelength);
                    text = text.Insert(thisIndex, sb.ToString());

                    // Skips the inserted run. A code at i = 5 becomes spaces at 5..7, i is set to
                    // 7, and the loop's i++ continues at 8, the first character after them.
                    i += theStr.Length - 1;

                }
            }
            DrawFace();
        }

    }

    private bool ContainsFace(string text)
    {
        return text.Contains("#X");
    }

    private bool isFaceLabel(string text, int index)
    {
        return text[index] == '#'
        && index + (faceNamelength - 1) < text.Length
        && text[index + 5] == '_';
    }

    private void DrawFace()
    {
        for (int i = 0; i < eList.Count; i++)
        {

            string theAtlasName = "FaceBag_" + eList[i].facePackID;

            UISprite theAtlasSprite = GetSprite(i, theAtlasName);

            string theFirstName = "#" + eList[i].facePackID + "_" + eList[i].faceID;

            List<string> theAnimList = GetAnimList(theAtlasName, theFirstName);

            if (theAnimList.Count > 0)
            {
                UiSpritePlayAnim theAnim = theAtlasSprite.gameObject.AddComponent<UiSpritePlayAnim>();

                theAnim.startShowTime = 0.1f;
                theAnim.autoPlay = true;
                theAnim.theUISprite = theAtlasSprite;
                // Four frames give 0.125 each, so one full cycle takes 0.5.
                theAnim.theTime = 0.5f / theAnimList.Count;
                theAnim.loop = true;
                theAnim.auto_playeTexNameList = new List<string>();
                for (int j = 0; j < theAnimList.Count; j++)
                {
                    theAnim.auto_playeTexNameList.Add(theAnimList[j]);
                }

            }

            theAtlasSprite.gameObject.SetActive(true);

            // The first sprite name is "#" + pack + "_" + face, e.g. "#001_002" in atlas
            // "FaceBag_001".
            theAtlasSprite.spriteName = theFirstName;
            theAtlasSprite.transform.localPosition = new Vector3(eList[i].posX, eList[i].posY);
        }
    }

    private List<string> GetAnimList(string AtlasName, string firstSpriteName)
    {
        List<string> theStringList = new List<string>();

        Dictionary<string, Dictionary<string, MyJsonData>> theAnimData = LuaFramework.Util.GetJsonMyDic("AnimFace");

        if (theAnimData.Count > 0)
        {
            foreach (string aa in theAnimData.Keys)
            {
                Dictionary<string, MyJsonData> eData = theAnimData[aa];

                // Every entry must contain AtlasName, FirstName and AnimListSprite, because the
                // indexer throws on a missing key; frame names "" and "0" are skipped.
                if (eData["AtlasName"].theString.CompareTo(AtlasName) == 0 && eData["FirstName"].theString.CompareTo(firstSpriteName) == 0)
                {

                    if (eData["AnimListSprite"].stringList != null)
                    {
                        for (int i = 0; i < eData["AnimListSprite"].stringList.Count; i++)
                        {
                            if (eData["AnimListSprite"].stringList[i].CompareTo(string.Empty) != 0 && eData["AnimListSprite"].stringList[i].CompareTo("0") != 0)
                            {
                                theStringList.Add(eData["AnimListSprite"].stringList[i]);
                            }
                        }
                    }

                }
            }
        }

        return theStringList;
    }

    private UISprite GetSprite(int index, string theAtlasName)
    {
        if (faceSprites.Count >= index)
        {
            // The atlas is looked up by name among the grid sprites gathered in Awake; if none
            // matches, faceAtlas keeps its previous value.
            for (int i = 0; i < theAtlasList.Count; i++)
            {
                if (theAtlasList[i].atlas != null && theAtlasList[i].atlas.name.CompareTo(theAtlasName) == 0)
                {
                    faceAtlas = theAtlasList[i].atlas;
                }
            }

            // Made a child of the label at depth + 100 so it draws above the text, and tracked in
            // faceSprites so the next refresh destroys it.
            UISprite tempUI = NGUITools.AddSprite(mLabel.gameObject, faceAtlas, string.Empty, mLabel.depth + 100);
            tempUI.width = 40;
            tempUI.height = 40;
            // With a BottomLeft pivot, posX and posY place the bottom-left corner of the 40x40
            // sprite.
            tempUI.pivot = UIWidget.Pivot.BottomLeft;
            faceSprites.Add(tempUI);
            return tempUI;
        }
        else
        {
            return faceSprites[index];
        }
    }
}
