/*
 * xUnit checks of two helper sets in TALDAREN.Common. The ApiPath route builders must fill each
 * route's placeholders with the arguments in the order given. The CrmEventType extension methods
 * must agree with the enum, both its member names and its Description texts. The tests only call
 * these static helpers and compare results, so they share no state and can run in any order.
 */
using System.ComponentModel;
using System.Reflection;
using TALDAREN.Common;
using TALDAREN.Common.Enums;
using Xunit;

namespace TALDAREN.Common.Tests;

public class ApiPathTests
{
    /// <summary>
    /// Empty local class used only as the type argument of ApiPath; the expected routes show its
    /// name turned into the segment "Site".
    /// </summary>
    private class SiteController;

    [Fact]
    public void RoutesFillTheirPlaceholdersInOrder()
    {
        Assert.Equal("api/Site/Create/5/7", ApiPath.Create<SiteController>(5, 7));
        // The delete route is lower-case "delete", unlike the other segments, so a change in the
        // route case shows here.
        Assert.Equal("api/Site/delete/3", ApiPath.Delete<SiteController>(3));
        Assert.Equal("api/Site/ForListBySiteId/2/9", ApiPath.GetForListBySite<SiteController>(2, 9));
        Assert.Equal("api/TaldarenPipelineStatus/ForList/Page", ApiPath.TaldarenPipelineStatus.ForListRoute(EntityType.Page));
        Assert.Equal("api/Acquiring/GetPaymentUrl/abc", ApiPath.Acquiring.GetPaymentUrlRoute("abc"));
    }
}

public class EnumExtensionsTests
{
    [Fact]
    public void CrmEventTypeExtensionsAgreeWithTheEnum()
    {
        Assert.Equal(Enum.GetNames<CrmEventType>(), CrmEventTypeExtensions.GetNames());
        Assert.Equal(Enum.GetValues<CrmEventType>(), CrmEventTypeExtensions.GetValues());
        Assert.Equal(CrmEventTypeExtensions.Length, Enum.GetValues<CrmEventType>().Length);
        foreach (var value in Enum.GetValues<CrmEventType>())
        {
            // Reads each member's Description text by reflection; the ! operators make the test
            // fail if any member lacks the attribute.
            var text = typeof(CrmEventType).GetField(value.ToString())!.GetCustomAttribute<DescriptionAttribute>()!.Description;
            Assert.Equal(text, value.ToStringFast());
            // The third argument true lets the upper-cased name match; with the fourth argument
            // also true the lower-cased description text parses to the same member.
            Assert.True(CrmEventTypeExtensions.TryParse(value.ToString().ToUpperInvariant(), out var byName, true));
            Assert.Equal(value, byName);
            Assert.True(CrmEventTypeExtensions.TryParse(text.ToLowerInvariant(), out var byText, true, true));
            Assert.Equal(value, byText);
            Assert.True(CrmEventTypeExtensions.IsDefined(text.AsSpan(), true));
        }
        // A text that is neither a member name nor a description must not parse, even with both
        // options on.
        Assert.False(CrmEventTypeExtensions.TryParse("Fax", out _, true, true));
    }
}
