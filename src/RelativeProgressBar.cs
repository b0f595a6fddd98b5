using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace ParallaxGalleryControl;

public enum RelativeProgressBarDisplay { Always, OnlyWhenProgressed }

public enum RelativeTextPlacement { Center, RightTop }

/// <summary>
/// A progress bar with its relative text, such as "2 / 5". With Display OnlyWhenProgressed it
/// stays hidden until progress is reported.
/// </summary>
public sealed partial class RelativeProgressBar : UserControl
{
    private readonly ProgressBar bar = new() { VerticalAlignment = VerticalAlignment.Bottom };
    private readonly TextBlock text = new();
    private RelativeProgressBarDisplay display;
    private RelativeTextPlacement placement;
    private bool progressed;

    public RelativeProgressBar()
    {
        var grid = new Grid();
        grid.Children.Add(bar);
        grid.Children.Add(text);
        Content = grid;
        // Sets the text alignment for the default placement, because assigning the field alone
        // would leave the text at its stretch defaults.
        RelativeTextPlacement = RelativeTextPlacement.Center;
    }

    public RelativeProgressBarDisplay Display
    {
        get => display;
        set { display = value; UpdateVisibility(); }
    }

    public RelativeTextPlacement RelativeTextPlacement
    {
        get => placement;
        set
        {
            placement = value;
            var rightTop = value == RelativeTextPlacement.RightTop;
            text.HorizontalAlignment = rightTop ? HorizontalAlignment.Right : HorizontalAlignment.Center;
            text.VerticalAlignment = rightTop ? VerticalAlignment.Top : VerticalAlignment.Center;
        }
    }

    /// <summary>Shows done of total; a total of 0 ends the progress.</summary>
    public void Report(int done, int total)
    {
        // A total of 0 or less counts as no progress, so the text is cleared and
        // OnlyWhenProgressed collapses the control.
        progressed = total > 0;
        // Maximum is kept at 1 or more, so a total of 0 never leaves the bar with an empty range.
        bar.Maximum = Math.Max(total, 1);
        bar.Value = done;
        text.Text = progressed ? $"{done} / {total}" : string.Empty;
        UpdateVisibility();
    }

    /// <summary>
    /// Always keeps the control visible, and OnlyWhenProgressed shows it only after a positive
    /// total.
    /// </summary>
    private void UpdateVisibility() =>
        Visibility = display == RelativeProgressBarDisplay.Always || progressed ? Visibility.Visible : Visibility.Collapsed;
}
