using System.ComponentModel;
using System.Windows.Forms;

namespace PKI_Product_Selector
{
    /// <summary>
    /// Base form of the project dialogs: puts the form's texts into the current language.
    /// </summary>
    public class LanguageHandlingForm : Form
    {
        protected void UpdateLanguage(ComponentResourceManager resources)
        {
            ApplyResources(resources, this, "$this");
        }

        /// <summary>
        /// Applies the resources to the control, every control inside it and the items of its menus.
        /// </summary>
        internal static void ApplyResources(ComponentResourceManager resources, Control control, string name)
        {
            resources.ApplyResources(control, name);
            foreach (Control child in control.Controls)
                ApplyResources(resources, child, child.Name);
            if (control is ToolStrip)
                ApplyResources(resources, ((ToolStrip)control).Items);
        }

        private static void ApplyResources(ComponentResourceManager resources, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                resources.ApplyResources(item, item.Name);
                if (item is ToolStripMenuItem)
                    ApplyResources(resources, ((ToolStripMenuItem)item).DropDownItems);
            }
        }
    }
}
