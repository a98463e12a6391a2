/*
 * Builds notification emails about a question from an XML template file that holds one template
 * per language. Each of the three methods reads the file and picks the template whose LANGUAGE
 * matches the requested one, using "vi" when none is given. It then fills placeholders from the
 * QUESTION_ANSWER record and returns that template with BODY assembled. The methods differ in
 * which body part comes first and in whether the answer and the subject are filled. An empty file
 * returns null. Any exception, including a missing language match, is logged under the method's
 * name and also yields null.
 */
using System;
using System.Collections.Generic;
using System.Net;
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;
using TN.ComLib.File;

namespace TALDAREN.Business
{
    using Log = TN.ComLib.File.Log;
    /// <summary>
    /// Summary description for QuestionAnswerHelper
    /// </summary>
    public class QuestionAnswerHelper : CommonHelper<QUESTION_ANSWER>
    {
        #region Embedded Methods
        /// <summary>
        /// Question layout: BODY is BODY1 with the question fields HTML-encoded, then BODY2 with
        /// [LINK], then NOTE and CONTACT. SUBJECT gets the asker's name in place of [USER].
        /// </summary>
        public static DOCUMENT_QUESTION_TEMPLATE Question2MailHtml(QUESTION_ANSWER question, string strFile, string strLanguage,bool saveData, string strLink)
        {
            try
            {
                string strData = TN.ComLib.File.FileUtil.Read(strFile);

                // An empty template file returns null before any parsing.
                if (string.IsNullOrEmpty(strData)) return null;
                if (string.IsNullOrEmpty(strLanguage)) strLanguage = "vi";


                List<DOCUMENT_QUESTION_TEMPLATE> lst = DataParse<DOCUMENT_QUESTION_TEMPLATE>.FromDataSetXml2List(strData);
                if (lst != null && lst.Count > 0)
                {
                    // Linear search for the first template whose LANGUAGE equals strLanguage,
                    // ignoring case; with languages VI and EN, "en" stops at index 1. With no
                    // match, curIdx ends at lst.Count, the indexer below throws, and the catch
                    // returns null. A null LANGUAGE also throws.
                    var curIdx = 0;
                    foreach (var item in lst)
                    {
                        if (item.LANGUAGE.ToUpper().Equals(strLanguage.ToUpper()))
                        {
                            break;
                        }
                        curIdx++;
                    }
                    // Each placeholder value is HTML-encoded first, so characters such as < and &
                    // in user input arrive as entities rather than markup.
                    lst[curIdx].BODY = lst[curIdx].BODY1.Replace("[TITLE]", WebUtility.HtmlEncode(question.TITLE)).Replace("[FULLNAME]", WebUtility.HtmlEncode(question.QUESTION_BY_FULLNAME)).Replace("[ORGANIZATION]", WebUtility.HtmlEncode(question.ORGANIZATION_NAME)).Replace("[ADDRESS]", WebUtility.HtmlEncode(question.ADDRESS)).Replace("[PHONE]", WebUtility.HtmlEncode(question.PHONENUMBER)).Replace("[QUESTION]", WebUtility.HtmlEncode(question.QUESTION));
                    // The link is inserted as given, without encoding.
                    lst[curIdx].BODY += lst[curIdx].BODY2.Replace("[LINK]", strLink);
                    // NOTE and CONTACT are appended verbatim after the two body parts.
                    lst[curIdx].BODY += lst[curIdx].NOTE + lst[curIdx].CONTACT;
                    // The name in the subject is inserted without encoding, unlike the name in the
                    // body.
                    lst[curIdx].SUBJECT = lst[curIdx].SUBJECT.Replace("[USER]", question.QUESTION_BY_FULLNAME);//Subject send email

                    // Returns the list element itself, with BODY and SUBJECT overwritten.
                    return lst[curIdx];
                }
            }
            catch (Exception ex)
            {
                // Passes the method name as the first argument so log entries from the three
                // builders can be told apart.
                Log.Write("Question2MailHtml", ex.Source, ex.Message, ex.StackTrace);
            }
                    
            return null;
        }

        /// <summary>
        /// Answer layout: BODY2 with the stored answer and the link comes first, then the encoded
        /// question fields from BODY1, then NOTE and CONTACT. SUBJECT is returned unchanged.
        /// </summary>
        public static DOCUMENT_QUESTION_TEMPLATE Answer2MailHtml(QUESTION_ANSWER question, string strFile, string strLanguage, string strLink, string strAnswer)
        {
            try
            {
                string strData = TN.ComLib.File.FileUtil.Read(strFile);

                if (string.IsNullOrEmpty(strData)) return null;
                if (string.IsNullOrEmpty(strLanguage)) strLanguage = "vi";

                List<DOCUMENT_QUESTION_TEMPLATE> lst = DataParse<DOCUMENT_QUESTION_TEMPLATE>.FromDataSetXml2List(strData);
                if (lst != null && lst.Count > 0)
                {
                    var curIdx = 0;
                    foreach (var item in lst)
                    {
                        if (item.LANGUAGE.ToUpper().Equals(strLanguage.ToUpper()))
                        {
                            break;
                        }
                        curIdx++;
                    }
                    // question.ANSWER is inserted unencoded, so any markup in a stored answer
                    // renders as HTML in the email.
                    lst[curIdx].BODY = lst[curIdx].BODY2.Replace("[ANSWER]", question.ANSWER).Replace("[LINK]", strLink);
                    lst[curIdx].BODY += lst[curIdx].BODY1.Replace("[TITLE]", WebUtility.HtmlEncode(question.TITLE)).Replace("[FULLNAME]", WebUtility.HtmlEncode(question.QUESTION_BY_FULLNAME)).Replace("[ORGANIZATION]", WebUtility.HtmlEncode(question.ORGANIZATION_NAME)).Replace("[ADDRESS]", WebUtility.HtmlEncode(question.ADDRESS)).Replace("[PHONE]", WebUtility.HtmlEncode(question.PHONENUMBER)).Replace("[QUESTION]", WebUtility.HtmlEncode(question.QUESTION));
                    lst[curIdx].BODY += lst[curIdx].NOTE + lst[curIdx].CONTACT;
                   
                    return lst[curIdx];
                }
            }
            catch (Exception ex)
            {
                Log.Write("Answer2MailHtml", ex.Source, ex.Message, ex.StackTrace);
            }

            return null;
        }

        /// <summary>
        /// Approval-request layout: the same as Question2MailHtml, except that [ANSWER] in BODY1 is
        /// also filled from question.ANSWER, unencoded.
        /// </summary>
        public static DOCUMENT_QUESTION_TEMPLATE RequestApprove2MailHtml(QUESTION_ANSWER question, string strFile, string strLanguage, string strLink, string strAnswer)
        {
            try
            {
                
                string strData = TN.ComLib.File.FileUtil.Read(strFile);

                if (string.IsNullOrEmpty(strData)) return null;
                if (string.IsNullOrEmpty(strLanguage)) strLanguage = "vi";
                
                List<DOCUMENT_QUESTION_TEMPLATE> lst = DataParse<DOCUMENT_QUESTION_TEMPLATE>.FromDataSetXml2List(strData);
                if (lst != null && lst.Count > 0)
                {
                    var curIdx = 0;
                    foreach (var item in lst)
                    {
                        if (item.LANGUAGE.ToUpper().Equals(strLanguage.ToUpper()))
                        {
                            break;
                        }
                        curIdx++;
                    }
                    lst[curIdx].BODY = lst[curIdx].BODY1.Replace("[TITLE]", WebUtility.HtmlEncode(question.TITLE)).Replace("[FULLNAME]", WebUtility.HtmlEncode(question.QUESTION_BY_FULLNAME)).Replace("[ORGANIZATION]", WebUtility.HtmlEncode(question.ORGANIZATION_NAME)).Replace("[ADDRESS]", WebUtility.HtmlEncode(question.ADDRESS)).Replace("[PHONE]", WebUtility.HtmlEncode(question.PHONENUMBER)).Replace("[QUESTION]", WebUtility.HtmlEncode(question.QUESTION)).Replace("[ANSWER]", question.ANSWER);
                    lst[curIdx].BODY += lst[curIdx].BODY2.Replace("[LINK]", strLink);
                    lst[curIdx].BODY += lst[curIdx].NOTE + lst[curIdx].CONTACT;
                    lst[curIdx].SUBJECT = lst[curIdx].SUBJECT.Replace("[USER]", question.QUESTION_BY_FULLNAME);//Subject send email
                    return lst[curIdx];
                }
            }
            catch (Exception ex)
            {
                Log.Write("RequestApprove2MailHtml", ex.Source, ex.Message, ex.StackTrace);
            }

            return null;
        }
        #endregion

    }
}
