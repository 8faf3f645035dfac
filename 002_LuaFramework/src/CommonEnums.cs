/// <summary>
/// Small enums listing tip styles, tween targets and add/jian choices.
/// </summary>
public enum TipType
{
    Cirl,
    Normal,
}

public enum TweenType
{
    alpha,
    position,
    color,
    volume,
    rotation,
    scale,
    height,
    width,
}

public enum theADD_Jian_Type
{
    add,
    jian,
}
