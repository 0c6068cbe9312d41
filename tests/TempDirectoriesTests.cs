/*
 * Checks that SetupTempDirectories finds the TEMP directory only when it exists: an existing path,
 * with its trailing separator trimmed, gives one entry, and a random missing subdirectory gives
 * none.
 */
using System;
using System.IO;
using DeleteMe;
using Xunit;

public class TempDirectoriesTests
{
    [Fact]
    public void FindsTempOnlyWhenItExists()
    {
        var dir = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
        Environment.SetEnvironmentVariable("TEMP", dir);
        var found = new SetupTempDirectories();
        Assert.Equal(1, found.Count());
        Assert.Equal(dir, found.Get(0));

        Environment.SetEnvironmentVariable("TEMP", Path.Combine(dir, Guid.NewGuid().ToString()));
        Assert.Equal(0, new SetupTempDirectories().Count());
    }
}
