/*
 * Start waits StratTime seconds, then StartCardFan repeats CardFanAnim every DelaTime seconds,
 * each tick drawing a random suit and number onto the num, colorbg and optional num2 sprites. On
 * the Count-th tick CardFanAnim hands the values stored by SetSure to SetDestroy, which stops both
 * invokes, shows that face and destroys the object DeathTime seconds later. SetSure must be called
 * before that tick, or the empty defaults become the sprite names.
 */
using UnityEngine;
/// <summary>
/// Shows random faces on this card at intervals, then the card passed to SetSure, then destroys
/// the object.
/// </summary>
public class CardFanPaiAnim : MonoBehaviour 
{
    GameObject numspr;
    GameObject colorbg;
    /// <summary>
    /// Ticks since StartCardFan began; reset there.
    /// </summary>
    int mCount = 0;
    public float StratTime = 2.4f;/*首次发牌轮发适合*/
    public float DelaTime = 0.1f;/*首次发牌间隔*/
    public float DeathTime = 1;/*死亡时间*/
    public int Count = 8;/*首次发牌动画次数*/
    public string NumSure = string.Empty;
    public string ColorSure = string.Empty;

    public void SetSure( string num,string color) 
    {
        NumSure = num;
        ColorSure = color;
    }

    void SetDestroy( string numstr, string colorstr)
    {
        // numstr becomes the number sprite. HeiTao_ and MeiHua_ use "hei_" number sprites; any
        // other value, empty included, uses "hong_".
        if ( colorstr.Equals("HeiTao_") || colorstr.Equals("MeiHua_") )
        {
            string theNum = numstr;
            numstr = "hei_" + theNum;
            // For example, numstr "10" with "HongTao_" gives num sprite "hong_10" and colorbg
            // sprite "HongTao_10".
            colorstr += theNum;
        }
        else
        {
            string theNum = numstr;
            numstr = "hong_" + theNum;
            colorstr += theNum;
        }

        // Cancelling stops a remaining tick from overwriting the final face during the DeathTime
        // wait.
        if ( IsInvoking("StartCardFan") )
        {
            CancelInvoke("StartCardFan");
        }
        if ( IsInvoking("CardFanAnim") )
        {
            CancelInvoke("CardFanAnim");
        }

        transform.FindChild("num").GetComponent<UISprite>().spriteName = numstr;
        transform.FindChild("colorbg").GetComponent<UISprite>().spriteName = colorstr;
        if( transform.FindChild("num2") != null)
            transform.FindChild("num2").GetComponent<UISprite>().spriteName = numstr;
        Destroy(gameObject,DeathTime);
    }
	// Use this for initialization
	void Start () 
    {
        numspr = transform.FindChild("num").gameObject;
        colorbg = transform.FindChild("colorbg").gameObject;
        if ( numspr == null || colorbg == null) return;
        Invoke("StartCardFan",StratTime);
	}

    void StartCardFan()
    {
        mCount = 0;
        InvokeRepeating("CardFanAnim",0.0f,DelaTime);
    }

    void CardFanAnim()
    {
        mCount++;
        // With the defaults, ticks run at 2.4 s, 2.5 s and so on; ticks 1 to 7 show random faces
        // and tick 8 at 3.1 s shows the final one, so the object is gone at 4.1 s.
        if ( mCount >= Count)
        {
            SetDestroy(NumSure, ColorSure);
            return;
        }
            
        
        string colorstr = getRandomColor();

        string numsprstr = "hei_9";
        if (colorstr.Equals("HeiTao_") || colorstr.Equals("MeiHua_"))
        {
            string theNum = getRandomNum();
            numsprstr = "hei_" + theNum;
            colorstr += theNum;
        }
        else
        {
            string theNum = getRandomNum();
            numsprstr = "hong_" + theNum;
            colorstr += theNum;
        }
        numspr.GetComponent<UISprite>().spriteName = numsprstr;
        colorbg.GetComponent<UISprite>().spriteName = colorstr;
        if (transform.FindChild("num2") != null)
            transform.FindChild("num2").GetComponent<UISprite>().spriteName = numsprstr;
    }

    string getRandomNum()
    {
       // The upper bound is exclusive, so numbers are 3 to 15.
       int TheRanCare =  UnityEngine.Random.Range(3, 16);
       return TheRanCare.ToString();
    }

    string getRandomColor()
    {
        //随机牌花色
        int TheRanCare = UnityEngine.Random.Range(1,5);
        string str = "HeiTao_9";
        // Range(1,5) yields 1 to 4, so one case always matches and the initial value is never
        // returned.
        switch (TheRanCare)
        {
            case 1:
                str = "HeiTao_";
                break;
            case 2:
                str = "HongTao_";
                break;
            case 3:
                str = "FangKuai_";
                break;
            case 4:
                str = "MeiHua_";
                break;
        }
        return str;
    }
}
