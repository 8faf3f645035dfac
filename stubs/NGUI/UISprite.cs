// Stand-in for NGUI's UISprite and UITexture: a sprite named in an atlas, or a widget showing a texture.
using UnityEngine;

public class UISprite : UIBasicSprite
{
    public UIAtlas atlas { get; set; }
    public string spriteName { get; set; } = string.Empty;

    /// <summary>The atlas entry's size when the sprite is in the atlas, else the texture's size.</summary>
    public override void MakePixelPerfect()
    {
        UISpriteData data = atlas != null ? atlas.GetSprite(spriteName) : null;
        if (data == null)
        {
            base.MakePixelPerfect();
            return;
        }
        width = data.width;
        height = data.height;
    }
}

public class UITexture : UIBasicSprite
{
}
