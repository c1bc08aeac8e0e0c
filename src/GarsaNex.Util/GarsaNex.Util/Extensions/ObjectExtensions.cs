/*
 * Converts any object to its string form, giving an empty string for null.
 */
namespace GarsaNex.Util.Extensions;

public static class ObjectExtensions
{
    public static string FromObject(this object obj)
        => obj?.ToString() ?? string.Empty;
}
