/*
 * Checks FuncConverter, which picks a conversion from the name passed as its parameter, and the
 * IOC container, which must hand back one shared instance of each page view model.
 */
using Microsoft.UI.Xaml;
using Xunit;

namespace WhisperUI.Tests;

public class StartTests
{
    [Fact]
    public void FuncConverter_RunsTheFunctionItsParameterNames()
    {
        var converter = new FuncConverter();
        // Wraps Convert with a fixed target type and an empty language string, so each case
        // supplies only a value and a parameter name.
        object Convert(object value, string parameter) => converter.Convert(value, typeof(object), parameter, "");

        Assert.Equal(Visibility.Visible, Convert(true, "BoolVisibilityConverter_"));
        Assert.Equal(Visibility.Collapsed, Convert(false, "BoolVisibilityConverter_"));
        Assert.Equal(Visibility.Collapsed, Convert(true, "InvertedBoolVisibilityConverter_"));
        Assert.Equal(Visibility.Visible, Convert(false, "InvertedBoolVisibilityConverter_"));
        Assert.Equal(false, Convert(true, "ToggleBoolConverter_r"));
        Assert.Equal(true, Convert(false, "ToggleBoolConverter_r"));
        Assert.Equal(Visibility.Visible, Convert(true, "BVConverter_"));
        // BVConverter gives Visible for true and Collapsed for null.
        Assert.Equal(Visibility.Collapsed, Convert(null, "BVConverter_"));
    }

    [Fact]
    public void Container_GivesEachPageTheSameViewModelEveryTime()
    {
        // Assert.Same checks reference identity, so each type must resolve to the same object on
        // every request.
        Assert.Same(IOC.Container.GetInstance<AIPhotoOpsPageViewModel>(), IOC.Container.GetInstance<AIPhotoOpsPageViewModel>());
        Assert.Same(IOC.Container.GetInstance<AISQLQueryBuilderPageViewModel>(), IOC.Container.GetInstance<AISQLQueryBuilderPageViewModel>());
        Assert.Same(IOC.Container.GetInstance<ThemeColorViewModel>(), IOC.Container.GetInstance<ThemeColorViewModel>());
    }
}
