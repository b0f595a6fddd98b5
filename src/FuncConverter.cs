using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// One converter for many small functions: ConverterParameter names the function and its argument
/// as "Name_arg", such as "BoolVisibilityConverter_" or "ToggleBoolConverter_r".
/// </summary>
public partial class FuncConverter : IValueConverter
{
    private static readonly Dictionary<string, Func<object, string, object>> Functions = new()
    {
        ["BoolVisibilityConverter"] = (value, _) => value is true ? Visibility.Visible : Visibility.Collapsed,
        ["InvertedBoolVisibilityConverter"] = (value, _) => value is true ? Visibility.Collapsed : Visibility.Visible,
        ["ToggleBoolConverter"] = (value, _) => value is not true,
        ["BVConverter"] = (value, _) => value is true ? Visibility.Visible : Visibility.Collapsed,
    };

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        var text = parameter as string ?? string.Empty;
        var split = text.IndexOf('_');
        var name = split < 0 ? text : text[..split];
        var argument = split < 0 ? string.Empty : text[(split + 1)..];
        return Functions[name](value, argument);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotSupportedException();
}

/// <summary>Shows ExpandedGlyph for true and CollapsedGlyph for false.</summary>
public partial class GlyphConverter : IValueConverter
{
    public string ExpandedGlyph { get; set; }
    public string CollapsedGlyph { get; set; }

    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is true ? ExpandedGlyph : CollapsedGlyph;

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotSupportedException();
}
