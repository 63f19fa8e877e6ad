using Patagames.Ocr;
using Patagames.Ocr.Enums;
using Patagames.Ocr.InputFilters;
using System;

// Prepares a picture for OCR: applies a collection of filters in order and saves the result as PNG.
if (args.Length < 2)
{
    Console.Error.WriteLine("usage: example <input picture> <output picture>");
    return 2;
}

OcrPix image = OcrPix.FromFile(args[0]);
if (image == null)
{
    Console.Error.WriteLine($"Cannot read a picture from {args[0]}");
    return 1;
}

var filters = new OcrFilterCollection
{
    new OcrToGray(),
    new OcrContrastNorm(),
    new OcrBinarize(BinMode.Manual, 128),
    new OcrInflate(10)
};
foreach (OcrInputFilter filter in filters)
{
    Console.WriteLine(filter.FilterType);
    OcrPix result = filter.Execute(image);
    image.Dispose();
    image = result;
}
image.Save(args[1], ImageFileFormat.IFF_PNG);
return 0;
