// Stand-in for System.Drawing.Printing.PageSettings in the PDF printing code. On Windows its
// Margins can be set with no printer installed; Mono's PageSettings throws InvalidPrinterException
// from Margins when no printer is installed, as on a build machine. The printing code uses only
// the margins, as point offsets on the PDF page.
using System.Drawing.Printing;

namespace Stubs
{
    public class PageSettings
    {
        public Margins Margins { get; } = new Margins();
    }
}
