/*
 * Tests the card rules of YB_CardManager and several card UI components. Small string helpers
 * build hands from short codes and turn results back into text, so every rule test compares plain
 * strings. The scene tests first write prefab and Lua files through TestGame.Start, then spawn
 * prefabs from Resources, step frames with FrameLoop, and check sprites, names, positions and Lua
 * globals. The rule tests call static methods directly and need no setup, while each component
 * test runs TestGame.Start before its first Spawn.
 */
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
        // Type starts at 1, so a card with no "t" part is type 1. Only the character right after
        // the first 't' is read, so a type must be a single digit. For example, "10t2" has the
        // digits "10" for num, IndexOf('t') is 2, and s[3] gives type 2.
        YanBian_Card c = new YanBian_Card { type = 1 };
        // k counts the leading digits. Every card string has to start with its number, or the
        // Substring below is empty and int.Parse throws.
        int k = 0;
        while (k < s.Length && char.IsDigit(s[k])) k++;
        c.num = int.Parse(s.Substring(0, k));
        if (s.IndexOf('t') > 0) c.type = s[s.IndexOf('t') + 1] - '0';
        // Contains checks the whole string, so the flag letters can come in any order after the
        // number: "9jl" sets both flags.
        c.liang = s.Contains("l");
        c.jiu = s.Contains("j");
        return c;
    }

    /// <summary>
    /// Keys run 0..n-1 in the order the cards are written, which lets results that keep input order
    /// be checked by position. RemoveEmptyEntries makes extra spaces harmless, and an empty string
    /// gives an empty hand.
    /// </summary>
    static Dictionary<int, YanBian_Card> Hand(string cards)
    {
        Dictionary<int, YanBian_Card> hand = new Dictionary<int, YanBian_Card>();
        foreach (string s in cards.Split(' ', StringSplitOptions.RemoveEmptyEntries)) hand.Add(hand.Count, Card(s));
        return hand;
    }

    static string Text(List<YanBian_Card> cards)
    {
        // This is the inverse of Card, except that type 1 is left out. So Text of a "10t1" card is
        // "10", which is why expected strings show black tens as "10 10t4".
        return string.Join(" ", cards.Select(c => c.num + (c.type != 1 ? "t" + c.type : "") + (c.liang ? "l" : "") + (c.jiu ? "j" : "")));
    }

    /// <summary>
    /// Each row pairs a hand with the code CarType returns for it. Flags change the result: "6 6j"
    /// gives 0 but "6 6l" gives 2. Input order does not: "7 5 6" gives 3, as "10 11 12 13" does.
    /// The ten types pick different codes: "10t1 10t2" gives 2, "10t3 10t2" gives 7 and "10t4 10t1"
    /// gives 8.
    /// </summary>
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
    [InlineData("6 6", "4 4 9 9 9", false, "9 9 9|9 9 9")]
    [InlineData("6 6", "3 4 5 7 8 9 10 11 11 11", false, "11 11 11|11 11 11")]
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
        // res is seeded with a leftover entry under key 7. The key check below only passes if
        // HaveChuP removes it, including in the rows where it returns false.
        Dictionary<int, List<YanBian_Card>> res = new Dictionary<int, List<YanBian_Card>> { { 7, new List<YanBian_Card>() } };
        // bl is passed straight through. The "10t1 10t4" rows give the same candidates with bl
        // true or false, while a single 7 against "11 11 10t2 10t3" with bl true yields nothing.
        bool can = YB_CardManager.HaveChuP(Hand(target), Hand(hand), bl, res);
        // The return value has to agree with res: true exactly when at least one candidate was
        // added.
        Assert.Equal(expected != "", can);
        // Candidates are joined in key order. Against a single 7, the hand "8 9 9 9" gives "8|9|9
        // 9 9": a single 8, a single 9, then the three nines. Against "6 6", the triple 9 is
        // offered twice, so res may hold equal entries under different keys.
        Assert.Equal(expected, string.Join("|", res.OrderBy(p => p.Key).Select(p => Text(p.Value))));
        // Keys must be exactly 1..Count with no gaps, so the stale key 7 seeded above may not
        // survive.
        Assert.Equal(Enumerable.Range(1, res.Count), res.Keys.OrderBy(k => k));
    }

    [Fact]
    public void GetMemCardTypeSearchesFindEachKindOfGroup()
    {
        // From two type-2 cards, one type-3 card and the black tens, Red returns one type-2 and
        // one type-3 ten, so the second 10t2 is not repeated.
        Assert.Equal("10t2 10t3", Text(YB_CardManager.GetMemCardType_Red(Hand("10t1 10t2 10t4 10t3 10t2"))));
        // Black takes the type-1 and type-4 tens from the same hand.
        Assert.Equal("10 10t4", Text(YB_CardManager.GetMemCardType_Black(Hand("10t1 10t2 10t4 10t3 10t2"))));
        // With only one red ten there is no red pair, so Red returns an empty list.
        Assert.Empty(YB_CardManager.GetMemCardType_Red(Hand("10t2 10t1")));

        Assert.Equal("6 6l", Text(YB_CardManager.GetMemCardType_DuiX(Hand("6 6l 7 7j"), 6)));
        // 7 and 7j do not make a pair, so a jiu card cannot join a plain one here.
        Assert.Empty(YB_CardManager.GetMemCardType_DuiX(Hand("6 6l 7 7j"), 7));
        // Groups of three and four are keyed by their number too.
        Assert.Equal("11 11 11", Text(YB_CardManager.GetMemCardType_DuiX(Hand("3 4 5 7 8 9 10 11 11 11"), 11)));
        Assert.Empty(YB_CardManager.GetMemCardType_DuiX(Hand("3 4 5 7 8 9 10 11 11 11"), 7));
        Assert.Equal("11 11 11 11", Text(YB_CardManager.GetMemCardType_DuiX(Hand("3 11 11 11 11"), 11)));

        // The group comes back with the 14 first and then the two 4s, whatever order the hand
        // lists them in.
        Assert.Equal("14 4 4", Text(YB_CardManager.GetMemCardType_44A(Hand("4 14 4"))));
        // When both plain and jiu cards are present, the result is the all-jiu group of 14j 4j 4j,
        // not a mix.
        Assert.Equal("14j 4j 4j", Text(YB_CardManager.GetMemCardType_44A(Hand("14 4 14j 4j 4 4j"))));
        // Two jiu aces and two plain 4s contain no matching set of one 14 and two 4s, so nothing
        // is returned.
        Assert.Empty(YB_CardManager.GetMemCardType_44A(Hand("14j 14j 4 4")));

        // From four nines, Pao returns three: the liang nine first, then two plain ones.
        Assert.Equal("9l 9 9", Text(YB_CardManager.GetMemCardType_Pao(Hand("9 9l 9 9"), 9)));
        // Four nines that all carry a flag give no group; the liang card is only used alongside
        // plain ones.
        Assert.Empty(YB_CardManager.GetMemCardType_Pao(Hand("9l 9l 9j 9j"), 9));
        Assert.Empty(YB_CardManager.GetMemCardType_Pao(Hand("9 9"), 9));

        // The jiu flag on 10t2j does not stop it counting, so all four ten types are found.
        Assert.Equal(4, YB_CardManager.GetMemCardType_4Ten(Hand("10t1 10t2j 3 10t3 10t4")).Count);
        Assert.Empty(YB_CardManager.GetMemCardType_4Ten(Hand("10t1 10t2 10t3")));

        // From "5 5 5l 5 5", Hong returns four cards: the liang five followed by three plain
        // fives.
        Assert.Equal("5l 5 5 5", Text(YB_CardManager.GetMemCardType_Hong(Hand("5 5 5l 5 5"), 5)));
        // Four flagged fives also form a group, taken in hand order, while the plain five is left
        // out.
        Assert.Equal("5l 5j 5l 5j", Text(YB_CardManager.GetMemCardType_Hong(Hand("5 5l 5j 5l 5j"), 5)));
        // Three fives are too few.
        Assert.Empty(YB_CardManager.GetMemCardType_Hong(Hand("5 5 5l"), 5));

        // Arguments are the start number and the run length. The plain 4 is chosen over 4l, and
        // the run is returned in ascending order.
        Assert.Equal("3 4 5 6", Text(YB_CardManager.GetMemCardType_Long(Hand("6 4l 3 4 5"), 3, 4)));
        // A flagged 4l cannot fill the gap, so 3, 4l, 5 is no run.
        Assert.Empty(YB_CardManager.GetMemCardType_Long(Hand("3 4l 5"), 3, 3));
        // A run reaching 15 is refused even though all four numbers are present.
        Assert.Empty(YB_CardManager.GetMemCardType_Long(Hand("12 13 14 15"), 12, 4));
        // A run of length 2 is refused.
        Assert.Empty(YB_CardManager.GetMemCardType_Long(Hand("3 4"), 3, 2));

        // Long_D returns one pair for each number from 5 to 7 in ascending order. For 5 and 6 it
        // returns the pairs 5l 5 and 6l 6j, leaving the other plain fives and sixes unused.
        Assert.Equal("5l 5 6l 6j 7 7", Text(YB_CardManager.GetMemCardType_Long_D(Hand("5 5l 5 6 6 6l 6j 7 7"), 5, 3)));
        // The flagged fives here block the run even though 6 and 7 have plain pairs.
        Assert.Empty(YB_CardManager.GetMemCardType_Long_D(Hand("5l 5j 5l 6 6 7 7"), 5, 3));
        // The 7 has no partner, so the run of three pairs fails.
        Assert.Empty(YB_CardManager.GetMemCardType_Long_D(Hand("5 5 6 6 7"), 5, 3));

        // O returns a single plain 8, skipping the liang 8.
        Assert.Equal("8", Text(YB_CardManager.GetMemCardType_O(Hand("8l 8 8"), 8)));
        // Only flagged eights are present, so nothing comes back.
        Assert.Empty(YB_CardManager.GetMemCardType_O(Hand("8j 8l"), 8));
    }

    [Fact]
    public void GetCardTypsXAndSendCardSSSplitTheHandAndOrderTheAutoPlay()
    {
        Dictionary<int, YanBian_Card> hand = Hand("3 4 4t2 4t3 5 14 6 6t2 6t3 6t4 8 8t2 8t3 10t2 10t3 10 " +
            "11 11t2 12 12t2 13 13t2 9 9t2 15 7l");
        Dictionary<int, List<YanBian_Card>> res = new Dictionary<int, List<YanBian_Card>>();
        // GetCardTyps_X fills res keyed by the CarType codes. The count check below shows it reads
        // the hand without removing cards from it.
        YB_CardManager.GetCardTyps_X(hand, res);
        Assert.Equal(26, hand.Count);
        // Codes 8 and 9 are absent because this hand has neither the type-1 and type-4 pair nor
        // all four ten types.
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 10 }, res.Keys.OrderBy(k => k));
        Assert.Equal("10t2 10t3", Text(res[7]));
        Assert.Equal("14 4 4t2", Text(res[10]));
        Assert.Equal("6 6t2 6t3 6t4", Text(res[6]));
        Assert.Equal("8 8t2 8t3", Text(res[5]));
        Assert.Equal("11 11t2 12 12t2 13 13t2", Text(res[4]));
        Assert.Equal("9 9t2", Text(res[2]));
        Assert.Equal("3 4t3 5", Text(res[3]));
        // res[1] keeps the leftover plain singles. The liang 7 appears under no key.
        Assert.Equal("10 15", Text(res[1]));

        // Emitted 9, 7, 6, 10, 5, 2, 4, 3, 1, high ranks first inside each; the liang 7 left single is never played.
        Assert.Equal("10t2 10t3 6 6t2 6t3 6t4 14 4 4t2 8 8t2 8t3 9 9t2 13 13t2 12 12t2 11 11t2 5 4t3 3 15 10",
            Text(YB_CardManager.SendCardSS(hand)));
        // The black ten pair goes out with the pairs.
        Assert.Equal("10 10t4 9 9", Text(YB_CardManager.SendCardSS(Hand("9 10 10t4 9"))));
        // Nothing playable: flagged singles only.
        Assert.Empty(YB_CardManager.SendCardSS(Hand("7l 9j 12l")));
    }

    static GameObject Spawn(string name)
    {
        // Spawn loads from Resources/Test, so prefabs written by Prefab under Resources/Test are
        // found by name alone.
        return (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Test/" + name));
    }

    static void Prefab(string root, string name, params string[] lines)
    {
        // Each line gives an object path, then its components and field settings. The lines are
        // written as one file that Spawn loads later.
        TestGame.Write(Path.Combine(root, "Resources", "Test", name + ".prefab"), string.Join("\n", lines));
    }

    static string Sprite(GameObject go, string child)
    {
        // FindChild looks only at direct children, which is why every child path in these prefabs
        // sits one level below the root.
        return go.transform.FindChild(child).GetComponent<UISprite>().spriteName;
    }

    [Fact]
    public void HongShiCardInfoRenamesAndResSpritesItsPartsAndCardMakerDrawsTheFace()
    {
        TestGame.Start(root =>
        {
            Prefab(root, "HongShiCard", "HongShiCard | HongShiCardInfo", "HongShiCard/NumLab | UISprite",
                "HongShiCard/NumLab2 | UISprite", "HongShiCard/CardColor | UISprite", "HongShiCard/RedZheZhao | UISprite",
                "HongShiCard/mask | GameObject active=false | UISprite");
            Prefab(root, "Card", "Card | CardMaker number_1=@Card/N1 number_2=@Card/N2 f_1=@Card/F1 f_2=@Card/F2 f_3=@Card/F3 f_4=@Card/F4",
                "Card/N1 | UISprite", "Card/N2 | UISprite", "Card/F1 | UISprite", "Card/F2 | UISprite", "Card/F3 | UISprite",
                "Card/F4 | UISprite");
        });
        GameObject go = Spawn("HongShiCard");
        HongShiCardInfo card = go.GetComponent<HongShiCardInfo>();
        // The object name follows CardIndex. With the default sort side, index 10 gives
        // "Player0Card_90" and index 3 gives "Player0Card_3".
        card.CardIndex = 10;
        Assert.Equal("Player0Card_90", go.name);
        card.CardIndex = 3;
        Assert.Equal("Player0Card_3", go.name);
        // Turning IsSortLeft off changes the naming: index 12 becomes "_09", and index 20 leaves
        // an empty suffix.
        card.IsSortLeft = false;
        card.CardIndex = 12;
        Assert.Equal("Player0Card_09", go.name);
        card.CardIndex = 20;
        Assert.Equal("Player0Card_", go.name);

        // A show depth of 2 puts the number sprites at 21, the suit at 20, the red overlay at 22
        // and the mask at 23.
        card.CardShowDepth = 2;
        Assert.Equal(new[] { 21, 21, 20, 22, 23 }, new[] { "NumLab", "NumLab2", "CardColor", "RedZheZhao", "mask" }
            .Select(c => go.transform.FindChild(c).GetComponent<UIWidget>().depth));

        // Number 12 with colour 2 uses the hong_ number sprite and the HongTao_ suit sprite. The
        // second number sprite gets the same name but is left inactive.
        card.SetCardNumAndColor(12, 2);
        Assert.Equal("hong_12", Sprite(go, "NumLab"));
        Assert.Equal("hong_12", Sprite(go, "NumLab2"));
        Assert.False(go.transform.FindChild("NumLab2").gameObject.activeSelf);
        Assert.Equal("HongTao_12", Sprite(go, "CardColor"));
        // Setting CardNum alone redraws the number and leaves the suit sprite unchanged.
        card.CardNum = 5;
        Assert.Equal("hong_5", Sprite(go, "NumLab"));
        Assert.Equal("HongTao_12", Sprite(go, "CardColor"));
        // Colour 4 switches the suit to MeiHua_ and also switches the number sprite to the hei_
        // prefix.
        card.CardColor = 4;
        Assert.Equal("MeiHua_5", Sprite(go, "CardColor"));
        Assert.Equal("hei_5", Sprite(go, "NumLab"));
        card.CardNum = 7;
        Assert.Equal("hei_7", Sprite(go, "NumLab"));

        card.CardMask = true;
        Assert.True(go.transform.FindChild("mask").gameObject.activeSelf);
        card.CardMask = false;
        Assert.False(go.transform.FindChild("mask").gameObject.activeSelf);
        // Raising the card sets local y to 30, and lowering it sets y back to 0.
        card.CardUpY = true;
        Assert.Equal(30f, go.transform.localPosition.y);
        Assert.True(card.CardUpY);
        card.CardUpY = false;
        Assert.Equal(0f, go.transform.localPosition.y);
        // Tag 3 maps to "HCardTag03", and 0 resets the tag to "Untagged".
        card.SetCardTag(3);
        Assert.Equal("HCardTag03", go.tag);
        card.SetCardTag(0);
        Assert.Equal("Untagged", go.tag);

        // CardMaker draws on Start, from the number and suit the card was given.
        GameObject queen = Spawn("Card"), joker = Spawn("Card"), seven = Spawn("Card");
        queen.GetComponent<CardMaker>().cardNum = 12;
        queen.GetComponent<CardMaker>().flower = 3;
        joker.GetComponent<CardMaker>().cardNum = 14;
        joker.GetComponent<CardMaker>().flower = 1;
        seven.GetComponent<CardMaker>().cardNum = 7;
        seven.GetComponent<CardMaker>().flower = 4;
        // Before any frame has run, the face sprites are still blank.
        Assert.Equal("", Sprite(queen, "N1"));
        // One step runs Start on each CardMaker, which draws the face from cardNum and flower.
        FrameLoop.Step();
        // A disabled sprite is shown as "-", so each expected string also records which parts are
        // hidden.
        Func<GameObject, string> face = c => string.Join(" ", new[] { "N1", "N2", "F1", "F2", "F3", "F4" }.Select(n =>
        {
            UISprite sp = c.transform.FindChild(n).GetComponent<UISprite>();
            return sp.enabled ? sp.spriteName : "-";
        }));
        Assert.Equal("R_Q R_Q X3 X3 - 101", face(queen));
        Assert.Equal("B_001 B_001 - - - 100", face(joker));
        Assert.Equal("B_7 B_7 X4 X4 X4 -", face(seven));
    }

    [Fact]
    public void CardSortAnimGathersTheGridCallsLuaAndSpreadsItAgain()
    {
        TestGame.Start(root =>
        {
            TestGame.Lua(root, "Main", "function Main() end\nfunction ResortHand() resorted = (resorted or 0) + 1 end");
            Prefab(root, "Hand", "Hand | UIGrid cellWidth=50", "Hand/c1 | UISprite", "Hand/c2 | UISprite", "Hand/c3 | UISprite");
        });
        GameObject hand = Spawn("Hand");
        UIGrid grid = hand.GetComponent<UIGrid>();
        CardSortAnim anim = hand.AddComponent<CardSortAnim>();
        // The first step lets the component's Start run before fun is assigned.
        FrameLoop.Step();
        anim.fun = Util.luaState.GetFunction("ResortHand");
        anim.StartSortAnim();

        // Partway through, the grid width has shrunk between 1 and 49, and the Lua function has
        // not run yet.
        FrameLoop.RunSeconds(0.2f);
        Assert.InRange(grid.cellWidth, 1f, 49f);
        Assert.Null(TestGame.Lua("resorted"));
        // ResortHand runs once the grid has fully closed: width 0 with every card at x 0.
        Assert.True(FrameLoop.RunUntil(() => TestGame.Lua("resorted") != null, 1f));
        Assert.Equal(0f, grid.cellWidth);
        Assert.Equal(0f, hand.transform.FindChild("c3").localPosition.x);
        // The grid stays closed for a while after the Lua call.
        FrameLoop.RunSeconds(0.1f);
        Assert.Equal(0f, grid.cellWidth);

        // The component removes itself when done. Afterwards the grid is back at 50, so the third
        // card sits at 2 × 50 = 100.
        Assert.True(FrameLoop.RunUntil(() => hand.GetComponent<CardSortAnim>() == null, 2f));
        FrameLoop.RunSeconds(0.5f);
        Assert.Equal(50f, grid.cellWidth);
        Assert.Equal(100f, hand.transform.FindChild("c3").localPosition.x);
        // ResortHand was called exactly once over the whole animation.
        Assert.Equal(1L, Convert.ToInt64(TestGame.Lua("resorted")));
    }

    [Fact]
    public void CardFanPaiAnimFlickersThroughFacesThenSettlesOnTheCardAndGoes()
    {
        TestGame.Start(root => Prefab(root, "FanPai", "FanPai | CardFanPaiAnim", "FanPai/num | UISprite",
            "FanPai/num2 | UISprite", "FanPai/colorbg | UISprite"));
        GameObject card = Spawn("FanPai");
        // The number and suit prefix given here are what the card has to end on.
        card.GetComponent<CardFanPaiAnim>().SetSure("12", "MeiHua_");
        // After 2.3 s the suit sprite is still blank, so the flicker has not started yet.
        FrameLoop.RunSeconds(2.3f);
        Assert.Equal("", Sprite(card, "colorbg"));

        List<string> faces = new List<string>();
        // This records each new face until the card destroys itself, capped at 20. Blank faces and
        // repeats of the previous face are skipped.
        while (card != null && faces.Count < 20)
        {
            string face = Sprite(card, "num") + " " + Sprite(card, "colorbg");
            if (face != " " && (faces.Count == 0 || faces[faces.Count - 1] != face)) faces.Add(face);
            FrameLoop.Step();
        }
        Assert.True(card == null);
        // The card is gone between 4.0 and 4.3 s of game time.
        Assert.InRange(Time.time, 4.0f, 4.3f);
        // Exactly eight distinct faces appear. Each is a valid number from 3 to 15 with a matching
        // suit and colour, and the last is the requested queen of MeiHua.
        Assert.Equal(8, faces.Count);
        foreach (string f in faces)
        {
            string[] p = f.Split(' ');
            int num = int.Parse(p[0].Substring(p[0].IndexOf('_') + 1));
            Assert.InRange(num, 3, 15);
            string suit = p[1].Substring(0, p[1].IndexOf('_') + 1);
            Assert.Contains(suit, new[] { "HeiTao_", "HongTao_", "FangKuai_", "MeiHua_" });
            Assert.Equal(suit == "HeiTao_" || suit == "MeiHua_" ? "hei_" + num : "hong_" + num, p[0]);
            Assert.Equal(suit + num, p[1]);
        }
        Assert.Equal("hei_12 MeiHua_12", faces[7]);
    }

    [Fact]
    public void LuckJoyManagerStopsInThePrizeSectorAndHandsThePrizeOn()
    {
        // The wheel has eight item references under Plate/Items and eight prize highlights, one
        // per sector.
        string items = string.Join(", ", Enumerable.Range(0, 8).Select(i => "@Wheel/Plate/Items/I" + i));
        string shows = string.Join(", ", Enumerable.Range(0, 8).Select(i => "@Wheel/Show" + i));
        TestGame.Start(root =>
        {
            TestGame.Lua(root, "Main", "require 'Game/Prize'\nfunction Main() end");
            TestGame.Lua(root, "Game/Prize", "Prize = {}\nfunction Prize.Got(a, b, c) got = { a, b, c == nil } end");
            List<string> lines = new List<string> { "Wheel | LuckJoyManager duration=4 rotNum=10 zheZhao=@Wheel/ZheZhao " +
                "theTwRot=@Wheel/Plate theRListCont=@Wheel/Plate/Items theRList=[" + items + "] theR_Show=[" + shows + "]",
                "Wheel/ZheZhao | GameObject active=false", "Wheel/Plate | TweenRotation enabled=false", "Wheel/Plate/Items" };
            for (int i = 0; i < 8; i++) lines.Add("Wheel/Plate/Items/I" + i);
            for (int i = 0; i < 8; i++) lines.Add("Wheel/Show" + i);
            Prefab(root, "Wheel", lines.ToArray());
        });
        GameObject wheel = Spawn("Wheel");
        LuckJoyManager luck = wheel.GetComponent<LuckJoyManager>();
        Transform plate = wheel.transform.FindChild("Plate");
        GameObject zheZhao = wheel.transform.FindChild("ZheZhao").gameObject;
        Func<int, bool> shown = i => wheel.transform.FindChild("Show" + i).gameObject.activeSelf;
        // The item ring starts rotated to 337.5 degrees.
        Assert.Equal(337.5f, plate.FindChild("Items").localEulerAngles.z, 3);

        // Sector 1 of 8 is 45..90 degrees; the plate stops where the tween ends, not a frame (18 degrees) short of it.
        // A second spin asked for while this one runs is ignored.
        int first = 0, second = 0;
        luck.ToStart(1, () => first++);
        luck.ToStart(5, () => second++);
        // The ZheZhao cover is active while the wheel spins.
        Assert.True(zheZhao.activeSelf);
        // After 2 s the spin is still running and the callback has not fired.
        FrameLoop.RunSeconds(2f);
        Assert.Equal(0, first);
        Assert.True(FrameLoop.RunUntil(() => !zheZhao.activeSelf, 3f));
        // The plate comes to rest inside sector 1, which spans 45 to 90 degrees.
        Assert.InRange(plate.localEulerAngles.z, 45f, 90f);
        Assert.Equal(1, first);
        Assert.Equal(0, second);
        // Only the highlight for the won sector is active.
        Assert.True(shown(1));
        Assert.False(shown(5));

        // The Lua form hands the prize to the named function (and not to the earlier C# callback): sector 6 is 270..315.
        luck.ToStart(6, "Prize", "Got", "gold", 100, null);
        Assert.False(shown(1));
        Assert.True(FrameLoop.RunUntil(() => !zheZhao.activeSelf, 5f));
        Assert.InRange(plate.localEulerAngles.z, 270f, 315f);
        Assert.True(shown(6));
        Assert.Equal(1, first);
        // The arguments reach Prize.Got in order. The C# null arrives in Lua as nil, so c == nil
        // is true.
        Assert.Equal("gold", TestGame.Lua("got[1]"));
        Assert.Equal(100L, Convert.ToInt64(TestGame.Lua("got[2]")));
        Assert.Equal(true, TestGame.Lua("got[3]"));
    }
}
