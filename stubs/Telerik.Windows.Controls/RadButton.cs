// Stand-in for Telerik UI for WPF's Telerik.Windows.Controls assembly, a paid product that no registry serves:
// only the XAML namespace and the RadButton that this project uses.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Adds nothing to Button here, unlike Telerik's real RadButton.
    /// </summary>
    public class RadButton : Button
    {
    }
}
