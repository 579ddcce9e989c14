/*
 * Checks that after TelerikThemeUtilities.Initialize, loading the Telerik controls assembly by
 * name succeeds from memory while other names still fail.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace WpfControlLibrary1.Tests
{
    public class TelerikThemeUtilitiesTests
    {
        public TelerikThemeUtilitiesTests()
        {
            // xUnit builds a new instance per test, so Initialize runs before every test,
            // repeatedly in one process.
            TelerikThemeUtilities.Initialize();
        }

        [Fact]
        public void Initialize_LoadsTelerikAssemblyFromEmbeddedResource()
        {
            Assembly assembly = Assembly.Load("Telerik.Windows.Controls, Culture=neutral");

            Assert.Equal("Telerik.Windows.Controls", assembly.GetName().Name);
            // An empty Location means the assembly came from bytes, not a file on disk.
            Assert.Equal("", assembly.Location);
        }

        [Theory]
        [InlineData("Telerik.Windows.Controls.Missing, Culture=neutral")]
        [InlineData("Telerik.Windows.Controls.Missing")]
        [InlineData("Some.Other.Assembly, Culture=neutral")]
        public void Initialize_LeavesNamesWithoutEmbeddedTelerikAssemblyUnresolved(string name)
        {
            Assert.Throws<FileNotFoundException>(() => Assembly.Load(name));
        }
    }
}
