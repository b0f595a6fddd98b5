/*
 * Exercises AIPhotoOpsPageViewModel against the OpenAI client that StandIns builds. Input images
 * are small files written to a temp folder; the tests then process, browse, save and copy the
 * outputs back as inputs, and finally reset. Each test builds its own view model. The process
 * tests await ProcessCommand.ExecuteAsync, so status text and busy flags are read only after the
 * run has ended.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace WhisperUI.Tests;

public class AIPhotoOpsPageViewModelTests
{
    /// <summary>
    /// xUnit creates one class instance per test, so each test gets its own temp subdirectory and
    /// no two tests share files.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory("photoops").FullName;

    /// <summary>
    /// Writes a fixed four-byte prefix followed by the given content byte. Two images made with
    /// different content bytes therefore differ byte for byte, which is how the output assertions
    /// tell the first image from the second.
    /// </summary>
    private string Image(string name, byte content)
    {
        var path = Path.Combine(folder, name);
        File.WriteAllBytes(path, [0x89, 0x50, 0x4E, 0x47, content]);
        return path;
    }

    [Fact]
    public void Inputs_TakeOnlyImages_AndAreRemovedOneOrAll()
    {
        var vm = new AIPhotoOpsPageViewModel(StandIns.OpenAIClient());

        // notes.txt is dropped while b.JPG is kept, so the filter accepts an upper-case image
        // extension. The text path is never written to disk.
        vm.AddInputs([Image("a.png", 1), Image("b.JPG", 2), Path.Combine(folder, "notes.txt")]);
        Assert.Equal(new[] { "a.png", "b.JPG" }, vm.InputImages.Select(i => i.FileName));
        Assert.True(vm.HasInputImages);

        vm.SelectedInputImage = vm.InputImages[0];
        Assert.True(vm.HasSelectedInput);
        // Removing the selected input also clears the selection, so HasSelectedInput turns false.
        vm.RemoveSelectedInputCommand.Execute(null);
        Assert.Equal(new[] { "b.JPG" }, vm.InputImages.Select(i => i.FileName));
        Assert.False(vm.HasSelectedInput);

        vm.ClearInputsCommand.Execute(null);
        Assert.False(vm.HasInputImages);
    }

    [Fact]
    public async Task Process_EditsEachInput_AndTheOutputsAreBrowsedSavedAndReset()
    {
        var vm = new AIPhotoOpsPageViewModel(StandIns.OpenAIClient());
        var first = Image("first.png", 1);
        var second = Image("second.png", 2);
        vm.AddInputs([first, second]);
        vm.UserPrompt = "make it black and white";

        // The outputs are later compared with the input files, so the test expects each edited
        // image to carry its own input's bytes, in input order: the first output is shown as 1 /
        // 2.
        await vm.ProcessCommand.ExecuteAsync(null);

        Assert.Equal(LocalizationUI.AIPhotoOps_ProcessingComplete.DisplayName, vm.StatusText);
        Assert.False(vm.IsBusy);
        Assert.True(vm.HasMultipleOutputs);
        Assert.Equal("1 / 2", vm.OutputIndexDisplay);
        Assert.Equal(File.ReadAllBytes(first), File.ReadAllBytes(vm.CurrentOutputImageSource));
        Assert.False(vm.CanGoPrevious);
        vm.NextOutputCommand.Execute(null);
        Assert.Equal("2 / 2", vm.OutputIndexDisplay);
        Assert.Equal(File.ReadAllBytes(second), File.ReadAllBytes(vm.CurrentOutputImageSource));
        Assert.False(vm.CanGoNext);

        var saved = Path.Combine(folder, "saved.png");
        // SaveImageTo writes the output currently shown, which is the second one after
        // NextOutputCommand.
        vm.SaveImageTo(saved);
        Assert.Equal(File.ReadAllBytes(second), File.ReadAllBytes(saved));
        var all = Directory.CreateDirectory(Path.Combine(folder, "all")).FullName;
        // SaveAllImagesTo writes one .png per output and reports the count before the localized
        // FilesSaved text: two outputs give "2 " followed by that text.
        vm.SaveAllImagesTo(all);
        Assert.Equal(2, Directory.GetFiles(all, "*.png").Length);
        Assert.Equal($"2 {LocalizationUI.AIPhotoOps_FilesSaved.DisplayName}", vm.StatusText);

        // CopyImageCommand appends the current output as a new input, and that input's Thumbnail
        // is the output's path.
        vm.CopyImageCommand.Execute(null);
        Assert.Equal(vm.CurrentOutputImageSource, vm.InputImages.Last().Thumbnail);

        // Reset clears the inputs, the outputs and the prompt, and sets the status back to Ready.
        vm.ResetCommand.Execute(null);
        Assert.False(vm.HasInputImages);
        Assert.False(vm.HasOutputImage);
        Assert.Null(vm.CurrentOutputImageSource);
        Assert.Equal(string.Empty, vm.UserPrompt);
        Assert.Equal(LocalizationUI.AIPhotoOps_Ready.DisplayName, vm.StatusText);
    }

    [Fact]
    public async Task Process_WithoutInputsOrPrompt_SendsNothing()
    {
        var vm = new AIPhotoOpsPageViewModel(StandIns.OpenAIClient());
        // Without inputs the run stops at LoadImagesToStart. With an input added, a
        // whitespace-only prompt stops it at DescribeOperation and no output is made.
        vm.UserPrompt = "sharpen";
        await vm.ProcessCommand.ExecuteAsync(null);
        Assert.Equal(LocalizationUI.AIPhotoOps_LoadImagesToStart.DisplayName, vm.StatusText);

        vm.AddInputs([Image("a.png", 1)]);
        vm.UserPrompt = "  ";
        await vm.ProcessCommand.ExecuteAsync(null);

        Assert.Equal(LocalizationUI.AIPhotoOps_DescribeOperation.DisplayName, vm.StatusText);
        Assert.False(vm.HasOutputImage);
    }

    [Fact]
    public async Task Cancel_EndsTheRunWithTheCancelledStatus()
    {
        var vm = new AIPhotoOpsPageViewModel(StandIns.OpenAIClient());
        vm.AddInputs([Image("a.png", 1), Image("b.png", 2)]);
        vm.UserPrompt = "add a hat";

        // The run is started but not awaited, so CancelCommand fires while it is still in flight.
        // The run must then end with the Cancelled status, not busy, and with fewer than two
        // outputs.
        var run = vm.ProcessCommand.ExecuteAsync(null);
        vm.CancelCommand.Execute(null);
        await run;

        Assert.Equal(LocalizationUI.AIPhotoOps_Cancelled.DisplayName, vm.StatusText);
        Assert.False(vm.IsBusy);
        Assert.False(vm.HasMultipleOutputs);
    }
}
