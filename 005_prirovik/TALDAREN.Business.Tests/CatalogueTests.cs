/*
 * Tests of the CMS helper classes against their data store: each test inserts rows, reads them
 * back through search conditions, changes or deletes some, and checks the values and counts that
 * come back. Because the tests share the cms collection, xUnit runs them one after another and not
 * in parallel. Several asserts count every row of a table, so they need those tables to hold no
 * rows from earlier runs.
 */
using System.Linq;
using TALDAREN.Model;
using Xunit;

namespace TALDAREN.Business.Tests
{
    [Collection("cms")]
    public class CatalogueTests
    {
        [Fact]
        public void ManagesNewsletterSubscribersAndContent()
        {
            NewsletterHelper.Insert(new NEWSLETTER { EMAIL = "an@example.org", FULLNAME = "An", UNSUBSCRIBE = 0 });
            NewsletterHelper.Insert(new NEWSLETTER { EMAIL = "binh@example.org", FULLNAME = "Binh", UNSUBSCRIBE = 0 });
            NewsletterHelper.Insert(new NEWSLETTER { EMAIL = "chi@other.net", FULLNAME = "Chi", UNSUBSCRIBE = 0 });

            // The EMAIL condition is expected to match part of an address, so "example.org" picks
            // An and Binh but not Chi; OrderBy keeps the check independent of the store's row
            // order.
            Assert.Equal(new[] { "An", "Binh" }, NewsletterHelper.GetList(new NEWSLETTERSEARCHCONDITION { EMAIL = "example.org" }).Select(n => n.FULLNAME).OrderBy(n => n));
            NEWSLETTER chi = NewsletterHelper.GetOne(new NEWSLETTERSEARCHCONDITION { EMAIL = "chi@" });
            chi.UNSUBSCRIBE = 1;
            // FULLNAME is changed too, and the read below expects "Chi", so Update must store
            // UNSUBSCRIBE but not FULLNAME.
            chi.FULLNAME = "not saved";
            Assert.Equal(1, NewsletterHelper.Update(chi));
            NEWSLETTER read = NewsletterHelper.GetOne(new NEWSLETTERSEARCHCONDITION { UNSUBSCRIBE = 1 });
            Assert.Equal("Chi", read.FULLNAME);
            // Unsubscribed rows still count, so all three inserts are included until the delete.
            Assert.Equal(3, NewsletterHelper.Count());
            Assert.Equal(1, NewsletterHelper.Delete(read.ID));
            Assert.Equal(2, NewsletterHelper.Count());

            Assert.Equal(1, NewsletterContentHelper.Insert(new NEWSLETTERCONTENT { ID = 77, TITLE = "May news", STATUS = 1, EMAILS = "an@example.org" }));
            NEWSLETTERCONTENT content = NewsletterContentHelper.GetOne(new NEWSLETTERCONTENTSEARCHCONDITION { STATUS = 1 });
            // The store gives the row its own ID and ignores the 77 that was passed in, so the
            // delete below uses the ID read back.
            Assert.NotEqual(77, content.ID);
            // A condition with nothing set lists every content row, and only this one is expected.
            Assert.Single(NewsletterContentHelper.GetList(new NEWSLETTERCONTENTSEARCHCONDITION()));
            Assert.Equal(1, NewsletterContentHelper.Delete(content.ID));
        }

        [Fact]
        public void ManagesSlidesAndTheirCategories()
        {
            // Inserts CAT_ID 31, 32 and 33.
            for (int i = 1; i <= 3; i++)
                Assert.Equal(1, SlidesCategoryHelper.Insert(new SLIDESCATEGORIES { CAT_ID = 30 + i, CAT_NAME = "Album " + i, LANGUAGE = "vi", PORTAL_ID = 3 }));
            SLIDESCATEGORIESSEARCHCONDITION categories = new SLIDESCATEGORIESSEARCHCONDITION("vi") { PORTAL_ID = 3, ORDER_BY = "CAT_ID" };
            int total = 0;
            // Three categories at two per page make two pages.
            Assert.Equal(2, SlidesCategoryHelper.GetTotalPages(categories, 2, ref total));
            // The second argument is the page and the third the page size: page 2 of size 2,
            // sorted by CAT_ID, holds only the third category.
            Assert.Equal(new[] { "Album 3" }, SlidesCategoryHelper.GetList(categories, 2, 2).Select(c => c.CAT_NAME));
            Assert.Equal(2, SlidesCategoryHelper.GetList(categories, 2).Count);
            SLIDESCATEGORIES album = SlidesCategoryHelper.GetOne(new SLIDESCATEGORIESSEARCHCONDITION { CAT_ID = 31 });
            album.CAT_NAME = "Holidays";
            Assert.Equal(1, SlidesCategoryHelper.Update(album));
            // Sorted by CAT_ID, category 31 comes first, so the rename is seen here.
            Assert.Equal("Holidays", SlidesCategoryHelper.GetCategoryItem(categories).First().CAT_NAME);
            Assert.Equal(1, SlidesCategoryHelper.Delete("33"));

            SlidesHelper.Insert(new SLIDES { TITLE = "Beach", SLIDE_CATEGORY = "31", ORDERING = 2, PUBLISH = 1, PORTAL_ID = 3 });
            SlidesHelper.Insert(new SLIDES { TITLE = "Sea", SLIDE_CATEGORY = "31", ORDERING = 1, PUBLISH = 1, PORTAL_ID = 3 });
            SLIDESEARCHCONDITION slides = new SLIDESEARCHCONDITION { SLIDE_CATEGORY = "31", ORDER_BY = "ORDERING" };
            // Sorted by ORDERING, Sea (1) comes before Beach (2), although Beach was inserted
            // first.
            Assert.Equal(new[] { "Sea", "Beach" }, SlidesHelper.GetList(slides).Select(s => s.TITLE));
            // Page 2 with a page size of 1 holds only the second slide.
            Assert.Equal(new[] { "Beach" }, SlidesHelper.GetList(slides, 2, 1).Select(s => s.TITLE));
            Assert.Equal(2, SlidesHelper.GetTotalPages(slides, 1, ref total));
            Assert.Contains("?page=1", SlidesHelper.Pagination(2, 2, "?page="));
            // The next checks expect this to be Sea, the first row by ORDERING: once it is
            // unpublished, only Beach is still listed.
            SLIDES sea = SlidesHelper.GetOne(slides);
            sea.PUBLISH = 0;
            Assert.Equal(1, SlidesHelper.Update(sea));
            Assert.Equal(new[] { "Beach" }, SlidesHelper.GetList(new SLIDESEARCHCONDITION { SLIDE_CATEGORY = "31", PUBLISH = 1 }, 10).Select(s => s.TITLE));
            Assert.Equal(1, SlidesHelper.Delete(sea.ID));
        }

        [Fact]
        public void KeepsRealtyWithItsNumbersAsText()
        {
            // The number strings use the "vi" format, with '.' grouping thousands and ',' before
            // the decimals; "two" is not a number.
            REALTYDETAIL detail = new REALTYDETAIL { REALTY_ID = 40, REALTY_TITLE = "House", LANGUAGE = "vi", PUBLISHED = 1, PRICE_STRVAL = "1.250.000,5", AREA_STRVAL = "80,25", NUMBER_OF_ROOM_STRVAL = "3", NUMBER_OF_FLOOR_STRVAL = "two" };
            detail.SynStringVal2Number("vi");
            Assert.Equal(1250000.5m, detail.PRICE);
            Assert.Equal(80.25m, detail.AREA);
            Assert.Equal(3, detail.NUMBER_OF_ROOM);
            // Text that cannot be parsed is expected to give 0.
            Assert.Equal(0, detail.NUMBER_OF_FLOOR);
            Assert.Equal(1, RealtyDetailHelper.Insert(detail));

            REALTYDETAIL read = RealtyDetailHelper.GetOne(new REALTYDETAILSEARCHCONDITION { REALTY_ID = 40, LANGUAGE = "vi" });
            Assert.Equal(1250000.5m, read.PRICE);
            read.SynNumber2StringVal("en", 2, true);
            // "en" uses ',' for groups and '.' for decimals, and 2 gives two decimals, so
            // 1250000.5 becomes "1,250,000.50".
            Assert.Equal("1,250,000.50", read.PRICE_STRVAL);
            read.SynNumber2StringVal("vi");
            // With the "vi" defaults the value has no trailing zero.
            Assert.Equal("1.250.000,5", read.PRICE_STRVAL);
            Assert.Equal("80,25", read.AREA_STRVAL);

            REALTYHDR hdr = new REALTYHDR();
            hdr.ConvertRealtyDetail2HDR(read);
            Assert.Equal(1, RealtyHdrHelper.Insert(hdr));
            // PRICE_FR0 and PRICE_TO0 take the range bounds as text: 1250000.5 lies between
            // 1000000 and 2000000.
            Assert.Equal("House", RealtyHdrHelper.GetOne(new REALTYHDRSEARCHCONDITION { PRICE_FR0 = "1000000", PRICE_TO0 = "2000000" }).REALTY_TITLE);
            // A lower bound of 2000000 leaves the only header out, and GetOne is expected to
            // return null when no row matches.
            Assert.Null(RealtyHdrHelper.GetOne(new REALTYHDRSEARCHCONDITION { PRICE_FR0 = "2000000" }));
        }

        [Fact]
        public void KeepsFaqsAndGeneralContent()
        {
            FAQHdrHelper.Insert(new FAQHDR { FAQ_ID = 50, TITLE = "Shipping", LANGUAGE = "vi", STATUS = 1 });
            FAQDetailHelper.Insert(new FAQDETAIL { FAQ_ID = 50, QUESTION = "When?", ANSWER = "Monday", LANGUAGE = "vi", STATUS = 1 });
            FAQDetailHelper.Insert(new FAQDETAIL { FAQ_ID = 51, QUESTION = "Where?", ANSWER = "Here", LANGUAGE = "vi", STATUS = 1 });
            Assert.Equal("Shipping", FAQHdrHelper.GetOne(new FAQHDRSEARCHCONDITION { FAQ_ID = 50 }).TITLE);
            Assert.Equal(new[] { "Monday" }, FAQDetailHelper.GetList(new FAQDETAILSEARCHCONDITION { FAQ_ID = 50, LANGUAGE = "vi" }, 10).Select(f => f.ANSWER));
            // FAQ_ID_IN takes IDs separated by ';' and also matches detail 51, which has no header
            // row.
            Assert.Equal(2, FAQDetailHelper.GetList(new FAQDETAILSEARCHCONDITION { FAQ_ID_IN = "50;51" }, 10).Count);

            General_ContentHdrHelper.Insert(new GENERAL_CONTENTHDR { GENERAL_CONTENT_ID = "about", GENERAL_CONTENT_NAME = "About us", LANGUAGE = "vi", PUBLISH = 1 });
            General_ContentDetailHelper.Insert(new GENERAL_CONTENTDETAIL { GENERAL_CONTENT_ID = "about", CONTENT_TEXT = "Second", ORDERING = 2, LANGUAGE = "vi" });
            General_ContentDetailHelper.Insert(new GENERAL_CONTENTDETAIL { GENERAL_CONTENT_ID = "about", CONTENT_TEXT = "First", ORDERING = 1, LANGUAGE = "vi" });
            Assert.Equal("About us", General_ContentHdrHelper.GetOne(new GENERAL_CONTENTHDRSEARCHCONDITION { GENERAL_CONTENT_ID = "about", PUBLISH = 1 }).GENERAL_CONTENT_NAME);
            // Sorted by ORDERING, "First" (1) comes before "Second" (2), although it was inserted
            // later.
            Assert.Equal(new[] { "First", "Second" }, General_ContentDetailHelper.GetList(new GENERAL_CONTENTDETAILSEARCHCONDITION { GENERAL_CONTENT_ID = "about", ORDER_BY = "ORDERING" }, "proGetList").Select(d => d.CONTENT_TEXT));
        }
    }
}
