using UnityEngine;

/// <summary>
/// The game's state on "GameManager": the encounter and party of the next fight, the player's name,
/// portrait and sect, the fight's outcome, and the player's progress, kept in PlayerPrefs as the
/// other screens keep theirs (experience "g_exp", level "g_level", learned skills "g_skill&lt;n&gt;",
/// fight clears "g_clear&lt;npc&gt;").
/// </summary>
public class GameMgrSc : MonoBehaviour {
	public int curNPC;
	public int friend_id1;
	public int friend_id2;
	public string labActorName;
	public int headId;
	public int BiShaKill;
	public int game_menpai;
	public int fightJieguo;
	public string fightEnd_StrExp;
	public string fightEnd_StrGlod;
	public string fightEnd_StrItem;

	float game_exp;

	void Awake() {
		game_exp = PlayerPrefs.GetFloat("g_exp", 0f);
	}

	public int GetGame_level() {
		return PlayerPrefs.GetInt("g_level", 0);
	}

	/// <summary>
	/// Skills 1 and 2 are learned apart from the sect's.
	/// </summary>
	public bool getGameSkill(int id) {
		return PlayerPrefs.GetInt("g_skill" + id, 0) > 0;
	}

	/// <summary>
	/// How many times the fight against this NPC has been won.
	/// </summary>
	public int getFightClearNum(int npcId) {
		return PlayerPrefs.GetInt("g_clear" + npcId, 0);
	}

	public float GetGameExp() {
		return game_exp;
	}

	public void AddGameExp(int exp) {
		game_exp += exp;
	}

	/// <summary>
	/// Experience changes stay in memory until saved.
	/// </summary>
	public void SaveExpData() {
		PlayerPrefs.SetFloat("g_exp", game_exp);
	}

	/// <summary>
	/// Plays clip name of the Audios bundle bund (MyGlobel.LoadAudio) as the background music, on this
	/// object's AudioSource.
	/// </summary>
	public void SetMapBackMusic(string bund, string name, bool loop, int volume) {
		AudioClip clip = MyGlobel.LoadAudio(bund, name);
		if (clip == null) {
			Debug.LogWarning("Music not found: " + bund + "/" + name);
			return;
		}
		AudioSource source = GetComponent<AudioSource>();
		if (source == null) source = gameObject.AddComponent<AudioSource>();
		source.clip = clip;
		source.loop = loop;
		source.volume = volume;
		source.Play();
	}
}
