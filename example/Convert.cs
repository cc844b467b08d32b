/*
 * Converts the file named in the first argument if HEIC accepts its name, saving the result under
 * NewFileName.
 */
#:project ../src
using Talrenia.Attachments.ImageMagick.Preprocessors;

var heic = new HEIC { OriginalFileName = args[0] };

if (heic.HandleFile())
{
    File.WriteAllBytes(heic.NewFileName, heic.Convert(File.ReadAllBytes(args[0])));
    Console.WriteLine($"Saved {heic.NewFileName}");
}
