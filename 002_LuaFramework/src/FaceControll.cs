/*
 * Builds an emoticon picker from the atlas of a template sprite, turning each atlas sprite into a
 * clickable grid cell. Frames listed in the AnimFace config as another sprite's animation get no
 * cell, and that sprite's cell plays the animation. Start asks Lua for the owned face ids.
 * Clicking an unowned face opens a Lua popup; an owned one is inserted into theInput at the cached
 * cursor position, then the theFun_ItemClick callbacks and Lua's chat send handler run. Show also
 * sizes Width and Height from the cell count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class FaceControll : MonoBehaviour
{
    public UISprite sprite;
    public UIGrid grid;
    public GameObject ShowBtn;
    public bool AutoShow;
    public UIInput theInput;

    public float Width;
    public float Height;
    public string AtlasName = string.Empty;

    /// <summary>
    /// Cursor index in theInput, refreshed on every text change; ItemClick splits the text at this
    /// point.
    /// </summary>
    private int currentPos = 0;
    public string ShowText = string.Empty;

    /// <summary>
    /// Callbacks run in list order after an owned face is clicked; FaceConCotoller adds its HideObj
    /// here.
    /// </summary>
    public List<Action> theFun_ItemClick = new List<Action>();

    public float Offset_W = 20;
    public float Offset_H = 100;

    /// <summary>
    /// Owned face ids in the rewritten "FaceBag" form that ItemClick checks a clicked cell against.
    /// </summary>
    private List<string> GetedFaceList = new List<string>();

	// Use this for initialization
	void Start ()
	{
        // The template sprite itself stays hidden; only its clones appear in the grid.
        sprite.gameObject.SetActive( false );

        string IdArray_Temp = LuaFramework.Util.CallMethod( "Game" , "GetFace" )[ 0 ].ToString();
        IdArray_Temp = IdArray_Temp.Trim();
        // Every "Face" in the Lua result becomes "FaceBag", e.g. "Face_001|Face_002|" yields
        // "FaceBag_001" and "FaceBag_002", and the empty piece after the last bar is skipped.
        IdArray_Temp = IdArray_Temp.Replace( "Face" , "FaceBag" );
        if ( IdArray_Temp.CompareTo( string.Empty ) != 0 )
        {
            if ( IdArray_Temp.Contains( "|" ) )
            {
                string[] IdArray = IdArray_Temp.Split( '|' );
                for ( int i = 0 ; i < IdArray.Length ; i++ )
                {
                    if ( IdArray[ i ].CompareTo( string.Empty ) != 0  )
                    {
                        GetedFaceList.Add( IdArray[ i ] );
                    }
                }
            }
            else
            {
                GetedFaceList.Add( IdArray_Temp );
            }
        }

        // StartR attaches the change listener 0.1 s later; a theInput assigned right after
        // Instantiate, as FaceConCotoller.Show does, is in place by then.
        this.Invoke( "StartR" , 0.1f );
        if ( AutoShow )
        {
            Show();
        }

        UIEventListener.Get( ShowBtn ).onClick = ShowBtnClick;
	}

    void StartR()
    {
        if ( theInput != null )
        {
            var eventDelegate = new EventDelegate();
            eventDelegate.target = this;
            // EventDelegate finds the handler by this method name string, so renaming
            // InputDeleget_ValueChangge without updating it stops cursor tracking.
            eventDelegate.methodName = "InputDeleget_ValueChangge";

            theInput.onChange.Add( eventDelegate );
        }
    }

    void ShowBtnClick( GameObject obj )
    {
        Show();
    }

    public void InputDeleget_ValueChangge()
    {
        currentPos = theInput.cursorPosition;
    }

    /// <summary>
    /// Scans every AnimFace config entry and collects the AnimListSprite frames of entries whose
    /// AtlasName and FirstName match, skipping "" and "0". An empty result means the sprite is not
    /// animated. Each entry needs all three keys, or the dictionary indexer throws.
    /// </summary>
    private List< string > GetAnimList( string AtlasName , string firstSpriteName )
    {
        List< string > animList_Temp = new List<string>();
        Dictionary<string, Dictionary<string, MyJsonData>> allConfig = LuaFramework.Util.GetJsonMyDic( "AnimFace" );
        if ( allConfig.Count > 0 )
        {
            foreach ( string k in allConfig.Keys )
            {
                Dictionary<string, MyJsonData> dic_Temp_ = allConfig[ k ];
                if ( dic_Temp_[ "AtlasName" ].theString.CompareTo( AtlasName ) == 0 &&
                     dic_Temp_[ "FirstName" ].theString.CompareTo( firstSpriteName ) == 0 )
                {
                    if ( dic_Temp_[ "AnimListSprite" ].stringList != null )
                    {
                        for ( int i = 0 ; i < dic_Temp_[ "AnimListSprite" ].stringList.Count ; i++ )
                        {
                            if ( dic_Temp_[ "AnimListSprite" ].stringList[ i ].CompareTo( string.Empty ) != 0 &&
                                 dic_Temp_[ "AnimListSprite" ].stringList[ i ].CompareTo( "0" ) != 0 )
                            {
                                animList_Temp.Add( dic_Temp_[ "AnimListSprite" ].stringList[ i ] );
                            }
                        }
                    }
                }
            }
        }

        return animList_Temp;
    }

    public void Show()
    {
        // Clearing first keeps repeated Show calls from stacking duplicate cells.
        Hide();

        UIAtlas atlas = sprite.atlas;
        AtlasName = atlas.name;
        List< UISpriteData > peripheral = atlas.spriteList;

        List< UISpriteData > canUseSpriteData_List = new List<UISpriteData>();

        for ( int i = 0 ; i < peripheral.Count ; i++ )
        {
            canUseSpriteData_List.Add( peripheral[ i ] );
        }

        List<string> useFalter = new List<string>();

        Dictionary< UISpriteData , List<string> > useAnimDic = new Dictionary<UISpriteData, List<string>>();
        

        // Each animated sprite maps to its full frame list, and every frame other than the sprite
        // itself is queued for removal from the cell list.
        for ( int i = 0 ; i < peripheral.Count ; i++ )
        {
            UISpriteData data_Sprite_Temp = peripheral[ i ];
            List< string > animList_Temp = GetAnimList( AtlasName , data_Sprite_Temp.name );
            if ( animList_Temp.Count > 0 )
            {
                List<string> animSpriteList = new List<string>();
                useAnimDic.Add( data_Sprite_Temp , animSpriteList );
                for ( int k = 0 ; k < animList_Temp.Count ; k++ )
                {
                    useAnimDic[ data_Sprite_Temp ].Add( animList_Temp[ k ] );
                    if ( data_Sprite_Temp.name.CompareTo( animList_Temp[ k ] ) != 0 )
                    {
                        useFalter.Add( animList_Temp[ k ] );
                    }
                }
            }
        }
        // For each queued name only the first matching entry is removed. For example, frames "a",
        // "a1", "a2" of sprite "a" leave a cell for "a" and drop "a1" and "a2".
        if ( useFalter.Count > 0 )
        {
            for ( int k = 0 ; k < useFalter.Count ; k++ )
            {
                for ( int i = 0 ; i < canUseSpriteData_List.Count ; i++ )
                {
                    if ( canUseSpriteData_List[ i ].name.CompareTo( useFalter[ k ] ) == 0 )
                    {
                        canUseSpriteData_List.Remove( canUseSpriteData_List[ i ] );
                        break;
                    }
                }
            }
        }
        int peripheral_Width = sprite.width;
        int peripheral_Height = sprite.height;
        // Each cell is the template sprite's size plus one pixel of spacing.
        grid.cellWidth = peripheral_Width + 1;
        grid.cellHeight = peripheral_Height + 1;

        for ( int i = 0 ; i < canUseSpriteData_List.Count ; i++ )
        {
            UISpriteData data = canUseSpriteData_List[ i ];
            GameObject gb = UnityEngine.Object.Instantiate( sprite.gameObject ) as GameObject;

            if ( useAnimDic.ContainsKey( data ) )
            {
                List< string > nameList = useAnimDic[ data ];
                UiSpritePlayAnim play = gb.gameObject.AddComponent<UiSpritePlayAnim>();
                play.startShowTime = 0.1f;
                play.autoPlay = true;
                play.theUISprite = gb.GetComponent<UISprite>();
                // Half a second is divided among the frames, e.g. 4 frames give 0.125 each.
                play.theTime = 0.5f / nameList.Count;
                play.loop = true;
                play.auto_playeTexNameList = new List<string>();
                for ( int j = 0 ; j < nameList.Count ; j++ )
                {
                    play.auto_playeTexNameList.Add( nameList[ j ] );
                }
            }

            gb.SetActive( true );
            gb.name = data.name;
            gb.transform.parent = grid.transform;
            gb.transform.localEulerAngles = Vector3.zero;
            gb.transform.localScale = Vector3.one;

            // The object name and sprite name are both the atlas sprite name, which ItemClick
            // reads back.
            gb.GetComponent<UISprite>().spriteName = data.name;

            UIEventListener.Get( gb ).onClick = ItemClick;

            grid.Reposition();
            grid.repositionNow = true;
        }

        // Width always spans a full row, and Height counts rows rounded up. For example, 10 cells
        // at 4 per line give AVG 2 with a remainder, so 3 rows.
        int maxPerLine = grid.maxPerLine;
        if ( canUseSpriteData_List.Count <= maxPerLine )
        {
            Width = grid.cellWidth * maxPerLine + Offset_W;
            Height = grid.cellHeight + Offset_H;
        }
        else
        {
            int AVG = canUseSpriteData_List.Count / maxPerLine;
            if ( canUseSpriteData_List.Count % maxPerLine == 0 )
            {
                Width = grid.cellWidth * maxPerLine + Offset_W;
                Height = grid.cellHeight * AVG + Offset_H;
            }
            else
            {
                Width = grid.cellWidth * maxPerLine + Offset_W;
                Height = grid.cellHeight * ( AVG + 1 ) + Offset_H;
            }
        }
    }

    public void Hide()
    {
        // Object.Destroy takes effect at the end of the frame, not at once.
        List< Transform > child = grid.GetChildList();
        for ( int i = 0 ; i < child.Count ; i++ )
        {
            if ( child[ i ].gameObject != null )
            {
                UnityEngine.Object.Destroy( child[ i ].gameObject );
            }
        }
        grid.Reposition();
        grid.repositionNow = true;

        // An empty panel keeps only the padding offsets.
        Width = Offset_W;
        Height = Offset_H;

        ShowText = string.Empty;
    }

    void ItemClick( GameObject obj )
    {
        string name = obj.name;
        //判断是否已经获得
        string spaceStr = name.Substring(1, 3);
        spaceStr = "FaceBag_" + spaceStr;
        if (!GetedFaceList.Contains(spaceStr))
        {
            //未获得故做个限制
            LuaFramework.Util.CallMethod("Game", "ShowPopupPanel", "qun");
            return;
        }
        // Every "#" becomes "#X", e.g. "#12" becomes "#X12"; ShowText keeps the result after the
        // ownership check.
        name = name.Replace( "#" , "#X" );
        ShowText = name;

        if ( theInput != null )
        {
            StringBuilder sb = new StringBuilder();

            int pos = currentPos;
            Debug.LogWarning( pos );
            // currentPos must not exceed the text length. With "hello", pos 2 and "#X12", the
            // result is "he #X12llo", with a space placed before the face.
            string valueLeft = theInput.value.Substring( 0 , pos );
            string valueRight = string.Empty;
            if ( theInput.value.Length > pos )
            {
                valueRight = theInput.value.Substring( pos , theInput.value.Length - pos );
            }
            sb.Append( valueLeft );
            sb.Append( " " + name );
            sb.Append( valueRight );

            theInput.value = sb.ToString();
        }

        for ( int i = 0 ; i < theFun_ItemClick.Count ; i++ )
        {
            theFun_ItemClick[ i ]();
        }
        // After the callbacks, the ChatSendBtnClick function of the Lua ShowDeskAttackCtrl module
        // is called.
        LuaFramework.Util.CallMethod("ShowDeskAttackCtrl", "ChatSendBtnClick");
    }

	// Update is called once per frame
	void Update () {
	
	}

    

}
