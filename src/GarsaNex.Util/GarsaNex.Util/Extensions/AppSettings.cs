/*
 * Builds one process-wide configuration from appsettings.json, found in the working or parent
 * directory, plus environment variables, and reads values by key.
 */
using System.Linq;
using System.IO;
using Microsoft.Extensions.Configuration;

namespace GarsaNex.Util.Extensions;

public static class AppSettings
{
    private const string FileName = "appsettings.json";
    public static IConfiguration Configuration { get; }

    static AppSettings()
    {
        var baseDir = Directory.GetCurrentDirectory();
        var parentDir = Directory.GetParent(baseDir)?.FullName;
        var searchDirs = new[] { baseDir, parentDir };

        // The working directory is checked first; a null parent (at a root) is skipped, and
        // finding neither fails type initialization.
        var basePath = searchDirs
            .FirstOrDefault(x => x != null && File.Exists(Path.Combine(x, FileName)))
            ?? throw new FileNotFoundException($"未找到“{FileName}”文件，已查找：{baseDir}、{parentDir}", FileName);

        // Environment variables come last, so they override matching JSON keys.
        Configuration = new ConfigurationBuilder()
            .SetBasePath(basePath)
            .AddJsonFile(FileName, optional: false, reloadOnChange: true)
            .AddEnvironmentVariables()
            .Build();
    }

    /// <summary>
    /// Value is null for a missing key.
    /// </summary>
    public static string GetValue(string sectionName)
        => Configuration.GetSection(sectionName).Value.FromObject();

}
