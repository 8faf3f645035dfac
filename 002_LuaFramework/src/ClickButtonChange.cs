/*
 * Gives a click a brief pressed look. OnClick, sent by NGUI, swaps the sprite name or texture to
 * the highlighted one, and ClickCallBack restores the normal one changeTime seconds later.
 */
using UnityEngine;

public class ClickButtonChange : MonoBehaviour {
    public enum buttonType
    {
        TextureBtn,
        SpriteBtn,
    }

    public Texture normal;
    public Texture highlighted;
    public Texture disabled;
    public Texture selected;

    public string normalName;
    public string highlightedName;
    public string disabledName;
    public string selectedName;
    //按钮类型
    public buttonType btnType = buttonType.SpriteBtn;
    //按下 弹起的间隔
    public float changeTime = 0.5f;

    void OnClick()
    {
        // btnType decides which component is used: a UISprite for SpriteBtn or a UITexture for
        // TextureBtn, and that component must be on this object.
        switch (btnType)
        {
            case buttonType.SpriteBtn:
                gameObject.GetComponent<UISprite>().spriteName = highlightedName;
                break;
            case buttonType.TextureBtn:
                gameObject.GetComponent<UITexture>().mainTexture = highlighted;
                gameObject.GetComponent<UITexture>().enabled = true;
                break;
            default:
                break;
        }

        // Each click schedules its own restore, so after rapid clicks the first restore to fire
        // brings the normal look back early.
        Invoke("ClickCallBack", changeTime);
    }

    public void ClickCallBack()
    {
        switch (btnType)
        {
            case buttonType.SpriteBtn:
                gameObject.GetComponent<UISprite>().spriteName = normalName;
                break;
            case buttonType.TextureBtn:
                gameObject.GetComponent<UITexture>().mainTexture = normal;
                gameObject.GetComponent<UITexture>().enabled = true;
                break;
            default:
                break;
        }
    }

    public void Start()
    {
    }
}
