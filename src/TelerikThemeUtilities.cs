/*
 * Switches the running WPF application to a named Telerik theme and supplies Telerik assemblies
 * from resources embedded in this assembly. The static constructor registers an AssemblyResolve
 * handler, and Initialize exists only to make that constructor run. It should be called before
 * Telerik types or themes are needed, so that a failed assembly lookup reaches the handler.
 * LoadTelerikTheme empties the application resources and then merges two theme dictionaries, whose
 * URIs name the assembly for that theme.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows;

namespace WpfControlLibrary1
{
    public class TelerikThemeUtilities
    {
        static TelerikThemeUtilities()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        public static void Initialize()
        {
            // Calling this runs the static constructor, which hooks the AssemblyResolve event
            // so that the embedded assemblies can be loaded from resource streams.
        }

        public static void LoadTelerikTheme(string themeName)
        {
            // Clearing removes every application-level resource, not only the previous theme, so
            // repeated switches do not stack dictionaries.
            Application.Current.Resources.Clear();
            LoadTelerikTheme(Application.Current.Resources, themeName);
        }

        private static void LoadTelerikTheme(ResourceDictionary resources, string themeName)
        {
            // Load Core Themes.
            Collection<ResourceDictionary> mergedDictionaries = resources.MergedDictionaries;
            // For "Windows8" this gives
            // /Telerik.Windows.Themes.Windows8;component/Themes/Telerik.Windows.Controls.xaml, and
            // resolving it can raise AssemblyResolve for that theme assembly.
            mergedDictionaries.Add(new ResourceDictionary { Source = new Uri("/Telerik.Windows.Themes." + themeName + ";component/Themes/Telerik.Windows.Controls.xaml", UriKind.RelativeOrAbsolute) });

            // Load Additional Controls Themes.
            mergedDictionaries.Add(new ResourceDictionary { Source = new Uri("/Telerik.Windows.Themes." + themeName + ";component/Themes/Telerik.Windows.Controls.Chart.xaml", UriKind.RelativeOrAbsolute) });
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            int firstComma = args.Name.IndexOf(',');
            // "Telerik.Windows.Controls, Version=…" becomes "Telerik.Windows.Controls.dll", and a
            // name without a comma is used whole.
            string dllName = (firstComma < 0 ? args.Name : args.Name.Substring(0, firstComma)) + ".dll";

            if (dllName.Contains("Telerik"))
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                // The resource is looked up under the executing assembly's simple name plus
                // ".lib." plus the file name.
                string resourceName = executingAssembly.GetName().Name + ".lib." + dllName;

                using (Stream byteStream = executingAssembly.GetManifestResourceStream(resourceName))
                {
                    if (byteStream == null)
                    {
                        // Returning null leaves the runtime to report its normal load failure.
                        return null;
                    }

                    byte[] block = new byte[byteStream.Length];
                    byteStream.Read(block, 0, block.Length);
                    return Assembly.Load(block);
                }
            }

            return null;
        }
    }
}
