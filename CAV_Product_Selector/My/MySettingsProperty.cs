/*
 * Exposes the application's default Settings object through a static property hidden from the
 * debugger and from the My module name.
 */
using Microsoft.VisualBasic;
using System.Diagnostics;
namespace CAV_Product_Selector.My
{
	[global::Microsoft.VisualBasic.HideModuleName()]
    [DebuggerNonUserCode()]
	internal sealed class MySettingsProperty
	{
		[global::System.ComponentModel.Design.HelpKeyword("My.Settings")]

		internal static global::CAV_Product_Selector.My.Settings Settings {
			get { return global::CAV_Product_Selector.My.Settings.Default; }
		}
	}
}
