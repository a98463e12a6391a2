/*
 * Covers document categories with paging and updates, and legal documents with type and date
 * filters, hit counts, detail text, related documents and defined values. Both tests insert rows
 * with their own IDs (601 to 603, 610 to 612) into the shared cms database and then query them
 * through search conditions. The paging assertions depend on the order set in the condition, so
 * changing ORDER_BY or ORDER_TYPE changes which rows land on a page.
 */
using System.Linq;
using TALDAREN.Model;
using Xunit;

namespace TALDAREN.Business.Tests
{
    [Collection("cms")]
    public class DocumentTests
    {
        [Fact]
        public void ManagesDocumentCategoriesPageByPage()
        {
            // Inserts categories 601, 602 and 603, named Cat 1 to Cat 3, each insert reporting one
            // row.
            for (int i = 1; i <= 3; i++)
                Assert.Equal(1, DocumentCategoryHelper.Insert(new DOCUMENTCATEGORIES { CAT_ID = 600 + i, CAT_NAME = "Cat " + i, LANGUAGE = "vi", PUBLISHED = 1 }));
            // Descending CAT_ID order makes the sequence 603, 602, 601.
            DOCUMENTCATEGORIESSEARCHCONDITION condition = new DOCUMENTCATEGORIESSEARCHCONDITION("vi") { ORDER_BY = "CAT_ID", ORDER_TYPE = "DESC" };

            int total = 0;
            // Three rows at two per page make two pages; total is passed by reference but is not
            // checked here.
            Assert.Equal(2, DocumentCategoryHelper.GetTotalPages(condition, 2, ref total));
            // In that order, page 2 of size 2 holds only 601, Cat 1.
            Assert.Equal(new[] { "Cat 1" }, DocumentCategoryHelper.GetList(condition, 2, 2).Select(c => c.CAT_NAME));
            // GetCategoryItem returns all three categories that match the condition.
            Assert.Equal(3, DocumentCategoryHelper.GetCategoryItem(condition).Count);
            // Looks up the category by CAT_ID alone, with no language.
            DOCUMENTCATEGORIES category = DocumentCategoryHelper.GetOne(new DOCUMENTCATEGORIESSEARCHCONDITION { CAT_ID = 602 });
            category.CAT_NAME = "Renamed";
            Assert.Equal(1, DocumentCategoryHelper.Update(category));
            // The second argument caps the number of rows at 1, and Single confirms that exactly
            // one renamed row comes back.
            Assert.Equal("Renamed", DocumentCategoryHelper.GetList(new DOCUMENTCATEGORIESSEARCHCONDITION { CAT_ID = 602 }, 1).Single().CAT_NAME);
            // Delete takes the ID as a string; removing 602 leaves two categories for the list
            // below.
            Assert.Equal(1, DocumentCategoryHelper.Delete("602"));
            Assert.Equal(2, DocumentCategoryHelper.GetList(condition).Count);
        }

        [Fact]
        public void ReadsDocumentsWithDetailsRelatedDocumentsAndHits()
        {
            // Three vi documents of three types; only the third is unpublished and issued in June.
            DocumentsAdminHelper.Insert(new DOCUMENTSADMIN { DOC_ADMIN_ID = 610, DOC_ID = "01/2024", TITLE = "Law", LANGUAGE = "vi", DOC_TYPE_ID = DocumentsAdminHelper.LEGALDOC, PUBLISH = 1, ISSUED_DATE = "2024-01-10" });
            DocumentsAdminHelper.Insert(new DOCUMENTSADMIN { DOC_ADMIN_ID = 611, DOC_ID = "02/2024", TITLE = "Notice", LANGUAGE = "vi", DOC_TYPE_ID = DocumentsAdminHelper.NOTIFY, PUBLISH = 1, ISSUED_DATE = "2024-03-10" });
            DocumentsAdminHelper.Insert(new DOCUMENTSADMIN { DOC_ADMIN_ID = 612, DOC_ID = "03/2024", TITLE = "Notes", LANGUAGE = "vi", DOC_TYPE_ID = DocumentsAdminHelper.NOTES, PUBLISH = 0, ISSUED_DATE = "2024-06-10" });

            // The condition combines the language, a comma list of type IDs and an issued-date
            // range, and the test expects only Law and Notice to pass it, ordered by DOC_ADMIN_ID.
            DOCUMENTSADMIN_SEARCHCONDITION condition = new DOCUMENTSADMIN_SEARCHCONDITION { LANGUAGE = "vi", DOC_TYPE_ID_IN = "1,3", ISSUED_DATE_FR0 = "2024-01-01", ISSUED_DATE_TO0 = "2024-12-31", ORDER_BY = "DOC_ADMIN_ID" };
            Assert.Equal(new[] { "Law", "Notice" }, DocumentsAdminHelper.GetList(condition, 10).Select(d => d.TITLE));
            // The hit update reaches one row, and the next read shows HITS 1.
            Assert.Equal(1, DocumentsAdminHelper.UpdateHit(new DOCUMENTSADMIN_SEARCHCONDITION { DOC_ADMIN_ID = 611, LANGUAGE = "vi" }));
            Assert.Equal(1, DocumentsAdminHelper.GetOne(new DOCUMENTSADMIN_SEARCHCONDITION { DOC_ADMIN_ID = 611 }).HITS);

            DOCUMENTSADMIN law = DocumentsAdminHelper.GetOne(new DOCUMENTSADMIN_SEARCHCONDITION { DOC_ADMIN_ID = 610 });
            // ToDetail builds a detail that carries the document's DOC_ADMIN_ID, so after the
            // insert the detail is found by 610.
            DOCUMENTSADMINDETAIL detail = law.ToDetail();
            detail.CONTENT_TEXT = "Article 1";
            Assert.Equal(1, DocumentsAdminDetailHelper.Insert(detail));
            Assert.Equal("Article 1", DocumentsAdminDetailHelper.GetOne(new DOCUMENTSADMINDETAIL_SEARCHCONDITION { DOC_ADMIN_ID = 610 }).CONTENT_TEXT);
            // Links 610 as the parent to 611 as the child, with 611's number and title copied into
            // the link row.
            DocumentAdminRelatedHelper.Insert(new DOCUMENTSADMINRELATED { ID_RELATED = 610, ID_CHILD_RELATED = 611, DOC_ID = "02/2024", TITLE = "Notice", LANGUAGE = "vi" });
            Assert.Equal("02/2024", DocumentAdminRelatedHelper.GetList(new DOCUMENTSADMINRELATED_SEARCHCONDITION { ID_RELATED = 610 }, 10).Single().DOC_ID);
            // DEFINE_VALUE is a decimal and serves as the search key below.
            DocumentDefineHelper.Insert(new DOCUMENTDEFINE { DEFINE_NAME = "Size", DEFINE_VALUE = 2.5m, LANGUAGE = "vi", PUBLISHED = 1 });
            Assert.Equal("Size", DocumentDefineHelper.GetOne(new DOCUMENTDEFINESEARCHCONDITION { DEFINE_VALUE = 2.5m }).DEFINE_NAME);
        }
    }
}
