using System.Collections.Generic;

/// <summary>
/// One cell of a config table: its text (a number as written), and for a list cell its items as text.
/// </summary>
public class MyJsonData
{
    public string theString;
    public List<string> stringList;
}
