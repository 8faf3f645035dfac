/// <summary>
/// One card of a hand as YB_CardManager reads it: num is the rank (3..13, 14 = A, 15 = 2), type the suit
/// (1..4; 2 and 3 red, 1 and 4 black, as in HongShiCardInfo), liang a shown card and jiu a card marked jiu.
/// </summary>
public class YanBian_Card
{
    public int num;
    public int type;
    public bool liang;
    public bool jiu;
}
