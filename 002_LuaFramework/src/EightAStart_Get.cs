/*
 * Static wrapper that runs an EightAStart search over grid mx from (sx, sy) to (gx, gy). It logs
 * each returned step, warns when the list is empty, and returns the steps as EightAtartRes
 * entries.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 八方向AStart算法
/// </summary>
public class EightAStart_Get : MonoBehaviour
{
    /// <summary>
    /// 以列表形式返回
    /// </summary>
    /// <returns></returns>
    public static List<EightAtartRes> GetList(int[,] mx, int sx, int sy, int gx, int gy)
    {
        EightAStart test = new EightAStart();

        test.AStarRoute2(mx, sx, sy, gx, gy);
        List<EightAtartRes> mPostIonList = test.getResult();

        for (int i = 0; i < mPostIonList.Count; i++)
        {
            Debug.LogWarning("最短路径--i:" + mPostIonList[i].i + "j:" + mPostIonList[i].j);
        }

        if (mPostIonList.Count == 0)
            Debug.LogWarning("没有取得最短路径");

        Destroy(test);
        return mPostIonList;
    }
}

/// <summary>
/// One step of the returned route, as its i and j indices.
/// </summary>
public class EightAtartRes
{
    public int i;
    public int j;
}
