/*
 * Extends ComponentResourceManager so that designer resources also receive translated text. After
 * the normal resources are applied, a control or tool strip item gets its text from Language using
 * the number in its Tag. If that fails, it falls back to the resource entry named objectName plus
 * ".Text". Tab controls skip the text step and instead have their ItemSize reassigned, which
 * re-centres their captions.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using VAV_Damper_Selector.Languages;
using System.Globalization;

namespace CAV_Product_Selector
{
    class VAVComponentResourceManager : ComponentResourceManager
    {

        public VAVComponentResourceManager(Type type, CultureInfo culture) : 
            base(type)
        { 

        }

        public override void ApplyResources(object value, string objectName, CultureInfo culture)
        {
            base.ApplyResources(value, objectName, culture);

            // TabControl is tested before Control because a TabControl is also a Control. Putting
            // it first keeps the tab control's own Text out of translation.
            if (value is TabControl)
            {
                TabControl myTabControl = value as TabControl;
                RecalculateCenterAlignmentOfText(myTabControl);
            }
            else if (value is Control)
            {
                Control myControl = value as Control;
                // A null result leaves the text set by base.ApplyResources in place.
                string str = GetText(objectName, culture, myControl.Tag as string);

                if (str != null)
                    myControl.Text = str;
            }
            else if (value is ToolStripItem)
            {
                ToolStripItem myToolStripItem = value as ToolStripItem;
                string str = GetText(objectName, culture, myToolStripItem.Tag as string);

                if (str != null)
                    myToolStripItem.Text = str;
            }
        }

        static void RecalculateCenterAlignmentOfText(TabControl tabControl)
        {
            //Recalculate the center position of the text under a tabPage with "Alignment" set to "center"
            tabControl.ItemSize = tabControl.ItemSize;
        }

        public string GetText(string name, CultureInfo culture, string tag)
        {
            if (tag != null && tag != "")
            {
                try
                {
                    // A non-numeric Tag such as "abc" makes Convert.ToInt32 throw. The catch
                    // swallows that, and an empty translation likewise falls through. For example,
                    // Label47 with Tag "60" uses Language.GetString(60) if that is non-empty,
                    // otherwise the "Label47.Text" resource.
                    string myValue = Language.GetString((uint)System.Convert.ToInt32(tag));
                    if (myValue.Length > 0)
                        return myValue;
                }
                catch
                {
                }
            }

            // ResourceManager.GetString returns null when no such entry exists, and callers then
            // keep the current text.
            return GetString(name + ".Text", culture);
        }

        public override string GetString(string name, CultureInfo culture)
        {
            return base.GetString(name, culture);
        }




    }
}
