/*
 * Callers set OriginalFileName, check HandleFile, then use NewFileName and Convert on the file's
 * bytes.
 */
namespace Talrenia.Attachments.Common.Helpers.Preprocessors;

public interface IAttachmentPreprocessor
{
    string OriginalFileName { get; set; }

    string NewFileName { get; }

    bool HandleFile();

    byte[] Convert(byte[] data);
}
