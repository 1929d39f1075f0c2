/*
 * Tests check that the FormTitles resource class returns titles both through its typed properties
 * and through key lookup at run time, and that a culture with no resources of its own falls back
 * to the neutral titles. In these resources each value equals its key's name, so each check
 * compares a key with itself.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Brisalin.IBOSS.PRD.Basics.BaseResources.Tests {
    // One class, so that the tests that set the static Culture never run beside those that read titles.
    public class FormTitlesTests {
        [Fact]
        public void EveryTypedPropertyReturnsItsTitleFromTheEmbeddedResources() {
            var titles = typeof(FormTitles).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            // Pins the title count at 263, so adding or removing a title breaks this test.
            Assert.Equal(263, titles.Length);
            foreach (var title in titles) {
                Assert.Equal(title.Name, (string)title.GetValue(null));
            }
        }

        [Fact]
        public void ResourceManagerLooksUpAKeyChosenAtRunTime() {
            Assert.Equal("F_PC_0202_CopyAndAdd", FormTitles.ResourceManager.GetString("F_PC_0202_CopyAndAdd"));
            // A missing key yields null rather than throwing.
            Assert.Null(FormTitles.ResourceManager.GetString("NO_SUCH_KEY"));
        }

        [Fact]
        public void CultureWithoutResourcesOfItsOwnFallsBackToTheNeutralTitles() {
            try {
                FormTitles.Culture = new CultureInfo("zh-CN");
                Assert.Equal("F_HR_0101", FormTitles.F_HR_0101);
                Assert.Equal("S_CMN_020", FormTitles.ResourceManager.GetString("S_CMN_020", FormTitles.Culture));
            }
            finally {
                // Resetting to null makes later lookups use the current UI culture again, so the
                // static setting does not leak into other tests.
                FormTitles.Culture = null;
            }
            Assert.Equal("S_CMN_020", FormTitles.S_CMN_020);
        }
    }
}
