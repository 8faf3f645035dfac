/*
 * Holds each grid cell's search state (position, costs, parent link, obstacle flag) and a
 * row/column/flag record used for obstacle updates.
 */
using UnityEngine;

/// <summary>
/// A星节点
/// </summary>
public class AStarData
{
    public GameObject target;
    public int i;
    public int j;
    public int G;
    public int H;
    public int F;
    public AStarData fatherObj;
    /// <summary>
    /// Cells count as obstacles until set false, and Instatiate resets only walkable cells.
    /// </summary>
    public bool isBar=true;
    public void Instatiate()
    {
        if (isBar == false)
        {
            G = 0;
            H = 0;
            F = 0;
            if (fatherObj != null)
            {
                fatherObj = null;
            }
        }
    }
}
/// <summary>
/// 更新障碍的结构
/// </summary>
public class AstartArryChangBar {
    public int r;
    public int l;
    public bool isbar;
}
