/*
 * Checks that AppSettings.GetValue reads a JSON file in the parent directory, prefers a matching
 * environment variable, and returns an empty string for missing keys.
 */
using System;
using System.IO;
using GarsaNex.Util.Extensions;
using Xunit;

namespace GarsaNex.Util.Tests;

public class AppSettingsTests
{
    [Fact]
    public void GetValue_ReadsParentFile_EnvironmentOverrides()
    {
        File.WriteAllText(Path.Combine("..", "appsettings.json"), "{\"App\":{\"Name\":\"file\",\"Mode\":\"file\"}}");
        // The test expects the double underscore in App__Mode to supply the App:Mode key.
        Environment.SetEnvironmentVariable("App__Mode", "env");

        Assert.Equal("file", AppSettings.GetValue("App:Name"));
        Assert.Equal("env", AppSettings.GetValue("App:Mode"));
        Assert.Equal("", AppSettings.GetValue("App:Missing"));
    }
}
