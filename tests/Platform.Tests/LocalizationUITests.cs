/*
 * Checks that LocalizationUI.GetAllTranslatables returns one entry per public static ITranslatable
 * property, sorted, with each key equal to its property name. Every call must return the same list
 * object, so the list is built once and then reused.
 */
using System.Linq;
using System.Reflection;
using dalnefen.Toolkit14;
using Xunit;

namespace WhisperUI.Tests;

public class LocalizationUITests
{
    [Fact]
    public void GetAllTranslatables_ReturnsEveryTranslatableSortedByKeyOnce()
    {
        var expected = typeof(LocalizationUI).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(ITranslatable))
            .Select(p => p.Name).OrderBy(k => k).ToArray();

        var all = LocalizationUI.GetAllTranslatables();

        Assert.Equal(expected, all.Select(t => t.Key).ToArray());
        Assert.Contains(all, t => t.Key == "AIPhotoOps_Ready");   // LocalizationUI.cs
        Assert.Contains(all, t => t.Key == "GenerateSQL");        // LocalizationUI.GetAllTranslatables.cs
        Assert.Same(all, LocalizationUI.GetAllTranslatables());
    }
}
