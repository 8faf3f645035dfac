using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 八方向A*寻路. map[i, j] == 0 is a free cell, any other value blocks it. A straight step costs 10
/// and a diagonal step 14; a diagonal step may not cut the corner of a blocked cell. The result runs
/// from the start cell to the end cell, both included, and is empty when no route exists.
/// EightAStart_Get makes one per search and destroys it afterwards.
/// </summary>
public class EightAStart : UnityEngine.Object
{
    private List<EightAtartRes> mResult = new List<EightAtartRes>();

    public void AStarRoute2(int[,] map, int startX, int startY, int endX, int endY)
    {
        mResult.Clear();
        if (!IsFree(map, startX, startY) || !IsFree(map, endX, endY))
        {
            return;
        }
        int rows = map.GetLength(0);
        int columns = map.GetLength(1);
        int[,] g = new int[rows, columns];
        int[,] father = new int[rows, columns];
        bool[,] opened = new bool[rows, columns];
        bool[,] closed = new bool[rows, columns];
        List<int> openList = new List<int>();
        openList.Add(startX * columns + startY);
        opened[startX, startY] = true;
        father[startX, startY] = -1;
        while (openList.Count > 0)
        {
            // Lowest G+H; on a tie the earlier entry wins.
            int best = 0;
            for (int k = 1; k < openList.Count; k++)
            {
                int a = openList[k], b = openList[best];
                if (g[a / columns, a % columns] + GetH(a / columns, a % columns, endX, endY) < g[b / columns, b % columns] + GetH(b / columns, b % columns, endX, endY))
                {
                    best = k;
                }
            }
            int cur = openList[best];
            openList.RemoveAt(best);
            int ci = cur / columns, cj = cur % columns;
            closed[ci, cj] = true;
            if (ci == endX && cj == endY)
            {
                for (int p = cur; p != -1; p = father[p / columns, p % columns])
                {
                    EightAtartRes res = new EightAtartRes();
                    res.i = p / columns;
                    res.j = p % columns;
                    mResult.Insert(0, res);
                }
                return;
            }
            for (int di = -1; di <= 1; di++)
            {
                for (int dj = -1; dj <= 1; dj++)
                {
                    int ni = ci + di, nj = cj + dj;
                    if ((di == 0 && dj == 0) || !IsFree(map, ni, nj) || closed[ni, nj])
                    {
                        continue;
                    }
                    if (di != 0 && dj != 0 && (!IsFree(map, ci + di, cj) || !IsFree(map, ci, cj + dj)))
                    {
                        continue;
                    }
                    int newG = g[ci, cj] + (di != 0 && dj != 0 ? 14 : 10);
                    if (!opened[ni, nj] || newG < g[ni, nj])
                    {
                        g[ni, nj] = newG;
                        father[ni, nj] = cur;
                        if (!opened[ni, nj])
                        {
                            opened[ni, nj] = true;
                            openList.Add(ni * columns + nj);
                        }
                    }
                }
            }
        }
    }

    public List<EightAtartRes> getResult()
    {
        return mResult;
    }

    private static bool IsFree(int[,] map, int i, int j)
    {
        return i >= 0 && i < map.GetLength(0) && j >= 0 && j < map.GetLength(1) && map[i, j] == 0;
    }

    /// <summary>
    /// Octile distance in the same units as G, so the first route found is a shortest one.
    /// </summary>
    private static int GetH(int i, int j, int endX, int endY)
    {
        int di = Mathf.Abs(i - endX), dj = Mathf.Abs(j - endY);
        return 10 * Mathf.Max(di, dj) + 4 * Mathf.Min(di, dj);
    }
}
