/// <summary>
/// Starts the program compiled from Small Basic.
/// </summary>
internal static class Program
{
    private static void Main()
    {
        _SmallBasicProgram._Main();
    }
}
