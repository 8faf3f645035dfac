/*
 * Runs an A* grid search over a two-dimensional array of AStarData cells and returns the path as a
 * stack of the cells' GameObjects. A shared singleton keeps a static map from each grid array to a
 * bool copy of its obstacle flags. SeTbar builds that copy once per array, and SeTbarByRL and
 * UpdateBar keep each cell and its copy in step. FindWay resets the cells, then grows the open and
 * closed lists through CheckP8, which queues only the four orthogonal neighbours. It stops once
 * the goal reaches the open list and reads the path back through parent links.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ANav {
	
    private static ANav _sInstance;
    /// <summary>
    /// The open and closed lists are instance state reused by every FindWay call and cleared at its
    /// start, so searches on the singleton must not overlap.
    /// </summary>
    private List<AStarData> Open_List = new List<AStarData>();
    private List<AStarData> Close_List = new List<AStarData>();

    /// <summary>
    /// Keyed by array reference, so a new array with the same cells gets its own entry; entries are
    /// never removed, and searches read obstacles from here, not from isBar.
    /// </summary>
    private static Dictionary<AStarData[,], bool[,]> AData = new Dictionary<AStarData[,], bool[,]>();
    public static ANav sInstance
    {
        get
        {
            if (_sInstance == null)
            {
                _sInstance = new ANav();
            }
            return _sInstance;
        }
    }
    /// <summary>
    /// 初始化障碍
    /// </summary>
    /// <param name="boxCell"></param>
    public void SeTbar(AStarData[,] boxCell)
    {
        // Only the first call per array copies isBar, so later direct edits to a cell's isBar are
        // not seen by searches unless made through SeTbarByRL or UpdateBar.
        if (!AData.ContainsKey(boxCell))
        {
            AStarData[,] tmp = boxCell;
            bool[,] temp = new bool[tmp.GetLength(0), tmp.GetLength(1)];
            for (int i = 0; i < boxCell.GetLength(0); i++)
            {
                for (int j = 0; j < boxCell.GetLength(1); j++)
                {
                    temp[i, j] = tmp[i, j].isBar;
                }
            }
            AData.Add(tmp, temp);
        }
    }
    /// <summary>
    /// 交换障碍信息
    /// </summary>
    /// <param name="boxCell"></param>
    /// <param name="r"></param>
    /// <param name="l"></param>
    /// <param name="res"></param>
    public void SeTbarByRL(AStarData[,] boxCell, int r, int l, bool res)
    {
        // A grid that was never registered is ignored entirely, leaving even the cell's own flag
        // unchanged.
        if (AData.ContainsKey(boxCell))
        {
            boxCell[r, l].isBar = res;
            bool[,] tmp = AData[boxCell];
            tmp[r, l] = res;
        }
    }
    /// <summary>
    /// 获取障碍数组
    /// </summary>
    /// <param name="boxCell"></param>
    /// <returns></returns>
    private bool[,] GetBarArry(AStarData[,] boxCell)
    {
        if (AData.ContainsKey(boxCell))
        {
            return AData[boxCell];
        }
        return null;
    }
    /// <summary>
    /// 动态更新数组
    /// </summary>
    /// <param name="boxCell"></param>
    public void UpdateBar(AStarData[,] boxCell,AstartArryChangBar info)
    {
        // Registers the grid first, so the copy briefly holds the old flag until the next lines
        // overwrite both the cell and the copy.
        if (!AData.ContainsKey(boxCell))
        {
            SeTbar(boxCell);
        }
        boxCell[info.r, info.l].isBar = info.isbar;
        bool[,] tmp = AData[boxCell];
        tmp[info.r, info.l] = info.isbar;
    }
    public Stack<GameObject> FindWay(AStarData[,] boxCell, AStarData startObj, AStarData endObj)
    {
        // For a grid already known this does nothing, so the search uses the stored obstacle copy.
        SeTbar(boxCell);
        // Start and end are replaced by the grid cells whose target is the same GameObject, so
        // callers may pass any AStarData carrying the right target.
        startObj = GetTheObjByObj(boxCell, startObj.target);
        endObj = GetTheObjByObj(boxCell, endObj.target);
        // Clears both lists and resets walkable cells before the start is queued with G 0 and no
        // parent.
        Instantate(boxCell);
        Open_List.Add(startObj);
        // Ends as soon as the goal enters the open list, not when it is expanded; e.g. on an empty
        // 3x3 grid from (0,0) to (0,2), expanding the start queues (1,0) with G 10 H 3 and (0,1)
        // with G 10 H 1, then (0,1) wins with 11 and queues (0,2) with G 20, ending the loop.
        while (!IsInOpenList(endObj))
        {
            if (Open_List.Count <= 0)
            {
                break;
            }
            AStarData tmpObj = GetMinFromOpenList();
            if (tmpObj == null)
            {
                Debug.Log("未找到最小路径...");
                return null;
            }
            Open_List.Remove(tmpObj);
            Close_List.Add(tmpObj);
            #region P8
            int p0_i = tmpObj.i;
            int p0_j = tmpObj.j;
            int endObj_i = endObj.i;
            int endObj_j = endObj.j;
            int theRow = boxCell.GetLength(0);
            int theColumn = boxCell.GetLength(1);
            bool[,] _bar = GetBarArry(boxCell);
            if (_bar == null)
            {
                Debug.Log("寻路对应的障碍数组未找到。。");
                return null;
            }
            CheckP8(boxCell, _bar, p0_i, p0_j, endObj_i, endObj_j, theRow, theColumn);
            #endregion
        }
        // An empty open list here means the goal was never queued, so no path exists.
        if (Open_List.Count == 0)
        {
            return null;
        }
        Stack<GameObject> stack = new Stack<GameObject>();
        // Pushed from goal back to start along fatherObj, so popping yields the start cell's
        // object first and the goal's last.
        AStarData endInOpenListObj = GetPointFromOpenList(endObj.i, endObj.j);
        stack.Push(endInOpenListObj.target);
        while (endInOpenListObj.fatherObj != null)
        {
            endInOpenListObj = endInOpenListObj.fatherObj;
            stack.Push(endInOpenListObj.target);
        }
        return stack;
    }

    private AStarData GetTheObjByObj(AStarData[,] boxCell, GameObject obj)
    {
        // Matches by GameObject reference in row-major order; null when no cell has that target.
        foreach (var Datas in boxCell)
        {
            if (Datas.target == obj)
            {
                return Datas;
            }
        }
        return null;
    }
    /// <summary>
    /// 从开启列表中返回F值最小的物体
    /// </summary>
    /// <returns></returns>
    private AStarData GetMinFromOpenList()
    {
        AStarData tmpObj = null;
        for (int i = 0; i < this.Open_List.Count; i++)
        {
            // The strict comparison keeps the earliest entry on ties in G+H; the result is null
            // only when the list is empty.
            if (tmpObj == null || tmpObj.G + tmpObj.H > this.Open_List[i].G + this.Open_List[i].H)
            {
                tmpObj = this.Open_List[i];
            }
        } return tmpObj;
    }
    /// <summary>
    /// 判断某对象是否在关闭列表中
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    private bool IsInClosList(AStarData obj)
    {
        for (int i = 0; i < Close_List.Count; i++)
        {
            if (Close_List[i] == obj)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 从关闭列表返回指定格子的信息
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    private AStarData GetPointFromCloseList(int x, int y)
    {
        for (int i = 0; i < this.Close_List.Count; i++)
        {
            if (Close_List[i].i == x && Close_List[i].j == y)
            {
                return Close_List[i];
            }
        }
        return null;
    }
    /// <summary>
    /// 判断某对象是否在开启列表中
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    private bool IsInOpenList(AStarData obj)
    {
        for (int i = 0; i < this.Open_List.Count; i++)
        {
            if (Open_List[i] == obj)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 从开启列表返回指定格子的信息
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    private AStarData GetPointFromOpenList(int x, int y)
    {
        for (int i = 0; i < this.Open_List.Count; i++)
        {
            if (Open_List[i].i == x && Open_List[i].j == y)
            {
                return Open_List[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 获取G值
    /// </summary>
    private int GetG(AStarData obj)
    {
        // A cell with no parent, such as the start, costs 0.
        if (obj.fatherObj == null)
        {
            return 0;
        }
        else
        {
            AStarData fatherObj = obj.fatherObj;
            // A step sharing a row or column costs 10 and a diagonal 14; CheckP8 queues only
            // orthogonal neighbours, so the 10 branch is the one taken.
            if ((obj.i == fatherObj.i || obj.j == fatherObj.j))
            {

                return fatherObj.G + 10;
            }
            else
            {
                return fatherObj.G + 14;
            }
        }
    }

    /// <summary>
    /// 用曼哈顿的方法获取H值
    /// </summary>
    /// <param name="startObj"></param>
    /// <param name="endObj"></param>
    /// <returns></returns>
    private int GetH(AStarData startObj, AStarData endObj)
    {
        // Manhattan distance in cells: from (1,0) to (0,2) it is 1 + 2 = 3.
        return Mathf.Abs(startObj.i - endObj.i) + Mathf.Abs((startObj.j - endObj.j));
    }
    private void CheckP8(AStarData[,] boxCell, bool[,] Bar, int p0_i, int p0_j, int endObj_i, int endObj_j, int theRow, int theColumn)
    {
        for (int p8_i = p0_i - 1; p8_i <= p0_i + 1; p8_i++)
        {
            for (int p8_j = p0_j - 1; p8_j <= p0_j + 1; p8_j++)
            {
                // Of the 3x3 block around the current cell, only the cells directly above, below,
                // left and right pass this test; diagonals are skipped.
                if ((p8_i == p0_i && p8_j == p0_j - 1) || (p8_i == p0_i && p8_j == p0_j + 1) || (p8_i == p0_i - 1 && p8_j == p0_j) || (p8_i == p0_i + 1 && p8_j == p0_j))
                {
                    if (p8_i >= 0 && p8_i < theRow && p8_j >= 0 && p8_j < theColumn)//格子不能越界
                    {
                        if ((p8_i != p0_i || p8_j != p0_j))//格子不能等于最小的点
                        {
                            // Obstacles come from the stored bool copy, not from the cell's isBar.
                            if (Bar[p8_i, p8_j] == false)
                            {
                                if (IsInClosList(boxCell[p8_i, p8_j]) == false)//格子不能在关闭列表
                                {
                                    //格子可以随便走
                                    if (IsInOpenList(boxCell[p8_i, p8_j]))//格子如果在开启列表
                                    {
                                        //计算出G，如果比原来的大，就什么都不做， 如果比原来的小，设置它的父节点为当前点，并更新G
                                        AStarData tmpDataOj = boxCell[p8_i, p8_j];
                                        int G = 0;
                                        // For orthogonal neighbours this always holds, so the
                                        // candidate G is the current cell's G plus 10, and a lower
                                        // value re-parents the cell.
                                        if (p0_i == tmpDataOj.i || p0_j == tmpDataOj.j)
                                        {
                                            G = boxCell[p0_i, p0_j].G + 10;
                                        }
                                        if (G < tmpDataOj.G)
                                        {
                                            tmpDataOj.fatherObj = boxCell[p0_i, p0_j];
                                            tmpDataOj.G = G;
                                        }

                                    }
                                    else//格子不在开启列表
                                    {
                                        //把格子加入到开启列表，并计算出来G，H，把这个格子的父节点设置为当前节点。
                                        AStarData theObj = boxCell[p8_i, p8_j];
                                        // The parent must be set before GetG, which derives G from
                                        // it.
                                        theObj.fatherObj = boxCell[p0_i, p0_j];
                                        theObj.G = GetG(theObj);
                                        theObj.H = GetH(theObj, boxCell[endObj_i, endObj_j]);
                                        Open_List.Add(theObj);
                                    }
                                }

                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Walkable cells lose their old costs and parents here; cells flagged as obstacles keep
    /// theirs.
    /// </summary>
    private void Instantate(AStarData[,] boxCell)
    {
        this.Open_List.Clear();
        this.Close_List.Clear();
        if (boxCell != null)
        {
            for (int i = 0; i < boxCell.GetLength(0); i++)
            {
                for (int j = 0; j < boxCell.GetLength(1); j++)
                {
                    boxCell[i, j].Instatiate();
                }
            }
        }
    }
}
