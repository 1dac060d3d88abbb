/*
 * Redirects console output, runs Bin.Main with three clip names, and compares every printed line
 * of frame state and trash counts exactly.
 */
using System;
using System.IO;
using Xunit;

public class ShaftManagerTests
{
    [Fact]
    public void ClipsRunTheCycleFromOpenToFold()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Bin.Main(new[] { "DropGarbage", "PickGarbage", "PickGarbage" });
        Assert.Equal("DropGarbage: Pick, picked 1, dropped 0\nPickGarbage: drop, picked 0, dropped 1\nPickGarbage: fold, picked 0, dropped 1\n", output.ToString());
    }
}
