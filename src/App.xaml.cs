using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using WinRT.Interop;

namespace WhisperUI;

public partial class App : Application
{
    private Window window;

    public App()
    {
        InitializeComponent();
        Resources["FuncConverter"] = new FuncConverter();
        // The Process button shows Play while idle and Sync while busy.
        Resources["expandCollapseGlyphConverter"] = new GlyphConverter { ExpandedGlyph = "\uE895", CollapsedGlyph = "\uE768" };
    }

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        IOC.UIDispatcherQueue = DispatcherQueue.GetForCurrentThread();
        window = new MainWindow();
        FilePickers.WindowHandle = WindowNative.GetWindowHandle(window);
        window.Activate();
    }
}
