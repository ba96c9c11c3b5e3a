/*
 * Uses reflection to check that ResourceStr exposes 31 non-public static string properties, none
 * null or empty, and that Properties.Resources exposes 11 non-public static Bitmap properties that
 * return Bitmap instances.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Raptor27CustomerUpdater.Resources;
using Xunit;

namespace Raptor27CustomerUpdater.Tests
{
    public class ResourcesTests
    {
        private static PropertyInfo[] StaticProperties(System.Type type, System.Type propertyType)
        {
            // The type is compared exactly, so a property declared as a subtype of propertyType is
            // not counted.
            return type.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == propertyType).ToArray();
        }

        [Fact]
        public void EveryTextIsFound()
        {
            var properties = StaticProperties(typeof(ResourceStr), typeof(string));
            Assert.Equal(31, properties.Length);
            // The property name is the failure message, so a failure names the empty text.
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void EveryImageIsABitmap()
        {
            var properties = StaticProperties(typeof(Properties.Resources), typeof(Bitmap));
            Assert.Equal(11, properties.Length);
            Assert.All(properties, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }
    }
}
