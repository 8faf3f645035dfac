/*
 * Loads one face-panel prefab for each name in FaceList and parents it under faceObjPos. For each
 * panel it also creates a tab button in headGrid from the hidden TheFaceBtn template. Clicking a
 * tab shows the panel whose name equals the tab's name and hides all the others. A panel item
 * click or the close button runs HideObj, which deactivates the objects in HideList. Show runs
 * from Start only when auto is set; otherwise other code has to call it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FaceConCotoller : MonoBehaviour
{
    public UIGrid headGrid;
    public GameObject faceObjPos;
    public GameObject TheFaceBtn;
    public GameObject CloseBtn;
    public bool auto = false;
    public UIInput theInput;
    public List<string> FaceList = new List<string>();
    public List<GameObject> HideList = new List<GameObject>();
    /// <summary>
    /// Keyed by the FaceList entry; Dictionary.Add throws if FaceList holds the same name twice.
    /// </summary>
    private Dictionary<string , FaceControll> theFacesDic = new Dictionary<string, FaceControll>();

    void Show()
    {
        if ( FaceList.Count > 0 )
        {
            for ( int i = 0 ; i < FaceList.Count ; i++ )
            {
                // The bundle is opened under the full name, but the asset inside is looked up with
                // every "Bag" removed, e.g. "FaceBagA" gives "FaceA".
                string loadBundleName = FaceList[ i ].Replace( "Bag" , string.Empty );

                GameObject gb = MyGlobel.LoadPrefabBundle( FaceList[ i ] , loadBundleName );
                gb = UnityEngine.Object.Instantiate( gb ) as GameObject;
                gb.name = FaceList[ i ];
                gb.transform.parent = faceObjPos.transform;
                gb.transform.localEulerAngles = Vector3.zero;
                gb.transform.localPosition = Vector3.zero;
                gb.transform.localScale = Vector3.one;

                FaceControll fController_Temp = gb.GetComponent< FaceControll >();
                // The panel uses this input when it inserts chosen faces; its change listener is
                // attached 0.1 s after its Start, so this assignment is in place by then.
                fController_Temp.theInput = theInput;
                theFacesDic.Add( FaceList[ i ] , fController_Temp );
                // Any item chosen in this panel also closes the objects in HideList.
                fController_Temp.theFun_ItemClick.Add( HideObj );
                // The panel's own show button is hidden, and the tab created below does its job.
                fController_Temp.ShowBtn.SetActive( false );

                GameObject sObj = UnityEngine.Object.Instantiate( TheFaceBtn ) as GameObject;
                // The template was deactivated in Awake, so each clone starts inactive and has to
                // be switched on.
                sObj.SetActive( true );
                sObj.name = FaceList[ i ];
                sObj.GetComponent<UISprite>().atlas = fController_Temp.ShowBtn.GetComponent<UISprite>().atlas;
                sObj.GetComponent<UISprite>().spriteName = fController_Temp.ShowBtn.GetComponent<UISprite>().spriteName;
                sObj.transform.parent = headGrid.transform;
                sObj.transform.localEulerAngles = Vector3.zero;
                sObj.transform.localScale = Vector3.one;

                headGrid.Reposition();
                headGrid.repositionNow = true;

                // The tab's object name equals the dictionary key, and FaceHeadClick matches on
                // that name.
                UIEventListener.Get( sObj ).onClick = FaceHeadClick;
            }
        }
    }

    void HideObj()
    {
        for ( int i = 0 ; i < HideList.Count ; i++ )
        {
            if ( HideList[ i ] != null )
            {
                HideList[i].SetActive( false );
            }
        }
    }

    private void FaceHeadClick( GameObject obj )
    {
        foreach ( string k in theFacesDic.Keys )
        {
            // Exactly one panel is shown per click when names are unique; every other panel is
            // cleared through Hide.
            if ( k.CompareTo( obj.name ) == 0 )
            {
                theFacesDic[ k ].Show();
            }
            else
            {
                theFacesDic[ k ].Hide();
            }
        }
    }

    void Awake()
    {
        TheFaceBtn.SetActive( false );
    }

	// Use this for initialization
	void Start ()
	{
        if ( CloseBtn != null )
        {
            UIEventListener.Get( CloseBtn ).onClick = Close;
        }
        if ( auto )
        {
            Show();
        }
	}

    void Close( GameObject obj )
    {
        HideObj();
    }
}
