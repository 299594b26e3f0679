/*
 * A printed table row; cell i lines up with column i.
 */
using System.Collections.Generic;

namespace VAV_Damper_Selector_Print
{
    public interface IRow
    {
        List<ICell> Cells { get; }
    }
}
