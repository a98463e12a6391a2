/*
 * Checks the model helpers against their enums. Profile types map to rights lists and to display
 * names and back, modules map to rights and to filter lists, rights go to descriptions and back,
 * and a report finds its module type from its module's name. Unknown input takes two paths: an
 * unknown profile name falls back to Standard, while an unknown right description or report module
 * name throws ApplicationException.
 */
using System;
using System.Linq;
using TALDAREN.Model.Helpers;
using Xunit;

namespace TALDAREN.Model.Tests
{
    public class HelperTests
    {
        [Fact]
        public void ProfileTypesGetTheirRights()
        {
            var client = ProfileTypeHelper.GetProfileRights(ProfileType.Client);

            Assert.Contains(Rights.DEFICIENCIES_CLIENT, client);
            Assert.DoesNotContain(Rights.DEFICIENCIES_EDIT, client);
            Assert.Contains(Rights.ADMIN_SHOW, ProfileTypeHelper.GetProfileRights(ProfileType.Admin));
            // Standard has no rights at all, and it is also the type an unknown name falls back
            // to.
            Assert.Empty(ProfileTypeHelper.GetProfileRights(ProfileType.Standard));
        }

        [Fact]
        public void ProfileTypesAreFoundByTheirNames()
        {
            foreach (ProfileType type in Enum.GetValues(typeof(ProfileType)))
            {
                // Round trip over every ProfileType value, so each type's name must lead back to
                // that same type and no two types may share a name.
                Assert.Equal(type, ProfileTypeHelper.GetProfileType(ProfileTypeHelper.GetName(type)));
            }

            Assert.Equal("Site manager", ProfileTypeHelper.GetName(ProfileType.SiteSupervisor));
            Assert.Equal(ProfileType.Standard, ProfileTypeHelper.GetProfileType("unknown"));
        }

        [Fact]
        public void ModulesGetTheirRights()
        {
            Assert.Equal(new[] { Rights.DRAWINGS_SEND }, RightsHelper.GetRightsOfModule(ModuleType.DrawingsSendingItems));
            // Each right of the Photos module carries the PHOTOS_ prefix in its enum name.
            Assert.All(RightsHelper.GetRightsOfModule(ModuleType.Photos), r => Assert.StartsWith("PHOTOS_", r.ToString()));
        }

        [Fact]
        public void EveryRightIsFoundByItsDescription()
        {
            foreach (Rights right in Enum.GetValues(typeof(Rights)))
            {
                Assert.Equal(right, RightsHelper.GetRight(RightsHelper.GetDescription(right)));
            }

            Assert.Throws<ApplicationException>(() => RightsHelper.GetRight("unknown"));
        }

        [Fact]
        public void ModulesGetTheirFilters()
        {
            var filters = new FilterFactory(ModuleType.Acquisition).GetFilters();

            // Acquisition has nine filters, the first a status filter, each tagged with its
            // module; Time has none.
            Assert.Equal(9, filters.Count);
            Assert.Equal(FilterType.Status, filters.First().FilterType);
            Assert.All(filters, f => Assert.Equal(ModuleType.Acquisition, f.Module));
            Assert.Empty(new FilterFactory(ModuleType.Time).GetFilters());
            Assert.Equal("Entered by", FilterFactory.GetFilterHeader(FilterType.CreatedBy));
        }

        [Fact]
        public void ReportsGetTheModuleTheyBelongTo()
        {
            Assert.Equal(ModuleType.Photos, new Report { Module = new Module { Name = "Photos" } }.GetModuleType());
            // A module name that matches no ModuleType throws rather than falling back to a
            // default.
            Assert.Throws<ApplicationException>(() => new Report { Module = new Module { Name = "Gallery" } }.GetModuleType());
        }
    }
}
