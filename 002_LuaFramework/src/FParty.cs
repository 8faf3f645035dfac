using System.Collections.Generic;

/// <summary>
/// The fighters of an encounter. NPCData numbers its fighters 1 to 99, so an encounter id holds up to
/// three of them as two-digit groups, the first fighter highest: 48 is fighter 48 alone, 4848 two of
/// them, 594851 fighters 59, 48 and 51. A zero group is no fighter.
/// </summary>
public static class FParty {
	public static int[] getArray(int npcId) {
		List<int> party = new List<int>();
		for (int div = 10000; div > 0; div /= 100) {
			int id = npcId / div % 100;
			if (id != 0) party.Add(id);
		}
		return party.ToArray();
	}
}
