/*
 * Runs a WPF application whose window hosts UserControl1.
 */
using System;
using System.Windows;
using WpfControlLibrary1;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// WPF requires a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            TelerikThemeUtilities.Initialize();
            new Application().Run(new Window { Content = new UserControl1() });
        }
    }
}
