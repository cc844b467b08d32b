/*
 * Checks that HEIC accepts an uppercase .HEIC name, renames it to .jpg, and converts sample.heic
 * bytes into JPEG, while rejecting a .png name.
 */
using ImageMagick;
using Talrenia.Attachments.ImageMagick.Preprocessors;
using Xunit;

namespace Talrenia.Attachments.ImageMagick.Tests;

public class HEICTests
{
    [Fact]
    public void ConvertsHeicToJpeg()
    {
        var heic = new HEIC { OriginalFileName = "a.b.HEIC" };

        Assert.True(heic.HandleFile());
        // Only the last extension changes, so a.b.HEIC keeps its a.b stem.
        Assert.Equal("a.b.jpg", heic.NewFileName);
        var jpeg = heic.Convert(File.ReadAllBytes("sample.heic"));
        Assert.Equal(MagickFormat.Jpeg, new MagickImageInfo(jpeg).Format);
    }

    [Fact]
    public void LeavesOtherFilesAlone() =>
        Assert.False(new HEIC { OriginalFileName = "photo.png" }.HandleFile());
}
