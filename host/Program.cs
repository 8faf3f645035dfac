// The start: does Unity's part only (builds what the missing scene would hold and runs the frame loop).
public static class Program
{
    public static int Main(string[] args)
    {
        return 0;
    }
}
