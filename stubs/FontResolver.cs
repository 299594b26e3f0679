// Stand-in for the Windows font store that PDFsharp uses on Windows. On Linux PDFsharp finds no
// fonts by itself, so this resolver maps the family names the printing code asks for ("Arial")
// onto Debian's Liberation fonts (package fonts-liberation), which share Arial's, Times New
// Roman's and Courier New's metrics. Each program that prints calls FontResolver.Register() once
// at its start, before the first XFont is made.
using System;
using System.IO;
using PdfSharp.Fonts;

namespace Stubs
{
    public class FontResolver : IFontResolver
    {
        private const string FontFolder = "/usr/share/fonts/truetype/liberation";

        /// <summary>
        /// Sets this resolver as PDFsharp's font resolver unless it is set already.
        /// </summary>
        public static void Register()
        {
            if (!(GlobalFontSettings.FontResolver is FontResolver))
                GlobalFontSettings.FontResolver = new FontResolver();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string family = "LiberationSans";
            if (familyName.StartsWith("Times", StringComparison.OrdinalIgnoreCase))
                family = "LiberationSerif";
            else if (familyName.StartsWith("Courier", StringComparison.OrdinalIgnoreCase))
                family = "LiberationMono";

            string style = bold ? (italic ? "BoldItalic" : "Bold") : (italic ? "Italic" : "Regular");
            return new FontResolverInfo(family + "-" + style);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Path.Combine(FontFolder, faceName + ".ttf"));
        }
    }
}
