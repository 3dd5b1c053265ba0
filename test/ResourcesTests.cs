/*
 * Uses reflection to check that the resource class exposes 38 non-empty message strings, and
 * checks that after setting the culture to de-DE, both the property and a direct ResourceManager
 * lookup return the invariant-culture text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using StrawberryShake.Properties;
using Xunit;

public class ResourcesTests
{
    [Fact]
    public void Every_Message_Property_Returns_Text()
    {
        // Messages are non-public static string properties, so adding or removing one breaks the
        // exact count below.
        var properties = typeof(Resources)
            .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(string))
            .ToList();

        Assert.Equal(38, properties.Count);
        Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string?)p.GetValue(null)), p.Name));
    }

    [Fact]
    public void Culture_Without_Satellite_Falls_Back_To_Neutral_Text()
    {
        var neutral = Resources.ResourceManager.GetString(
            nameof(Resources.EntityStore_InvalidEntityId), CultureInfo.InvariantCulture);
        try
        {
            Resources.Culture = new CultureInfo("de-DE");

            Assert.Equal(neutral, Resources.EntityStore_InvalidEntityId);
            Assert.Equal(
                Resources.EntityStore_InvalidEntityId,
                Resources.ResourceManager.GetString(nameof(Resources.EntityStore_InvalidEntityId), Resources.Culture));
        }
        finally
        {
            // Culture is static shared state, so it is reset even on failure to keep other tests
            // on the default.
            Resources.Culture = null;
        }
    }
}
