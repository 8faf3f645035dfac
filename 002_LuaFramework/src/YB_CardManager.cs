/*
 * Classifies a set of cards into a numbered combination type and finds combinations of each type
 * inside a hand. Each finder that reads raw cards first groups the cards with num above zero by
 * num, keying them by a running counter, and then picks cards by their type, liang and jiu fields;
 * a missing combination gives an empty result. CarType runs these finders on a played set to name
 * its type. HaveChuP uses that type to choose which finders to run on a player's hand, collecting
 * each hit into a caller-supplied map under keys 1, 2, 3 and on. GetCardTyps_X peels combinations
 * off a copy of a hand in a fixed priority, and SendCardSS flattens that breakdown into one
 * ordered list; every method is static and keeps no state between calls.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Only static members are used by the rest of the code, so callers go through the class name; the
/// class holds no fields.
/// </summary>
public class YB_CardManager : MonoBehaviour {
    /// <summary>
    /// Does nothing; no member needs an instance.
    /// </summary>
    public YB_CardManager()
    {

    }

    /// <summary>
    /// Returns exactly two num-10 cards whose type is 2 or 3, or an empty list. The two are the
    /// first two met while enumerating the 10 group, and nothing requires their types to differ, so
    /// two type-2 tens also qualify. Example: tens of types 1, 2 and 3 give the type-2 and type-3
    /// cards.
    /// </summary>
    public static List<YanBian_Card> GetMemCardType_Red(Dictionary<int, YanBian_Card> CardMapCopy)
    {
        List<YanBian_Card> list = new List<YanBian_Card>();
        // Groups cards by num. Inner keys come from the counter below rather than from the
        // caller's keys, so they number the kept cards 0, 1, 2 in enumeration order across all
        // groups.
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            // Cards with num zero or below take part in no later step.
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        // No card with a positive num means there is nothing to find.
        if (dic.Count <= 0)
            return list;
        Dictionary<int, YanBian_Card> resultMem = new Dictionary<int, YanBian_Card>();
        if (dic.ContainsKey(10))
        {
            Dictionary<int, YanBian_Card> childMem = dic[10];
            foreach (int CheckIndex in childMem.Keys)
            {
                if (childMem[CheckIndex].type == 2 || childMem[CheckIndex].type == 3)
                {
                    resultMem.Add(CheckIndex, childMem[CheckIndex]);
                    // Stopping at two keeps a third matching ten out of the result.
                    if (resultMem.Count == 2)
                        break;
                }
            }
            // A single match is refused; the caller gets either two cards or none.
            if (resultMem.Count != 2)
            { return list; }
            foreach (int resultIndex in resultMem.Keys)
            {
                list.Add(resultMem[resultIndex]);
            }
            return list;
        }
        else
            return list;
    }
    /// <summary>
    /// Works the same way as GetMemCardType_Red but accepts tens of type 1 or 4; again exactly two
    /// must be found, and the same type may appear twice.
    /// </summary>
    public static List<YanBian_Card> GetMemCardType_Black(Dictionary<int, YanBian_Card> CardMapCopy)
    {
        List<YanBian_Card> list = new List<YanBian_Card>();
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        if (dic.Count <= 0)
            return list;

        Dictionary<int, YanBian_Card> resultMem = new Dictionary<int, YanBian_Card>();
        if (dic.ContainsKey(10))
        {
            Dictionary<int, YanBian_Card> childMem = dic[10];
            if (childMem == null || childMem.Count == 0)
                return list;
            foreach (int CheckIndex in childMem.Keys)
            {
                if (childMem[CheckIndex].type == 1 || childMem[CheckIndex].type == 4)
                {
                    resultMem.Add(CheckIndex, childMem[CheckIndex]);
                    if (resultMem.Count == 2)
                        break;
                }
            }
            if (resultMem.Count != 2)
            { return list; }
            foreach (int resultIndex in resultMem.Keys)
            {
                list.Add(resultMem[resultIndex]);
            }
            return list;
        }
        else
            return list;
    }
    /// <summary>
    /// Returns the cards GetMemCardType_Dui keeps for theNum, or an empty list when that number has
    /// no entry. Under the Dui rules this can be one to four cards, depending on how many cards of
    /// the number carry liang or jiu; list order follows the inner map's enumeration.
    /// </summary>
    public static List<YanBian_Card> GetMemCardType_DuiX(Dictionary<int, YanBian_Card> CardMapCopy, int theNum)
    {
        Dictionary<int, Dictionary<int, YanBian_Card>> res = GetMemCardType_Dui(CardMapCopy);
        List<YanBian_Card> resultMem = new List<YanBian_Card>();
        if (res.Count > 0 && res.ContainsKey(theNum))
        {
            Dictionary<int, YanBian_Card> childMem = res[theNum];
            foreach (int indx in childMem.Keys)
            {
                resultMem.Add(childMem[indx]);
            }
        }
        return resultMem;
    }
    /**
* 获取 牌面的对子 的Map对象 Map对象的key 是以 单牌的数字作为value 1~15 对子存放的每对牌的 数字该牌的颜色
*
* @param mem
*/
    public static Dictionary<int, Dictionary<int, YanBian_Card>> GetMemCardType_Dui(Dictionary<int, YanBian_Card> CardMapCopy)
    {
        // Maps each num to the cards usable as that number's pair; the value is the group as it
        // stands after flagged cards are taken out. This map is local, and the inner maps are
        // built here, so the removals below never touch the caller's map.
        Dictionary<int, Dictionary<int, YanBian_Card>> resultMem = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        if (dic.Count <= 0)
            return resultMem;
        // Each group is judged only by its size; groups of one card, or of five or more, never
        // enter the result.
        foreach (int indexkey in dic.Keys)
        {
            // A group of exactly two is kept whole unless either card has jiu set; liang alone
            // does not keep it out.
            if (dic[indexkey].Count == 2)
            {
                bool continueFlag = false;
                Dictionary<int, YanBian_Card> checkMem = dic[indexkey];
                foreach (int checkkey in checkMem.Keys)
                {
                    if (checkMem[checkkey].jiu)
                    {
                        continueFlag = true;
                        break;
                    }
                }
                // Example: two 9s, one with liang, give entry 9 holding both; if one has jiu
                // instead, 9 gets no entry.
                if (!continueFlag)
                    resultMem.Add(indexkey, dic[indexkey]);

            }
            // For groups of three, cards with liang or jiu set are moved out of the group first.
            // If fewer than two were flagged and the total is still at least two, the rest are
            // added back. The entry written to resultMem is keyed by num, and its value is the
            // group after removal.
            if (dic[indexkey].Count == 3)
            {
                Dictionary<int, YanBian_Card> childTemp = new Dictionary<int, YanBian_Card>();
                List<int> indexL = new List<int>();
                foreach (int childindex in dic[indexkey].Keys)
                {
                    if (dic[indexkey][childindex].liang || dic[indexkey][childindex].jiu)
                    {
                        childTemp.Add(childindex, dic[indexkey][childindex]);
                        indexL.Add(childindex);
                    }
                }
                // Removal from dic's inner map happens before the size checks below, so the stored
                // group holds only the unflagged cards.
                if (indexL.Count > 0)
                {
                    for (int i = 0; i < indexL.Count; i++)
                    {
                        dic[indexkey].Remove(indexL[i]);
                    }
                }
                // With three flagged and none left, neither branch writes anything.
                if (childTemp.Count < 2)
                {
                    // Worked cases for three cards: none flagged gives count 3 and the entry holds
                    // all three; one flagged gives the two unflagged ones; two flagged skip this
                    // branch, and the branch below stores the single unflagged card.
                    int count = childTemp.Count + dic[indexkey].Count;
                    if (count >= 2)
                    {
                        foreach (int childTempindex in dic[indexkey].Keys)
                        {
                            childTemp.Add(childTempindex, dic[indexkey][childTempindex]);
                        }
                    }

                    // childTemp only decides whether to write; the value stored in both branches
                    // is the post-removal group, never childTemp itself.
                    if (childTemp.Count > 0)
                        resultMem[indexkey] = dic[indexkey];
                }
                else if (childTemp.Count == 2)
                {
                    resultMem[indexkey] = dic[indexkey];
                }


            }
            // Groups of four follow the same removal rule as groups of three.
            if (dic[indexkey].Count == 4)
            {
                // The size test for four runs after the block for three, which can only shrink a
                // group, so no group is handled by both blocks.
                Dictionary<int, YanBian_Card> childTemp = new Dictionary<int, YanBian_Card>();
                List<int> indexK = new List<int>();
                foreach (int childindex in dic[indexkey].Keys)
                {
                    if (dic[indexkey][childindex].liang || dic[indexkey][childindex].jiu)
                    {
                        childTemp.Add(childindex, dic[indexkey][childindex]);
                        indexK.Add(childindex);
                    }
                }
                if (indexK.Count > 0)
                {
                    for (int i = 0; i < indexK.Count; i++)
                    {
                        dic[indexkey].Remove(indexK[i]);
                    }
                }
                // Worked cases for four cards: none flagged gives all four; one flagged gives the
                // three unflagged; two flagged give the two unflagged; three or four flagged give
                // no entry.
                if (childTemp.Count < 2)
                {
                    int count = childTemp.Count + dic[indexkey].Count;
                    if (count >= 2)
                    {
                        foreach (int childTempindex in dic[indexkey].Keys)
                        {
                            childTemp.Add(childTempindex, dic[indexkey][childTempindex]);
                        }
                    }

                    if (childTemp.Count > 0)
                        resultMem[indexkey] = dic[indexkey];
                }
                else if (childTemp.Count == 2)
                {
                    resultMem[indexkey] = dic[indexkey];
                }

            }
        }
        return resultMem;
    }
    /// <summary>
    /// Finds one 14 and two 4s, returning those three cards or an empty list. The jiu state of the
    /// chosen 14 decides which 4s qualify: a jiu 14 needs two jiu 4s, and a plain 14 needs two 4s
    /// without jiu. Example: a plain 14 with 4s marked jiu, plain and plain picks the 14 and the
    /// two plain 4s.
    /// </summary>
    public static List<YanBian_Card> GetMemCardType_44A(Dictionary<int, YanBian_Card> CardMapCopy)
    {
        List<YanBian_Card> list = new List<YanBian_Card>();
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        if (dic.Count <= 0)
            return list;
        Dictionary<int, YanBian_Card> resultMem = new Dictionary<int, YanBian_Card>();
        if (!dic.ContainsKey(14))
            return list;
        if (!dic.ContainsKey(14))
            return list;
        Dictionary<int, YanBian_Card> childMem1 = dic[14];
        int jiuCount = 0;
        foreach (int keyindex in childMem1.Keys)
        {
            if (childMem1[keyindex].jiu)
                jiuCount++;
        }
        // Two or more jiu 14s end the search, even when a plain 14 is also present.
        if (jiuCount > 1)
            return list;
        // With exactly one jiu 14, that card is taken in preference to any plain 14.
        if (jiuCount == 1)
        {
            foreach (int checkindex in childMem1.Keys)
            {
                if (childMem1[checkindex].jiu)
                {
                    resultMem.Add(checkindex, childMem1[checkindex]);
                    break;
                }
            }
        }
        else
        {
            foreach (int checkindex in childMem1.Keys)
            {
                if (!childMem1[checkindex].jiu)
                {
                    resultMem.Add(checkindex, childMem1[checkindex]);
                    break;
                }
            }
        }
        if (resultMem.Count != 1)
            return list;
        if (!dic.ContainsKey(4))
            return list;
        if (!dic.ContainsKey(4))
            return list;
        Dictionary<int, YanBian_Card> childMem2 = dic[4];
        Dictionary<int, YanBian_Card> resultMem2 = new Dictionary<int, YanBian_Card>();
        int jiuCount2 = 0;
        foreach (int keyindex in childMem2.Keys)
        {
            if (childMem2[keyindex].jiu)
                jiuCount2++;
        }
        // Three or more jiu 4s refuse the hand, whichever 14 was picked.
        if (jiuCount2 > 2)
            return list;
        // This branch tests jiuCount from the 14 group, not jiuCount2, which ties the kind of 4
        // taken to the 14 chosen above.
        if (jiuCount == 1)
        {
            foreach (int checkindex in childMem2.Keys)
            {
                if (childMem2[checkindex].jiu)
                {
                    resultMem2.Add(checkindex, childMem2[checkindex]);
                    if (resultMem2.Count == 2)
                        break;
                }
            }
        }
        else
        {
            foreach (int checkindex in childMem2.Keys)
            {
                if (!childMem2[checkindex].jiu)
                {
                    resultMem2.Add(checkindex, childMem2[checkindex]);
                    if (resultMem2.Count == 2)
                        break;
                }
            }
        }
        // Fewer than two matching 4s gives an empty list even though the 14 was found.
        if (resultMem2.Count != 2)
            return list;

        // Indices come from one counter shared by all groups, so the 14 and the two 4s keep
        // distinct keys here.
        foreach (int indexkey in resultMem2.Keys)
        {
            if (!resultMem.ContainsKey(indexkey))
                resultMem.Add(indexkey, resultMem2[indexkey]);
            else
                resultMem[indexkey] = resultMem2[indexkey];
        }
        foreach (int resindex in resultMem.Keys)
        {
            list.Add(resultMem[resindex]);
        }
        return list;
    }
    /**
* 获取 牌面的炮 的Map对象 Map对象的key 以 单牌的数字作为value 1~15 炮存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
*/
    public static List<YanBian_Card> GetMemCardType_Pao(Dictionary<int, YanBian_Card> CardMapCopy, int theNum)
    {
        // Collects three cards of theNum: first every card with liang or jiu, then plain ones
        // until three are held. Four or more flagged cards, or fewer than three cards of that
        // number in all, give an empty list. Example: four 8s with one liang give the liang 8 and
        // two plain 8s.
        List<YanBian_Card> list = new List<YanBian_Card>();
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        if (dic.Count <= 0)
            return list;
        Dictionary<int, YanBian_Card> resultMem = new Dictionary<int, YanBian_Card>();
        // A number absent from the hand cannot form the combination.
        if (!dic.ContainsKey(theNum))
            return list;
        Dictionary<int, YanBian_Card> childMem1 = dic[theNum];
        foreach (int checkindex in childMem1.Keys)
        {
            if (childMem1[checkindex].liang || childMem1[checkindex].jiu)
                resultMem.Add(checkindex, childMem1[checkindex]);
        }
        // Four or more flagged cards of this number refuse it outright.
        if (resultMem.Count > 3)
            return list;
        foreach (int checkindex in childMem1.Keys)
        {
            if (!childMem1[checkindex].liang && !childMem1[checkindex].jiu)
            {
                resultMem.Add(checkindex, childMem1[checkindex]);
                if (resultMem.Count == 3)
                    break;
            }
        }
        // A number with only two cards ends here with an empty list.
        if (resultMem.Count < 3)
            return list;
        foreach (int indexkey in resultMem.Keys)
        {
            list.Add(resultMem[indexkey]);
        }
        return list;
    }
    /**
* 获取 牌面的4带10 的Map对象 Map对象的key 以 单牌的数字作为value 10 存放的每对牌的 数字该牌的颜色
*
* @param mem
*/
    public static List<YanBian_Card> GetMemCardType_4Ten(Dictionary<int, YanBian_Card> CardMapCopy)
    {
        // Returns the num-10 cards only when there are exactly four of them; liang and jiu play no
        // part. Three tens, or a fifth one, give an empty list.
        List<YanBian_Card> list = new List<YanBian_Card>();
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        if (dic.Count <= 0)
            return list;
        Dictionary<int, YanBian_Card> resultMem = new Dictionary<int, YanBian_Card>();
        if (!dic.ContainsKey(10))
            return list;
        Dictionary<int, YanBian_Card> childMem1 = dic[10];
        foreach (int checkindex in childMem1.Keys)
        {
            if (childMem1[checkindex].num == 10)
                resultMem.Add(checkindex, childMem1[checkindex]);

        }
        // The count must be exactly four; a larger group is refused, not trimmed.
        if (resultMem.Count != 4)
            return list;

        foreach (int indexkey in resultMem.Keys)
        {
            list.Add(resultMem[indexkey]);
        }
        return list;
    }
    /**
    * 获取 牌面的烘 的Map对象 Map对象的key 以 单牌的数字作为value 1~15 存放的每对牌的 数字该牌的颜色
    *
    * @param mem
    * @param theNum
    */
    public static List<YanBian_Card> GetMemCardType_Hong(Dictionary<int, YanBian_Card> CardMapCopy, int theNum)
    {
        // Collects four cards of theNum: all flagged ones first, then plain ones until four are
        // held. When four or more are already flagged they are returned as they are, without
        // filling. Example: four 7s with one jiu give the jiu 7 and three plain 7s; three 7s give
        // an empty list.
        List<YanBian_Card> list = new List<YanBian_Card>();
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        if (dic.Count <= 0)
            return list;
        Dictionary<int, YanBian_Card> resultMem = new Dictionary<int, YanBian_Card>();
        if (!dic.ContainsKey(theNum))
            return list;
        Dictionary<int, YanBian_Card> childMem1 = dic[theNum];
        foreach (int checkindex in childMem1.Keys)
        {
            if (childMem1[checkindex].liang || childMem1[checkindex].jiu)
                resultMem.Add(checkindex, childMem1[checkindex]);
        }
        // Filling runs only while fewer than four flagged cards have been gathered.
        if (resultMem.Count < 4)
        {
            foreach (int checkindex in childMem1.Keys)
            {
                if (!childMem1[checkindex].liang && !childMem1[checkindex].jiu)
                {
                    resultMem.Add(checkindex, childMem1[checkindex]);
                    if (resultMem.Count == 4)
                        break;
                }
            }
            // Even after every plain card is added, fewer than four cards refuses the number.
            if (resultMem.Count < 4)
                return list;
        }
        foreach (int indexkey in resultMem.Keys)
        {
            list.Add(resultMem[indexkey]);
        }
        return list;
    }
    /**
* 获取 牌面的长牌 的Map对象 Map对象的key 是以 单牌的数字作为value 1~15 长牌存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
* @param count
*/
    public static List<YanBian_Card> GetMemCardType_Long(Dictionary<int, YanBian_Card> CardMapCopy, int theNum, int count)
    {
        // Finds a run of single cards starting at theNum and covering count consecutive numbers,
        // one plain card (no liang, no jiu) per number. The run must be at least three long and
        // end no higher than 14. Example: theNum 12 with count 3 needs plain 12, 13 and 14; theNum
        // 13 with count 3 would end at 15 and is refused.
        List<YanBian_Card> list = new List<YanBian_Card>();
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        if (dic.Count <= 0)
            return list;
        Dictionary<int, YanBian_Card> resultMem = new Dictionary<int, YanBian_Card>();
        if (!dic.ContainsKey(theNum))
            return list;
        Dictionary<int, YanBian_Card> childMem1 = dic[theNum];
        foreach (int checkindex in childMem1.Keys)
        {
            // Only the first plain card of the start number is taken; flagged cards never start a
            // run.
            if (!childMem1[checkindex].liang && !childMem1[checkindex].jiu)
            {
                resultMem.Add(checkindex, childMem1[checkindex]);
                break;
            }
        }
        if (resultMem.Count == 0)
            return list;
        // thecount is the last number of the run: for example, 5 + 4 - 1 = 8 for a four-long run
        // from 5.
        int thecount = theNum + count - 1;
        if (thecount > 14)
            return list;
        // Runs shorter than three are refused, even when the cards are present.
        if (count < 3)
            return list;
        // theCheckNum is the offset from theNum; it walks 1 up to count - 1, so each following
        // number is checked once.
        int theCheckNum = 1;
        for (int i = 0; i < count - 1; i++)
        {
            int theCheck = theNum + theCheckNum;
            if (theCheck == 15)
                return list;
            if (!dic.ContainsKey(theCheck))
                return list;
            bool isFind = false;
            if (dic.ContainsKey(theCheck))
            {
                Dictionary<int, YanBian_Card> childMem2 = dic[theCheck];
                // One plain card per number is taken; a number whose cards are all flagged breaks
                // the run and empties the result.
                foreach (int checkmask in childMem2.Keys)
                {
                    if (!childMem2[checkmask].liang && !childMem2[checkmask].jiu)
                    {
                        resultMem.Add(checkmask, childMem2[checkmask]);
                        isFind = true;
                        break;
                    }
                }
            }
            if (!isFind)
                return list;
            theCheckNum++;
        }
        foreach (int indexkey in resultMem.Keys)
        {
            list.Add(resultMem[indexkey]);
        }

        return list;
    }
    /**
* 获取 牌面的双长牌 的Map对象 Map对象的key 是以 单牌的数字作为value 1~15 双长牌存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
* @param count
* 对子的个数 不是牌的个数
*/
    public static List<YanBian_Card> GetMemCardType_Long_D(Dictionary<int, YanBian_Card> CardMapCopy, int theNum, int count)
    {
        // Finds count consecutive numbers from theNum with two cards each, where count is pairs,
        // not cards. Each number takes its flagged cards first and adds plain ones only while
        // fewer than two are held. The bounds match GetMemCardType_Long: count at least 3 and last
        // number at most 14. Example: theNum 5 with count 3 needs two each of 5, 6 and 7 and
        // returns six cards.
        List<YanBian_Card> list = new List<YanBian_Card>();
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        if (dic.Count <= 0)
            return list;
        Dictionary<int, YanBian_Card> resultMem = new Dictionary<int, YanBian_Card>();
        if (!dic.ContainsKey(theNum))
            return list;
        Dictionary<int, YanBian_Card> childMem1 = dic[theNum];
        foreach (int checkindex in childMem1.Keys)
        {
            if (childMem1[checkindex].liang || childMem1[checkindex].jiu)
                resultMem.Add(checkindex, childMem1[checkindex]);
        }
        // Three or more flagged cards at the start number refuse it.
        if (resultMem.Count > 2)
            return list;
        if (resultMem.Count < 2)
        {
            foreach (int checkindex in childMem1.Keys)
            {
                if (!childMem1[checkindex].liang && !childMem1[checkindex].jiu)
                {
                    resultMem.Add(checkindex, childMem1[checkindex]);
                    if (resultMem.Count == 2)
                        break;
                }
            }
        }
        // A start number with a single card cannot open a pair run.
        if (resultMem.Count < 2)
            return list;
        int thecount = theNum + count - 1;
        if (thecount > 14)
            return list;
        if (count < 3)
            return list;
        int theCheckNum = 1;
        for (int i = 0; i < count - 1; i++)
        {
            int theCheck = theNum + theCheckNum;
            // tempDic is rebuilt for each number, so the two-card test counts only that number's
            // cards.
            Dictionary<int, YanBian_Card> tempDic = new Dictionary<int, YanBian_Card>();
            if (theCheck == 15)
                return list;
            if (!dic.ContainsKey(theCheck))
                return list;
            if (dic.ContainsKey(theCheck))
            {
                Dictionary<int, YanBian_Card> childMem2 = dic[theCheck];
                foreach (int checkmask in childMem2.Keys)
                {
                    if (childMem2[checkmask].liang || childMem2[checkmask].jiu)
                    {
                        tempDic.Add(checkmask, childMem2[checkmask]);
                    }
                }
                // Four or more flagged cards at a following number refuse the whole run.
                if (tempDic.Count > 3)
                    return list;
                if (tempDic.Count < 2)
                {
                    foreach (int checkmask in childMem2.Keys)
                    {
                        if (!childMem2[checkmask].liang && !childMem2[checkmask].jiu)
                        {
                            tempDic.Add(checkmask, childMem2[checkmask]);
                            if (tempDic.Count == 2)
                                break;
                        }
                    }
                }
            }
            if (tempDic.Count < 2)
                return list;
            // Each number's cards are merged into resultMem; keys are distinct across groups, so
            // cards are added rather than replaced.
            foreach (int tempDindex in tempDic.Keys)
            {
                if (resultMem.ContainsKey(tempDindex))
                    resultMem[tempDindex] = tempDic[tempDindex];
                else
                    resultMem.Add(tempDindex, tempDic[tempDindex]);
            }
            theCheckNum++;
        }
        foreach (int indexkey in resultMem.Keys)
        {
            list.Add(resultMem[indexkey]);
        }

        return list;
    }
    /**
* 获取 牌面的单牌 的Map对象 Map对象的key 以 单牌的数字作为value 1~15 存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
*/
    public static List<YanBian_Card> GetMemCardType_O(Dictionary<int, YanBian_Card> CardMapCopy, int theNum)
    {
        // Returns a one-card list holding the first card of theNum without liang or jiu. The list
        // is empty when the number is absent or all its cards are flagged.
        List<YanBian_Card> list = new List<YanBian_Card>();
        Dictionary<int, Dictionary<int, YanBian_Card>> dic = new Dictionary<int, Dictionary<int, YanBian_Card>>();
        int key = 0;
        foreach (int keyIndex in CardMapCopy.Keys)
        {
            YanBian_Card card = CardMapCopy[keyIndex];
            if (card.num > 0)
            {
                if (dic.ContainsKey(card.num))
                    dic[card.num].Add(key, card);
                else
                {
                    Dictionary<int, YanBian_Card> childMem = new Dictionary<int, YanBian_Card>();
                    childMem.Add(key, card);
                    dic.Add(card.num, childMem);
                }
                key++;
            }
        }
        if (dic.Count <= 0)
            return list;
        Dictionary<int, YanBian_Card> resultMem = new Dictionary<int, YanBian_Card>();
        if (!dic.ContainsKey(theNum))
            return list;
        Dictionary<int, YanBian_Card> childMem1 = dic[theNum];
        foreach (int checkindex in childMem1.Keys)
        {
            if (!childMem1[checkindex].liang && !childMem1[checkindex].jiu)
            {
                resultMem.Add(checkindex, childMem1[checkindex]);
                break;
            }
        }
        if (resultMem.Count == 0)
            return list;
        foreach (int indexkey in resultMem.Keys)
        {
            list.Add(resultMem[indexkey]);
        }
        return list;
    }
    /**
* 获取当前牌的类型 返回 牌的类型 牌的类型是定长 3A2 3A234 A2345 3A23456 啥的牌的类型 牌类型定长，根据定长查牌类型
*
* @param mem
* @return
*/
    public static int CarType(Dictionary<int, YanBian_Card> cardList)
    {
        // Sizes are tested in order, and each test returns on a match. With no cards the result is
        // 0, and a single card is type 1 without any check on its flags or num.
        if (cardList.Count <= 0)
            return 0;
        if (cardList.Count == 1)
            return 1;
        // Two cards: red tens are tested before black tens, then a pair. Two cards of different
        // numbers form no group of two, so GetMemCardType_Dui is empty and the result is 0; two
        // equal cards with a jiu card also give 0.
        if (cardList.Count == 2)
        {
            List<YanBian_Card> tempMem7 = GetMemCardType_Red(cardList);
            if (tempMem7.Count > 0)
                return 7;
            List<YanBian_Card> tempMem8 = GetMemCardType_Black(cardList);
            if (tempMem8.Count > 0)
                return 8;
            Dictionary<int, Dictionary<int, YanBian_Card>> tempMem = GetMemCardType_Dui(cardList);
            if (tempMem.Count > 0)
                return 2;
            else
                return 0;
        }
        // Three cards: 44A first, then three of a kind using the number of the first enumerated
        // card. If neither fits, control falls through to the run checks below instead of
        // returning.
        if (cardList.Count == 3)
        {
            List<YanBian_Card> tempMem10 = GetMemCardType_44A(cardList);
            if (tempMem10.Count > 0)
            {
                return 10;
            }
            int theNum = 0;
            foreach (int indxkey in cardList.Keys)
            {
                theNum = cardList[indxkey].num;
                break;
            }
            if (theNum == 0)
                return 0;
            List<YanBian_Card> tempMem5 = GetMemCardType_Pao(cardList, theNum);
            if (tempMem5.Count > 0)
            {
                return 5;
            }
        }
        // Four cards: the first enumerated card's number chooses the test, four tens giving 9 and
        // anything else four of a kind via GetMemCardType_Hong giving 6. A set led by a ten that
        // is not four tens is not tried as 6, and any failure falls through to the run checks.
        if (cardList.Count == 4)
        {
            int theNum = 0;
            foreach (int indxkey in cardList.Keys)
            {
                theNum = cardList[indxkey].num;
                break;
            }
            if (theNum == 0)
                return 0;
            if (theNum == 10)
            {
                List<YanBian_Card> tempMem9 = GetMemCardType_4Ten(cardList);
                if (tempMem9.Count > 0)
                {
                    return 9;
                }
            }
            else
            {
                List<YanBian_Card> tempMem6 = GetMemCardType_Hong(cardList, theNum);
                if (tempMem6.Count > 0)
                {
                    return 6;
                }
            }
        }
        // The lowest num in the set becomes the start of any run.
        int firstNum = 100;
        foreach (int indxkey in cardList.Keys)
        {
            if (cardList[indxkey].num < firstNum)
                firstNum = cardList[indxkey].num;
        }
        if (firstNum == 100)
            return 0;
        // A single run must use every card, so count is the set's full size. Example: 5, 6, 7 give
        // start 5 and count 3, which is type 3.
        List<YanBian_Card> tempMem3 = GetMemCardType_Long(cardList, firstNum, cardList.Count);
        if (tempMem3.Count > 0)
        {
            return 3;
        }
        // A pair run uses half the set size as its pair count. Example: 5,5,6,6,7,7 fails the
        // six-long single run at 8, then matches three pairs from 5, which is type 4.
        List<YanBian_Card> tempMem4 = GetMemCardType_Long_D(cardList, firstNum, cardList.Count / 2);
        if (tempMem4.Count > 0)
        {
            return 4;
        }
        return 0;
    }

    /**
* 将 map the_res 添加到 map res 后
*
* @param map
* @param the_res
*/
    public static void AddInAutocardMap(Dictionary<int, List<YanBian_Card>> res, List<YanBian_Card> theList)
    {
        // Appends theList under key Count + 1, so a map filled only through this method holds keys
        // 1, 2, 3 in call order. If the map's keys are not that sequence, the new key may already
        // exist, and Dictionary.Add then throws.
        int count = res.Count;
        res.Add(count + 1, theList);
    }
    /**
* 查询牌型的方法 牌型类别如下 所有的 3 < 4 < ..... K < A < 2 <小王 <- 大王 2 > 小王 > 大王 单牌 1 ： AA :对子： 2 3 4 5 6 7 8 9 3 4 5
* 长牌 3 : AAA 3 4 5 双长牌 4 : A33455 5 二带 5 : A3A 6 十二红 6 : AAAA 7 红十 7 : 4321 黑十 8 : 6666 444A 10 炸弹 9 奶牌 10
*
* @param TargetPlayer
*            目标牌玩家的牌面
* @param player
*            玩家 的牌面
* @param bl
*            true ：查有没有 调没调压
*
* @return
*/
    public static bool HaveChuP(Dictionary<int, YanBian_Card> TargetCardList, Dictionary<int, YanBian_Card> PlayerCardList, bool bl,
            Dictionary<int, List<YanBian_Card>> res)
    {
        // Fills res with each candidate in PlayerCardList that the branches below allow after
        // TargetCardList, and returns whether any was found. bl picks the mode: true handles only
        // a target of type 8, while false dispatches on every type. The finder order in each
        // branch is the order in which candidates get keys 1, 2, 3.
        bool blResult = false;
        // Clearing first restarts the keys handed out by AddInAutocardMap at 1.
        if (res.Count > 0)
        {
            res.Clear();
        }
        if (bl)
        {
            // An empty target or hand returns false with res left empty.
            if (TargetCardList.Count == 0 || PlayerCardList.Count == 0)
                return blResult;
            int TargetCarType = CarType(TargetCardList);
            if (TargetCarType < 0)
                return blResult;
            // In this mode only a black-ten target yields candidates: higher pairs, then the red
            // tens. Any other type returns false.
            if (TargetCarType == 8)
            {
                int targetCard = -1;
                int targetCardFlag = targetCard;
                foreach (int indexkey in TargetCardList.Keys)
                {
                    targetCard = TargetCardList[indexkey].num;
                    targetCardFlag = targetCard;
                    break;
                }
                if (targetCard == -1)
                    return blResult;
                // The loop runs 15 minus the first number times, testing that number + 1 up to 15;
                // for black tens (num 10) this is 11, 12, 13, 14 and 15.
                for (int i = 0; i < 15 - targetCardFlag; i++)
                {
                    targetCard++;

                    List<YanBian_Card> tempMem1 = GetMemCardType_DuiX(PlayerCardList, targetCard);
                    if (tempMem1.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem1);
                        if (!blResult)
                            blResult = true;
                    }
                }
                List<YanBian_Card> tempMem2 = GetMemCardType_Red(PlayerCardList);
                if (tempMem2.Count > 0)
                {
                    AddInAutocardMap(res, tempMem2);
                    if (!blResult)
                        blResult = true;
                }
            }
            return blResult;
        }
        else
        {

            if (TargetCardList.Count == 0 || PlayerCardList.Count == 0)
                return blResult;
            int TargetCarType = CarType(TargetCardList);
            if (TargetCarType < 0)
                return blResult;
            // A single is followed by any higher single, then every three and four of a kind from
            // 3 to 15, then 44A, red tens and four tens. This branch returns directly.
            if (TargetCarType == 1)
            {
                int targetCard = -1;
                int targetCardFlag = targetCard;
                foreach (int indexkey in TargetCardList.Keys)
                {
                    targetCard = TargetCardList[indexkey].num;
                    targetCardFlag = targetCard;
                    break;
                }
                if (targetCard == -1)
                    return blResult;
                // Example: a target of 13 runs the loop twice, asking for a plain 14 and a plain
                // 15.
                for (int i = 0; i < 15 - targetCardFlag; i++)
                {
                    targetCard++;
                    List<YanBian_Card> tempMem1 = GetMemCardType_O(PlayerCardList, targetCard);
                    if (tempMem1.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem1);
                        if (!blResult)
                            blResult = true;
                    }
                }
                // targetCard resets to 3 and 13 passes cover numbers 3 to 15, regardless of the
                // target's number.
                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem2 = GetMemCardType_Pao(PlayerCardList, targetCard);
                    if (tempMem2.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem2);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem3 = GetMemCardType_Hong(PlayerCardList, targetCard);
                    if (tempMem3.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem3);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                List<YanBian_Card> tempMem4 = GetMemCardType_44A(PlayerCardList);
                if (tempMem4.Count > 0)
                {
                    AddInAutocardMap(res, tempMem4);
                    if (!blResult)
                        blResult = true;
                }
                List<YanBian_Card> tempMem5 = GetMemCardType_Red(PlayerCardList);
                if (tempMem5.Count > 0)
                {
                    AddInAutocardMap(res, tempMem5);
                    if (!blResult)
                        blResult = true;
                }
                List<YanBian_Card> tempMem6 = GetMemCardType_4Ten(PlayerCardList);
                if (tempMem6.Count > 0)
                {
                    AddInAutocardMap(res, tempMem6);
                    if (!blResult)
                        blResult = true;
                }
                return blResult;
            }
            // A pair is followed by higher pairs and then by the same larger combinations checked
            // for a single. This branch has no return; the later type tests do not match, and the
            // method ends at the final return.
            if (TargetCarType == 2)
            {
                int targetCard = -1;
                int targetCardFlag = targetCard;
                foreach (int indexkey in TargetCardList.Keys)
                {
                    targetCard = TargetCardList[indexkey].num;
                    targetCardFlag = targetCard;
                    break;
                }
                if (targetCard == -1)
                    return blResult;
                for (int i = 0; i < 15 - targetCardFlag; i++)
                {
                    targetCard++;
                    // GetMemCardType_DuiX can return one to four cards, and each non-empty result
                    // becomes its own candidate.
                    List<YanBian_Card> tempMem1 = GetMemCardType_DuiX(PlayerCardList, targetCard);
                    if (tempMem1.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem1);
                        if (!blResult)
                            blResult = true;
                    }
                }
                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem2 = GetMemCardType_Pao(PlayerCardList, targetCard);
                    if (tempMem2.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem2);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem3 = GetMemCardType_Hong(PlayerCardList, targetCard);
                    if (tempMem3.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem3);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                List<YanBian_Card> tempMem4 = GetMemCardType_44A(PlayerCardList);
                if (tempMem4.Count > 0)
                {
                    AddInAutocardMap(res, tempMem4);
                    if (!blResult)
                        blResult = true;
                }
                List<YanBian_Card> tempMem5 = GetMemCardType_Red(PlayerCardList);
                if (tempMem5.Count > 0)
                {
                    AddInAutocardMap(res, tempMem5);
                    if (!blResult)
                        blResult = true;
                }
                List<YanBian_Card> tempMem6 = GetMemCardType_4Ten(PlayerCardList);
                if (tempMem6.Count > 0)
                {
                    AddInAutocardMap(res, tempMem6);
                    if (!blResult)
                        blResult = true;
                }
            }
            // For a single run, the start is the lowest num in the target and the length is kept.
            // The break means only the first higher start that completes a run is added. Example:
            // for target 5-6-7, starts 6 to 15 are tried in turn, and the first of 6-7-8, 7-8-9
            // and so on that the hand holds is the one taken.
            if (TargetCarType == 3)
            {
                int targetCard = 100;
                foreach (int indexkey in TargetCardList.Keys)
                {
                    if (TargetCardList[indexkey].num < targetCard)
                        targetCard = TargetCardList[indexkey].num;
                }
                int count = TargetCardList.Count;
                int targetFlag = targetCard;
                for (int i = 0; i < 15 - targetFlag; i++)
                {
                    targetCard++;
                    List<YanBian_Card> tempMem1 = GetMemCardType_Long(PlayerCardList, targetCard, count);
                    if (tempMem1.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem1);
                        if (!blResult)
                            blResult = true;
                        break;
                    }
                }
                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem2 = GetMemCardType_Pao(PlayerCardList, targetCard);
                    if (tempMem2.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem2);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem3 = GetMemCardType_Hong(PlayerCardList, targetCard);
                    if (tempMem3.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem3);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                List<YanBian_Card> tempMem4 = GetMemCardType_44A(PlayerCardList);
                if (tempMem4.Count > 0)
                {
                    AddInAutocardMap(res, tempMem4);
                    if (!blResult)
                        blResult = true;
                }
                List<YanBian_Card> tempMem5 = GetMemCardType_Red(PlayerCardList);
                if (tempMem5.Count > 0)
                {
                    AddInAutocardMap(res, tempMem5);
                    if (!blResult)
                        blResult = true;
                }
                List<YanBian_Card> tempMem6 = GetMemCardType_4Ten(PlayerCardList);
                if (tempMem6.Count > 0)
                {
                    AddInAutocardMap(res, tempMem6);
                    if (!blResult)
                        blResult = true;
                }
            }
            // Follows the single-run case, but with Count / 2 pairs and GetMemCardType_Long_D. The
            // larger combinations checked afterwards leave out three of a kind and 44A.
            if (TargetCarType == 4)
            {
                int targetCard = 100;
                foreach (int indexkey in TargetCardList.Keys)
                {
                    if (TargetCardList[indexkey].num < targetCard)
                        targetCard = TargetCardList[indexkey].num;
                }
                int count = TargetCardList.Count / 2;
                int targetFlag = targetCard;
                for (int i = 0; i < 15 - targetFlag; i++)
                {
                    targetCard++;
                    List<YanBian_Card> tempMem1 = GetMemCardType_Long_D(PlayerCardList, targetCard, count);
                    if (tempMem1.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem1);
                        if (!blResult)
                            blResult = true;
                        break;
                    }
                }
                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem2 = GetMemCardType_Hong(PlayerCardList, targetCard);
                    if (tempMem2.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem2);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                List<YanBian_Card> tempMem5 = GetMemCardType_Red(PlayerCardList);
                if (tempMem5.Count > 0)
                {
                    AddInAutocardMap(res, tempMem5);
                    if (!blResult)
                        blResult = true;
                }
                List<YanBian_Card> tempMem6 = GetMemCardType_4Ten(PlayerCardList);
                if (tempMem6.Count > 0)
                {
                    AddInAutocardMap(res, tempMem6);
                    if (!blResult)
                        blResult = true;
                }
            }
            // Three of a kind is followed by higher three of a kind, then any four of a kind from
            // 3 to 15, 44A and red tens; four tens are not scanned here.
            if (TargetCarType == 5)
            {
                int targetCard = -1;
                int targetCardFlag = targetCard;
                foreach (int indexkey in TargetCardList.Keys)
                {
                    targetCard = TargetCardList[indexkey].num;
                    targetCardFlag = targetCard;
                    break;
                }
                if (targetCard == -1)
                    return blResult;
                for (int i = 0; i < 15 - targetCardFlag; i++)
                {
                    targetCard++;
                    List<YanBian_Card> tempMem1 = GetMemCardType_Pao(PlayerCardList, targetCard);
                    if (tempMem1.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem1);
                        if (!blResult)
                            blResult = true;
                    }
                }
                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem2 = GetMemCardType_Hong(PlayerCardList, targetCard);
                    if (tempMem2.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem2);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                List<YanBian_Card> tempMem5 = GetMemCardType_44A(PlayerCardList);
                if (tempMem5.Count > 0)
                {
                    AddInAutocardMap(res, tempMem5);
                    if (!blResult)
                        blResult = true;
                }
                List<YanBian_Card> tempMem6 = GetMemCardType_Red(PlayerCardList);
                if (tempMem6.Count > 0)
                {
                    AddInAutocardMap(res, tempMem6);
                    if (!blResult)
                        blResult = true;
                }
            }
            // 44A is followed only by four of a kind from 3 to 15 and by the red tens.
            if (TargetCarType == 10)
            {

                int targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem3 = GetMemCardType_Hong(PlayerCardList, targetCard);
                    if (tempMem3.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem3);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                List<YanBian_Card> tempMem5 = GetMemCardType_Red(PlayerCardList);
                if (tempMem5.Count > 0)
                {
                    AddInAutocardMap(res, tempMem5);
                    if (!blResult)
                        blResult = true;
                }
            }
            // Four of a kind is followed by a higher four of a kind, then the red tens.
            if (TargetCarType == 6)
            {
                int targetCard = -1;
                int targetCardFlag = targetCard;
                foreach (int indexkey in TargetCardList.Keys)
                {
                    targetCard = TargetCardList[indexkey].num;
                    targetCardFlag = targetCard;
                    break;
                }
                if (targetCard == -1)
                    return blResult;
                for (int i = 0; i < 15 - targetCardFlag; i++)
                {
                    targetCard++;
                    List<YanBian_Card> tempMem2 = GetMemCardType_Hong(PlayerCardList, targetCard);
                    if (tempMem2.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem2);
                        if (!blResult)
                            blResult = true;
                    }
                }
                List<YanBian_Card> tempMem5 = GetMemCardType_Red(PlayerCardList);
                if (tempMem5.Count > 0)
                {
                    AddInAutocardMap(res, tempMem5);
                    if (!blResult)
                        blResult = true;
                }
            }
            // Red tens are followed only by black tens.
            if (TargetCarType == 7)
            {

                List<YanBian_Card> tempMem7 = GetMemCardType_Black(PlayerCardList);
                if (tempMem7.Count > 0)
                {
                    AddInAutocardMap(res, tempMem7);
                    if (!blResult)
                        blResult = true;
                }
            }
            // In this mode black tens are followed by higher pairs, red tens, every three and four
            // of a kind, 44A and four tens.
            if (TargetCarType == 8)
            {
                int targetCard = -1;
                int targetCardFlag = targetCard;
                foreach (int indexkey in TargetCardList.Keys)
                {
                    targetCard = TargetCardList[indexkey].num;
                    targetCardFlag = targetCard;
                    break;
                }
                if (targetCard == -1)
                    return blResult;
                for (int i = 0; i < 15 - targetCardFlag; i++)
                {
                    targetCard++;
                    List<YanBian_Card> tempMem0 = GetMemCardType_DuiX(PlayerCardList, targetCard);
                    if (tempMem0.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem0);
                        if (!blResult)
                            blResult = true;
                    }
                }
                List<YanBian_Card> tempMem1 = GetMemCardType_Red(PlayerCardList);
                if (tempMem1.Count > 0)
                {
                    AddInAutocardMap(res, tempMem1);
                    if (!blResult)
                        blResult = true;
                }

                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem2 = GetMemCardType_Pao(PlayerCardList, targetCard);
                    if (tempMem2.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem2);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                targetCard = 3;
                for (int i = 0; i < 13; i++)
                {
                    List<YanBian_Card> tempMem3 = GetMemCardType_Hong(PlayerCardList, targetCard);
                    if (tempMem3.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem3);
                        if (!blResult)
                            blResult = true;
                    }
                    targetCard++;
                }
                List<YanBian_Card> tempMem4 = GetMemCardType_44A(PlayerCardList);
                if (tempMem4.Count > 0)
                {
                    AddInAutocardMap(res, tempMem4);
                    if (!blResult)
                        blResult = true;
                }
                List<YanBian_Card> tempMem6 = GetMemCardType_4Ten(PlayerCardList);
                if (tempMem6.Count > 0)
                {
                    AddInAutocardMap(res, tempMem6);
                    if (!blResult)
                        blResult = true;
                }
            }
            // Four tens are followed only by a four of a kind above the target's number, which is
            // 11 through 15 when the target is tens.
            if (TargetCarType == 9)
            {
                int targetCard = -1;
                int targetCardFlag = targetCard;
                foreach (int indexkey in TargetCardList.Keys)
                {
                    targetCard = TargetCardList[indexkey].num;
                    targetCardFlag = targetCard;
                    break;
                }
                if (targetCard == -1)
                    return blResult;
                for (int i = 0; i < 15 - targetCardFlag; i++)
                {
                    targetCard++;
                    List<YanBian_Card> tempMem3 = GetMemCardType_Hong(PlayerCardList, targetCard);
                    if (tempMem3.Count > 0)
                    {
                        AddInAutocardMap(res, tempMem3);
                        if (!blResult)
                            blResult = true;
                    }
                }
            }
            // Every branch except the single one ends here; type 0 matches no branch and returns
            // false with res empty.
            return blResult;
        }
    }
    /**
* 获取 牌面的4带10 的Map对象 Map对象的key 以 单牌的数字作为value 10 存放的每对牌的 数字该牌的颜色
*
* @param mem
*/
    public static void GetMemCardType_4Ten_M(Dictionary<int, YanBian_Card> CardMapCopy,
            Dictionary<int, YanBian_Card> theM)
    {
        // Copies the finder's list into theM under keys 0, 1, 2 and on. theM must not already hold
        // those keys, or Dictionary.Add throws; GetCardTyps_X passes a new map each time.
        List<YanBian_Card> resultMem = GetMemCardType_4Ten(CardMapCopy);
        int key = 0;
        for (int i = 0; i < resultMem.Count; i++)
        {
            theM.Add(key, resultMem[i]);
            key++;
        }
    }
    public static void GetMemCardType_Red_M(Dictionary<int, YanBian_Card> CardMapCopy, Dictionary<int, YanBian_Card> theM)
    {
        // Same copy pattern as GetMemCardType_4Ten_M, over the red tens.
        List<YanBian_Card> list = GetMemCardType_Red(CardMapCopy);
        int key = 0;
        for (int i = 0; i < list.Count; i++)
        {
            theM.Add(key, list[i]);
            key++;
        }
    }
    public static void GetMemCardType_Black_M(Dictionary<int, YanBian_Card> CardMapCopy, Dictionary<int, YanBian_Card> theM)
    {
        // Same copy pattern, over the black tens.
        List<YanBian_Card> list = GetMemCardType_Black(CardMapCopy);
        int key = 0;
        for (int i = 0; i < list.Count; i++)
        {
            theM.Add(key, list[i]);
            key++;
        }
    }
    /**
* 获取 牌面的44A 的Map对象 Map对象的key 以 单牌的数字作为value 10 存放的每对牌的 数字该牌的颜色
*
* @param mem
*/
    public static void GetMemCardType_44A_M(Dictionary<int, YanBian_Card> CardMapCopy, Dictionary<int, YanBian_Card> theM)
    {
        // Same copy pattern, over the 44A finder; theM receives three cards or none.
        List<YanBian_Card> tempResult = GetMemCardType_44A(CardMapCopy);
        int key = 0;
        for (int i = 0; i < tempResult.Count; i++)
        {
            theM.Add(key, tempResult[i]);
            key++;
        }
    }
    /**
* 获取 牌面的烘 的Map对象 Map对象的key 以 单牌的数字作为value 1~15 存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
*/
    public static void GetMemCardType_Hong_M(Dictionary<int, YanBian_Card> CardMapCopy, int theNum,
            Dictionary<int, YanBian_Card> theM)
    {
        // Same copy pattern, over the four cards of theNum chosen by GetMemCardType_Hong.
        List<YanBian_Card> tempMem4_DX = GetMemCardType_Hong(CardMapCopy, theNum);
        int key = 0;
        for (int i = 0; i < tempMem4_DX.Count; i++)
        {
            theM.Add(key, tempMem4_DX[i]);
            key++;
        }
    }
    /**
* 获取 牌面的炮 的Map对象 Map对象的key 以 单牌的数字作为value 1~15 炮存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
*/
    public static void GetMemCardType_Pao_M(Dictionary<int, YanBian_Card> CardMapCopy, int theNum,
            Dictionary<int, YanBian_Card> theM)
    {
        // Same copy pattern, over the three cards of theNum chosen by GetMemCardType_Pao.
        List<YanBian_Card> tempMem3_DX = GetMemCardType_Pao(CardMapCopy, theNum);
        int key = 0;
        for (int i = 0; i < tempMem3_DX.Count; i++)
        {
            theM.Add(key, tempMem3_DX[i]);
            key++;
        }
    }
    /**
* 获取 牌面的双长牌 的Map对象 Map对象的key 是以 单牌的数字作为value 1~15 双长牌存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
* @param count
* 对子的个数 不是牌的个数
*/
    public static void GetMemCardType_Long_D_M(Dictionary<int, YanBian_Card> CardMapCopy, int theNum, int count,
            Dictionary<int, YanBian_Card> theM)
    {
        // Same copy pattern, over a pair run; count is the number of pairs.
        List<YanBian_Card> tempMem4_DX = GetMemCardType_Long_D(CardMapCopy, theNum, count);
        int key = 0;
        for (int i = 0; i < tempMem4_DX.Count; i++)
        {
            theM.Add(key, tempMem4_DX[i]);
            key++;
        }
    }
    /**
* 获取 牌面的对子 的Map对象 Map对象的key 是以 单牌的数字作为value 1~15 对子存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
*/
    public static void GetMemCardType_DuiX_M(Dictionary<int, YanBian_Card> CardMapCopy, int theNum,
            Dictionary<int, YanBian_Card> theM)
    {
        // Same copy pattern, over the one to four cards GetMemCardType_DuiX returns for theNum.
        List<YanBian_Card> tempMem2_DX = GetMemCardType_DuiX(CardMapCopy, theNum);
        int key = 0;
        for (int i = 0; i < tempMem2_DX.Count; i++)
        {
            theM.Add(key, tempMem2_DX[i]);
            key++;
        }
    }
    /**
* 获取 牌面的长牌 的Map对象 Map对象的key 是以 单牌的数字作为value 1~15 长牌存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
* @param count
*/
    public static void GetMemCardType_Long_M(Dictionary<int, YanBian_Card> CardMapCopy, int theNum, int count,
            Dictionary<int, YanBian_Card> theM)
    {
        // Same copy pattern, over a single run of count cards starting at theNum.
        List<YanBian_Card> tempMem4_DX = GetMemCardType_Long(CardMapCopy, theNum, count);
        int key = 0;
        for (int i = 0; i < tempMem4_DX.Count; i++)
        {
            theM.Add(key, tempMem4_DX[i]);
            key++;
        }
    }
    /**
* 获取 牌面的单牌 的Map对象 Map对象的key 以 单牌的数字作为value 1~15 存放的每对牌的 数字该牌的颜色
*
* @param mem
* @param theNum
*/
    public static void GetMemCardType_O_M(Dictionary<int, YanBian_Card> CardMapCopy, int theNum,
            Dictionary<int, YanBian_Card> theM)
    {
        // Same copy pattern, over at most one plain card of theNum.
        List<YanBian_Card> tempMem = GetMemCardType_O(CardMapCopy, theNum);
        int key = 0;
        for (int i = 0; i < tempMem.Count; i++)
        {
            theM.Add(key, tempMem[i]);
            key++;
        }
    }
    /**
* 从 牌中找到 相应的牌 并 从牌中 删除
*
* @param CardList
* @param theM
* @return
*/
    public static void RemoveFromMap(Dictionary<int, YanBian_Card> CardMapCopy, Dictionary<int, YanBian_Card> theM)
    {
        // For each card in theM, deletes from CardMapCopy the first card met with the same num and
        // type. Matching uses those two fields, so with duplicates any equal card may be the one
        // removed; a card of theM with no match is passed over.
        if (theM.Count > 0)
        {
            foreach (int indexKey in theM.Keys)
            {
                foreach (int index in CardMapCopy.Keys)
                {
                    if (CardMapCopy[index].num == theM[indexKey].num && CardMapCopy[index].type == theM[indexKey].type)
                    {
                        CardMapCopy.Remove(index);
                        // The break leaves the enumeration of CardMapCopy.Keys right after Remove,
                        // before it could advance over the changed map, and also limits each entry
                        // of theM to one removal.
                        break;
                    }
                }
            }
        }
    }
    /**
* 将 牌中的 牌型 以 下标为key 存储到 map 中 取牌数小的情况
*
* @param mapCopy
* @return
*/
    public static void GetCardTyps_X(Dictionary<int, YanBian_Card> CardMapCopyX, Dictionary<int, List<YanBian_Card>> res)
    {
        // Breaks a hand into combinations in a fixed order: four tens (9), red tens (7), black
        // tens (8), 44A (10), four of a kind (6), three of a kind (5), pair runs (4), pairs (2),
        // single runs (3), singles (1). Each hit goes into res under its type number, and its
        // cards are removed from the working map. Later searches therefore see only what is left,
        // and earlier types win. Removals act on this new map, so the caller's CardMapCopyX keeps
        // its entries.
        Dictionary<int, YanBian_Card> CardMapCopy = new Dictionary<int, YanBian_Card>();
        foreach (int keyIndex in CardMapCopyX.Keys)
        {
            CardMapCopy.Add(keyIndex, CardMapCopyX[keyIndex]);
        }

        Dictionary<int, YanBian_Card> theM = new Dictionary<int, YanBian_Card>();
        GetMemCardType_4Ten_M(CardMapCopy, theM);
        if (theM.Count > 0)
        {
            List<YanBian_Card> listM = new List<YanBian_Card>();

            foreach (int keyM in theM.Keys)
            {
                listM.Add(theM[keyM]);
            }
            // Keys 9, 7, 8 and 10 are added with Dictionary.Add, which throws if the caller's res
            // already holds them; SendCardSS passes an empty map.
            res.Add(9, listM);
            RemoveFromMap(CardMapCopy, theM);
        }
        Dictionary<int, YanBian_Card> theM1 = new Dictionary<int, YanBian_Card>();
        GetMemCardType_Red_M(CardMapCopy, theM1);
        if (theM1.Count > 0)
        {
            List<YanBian_Card> listM = new List<YanBian_Card>();

            foreach (int keyM in theM1.Keys)
            {
                listM.Add(theM1[keyM]);
            }
            res.Add(7, listM);
            RemoveFromMap(CardMapCopy, theM1);
        }
        Dictionary<int, YanBian_Card> theM2 = new Dictionary<int, YanBian_Card>();
        GetMemCardType_Black_M(CardMapCopy, theM2);
        if (theM2.Count > 0)
        {
            List<YanBian_Card> listM = new List<YanBian_Card>();

            foreach (int keyM in theM2.Keys)
            {
                listM.Add(theM2[keyM]);
            }
            res.Add(8, listM);
            RemoveFromMap(CardMapCopy, theM2);
        }
        // check lists the numbers dropped from the scan list before the run searches; it only ever
        // receives 15.
        List<int> check = new List<int>();
        Dictionary<int, YanBian_Card> theM3 = new Dictionary<int, YanBian_Card>();
        GetMemCardType_44A_M(CardMapCopy, theM3);
        if (theM3.Count > 0)
        {
            List<YanBian_Card> listM = new List<YanBian_Card>();

            foreach (int keyM in theM3.Keys)
            {
                listM.Add(theM3[keyM]);
            }
            res.Add(10, listM);
            RemoveFromMap(CardMapCopy, theM3);
        }
        // theCount holds the numbers 3 through 15 scanned for same-number combinations. No loop
        // here scans numbers below 3, so such cards are placed only if an earlier fixed search
        // took them.
        List<int> theCount = new List<int>();
        theCount.Add(3);
        theCount.Add(4);
        theCount.Add(5);
        theCount.Add(6);
        theCount.Add(7);
        theCount.Add(8);
        theCount.Add(9);
        theCount.Add(10);
        theCount.Add(11);
        theCount.Add(12);
        theCount.Add(13);
        theCount.Add(14);
        theCount.Add(15);
        for (int i = 0; i < theCount.Count; i++)
        {
            Dictionary<int, YanBian_Card> theM4 = new Dictionary<int, YanBian_Card>();
            GetMemCardType_Hong_M(CardMapCopy, theCount[i], theM4);
            // One list per type: the first hit creates res[6], and later hits are appended to it,
            // so res[6] can hold several four-card groups back to back.
            if (res.ContainsKey(6))
            {
                List<YanBian_Card> newM = res[6];
                if (theM4.Count > 0)
                {

                    foreach (int key in theM4.Keys)
                    {
                        newM.Add(theM4[key]);
                    }
                    RemoveFromMap(CardMapCopy, theM4);
                }
            }
            else if (theM4.Count > 0)
            {
                List<YanBian_Card> newM = new List<YanBian_Card>();
                foreach (int key in theM4.Keys)
                {
                    newM.Add(theM4[key]);
                }
                res.Add(6, newM);
                RemoveFromMap(CardMapCopy, theM4);
            }
        }
        // Accumulates into res[5] the same way. Because this runs after the four-card search, a
        // number that already gave up four cards has nothing left here.
        for (int i = 0; i < theCount.Count; i++)
        {
            Dictionary<int, YanBian_Card> theM5 = new Dictionary<int, YanBian_Card>();
            GetMemCardType_Pao_M(CardMapCopy, theCount[i], theM5);
            if (res.ContainsKey(5))
            {
                List<YanBian_Card> newM = res[5];
                if (theM5.Count > 0)
                {

                    foreach (int key in theM5.Keys)
                    {
                        newM.Add(theM5[key]);
                    }
                    RemoveFromMap(CardMapCopy, theM5);
                }
            }
            else if (theM5.Count > 0)
            {
                List<YanBian_Card> newM = new List<YanBian_Card>();
                foreach (int key in theM5.Keys)
                {
                    newM.Add(theM5[key]);
                }
                res.Add(5, newM);
                RemoveFromMap(CardMapCopy, theM5);
            }
        }
        // Runs cannot pass 14, so 15 leaves the list for the two run searches and is added back
        // for the pair and single scans.
        check.Add(15);
        for (int i = 0; i < check.Count; i++)
        {
            theCount.Remove(check[i]);
        }
        // Pair runs: theCount now holds twelve numbers, 3 to 14. For each start, count begins at
        // 12 and drops by one over ten tries down to 3, so longer runs are tried first, and
        // GetMemCardType_Long_D refuses any that would end above 14. checkTemp stops the outer
        // loop after start 12, the last start with room for three numbers.
        int checkTemp = 0;
        for (int i = 0; i < theCount.Count; i++)
        {
            int count = theCount.Count;
            for (int ia = 0; ia < theCount.Count - 3 + 1; ia++)
            {
                Dictionary<int, YanBian_Card> theM7 = new Dictionary<int, YanBian_Card>();
                GetMemCardType_Long_D_M(CardMapCopy, theCount[i], count, theM7);
                if (res.ContainsKey(4))
                {
                    List<YanBian_Card> newM = res[4];
                    if (theM7.Count > 0)
                    {

                        foreach (int key in theM7.Keys)
                        {
                            newM.Add(theM7[key]);
                        }
                        RemoveFromMap(CardMapCopy, theM7);
                    }
                }
                else if (theM7.Count > 0)
                {
                    List<YanBian_Card> newM = new List<YanBian_Card>();
                    foreach (int key in theM7.Keys)
                    {
                        newM.Add(theM7[key]);
                    }
                    res.Add(4, newM);
                    RemoveFromMap(CardMapCopy, theM7);
                }
                // Example at start 5: counts 12 and 11 would end at 16 and 15 and are refused, so
                // the first possible run is 5 to 14 with count 10.
                count--;
            }
            checkTemp++;
            if (checkTemp > theCount.Count - 3)
                break;
        }
        // Pairs are scanned over 3 to 15 again.
        theCount.Add(15);
        for (int i = 0; i < theCount.Count; i++)
        {
            Dictionary<int, YanBian_Card> theM9 = new Dictionary<int, YanBian_Card>();
            // Each number yields at most one pair entry per pass, holding one to four cards as
            // GetMemCardType_DuiX allows.
            GetMemCardType_DuiX_M(CardMapCopy, theCount[i], theM9);
            if (res.ContainsKey(2))
            {
                List<YanBian_Card> newM = res[2];
                if (theM9.Count > 0)
                {

                    foreach (int key in theM9.Keys)
                    {
                        newM.Add(theM9[key]);
                    }
                    RemoveFromMap(CardMapCopy, theM9);
                }
            }
            else if (theM9.Count > 0)
            {
                List<YanBian_Card> newM = new List<YanBian_Card>();
                foreach (int key in theM9.Keys)
                {
                    newM.Add(theM9[key]);
                }
                res.Add(2, newM);
                RemoveFromMap(CardMapCopy, theM9);
            }
        }
        // Single runs reuse the start and length schedule of the pair runs, with count meaning
        // cards instead of pairs; start 3 first tries twelve singles, 3 to 14.
        theCount.Remove(15);
        checkTemp = 0;
        for (int i = 0; i < theCount.Count; i++)
        {
            int count = theCount.Count;
            for (int ia = 0; ia < theCount.Count - 3 + 1; ia++)
            {
                Dictionary<int, YanBian_Card> theM8 = new Dictionary<int, YanBian_Card>();
                GetMemCardType_Long_M(CardMapCopy, theCount[i], count, theM8);
                if (res.ContainsKey(3))
                {
                    List<YanBian_Card> newM = res[3];
                    if (theM8.Count > 0)
                    {

                        foreach (int key in theM8.Keys)
                        {
                            newM.Add(theM8[key]);
                        }
                        RemoveFromMap(CardMapCopy, theM8);
                    }
                }
                else if (theM8.Count > 0)
                {
                    List<YanBian_Card> newM = new List<YanBian_Card>();
                    foreach (int key in theM8.Keys)
                    {
                        newM.Add(theM8[key]);
                    }
                    res.Add(3, newM);
                    RemoveFromMap(CardMapCopy, theM8);
                }
                count--;
            }
            checkTemp++;
            if (checkTemp > theCount.Count - 3)
                break;
        }
        // Leftover cards are taken one per number from 3 to 15. Each GetMemCardType_O call yields
        // at most one card, so a number with several plain cards left adds only one, and flagged
        // cards are never taken here.
        theCount.Add(15);
        for (int i = 0; i < theCount.Count; i++)
        {
            Dictionary<int, YanBian_Card> theM6 = new Dictionary<int, YanBian_Card>();
            GetMemCardType_O_M(CardMapCopy, theCount[i], theM6);
            if (res.ContainsKey(1))
            {
                List<YanBian_Card> newM = res[1];
                if (theM6.Count > 0)
                {

                    foreach (int key in theM6.Keys)
                    {
                        newM.Add(theM6[key]);
                    }
                    RemoveFromMap(CardMapCopy, theM6);
                }
            }
            else if (theM6.Count > 0)
            {
                List<YanBian_Card> newM = new List<YanBian_Card>();
                foreach (int key in theM6.Keys)
                {
                    newM.Add(theM6[key]);
                }
                res.Add(1, newM);
                RemoveFromMap(CardMapCopy, theM6);
            }
        }
    }

    /// <summary>
    /// 扣牌
    /// </summary>
    /// <param name="CardMapCopyX"></param>
    /// <returns></returns>
    public static List<YanBian_Card> SendCardSS(Dictionary<int, YanBian_Card> CardMapCopyX)
    {
        // Turns a hand into one ordered list. It breaks the hand down with GetCardTyps_X, folds
        // black tens into pairs, then emits the types in the order 9, 7, 6, 10, 5, 8, 2, 4, 3, 1.
        List<YanBian_Card> result = new List<YanBian_Card>();
        Dictionary<int, List<YanBian_Card>> res = new Dictionary<int, List<YanBian_Card>>();
        GetCardTyps_X(CardMapCopyX, res);
        // Black tens are appended to the pair list, or become it when there are no pairs, and key
        // 8 is removed. By the ordering step key 8 is absent, and those tens come out with the
        // pairs.
        if (res.ContainsKey(8))
        {
            List<YanBian_Card> heic = res[8];
            if (res.ContainsKey(2))
            {
                List<YanBian_Card> duizi = res[2];
                for (int i = 0; i < heic.Count; i++)
                {
                    duizi.Add(heic[i]);
                }
            }
            else
            {
                res.Add(2, heic);
            }
            res.Remove(8);
        }
        if (res.Count > 0)
        {
            List<int> addarr = new List<int>();
            addarr.Add(9);
            addarr.Add(7);
            addarr.Add(6);
            addarr.Add(10);
            addarr.Add(5);
            addarr.Add(8);
            addarr.Add(2);
            addarr.Add(4);
            addarr.Add(3);
            addarr.Add(1);
            for (int i = 0; i < addarr.Count; i++)
            {
                if (res.ContainsKey(addarr[i]))
                {
                    List<YanBian_Card> tempArr = res[addarr[i]];

                    // Types 9 and 7 keep their list order; the others are re-sorted by num from
                    // high to low.
                    if (addarr[i] == 1 || addarr[i] == 3 || addarr[i] == 4 || addarr[i] == 2 || addarr[i] == 5 || addarr[i] == 6 || addarr[i] == 10)
                    {
                        List<YanBian_Card> tempArr2 = new List<YanBian_Card>();
                        if (tempArr != null && tempArr.Count > 0)
                        {
                            // j only counts thirteen passes, while v goes 15, 14 down to 3 and
                            // each pass copies the cards with that num, keeping their relative
                            // order. Cards with num outside 3 to 15 are left out of these types.
                            // Example: singles 4, 14, 7 come out as 14, 7, 4.
                            int v = 15;
                            for (int j = 3; j < 16; j++)
                            {
                                for (int ix = 0; ix < tempArr.Count; ix++)
                                {
                                    if (tempArr[ix].num == v)
                                    {
                                        tempArr2.Add(tempArr[ix]);
                                    }
                                }
                                v--;
                            }
                        }
                        if (tempArr2.Count > 0)
                        {
                            for (int j = 0; j < tempArr2.Count; j++)
                            {
                                result.Add(tempArr2[j]);
                            }
                        }

                    }
                    else
                    {
                        if (tempArr != null && tempArr.Count > 0)
                        {
                            for (int j = 0; j < tempArr.Count; j++)
                            {
                                result.Add(tempArr[j]);
                            }
                        }

                    }
                }
            }

        }
        // When no combination is found, the result is an empty list.
        return result;
    }
}
