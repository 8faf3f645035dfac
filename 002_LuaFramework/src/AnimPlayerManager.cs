/*
 * Caches one AnimPlayer per GameObject in a static dictionary and forwards playback commands to
 * it. PlayAnim registers the target, adding an AnimPlayer when the object has none, copies the
 * AnimElement settings onto it and restarts it. Play, Pause and Stop act only on targets already
 * registered this way and ignore any others. The dictionary is static, so it outlives any single
 * instance; Clear empties it.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaFramework;

public class AnimPlayerManager
{
    private static AnimPlayerManager _sInstance;
    private static Dictionary<GameObject, AnimPlayer> AnimDic = new Dictionary<GameObject, AnimPlayer>();
    public static AnimPlayerManager sInstance
    {
        get
        {
            if (null == _sInstance)
            {
                _sInstance = new AnimPlayerManager();
            }

            return _sInstance;
        }
    }
    public void Clear()
    {
        AnimDic.Clear();
    }
    public void PlayAnim(AnimElement animElement)
    {
        // A null target makes the dictionary lookups throw ArgumentNullException.
        if (!AnimDic.ContainsKey(animElement.target))
        {
            AnimPlayer anim = animElement.target.GetComponent<AnimPlayer>();
            if (anim != null)
            {
                AnimDic.Add(animElement.target, anim);
            }
            else
            {
                AnimPlayer animScript = animElement.target.AddComponent<AnimPlayer>();
                AnimDic.Add(animElement.target, animScript);
            }
        }
        else
        {
            // Unity's overloaded == reports a destroyed component as null, so an entry whose
            // AnimPlayer was destroyed is looked up again or re-added here.
            if (AnimDic[animElement.target] == null)
            {
                AnimPlayer anim = animElement.target.GetComponent<AnimPlayer>();
                if (anim != null)
                {
                    AnimDic[animElement.target] = anim;
                }
                else
                {
                    AnimPlayer animScript = animElement.target.AddComponent<AnimPlayer>();
                    AnimDic[animElement.target] = animScript;
                }
            }
        }
        

        // The settings are copied before StartAnim because it reads RowCount, ColCount,
        // AnimRowIndex and animationTime to compute the frame interval and offsets.
        AnimDic[animElement.target].RowCount = animElement.RowCount;

        AnimDic[animElement.target].ColCount = animElement.ColCount;

        AnimDic[animElement.target].AnimRowIndex = animElement.AnimRowIndex;

        AnimDic[animElement.target].animationTime = animElement.animationTime;

        AnimDic[animElement.target].PlayMod = animElement.PlayMod;

        // A newly added AnimPlayer also runs StartAnim from its own Start on a later frame; SetMat
        // cancels the earlier schedule, so only one remains.
        AnimDic[animElement.target].StartAnim();
    }

    /// <summary>
    /// 播放
    /// </summary>
    /// <param name="target"></param>
    public void Play(GameObject target)
    {
        if (AnimDic.ContainsKey(target))
        {
            AnimDic[target].Play(true);
        }
    }

    /// <summary>
    /// 停止
    /// </summary>
    /// <param name="target"></param>
    public void Stop(GameObject target)
    {
        if (AnimDic.ContainsKey(target))
        {
            AnimDic[target].Stop();
        }
    }

    /// <summary>
    /// 暂停
    /// </summary>
    /// <param name="target"></param>
    public void Pause(GameObject target)
    {
        if (AnimDic.ContainsKey(target))
        {
            // Pause keeps the current column, while Stop resets it to the first.
            AnimDic[target].Play(false);
        }
    }
}

/// <summary>
/// Holds the settings for one PlayAnim call; PlayAnim reads every field except AnimMaterialName.
/// </summary>
public class AnimElement
{
    //播放对象
    public GameObject target;
    //播放行
    public int AnimRowIndex;
    //播放材质名称
    public string AnimMaterialName = "Player_01";
    //行数
    public int RowCount = 8;
    //列数
    public int ColCount = 4;
    //播放时间
    public float animationTime = 0.6f;
    //播放模式
    public AnimPlayMod PlayMod = AnimPlayMod.Loop;
}
