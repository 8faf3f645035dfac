// Stand-in for NGUI's UIGrid: lays its active children out in cells of cellWidth x cellHeight, row by row
// (Horizontal) or else column by column, maxPerLine to a line (0: one line), in the order `sorting`
// gives. It lays out at Start, on Reposition(), and on the Update after repositionNow is set.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement { Horizontal }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool repositionNow = false;

    protected void Start()
    {
        Reposition();
    }

    protected void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    /// <summary>The active children, in layout order.</summary>
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (child.gameObject.activeSelf) list.Add(child);
        }
        Comparison<Transform> order = null;
        switch (sorting)
        {
            case Sorting.Alphabetic: order = (a, b) => string.CompareOrdinal(a.name, b.name); break;
            case Sorting.Horizontal: order = (a, b) => a.localPosition.x.CompareTo(b.localPosition.x); break;
            case Sorting.Vertical: order = (a, b) => b.localPosition.y.CompareTo(a.localPosition.y); break;
        }
        if (order != null) StableSort(list, order);
        return list;
    }

    static void StableSort(List<Transform> list, Comparison<Transform> order)
    {
        for (int i = 1; i < list.Count; i++)
        {
            Transform item = list[i];
            int j = i - 1;
            for (; j >= 0 && order(list[j], item) > 0; j--) list[j + 1] = list[j];
            list[j + 1] = item;
        }
    }

    /// <summary>Moves each active child to its cell (local position; z is kept). The first cell is at 0,0.</summary>
    public void Reposition()
    {
        List<Transform> list = GetChildList();
        for (int i = 0; i < list.Count; i++)
        {
            int along = maxPerLine > 0 ? i % maxPerLine : i;
            int across = maxPerLine > 0 ? i / maxPerLine : 0;
            float z = list[i].localPosition.z;
            list[i].localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * along, -cellHeight * across, z)
                : new Vector3(cellWidth * across, -cellHeight * along, z);
        }
    }
}
