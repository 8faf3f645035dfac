using System.Collections.Generic;

/// <summary>
/// Plain holder of the game's global state, beside PlayerData; the lists start empty.
/// </summary>
public class GlobalData : IGlobalData
{
    public List<TheDispClass> theIocEventList { get; set; } = new List<TheDispClass>();
    public List<LoginSever_Data> TheSeverList { get; set; } = new List<LoginSever_Data>();
    public List<CharList_S_C_Data> TheCharList { get; set; } = new List<CharList_S_C_Data>();
    public string SceneName { get; set; }
    public string SceneBGTextureName { get; set; }
    public CharList_S_C_Data currentChar { get; set; }
    public List<FunEndClass> LoadingViewFunList { get; set; } = new List<FunEndClass>();
    public AStarData[,] ArryBoxCell_Game_01 { get; set; }
    public bool AStarArryLoaded { get; set; }
}
