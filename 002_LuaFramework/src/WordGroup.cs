/*
 * Wraps a list of words with add, count and indexed read; GetWord throws for any index outside 0
 * to Count() - 1.
 */
using System.Collections.Generic;

class WordGroup
{
    private List<string> groupList;

    public WordGroup()
    {
        groupList = new List<string>();
    }

	public void Add(string word)
	{
	    groupList.Add(word);
	}

	public int Count()
	{
	    return groupList.Count;
	}

	public string GetWord(int index)
    {
        return groupList[index];
    }

}
