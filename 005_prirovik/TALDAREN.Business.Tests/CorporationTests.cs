/*
 * Checks that company, profile, topic, tracking, bookmark, contact and nation rows can be written
 * to the shared cms database through their helpers and read back. Each test keys its rows by its
 * own user ID (u1, u2), so the two tests do not see each other's data. The profile test also
 * covers the conversion between the string and numeric fields of a profile and its mapping into a
 * system user.
 */
using System.Linq;
using TALDAREN.Model;
using Xunit;

namespace TALDAREN.Business.Tests
{
    [Collection("cms")]
    public class CorporationTests
    {
        [Fact]
        public void KeepsCompaniesAndUserProfiles()
        {
            BusinessInfoHelper.Insert(new BUSINESSINFO { USER_ID = "u1", COMPANY_NAME = "Sao Mai", PROVINCE_ID = 79 });
            UserCompanyHelper.Insert(new USER_COMPANY { USER_ID = "u1", COMPANY_NAME = "Sao Mai", NATION_ID = "VN" });
            // Years of experience and head count are given only as strings; CopyToNumber must fill
            // the numeric fields from them before Insert, which is why HUMAN_RESOURCES reads back
            // as 1500.
            USERSPROFILE profile = new USERSPROFILE { USER_ID = "u1", FULL_NAME = "Hoa", PHONENUMBER = "0901", EMAIL = "hoa@example.org", GENDER = 1, USER_YEAR_OF_EXPERIENCE_STRVAL = "12", HUMAN_RESOURCES_STRVAL = "1500", STATUS = 1 };
            profile.CopyToNumber();
            Assert.Equal(1, UsersProfileHelper.Insert(profile));

            Assert.Equal(79, BusinessInfoHelper.GetOne(new BUSINESSINFOSEARCHCONDITION { USER_ID = "u1" }).PROVINCE_ID);
            Assert.Equal("VN", UserCompanyHelper.GetOne(new USER_COMPANYSEARCHCONDITION { USER_ID = "u1" }).NATION_ID);
            USERSPROFILE read = UsersProfileHelper.GetOne(new USERSPROFILE_SEARCHCONDITION { USER_ID = "u1", STATUS = 1 });
            Assert.Equal(1500, read.HUMAN_RESOURCES);
            // CopyToString formats the number back with a dot as the thousands separator, so 1500
            // becomes "1.500".
            read.CopyToString();
            Assert.Equal("1.500", read.HUMAN_RESOURCES_STRVAL);
            // toUser maps PHONENUMBER onto the user's PHONE_NUMBER and carries GENDER across.
            SYS.Model.USERS user = read.toUser();
            Assert.Equal("0901", user.PHONE_NUMBER);
            Assert.Equal(1, user.GENDER);
        }

        [Fact]
        public void KeepsTopicsTrackingBookmarksContactsAndNationals()
        {
            TopicsHelper.Insert(new TOPICS { TOPIC_CODE = "eco", TOPIC_NAME = "Economy" });
            // Two tracking rows on different days with the same DATA_LEVEL1 let the date filter
            // and the count give different answers.
            TrackingHelper.Insert(new TRACKING { USER_ID = "u2", FUNCTION = "login", DATE = "2024-04-01 09:00:00", DATA_LEVEL1 = 1 });
            TrackingHelper.Insert(new TRACKING { USER_ID = "u2", FUNCTION = "logout", DATE = "2024-04-02 09:00:00", DATA_LEVEL1 = 1 });
            BookMarkOrgUserHelper.Insert(new BOOKMARK_ORG_USER { USER_ID = "u2", TYPE = 1, CONTENT_ID = 510, TITLE = "A" });
            ContactHelper.Insert(new CONTACTS { FULLNAME = "Tuan", EMAIL = "tuan@example.org", GROUP = "press", TYPE = 2 });
            NationalHelper.Insert(new NATIONAL { NATIONAL_ID = 84, NATIONAL_NAME = "Việt Nam", NATIONAL_CODE = "VN", LANGUAGE = "vi" });

            Assert.Equal("Economy", TopicsHelper.GetOne(new TOPICSSEARCHCONDITION { TOPIC_CODE = "eco" }).TOPIC_NAME);
            // A DATE_FR0 holding only a date is a lower bound from the start of that day: the
            // 09:00 logout on the 2nd is kept and the login on the 1st is not.
            Assert.Equal(new[] { "logout" }, TrackingHelper.GetList(new TRACKINGSEARCHCONDITION { USER_ID = "u2", DATE_FR0 = "2024-04-02" }, 10).Select(t => t.FUNCTION));
            // Count takes a leading string, empty here, and then the condition; both tracking rows
            // have DATA_LEVEL1 1.
            Assert.Equal(2, TrackingHelper.Count("", new TRACKINGSEARCHCONDITION { USER_ID = "u2", DATA_LEVEL1 = 1 }));
            Assert.Equal("A", BookMarkOrgUserHelper.GetOne(new BOOKMARK_ORG_USER_SEARCHCONDITION { USER_ID = "u2", CONTENT_ID = 510 }).TITLE);
            CONTACTS contact = ContactHelper.GetOne(new CONTACTSEARCHCONDITION { GROUP = "press", TYPE = 2 });
            Assert.Equal("Tuan", contact.FULLNAME);
            // Delete takes column names and values as parallel arrays matched pair by pair; GROUP
            // and EMAIL together match the single contact.
            Assert.Equal(1, ContactHelper.Delete(new[] { "GROUP", "EMAIL" }, new[] { "press", "tuan@example.org" }));
            Assert.Equal("Việt Nam", NationalHelper.GetOne(new NATIONALSEARCHCONDITION { NATIONAL_CODE = "VN" }).NATIONAL_NAME);
        }
    }
}
