/*
 * Exercises the content helpers against the shared cms database: article rows and their headers,
 * hit counters, special-item strings, image lists and header searches. The cms collection fixture
 * loads the schema and truncates the tables once, and every test in the collection then writes
 * into the same database. Each test here therefore uses its own content IDs (500, 510 to 512, 520)
 * to keep its rows apart. Each test inserts its rows through the helpers first and then reads them
 * back through search conditions, so the inserts must succeed before any read assertion means
 * anything.
 */
using System.Linq;
using TALDAREN.Model;
using TN.ComLib.DB;
using Xunit;

namespace TALDAREN.Business.Tests
{
    [Collection("cms")]
    public class ContentTests
    {
        [Fact]
        public void CountsHitsOfAContentHeaderAndItsContent()
        {
            // The content row and the header built from it by ToContentHdr share CONTENT_ID 500
            // and language vi, so hits counted through the header condition can be checked on
            // both.
            CONTENT content = new CONTENT { CONTENT_ID = 500, TITLE = "Tin mới", LANGUAGE = "vi", PUBLISH = 1, CAT_ID = "news", DATE_CREATED = "2024-05-01 08:00:00" };
            Assert.Equal(1, ContentHelper.Insert(content));
            Assert.Equal(1, ContentHdrHelper.Insert(content.ToContentHdr()));
            // An en header with the same ID is a control row that the vi hit updates must leave
            // alone.
            ContentHdrHelper.Insert(new CONTENTHDR { CONTENT_ID = 500, TITLE = "News", LANGUAGE = "en" });
            // Both headers start with HITS NULL, so the two updates below must count up from zero:
            // NULL, then 1, then 2.
            DBAccess.ExecuteNonQuery("UPDATE CONTENTHDR SET HITS = NULL WHERE CONTENT_ID = 500");

            CONTENTHDRSEARCHCONDITION condition = new CONTENTHDRSEARCHCONDITION("vi") { CONTENT_ID = 500 };
            Assert.Equal(1, ContentHdrHelper.UpdateHit(condition));
            Assert.Equal(1, ContentHdrHelper.UpdateHit(condition));
            Assert.Equal(2, ContentHdrHelper.GetOne(condition).HITS);
            // The vi content row also reads 2, so the test expects a header hit to be counted on
            // the matching content row as well.
            Assert.Equal(2, ContentHelper.GetOne(new CONTENTSEARCHCONDITION { CONTENT_ID = 500, LANGUAGE = "vi" }).HITS);
            // The en header also had HITS NULL and reads back 0, which shows that a NULL count
            // reads as 0 and that the updates kept to vi.
            Assert.Equal(0, ContentHdrHelper.GetOne(new CONTENTHDRSEARCHCONDITION("en") { CONTENT_ID = 500 }).HITS);
            // DATE_CREATED is a string, and ToContentHdr carries it across unchanged.
            Assert.Equal("2024-05-01 08:00:00", ContentHdrHelper.GetOne(condition).DATE_CREATED);
        }

        [Fact]
        public void ReadsSpecialContentsWithTheirImagesAndFiltersByCategories()
        {
            // Three vi headers in categories c1, c2 and c3, with hits 5, 50 and 500, give each
            // filter below a different answer.
            ContentHdrHelper.Insert(new CONTENTHDR { CONTENT_ID = 510, TITLE = "A", LANGUAGE = "vi", CAT_ID = "c1", HITS = 5 });
            ContentHdrHelper.Insert(new CONTENTHDR { CONTENT_ID = 511, TITLE = "B", LANGUAGE = "vi", CAT_ID = "c2", HITS = 50 });
            ContentHdrHelper.Insert(new CONTENTHDR { CONTENT_ID = 512, TITLE = "C", LANGUAGE = "vi", CAT_ID = "c3", HITS = 500 });
            ContentImagesHelper.Insert(new CONTENT_IMAGES { CONTENT_ID = 511, LANGUAGE = "vi", IMAGE = "b1.jpg" });
            ContentImagesHelper.Insert(new CONTENT_IMAGES { CONTENT_ID = 511, LANGUAGE = "vi", IMAGE = "b2.jpg" });

            // Only the IDs before the underscores select rows, so "510_a;511_b;" gives A and B and
            // leaves out 512; the titles are sorted first so the returned order does not matter.
            Assert.Equal(new[] { "A", "B" }, ContentHdrHelper.GetSpecial("510_a;511_b;", "vi").OrderBy(c => c.TITLE).Select(c => c.TITLE));
            // An empty special string gives null, not an empty list.
            Assert.Null(ContentHdrHelper.GetSpecial("", "vi"));
            Assert.Equal(new[] { "b1.jpg", "b2.jpg" }, ContentImagesHelper.GetList(new CONTENT_IMAGESSEARCHCONDITION { CONTENT_ID = 511, ORDER_BY = "IMAGE" }, "proGetList").Select(i => i.IMAGE));
            // CAT_ID_IN takes a comma list: c1,c3 keeps A and C.
            Assert.Equal(new[] { "A", "C" }, ContentHdrHelper.GetList(new CONTENTHDRSEARCHCONDITION("vi") { CAT_ID_IN = "c1,c3", ORDER_BY = "TITLE" }, 10).Select(c => c.TITLE));
            // HITS_FR0 is a lower bound given as a string and includes its own value: 50 keeps B
            // (50) and C (500) and drops A (5).
            Assert.Equal(new[] { "B", "C" }, ContentHdrHelper.GetList(new CONTENTHDRSEARCHCONDITION("vi") { HITS_FR0 = "50", ORDER_BY = "HITS" }, 10).Select(c => c.TITLE));
            // CAT_ID_MULTI_OR takes a semicolon list instead of commas: c2;c3 gives B and C.
            Assert.Equal(new[] { "B", "C" }, ContentHdrHelper.GetList(new CONTENTHDRSEARCHCONDITION("vi") { CAT_ID_MULTI_OR = "c2;c3", ORDER_BY = "TITLE" }, 10).Select(c => c.TITLE));
        }

        [Fact]
        public void CountsHitsOfExtendedContentByLanguageAndType()
        {
            // Two extended rows share CONTENT_ID 520 (a string here) and the language, and differ
            // only in CONTENT_TYPE.
            ContentExHelper.Insert(new CONTENTEX { CONTENT_ID = "520", CONTENT_TYPE = 1, LANGUAGE = "vi", TITLE = "ex" });
            ContentExHelper.Insert(new CONTENTEX { CONTENT_ID = "520", CONTENT_TYPE = 2, LANGUAGE = "vi", TITLE = "ex2" });

            // With language and type set, the update reaches one row; without them it reaches
            // both. Type 1 ends with 2 hits and type 2 with 1, which the list ordered by type
            // reads as [2, 1].
            Assert.Equal(1, ContentExHelper.UpdateHit(new CONTENTEXSEARCHCONDITION { CONTENT_ID = "520", LANGUAGE = "vi", CONTENT_TYPE = 1 }));
            Assert.Equal(2, ContentExHelper.UpdateHit(new CONTENTEXSEARCHCONDITION { CONTENT_ID = "520" }));
            Assert.Equal(new[] { 2, 1 }, ContentExHelper.GetList(new CONTENTEXSEARCHCONDITION { CONTENT_ID = "520", ORDER_BY = "CONTENT_TYPE" }, 10).Select(c => c.HITS));
        }
    }
}
