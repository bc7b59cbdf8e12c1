using System;

/// <summary>
/// <c>ex.PrintException()</c> as the adapter calls it: prints through Utility.PrintException.
/// </summary>
public static class ExceptionExtensions
{
    public static void PrintException(this Exception e)
    {
        Utility.PrintException(e);
    }
}
