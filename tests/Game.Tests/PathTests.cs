using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class PathTests
{
    static AStarData[,] Board(int rows, int columns)
    {
        AStarData[,] board = new AStarData[rows, columns];
        for (int i = 0; i < rows; i++)
            for (int j = 0; j < columns; j++)
                board[i, j] = new AStarData { target = new GameObject(i + "," + j), i = i, j = j, isBar = false };
        return board;
    }

    static List<string> Way(AStarData[,] board, int si, int sj, int ei, int ej)
    {
        Stack<GameObject> way = ANav.sInstance.FindWay(board, board[si, sj], board[ei, ej]);
        if (way == null) return null;
        List<string> cells = new List<string>();
        while (way.Count > 0) cells.Add(way.Pop().name);
        return cells;
    }

    [Fact]
    public void ANavFindsTheShortestFourWayPathAroundObstaclesAndNoneWhenWalledOff()
    {
        FrameLoop.Reset();
        // 4x4 board; row 1 is walled except (1,3): one cell barred before SeTbar, one by SeTbarByRL, one by UpdateBar.
        AStarData[,] board = Board(4, 4);
        board[1, 0].isBar = true;
        ANav.sInstance.SeTbar(board);
        ANav.sInstance.SeTbarByRL(board, 1, 1, true);
        ANav.sInstance.UpdateBar(board, new AstartArryChangBar { r = 1, l = 2, isbar = true });
        Assert.True(board[1, 1].isBar);
        Assert.True(board[1, 2].isBar);

        // (0,0) to (3,0) through the gap at (1,3): 3 + 1 + 5 steps, each a four-way step on a free cell.
        List<string> way = Way(board, 0, 0, 3, 0);
        Assert.Equal(10, way.Count);
        Assert.Equal("0,0", way[0]);
        Assert.Equal(new[] { "0,1", "0,2", "0,3", "1,3" }, way.GetRange(1, 4));
        Assert.Equal("3,0", way[9]);
        for (int k = 1; k < way.Count; k++)
        {
            string[] a = way[k - 1].Split(','), b = way[k].Split(',');
            Assert.Equal(1, System.Math.Abs(int.Parse(a[0]) - int.Parse(b[0])) + System.Math.Abs(int.Parse(a[1]) - int.Parse(b[1])));
            Assert.DoesNotContain(way[k], new[] { "1,0", "1,1", "1,2" });
        }

        // Closing the gap walls the goal off; opening (1,1) again gives the 5-step way through it.
        ANav.sInstance.UpdateBar(board, new AstartArryChangBar { r = 1, l = 3, isbar = true });
        Assert.Null(Way(board, 0, 0, 3, 0));
        ANav.sInstance.SeTbarByRL(board, 1, 1, false);
        way = Way(board, 0, 0, 3, 0);
        Assert.Equal(6, way.Count);
        Assert.Equal(new[] { "0,0", "0,1", "1,1", "2,1" }, way.GetRange(0, 4));
        Assert.Equal("3,0", way[5]);
    }

    [Fact]
    public void ANavRoutesFromACellThatUpdateBarOpenedAfterARouteThroughIt()
    {
        FrameLoop.Reset();
        AStarData[,] row = Board(1, 4);
        row[0, 1].isBar = true;
        ANav.sInstance.SeTbar(row);
        ANav.sInstance.UpdateBar(row, new AstartArryChangBar { r = 0, l = 1, isbar = false });
        Assert.Equal(new[] { "0,0", "0,1", "0,2", "0,3" }, Way(row, 0, 0, 0, 3));
        // The second search must not follow the first one's parent links back: it would walk (0,1) (0,0) forever.
        Task<List<string>> second = Task.Run(() => Way(row, 0, 1, 0, 3));
        Assert.True(second.Wait(5000));
        Assert.Equal(new[] { "0,1", "0,2", "0,3" }, second.Result);
    }

    [Fact]
    public void EightAStartGetReturnsTheEightWayPathWithDiagonalsAndNoneWhenBlocked()
    {
        FrameLoop.Reset();
        // Column 3 is open only at row 2. The only route of cost 48 goes diagonally twice: the other orders of
        // the two diagonals and one straight step would cut the corner of (1,3).
        int[,] map =
        {
            { 0, 0, 0, 1, 0 },
            { 0, 0, 0, 1, 0 },
            { 0, 0, 0, 0, 0 },
        };
        List<EightAtartRes> way = EightAStart_Get.GetList(map, 0, 0, 2, 4);
        Assert.Equal(new[] { "0,0", "1,1", "2,2", "2,3", "2,4" }, way.ConvertAll(c => c.i + "," + c.j));

        map[2, 3] = 1;
        Assert.Empty(EightAStart_Get.GetList(map, 0, 0, 2, 4));
    }
}
