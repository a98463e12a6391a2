/*
 * Covers quiz headers, questions, answers and their summaries, results, open answers, ratings, and
 * the mails built from XML templates. The mail test writes MailTemplates to a temporary file and
 * passes its path to each mail builder. Each builder picks one Table by language, fills the
 * bracketed placeholders from the row and joins the parts of the template. The finally block
 * deletes the file, so a failing assertion leaves no temporary file behind.
 */
using System;
using System.IO;
using System.Linq;
using TALDAREN.Model;
using Xunit;

namespace TALDAREN.Business.Tests
{
    [Collection("cms")]
    public class QuizTests
    {
        /// <summary>
        /// Each Table is one language's template, with a subject, two body parts, a note and a
        /// contact line; the "|" ending each part is what separates the parts in the expected
        /// bodies.
        /// </summary>
        private const string MailTemplates = @"<NewDataSet>
  <Table><LANGUAGE>en</LANGUAGE><SUBJECT>Question from [USER]</SUBJECT><BODY1>[TITLE] by [FULLNAME] ([ORGANIZATION], [PHONE]): [QUESTION] [ANSWER]|</BODY1><BODY2>[ANSWER] see [LINK]|</BODY2><NOTE>note|</NOTE><CONTACT>contact</CONTACT></Table>
  <Table><LANGUAGE>vi</LANGUAGE><SUBJECT>Câu hỏi của [USER]</SUBJECT><BODY1>[TITLE] - [FULLNAME] [ADDRESS] [PHONE] [BIRTHDAY] [TIME]|</BODY1><BODY2>[LINK]|</BODY2><NOTE>ghi chú|</NOTE><CONTACT>liên hệ</CONTACT></Table>
</NewDataSet>";

        [Fact]
        public void SumsUpTheAnswersOfAQuiz()
        {
            Assert.Equal(1, QuizHelper.Insert(new QUIZHDR { QUIZ_ID = "Q7", QUIZ_NAME = "Survey", PUBLISHED = 1 }));
            // Question 1 in vi names two answers; question 2 has none, and an en copy of question
            // 1 follows.
            QuizDetailHelper.Insert(new QUIZDETAIL { QUIZ_ID = "Q7", QUESTION_ID = "1", QUESTION_NAME = "Service?", LANGUAGE = "vi", ANSWER_NAME_1 = "Bad", ANSWER_NAME_2 = "Good", TOTAL_ANSWER = 2 });
            QuizDetailHelper.Insert(new QUIZDETAIL { QUIZ_ID = "Q7", QUESTION_ID = "2", QUESTION_NAME = "Price?", LANGUAGE = "vi", TOTAL_ANSWER = 2 });
            QuizDetailHelper.Insert(new QUIZDETAIL { QUIZ_ID = "Q7", QUESTION_ID = "1", QUESTION_NAME = "Service (en)?", LANGUAGE = "en" });
            // Answers 1, 2 and 2 go to question 1, the first with object code A and the other two
            // with B.
            foreach (var a in new[] { "1", "2", "2" })
                QuizAnswerHelper.Insert(new QUIZ_ANSWER { QUIZ_ID = "Q7", QUESTION_ID = "1", ANSWER = a, OBJECT_CODE = a == "1" ? "A" : "B", LANGUAGE = "vi" });

            // The summaries are sorted by QUESTION_ID so the order the helper returns does not
            // matter.
            QUIZ_ANSWER_SUMARY[] sumary = QuizAnswerHelper.GetSumary(new QUIZHDR_SEARCHCONDITION { QUIZ_ID = "Q7" }).OrderBy(s => s.QUESTION_ID).ToArray();
            // One summary per vi question; the en copy of question 1 adds no entry, and its name
            // is not the one used.
            Assert.Equal(new[] { "1", "2" }, sumary.Select(s => s.QUESTION_ID));
            Assert.Equal("Service?", sumary[0].QUESTION_NAME);
            // TOTAL_QUESTION is the number of answers given, 3, split into one answer 1 and two
            // answer 2.
            Assert.Equal(3, sumary[0].TOTAL_QUESTION);
            Assert.Equal(1, sumary[0].TOTAL_ANSWER_1);
            Assert.Equal(2, sumary[0].TOTAL_ANSWER_2);
            Assert.Equal(1, sumary[0].AvgRate());
            // Question 2 has no answers and sums to 0.
            Assert.Equal(0, sumary[1].TOTAL_QUESTION);
            // Filtering by object code B leaves only the two answers of value 2.
            Assert.Equal(2, QuizAnswerHelper.GetSumaryNotable("Q7", "B").Single(s => s.QUESTION_ID == "1").TOTAL_ANSWER_2);
            Assert.Equal("Survey", QuizHelper.GetOne(new QUIZHDR_SEARCHCONDITION { QUIZ_ID = "Q7", PUBLISHED = 1 }).QUIZ_NAME);
        }

        [Fact]
        public void KeepsResultsOpenAnswersAndRatings()
        {
            QuizResultHelper.Insert(new QUIZ_RESULT { QUIZ_ID = "Q8", FULLNAME = "Lan", STATUS = 1, QUIZ_TIME = "2024-02-03 10:20:30" });
            QuizAnswerOpenHelper.Insert(new QUIZ_ANSWER_OPEN { QUIZ_ID = "Q8", QUESTION_ID = "1", ANSWER = "free text" });
            QuizResultManageHDRHelper.Insert(new QUIZ_RESULT_MANAGEHDR { RESULT_ID = 8, TYPE = 1 });
            QuizResultManageDetailHelper.Insert(new QUIZ_RESULT_MANAGEDETAIL { RESULT_ID = 8, TYPE = 1, ANSWER = "A" });
            RatingHelper.Insert(new RATINGS { RATE_ID = 8, TOTAL_RATE = 4.5m });

            // A QUIZ_TIME_FR0 of 1 February includes the result from the 3rd; a QUIZ_TIME_TO0 of
            // the same date excludes it, so that read gives null.
            Assert.Equal("Lan", QuizResultHelper.GetOne(new QUIZ_RESULTSEARCHCONDITION { QUIZ_ID = "Q8", QUIZ_TIME_FR0 = "2024-02-01" }).FULLNAME);
            Assert.Null(QuizResultHelper.GetOne(new QUIZ_RESULTSEARCHCONDITION { QUIZ_ID = "Q8", QUIZ_TIME_TO0 = "2024-02-01" }));
            Assert.Equal("free text", QuizAnswerOpenHelper.GetOne(new QUIZ_ANSWER_OPENSEARCHCONDITION { QUIZ_ID = "Q8" }).ANSWER);
            Assert.Single(QuizResultManageHDRHelper.GetList(new QUIZ_RESULT_MANAGEHDRSEARCHCONDITION { RESULT_ID = 8 }, 10));
            Assert.Equal("A", QuizResultManageDetailHelper.GetOne(new QUIZ_RESULT_MANAGEDETAILSEARCHCONSITION { RESULT_ID = 8 }).ANSWER);
            Assert.Equal(4.5m, RatingHelper.GetOne(new RATINGS_SEARCHCONDITION { RATE_ID = 8 }).TOTAL_RATE);
        }

        [Fact]
        public void WritesMailsOfQuestionsAnswersAndResultsFromTemplates()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, MailTemplates);
                QuestionAnswerHelper.Insert(new QUESTION_ANSWER { QUESTION_ID = 9, TITLE = "Tax", QUESTION = "How much?", QUESTION_BY_FULLNAME = "Minh", ORGANIZATION_NAME = "ACME", PHONENUMBER = "123", ANSWER = "Ten", LANGUAGE = "en" });
                QUESTION_ANSWER question = QuestionAnswerHelper.GetOne(new QUESTION_ANSWERSEARCHCONDITION { QUESTION_ID = 9 });

                // Language "EN" still picks the en template, and the subject fills [USER] with the
                // asker's full name.
                DOCUMENT_QUESTION_TEMPLATE mail = QuestionAnswerHelper.Question2MailHtml(question, file, "EN", false, "http://q/9");
                Assert.Equal("Question from Minh", mail.SUBJECT);
                // In a question mail [ANSWER] stays as written in both parts while [LINK] is
                // filled; the parts are joined as BODY1, BODY2, NOTE and CONTACT.
                Assert.Equal("Tax by Minh (ACME, 123): How much? [ANSWER]|[ANSWER] see http://q/9|note|contact", mail.BODY);
                // An answer mail puts BODY2 first, with [ANSWER] filled by "Ten", followed by
                // BODY1.
                Assert.StartsWith("Ten see http://q/9|Tax by Minh", QuestionAnswerHelper.Answer2MailHtml(question, file, "en", "http://q/9", "").BODY);
                // The approval request mail fills [ANSWER] in BODY1 as well.
                Assert.Contains("How much? Ten|", QuestionAnswerHelper.RequestApprove2MailHtml(question, file, "en", "http://q/9", "").BODY);
                // A missing template file gives null instead of a mail.
                Assert.Null(QuestionAnswerHelper.Question2MailHtml(question, file + ".missing", "en", false, ""));

                QUIZ_RESULT result = new QUIZ_RESULT { QUIZ_NAME = "Survey", FULLNAME = "Lan <b>", ADDRESS = "1 Road", DISTRICT_NAME = "D1", PHONENUMBER = "9", BIRTHDAY = "2000-12-31", QUIZ_TIME = "2024-02-03 10:20:30" };
                // With language "" the vi template is used. The full name is HTML-encoded, address
                // and district are joined with a comma, and dates become day/month/year, so
                // 2000-12-31 reads 31/12/2000.
                Assert.Equal("Survey - Lan &lt;b&gt; 1 Road, D1 9 31/12/2000 03/02/2024 10:20:30|http://r|ghi chú|liên hệ", QuizResultHelper.QuizResult2MailHtml(result, file, "", "http://r").BODY);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
