/*
 * Code-behind for a user control whose two buttons switch the whole application's Telerik theme to
 * Expression_Dark or Windows8 by name.
 */
using System.Windows.Controls;

namespace WpfControlLibrary1 {
  /// <summary>
  /// Interaction logic for UserControl1.xaml
  /// </summary>
  public partial class UserControl1 : UserControl {

    public UserControl1() {
      InitializeComponent();
    }

    private void Button_Click(object sender, System.Windows.RoutedEventArgs e) {
      TelerikThemeUtilities.LoadTelerikTheme("Expression_Dark");
    }

    private void Button2_Click(object sender, System.Windows.RoutedEventArgs e) {
      TelerikThemeUtilities.LoadTelerikTheme("Windows8");
    }
  }

}
