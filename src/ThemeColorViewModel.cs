using System;
using dalnefen.Toolkit14;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

/// <summary>Hands a page a background brush of its dark or light colour after the actual theme.</summary>
public class ThemeColorViewModel : ViewModelBase
{
    public Func<XamlRoot> GetXamlRootCallback { get; set; }
    public (byte R, byte G, byte B) DarkThemeColor { get; set; }
    public (byte R, byte G, byte B) LightThemeColor { get; set; }
    public Action<Brush> BrushCallback { get; set; }

    public void ReloadThemeColor()
    {
        if (GetXamlRootCallback?.Invoke()?.Content is not FrameworkElement content)
            return;
        var (r, g, b) = content.ActualTheme == ElementTheme.Dark ? DarkThemeColor : LightThemeColor;
        BrushCallback?.Invoke(new SolidColorBrush(Color.FromArgb(255, r, g, b)));
    }
}
