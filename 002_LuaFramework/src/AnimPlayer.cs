/*
 * Plays a sprite-sheet animation on this object's renderer by stepping the material's texture
 * offset across the columns of one row. StartAnim works out the per-frame interval and calls
 * SetMat. SetMat sets the tile scale and row offset, reshapes the object to one frame's aspect,
 * and starts a repeating PlayAnim. Play and Stop only start or cancel that repeat. The column
 * counter index is shared by PlayAnim, Stop and StartAnim, so a restart begins at column 0.
 */
using UnityEngine;
using LuaFramework;

/// <summary>
/// 序列帧播放
/// </summary>
public class AnimPlayer : MonoBehaviour
{
    //序列图行数
    public int RowCount = 8;
    //序列图列数
    public int ColCount = 4;
    //序列帧一组播完的时间
    public float animationTime = 0.6f;
    //播放模式
    public AnimPlayMod PlayMod = AnimPlayMod.Loop;
    /// <summary>
    /// 图片UV偏移时间
    /// </summary>
    private float AnimTime = 0.2f;
    //序列图Row行序号（0开始）
    public int AnimRowIndex;
    //材质
    private Material thisMat;
    //从Col左侧开始序号
    private int index;

    void Start()
    {
        StartAnim();
    }

    public void StartAnim()
    {
        index = 0;
        // Both counts are divisors below; if either is zero the material is left untouched and
        // nothing is scheduled.
        if (RowCount != 0 && ColCount != 0)
        {
            //一帧播放时间
            AnimTime = animationTime / ColCount;
            //得到播放图片材质
            SetMat();
        }
        else
        {
            Debug.Log("序列图行数列数为0.。。。");
        }
    }

    /// <summary>
    /// 播放/暂停
    /// </summary>
    /// <param name="bl">播放 true;暂停 false</param>
    public void Play(bool bl)
    {
        if (bl)
        {
            if (!IsInvoking("PlayAnim"))
            {
                // The IsInvoking guard keeps repeated Play(true) calls from stacking several
                // PlayAnim schedules.
                InvokeRepeating("PlayAnim", 0.02f, AnimTime);
            }
        }
        else
        {
            if (IsInvoking("PlayAnim"))
            {
                this.CancelInvoke("PlayAnim");
            }
        }
    }

    /// <summary>
    /// 停止
    /// </summary>
    public void Stop()
    {
        index = 0;
        if (IsInvoking("PlayAnim"))
        {
            this.CancelInvoke("PlayAnim");
        }
    }

    /// <summary>
    /// 播放
    /// </summary>
    private void SetMat()
    {
        // Both Start and an outside StartAnim call can reach here, so any running repeat is
        // cancelled first and only one schedule remains.
        if (IsInvoking("PlayAnim"))
        {
            this.CancelInvoke("PlayAnim");
        }
        // This edits the sharedMaterial, so every renderer using that material shows the same
        // frame.
        thisMat = gameObject.GetComponent<Renderer>().sharedMaterial;
        // Example: ColCount 4 and RowCount 8 give tiles of 0.25 by 0.125; with AnimRowIndex 0 the
        // row offset is (8-1)*0.125 = 0.875, the top band, because UV y counts up from the bottom.
        thisMat.mainTextureScale = new Vector2(1.0f / ColCount, 1.0f / RowCount);
        //(序列图行数 - (行序号 + 1)) * (1.0f / 序列图行数)
        thisMat.mainTextureOffset = new Vector2(0f, (RowCount - (AnimRowIndex + 1)) * (1.0f / RowCount));
        //设置适量大小,原始图片宽
        float MatImgWidth = (float)thisMat.mainTexture.width / ColCount;
        //高
        float MatImgHeight = (float)thisMat.mainTexture.height / RowCount;
        // x and y are reset to 1 and z becomes one frame's height over its width; a 512x1024
        // texture with 4 columns and 8 rows gives 128x128 frames and z = 1.
        transform.localScale = new Vector3(1, 1, MatImgHeight / MatImgWidth);

        InvokeRepeating("PlayAnim", 0.02f, AnimTime);
    }

    void PlayAnim()
    {
        // For ColCount 4 the x offset steps through 0, 0.25, 0.5 and 0.75, while the row's y is
        // kept.
        thisMat.mainTextureOffset = new Vector2(index * (1.0f / ColCount), thisMat.mainTextureOffset.y);

        index++;

        // After the last column, NotLoop cancels the repeat and leaves index past the end, while
        // Loop wraps back to column 0.
        if (index > ColCount - 1)
        {
            if (PlayMod == AnimPlayMod.NotLoop)
            {
                //暂停播放Invoke
                this.CancelInvoke("PlayAnim");
            }
            else
            {
                index = 0;
            }
        }
    }
}
