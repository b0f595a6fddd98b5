using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace WhisperUI;

public sealed partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
        // Setting the selection raises SelectionChanged, which loads the first page.
        navigation.SelectedItem = navigation.MenuItems[0];
    }

    private void Navigation_SelectionChanged(NavigationView sender, NavigationViewSelectionChangedEventArgs args)
    {
        // Any other tag, or no tag, opens the photo page.
        var page = (args.SelectedItem as NavigationViewItem)?.Tag as string == "AISQLQueryBuilder"
            ? typeof(AISQLQueryBuilderPage)
            : typeof(AIPhotoOpsPage);
        contentFrame.Navigate(page);
    }
}
