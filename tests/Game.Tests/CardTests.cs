using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LuaFramework;
using UnityEngine;
using Xunit;

public class CardTests
{
    // A card is written <num>[t<type>][l][j]: "10t2" is a red ten, "9l" a liang nine, "7j" a jiu seven (type 1 by default).
    static YanBian_Card Card(string s)
    {
        YanBian_Card c = new YanBian_Card { type = 1 };
        int k = 0;
        while (k < s.Length && char.IsDigit(s[k])) k++;
        c.num = int.Parse(s.Substring(0, k));
        if (s.IndexOf('t') > 0) c.type = s[s.IndexOf('t') + 1] - '0';
        c.liang = s.Contains("l");
        c.jiu = s.Contains("j");
        return c;
    }

    static Dictionary<int, YanBian_Card> Hand(string cards)
    {
        Dictionary<int, YanBian_Card> hand = new Dictionary<int, YanBian_Card>();
        foreach (string s in cards.Split(' ', StringSplitOptions.RemoveEmptyEntries)) hand.Add(hand.Count, Card(s));
        return hand;
    }

    static string Text(List<YanBian_Card> cards)
    {
        return string.Join(" ", cards.Select(c => c.num + (c.type != 1 ? "t" + c.type : "") + (c.liang ? "l" : "") + (c.jiu ? "j" : "")));
    }

    [Theory]
    [InlineData("3 5", 0)]
    [InlineData("6 6j", 0)]
    [InlineData("13 14 15", 0)]
    [InlineData("3 3 4 4", 0)]
    [InlineData("9", 1)]
    [InlineData("6 6l", 2)]
    [InlineData("10t1 10t2", 2)]
    [InlineData("7 5 6", 3)]
    [InlineData("10 11 12 13", 3)]
    [InlineData("3 3 4 4 5 5", 4)]
    [InlineData("9 9l 9", 5)]
    [InlineData("9 9 9 9", 6)]
    [InlineData("10t3 10t2", 7)]
    [InlineData("10t4 10t1", 8)]
    [InlineData("10t1 10t2 10t3 10t4", 9)]
    [InlineData("4 14 4", 10)]
    public void CarTypeGivesTheCombinationCode(string cards, int code)
    {
        Assert.Equal(code, YB_CardManager.CarType(Hand(cards)));
    }

    // Expected: the candidate plays in res order (keys 1..k), separated by "|"; "" means false with no candidate.
    [Theory]
    [InlineData("7", "8 9 9 9", false, "8|9|9 9 9")]
    [InlineData("7 7", "5 8 8 6", false, "8 8")]
    [InlineData("5 6 7", "3 4 5 6 7 8 9", false, "6 7 8")]
    [InlineData("3 3 4 4 5 5", "4 4 5 5 6 6 7 7", false, "4 4 5 5 6 6")]
    [InlineData("5 5 5", "4 4 4 9 9 9 6", false, "9 9 9")]
    [InlineData("6 6 6 6", "5 5 5 5 7 7 7 7", false, "7 7 7 7")]
    [InlineData("10t2 10t3", "10t1 3 10t4", false, "10 10t4")]
    [InlineData("10t1 10t4", "11 11 10t2 10t3", true, "11 11|10t2 10t3")]
    [InlineData("10t1 10t4", "11 11 10t2 10t3", false, "11 11|10t2 10t3")]
    [InlineData("7", "11 11 10t2 10t3", true, "")]
    [InlineData("10t1 10t2 10t3 10t4", "11 11 11 11 3 3 3 3", false, "11 11 11 11")]
    [InlineData("4 4 14", "5 5 5 5 10t2 10t3", false, "5 5 5 5|10t2 10t3")]
    [InlineData("3 5", "8 8", false, "")]
    [InlineData("14", "3 5 7 9 9 15j 14", false, "")]
    public void HaveChuPListsThePlaysThatBeatTheTable(string target, string hand, bool bl, string expected)
    {
        Dictionary<int, List<YanBian_Card>> res = new Dictionary<int, List<YanBian_Card>> { { 7, new List<YanBian_Card>() } };
        bool can = YB_CardManager.HaveChuP(Hand(target), Hand(hand), bl, res);
        Assert.Equal(expected != "", can);
        Assert.Equal(expected, string.Join("|", res.OrderBy(p => p.Key).Select(p => Text(p.Value))));
        Assert.Equal(Enumerable.Range(1, res.Count), res.Keys.OrderBy(k => k));
    }

    [Fact]
    public void GetMemCardTypeSearchesFindEachKindOfGroup()
    {
        Assert.Equal("10t2 10t3", Text(YB_CardManager.GetMemCardType_Red(Hand("10t1 10t2 10t4 10t3 10t2"))));
        Assert.Equal("10 10t4", Text(YB_CardManager.GetMemCardType_Black(Hand("10t1 10t2 10t4 10t3 10t2"))));
        Assert.Empty(YB_CardManager.GetMemCardType_Red(Hand("10t2 10t1")));

        Assert.Equal("6 6l", Text(YB_CardManager.GetMemCardType_DuiX(Hand("6 6l 7 7j"), 6)));
        Assert.Empty(YB_CardManager.GetMemCardType_DuiX(Hand("6 6l 7 7j"), 7));

        Assert.Equal("14 4 4", Text(YB_CardManager.GetMemCardType_44A(Hand("4 14 4"))));
        Assert.Equal("14j 4j 4j", Text(YB_CardManager.GetMemCardType_44A(Hand("14 4 14j 4j 4 4j"))));
        Assert.Empty(YB_CardManager.GetMemCardType_44A(Hand("14j 14j 4 4")));

        Assert.Equal("9l 9 9", Text(YB_CardManager.GetMemCardType_Pao(Hand("9 9l 9 9"), 9)));
        Assert.Empty(YB_CardManager.GetMemCardType_Pao(Hand("9l 9l 9j 9j"), 9));
        Assert.Empty(YB_CardManager.GetMemCardType_Pao(Hand("9 9"), 9));

        Assert.Equal(4, YB_CardManager.GetMemCardType_4Ten(Hand("10t1 10t2j 3 10t3 10t4")).Count);
        Assert.Empty(YB_CardManager.GetMemCardType_4Ten(Hand("10t1 10t2 10t3")));

        Assert.Equal("5l 5 5 5", Text(YB_CardManager.GetMemCardType_Hong(Hand("5 5 5l 5 5"), 5)));
        Assert.Equal("5l 5j 5l 5j", Text(YB_CardManager.GetMemCardType_Hong(Hand("5 5l 5j 5l 5j"), 5)));
        Assert.Empty(YB_CardManager.GetMemCardType_Hong(Hand("5 5 5l"), 5));

        Assert.Equal("3 4 5 6", Text(YB_CardManager.GetMemCardType_Long(Hand("6 4l 3 4 5"), 3, 4)));
        Assert.Empty(YB_CardManager.GetMemCardType_Long(Hand("3 4l 5"), 3, 3));
        Assert.Empty(YB_CardManager.GetMemCardType_Long(Hand("12 13 14 15"), 12, 4));
        Assert.Empty(YB_CardManager.GetMemCardType_Long(Hand("3 4"), 3, 2));

        Assert.Equal("5l 5 6l 6j 7 7", Text(YB_CardManager.GetMemCardType_Long_D(Hand("5 5l 5 6 6 6l 6j 7 7"), 5, 3)));
        Assert.Empty(YB_CardManager.GetMemCardType_Long_D(Hand("5l 5j 5l 6 6 7 7"), 5, 3));
        Assert.Empty(YB_CardManager.GetMemCardType_Long_D(Hand("5 5 6 6 7"), 5, 3));

        Assert.Equal("8", Text(YB_CardManager.GetMemCardType_O(Hand("8l 8 8"), 8)));
        Assert.Empty(YB_CardManager.GetMemCardType_O(Hand("8j 8l"), 8));
    }

    [Fact]
    public void GetCardTypsXAndSendCardSSSplitTheHandAndOrderTheAutoPlay()
    {
        Dictionary<int, YanBian_Card> hand = Hand("3 4 4t2 4t3 5 14 6 6t2 6t3 6t4 8 8t2 8t3 10t2 10t3 10 " +
            "11 11t2 12 12t2 13 13t2 9 9t2 15 7l");
        Dictionary<int, List<YanBian_Card>> res = new Dictionary<int, List<YanBian_Card>>();
        YB_CardManager.GetCardTyps_X(hand, res);
        Assert.Equal(26, hand.Count);
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 10 }, res.Keys.OrderBy(k => k));
        Assert.Equal("10t2 10t3", Text(res[7]));
        Assert.Equal("14 4 4t2", Text(res[10]));
        Assert.Equal("6 6t2 6t3 6t4", Text(res[6]));
        Assert.Equal("8 8t2 8t3", Text(res[5]));
        Assert.Equal("11 11t2 12 12t2 13 13t2", Text(res[4]));
        Assert.Equal("9 9t2", Text(res[2]));
        Assert.Equal("3 4t3 5", Text(res[3]));
        Assert.Equal("10 15", Text(res[1]));

        // Emitted 9, 7, 6, 10, 5, 2, 4, 3, 1, high ranks first inside each; the liang 7 left single is never played.
        Assert.Equal("10t2 10t3 6 6t2 6t3 6t4 14 4 4t2 8 8t2 8t3 9 9t2 13 13t2 12 12t2 11 11t2 5 4t3 3 15 10",
            Text(YB_CardManager.SendCardSS(hand)));
        // The black ten pair goes out with the pairs.
        Assert.Equal("10 10t4 9 9", Text(YB_CardManager.SendCardSS(Hand("9 10 10t4 9"))));
        // Nothing playable: flagged singles only.
        Assert.Empty(YB_CardManager.SendCardSS(Hand("7l 9j 12l")));
    }
}
