using System.Collections.Generic;

namespace VAV_Damper_Selector_Print
{
    /// <summary>
    /// A project's line table as the Printer reads it: the columns in order and the rows whose
    /// cells line up with them.
    /// </summary>
    public interface IPrintableProject
    {
        List<IColumn> Columns { get; }
        List<IRow> Rows { get; }
    }
}
