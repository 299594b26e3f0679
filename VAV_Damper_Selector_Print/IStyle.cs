/*
 * The style a cell or column inherits: its fore colour.
 */
namespace VAV_Damper_Selector_Print
{
    public interface IStyle
    {
        System.Drawing.Color ForeColor { get; }
    }
}
