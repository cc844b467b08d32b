/*
 * Turns HEIC attachments into JPEG: HandleFile matches the extension in any letter case,
 * NewFileName renames the file to match, and Convert re-encodes the bytes with Magick.NET.
 */
using ImageMagick;
using Talrenia.Attachments.Common.Helpers.Preprocessors;

namespace Talrenia.Attachments.ImageMagick.Preprocessors;

public class HEIC : IAttachmentPreprocessor
{
    public string OriginalFileName { get; set; }

    public string NewFileName
    {
        get
        {
            var originalFileSplit = OriginalFileName.Split('.');
            // Only the last dot-separated part is replaced, so "a.b.HEIC" becomes "a.b.jpg", while
            // a name with no dot, such as "photo", becomes just "jpg".
            originalFileSplit[originalFileSplit.Length - 1] = "jpg";
            return string.Join('.', originalFileSplit);
        }
    }

    public bool HandleFile() =>
        Path.GetExtension(OriginalFileName).ToLower() == ".heic";

    public byte[] Convert(byte[] data)
    {
        using var image = new MagickImage(data);

        image.Format = MagickFormat.Jpg;

        return image.ToByteArray();
    }
}
