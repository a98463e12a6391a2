/*
 * Builds the body of a quiz-result mail from an XML template file. It reads the file, parses it
 * into DOCUMENT_QUESTION_TEMPLATE records and picks the one whose LANGUAGE matches. It then fills
 * that record's placeholders with the result's fields and returns it. Data access is inherited
 * from CommonHelper<QUIZ_RESULT>.
 */
using System;
using System.Collections.Generic;
using TN.ComLib;
using TN.ComLib.File;
using TALDAREN.Model;
using TN.ComLib.DateTime;
using System.Data.SqlClient;
using System.Net;

namespace TALDAREN.Business
{
    public class QuizResultHelper : CommonHelper<QUIZ_RESULT>
    {
        public static DOCUMENT_QUESTION_TEMPLATE QuizResult2MailHtml(QUIZ_RESULT result, string strFile, string strLanguage, string strLink)
        {
            try
            {

                // An empty or missing template text ends the call with null before any parsing
                // happens.
                string strXml = FileUtil.Read(strFile);
                if (string.IsNullOrEmpty(strXml))
                    return null;
                // A null or empty language falls back to "vi".
                if (string.IsNullOrEmpty(strLanguage))
                    strLanguage = "vi";
                List<DOCUMENT_QUESTION_TEMPLATE> listRecord = TN.ComLib.XML.DataParse<DOCUMENT_QUESTION_TEMPLATE>.FromDataSetXml2List(strXml);

                if (listRecord != null && listRecord.Count > 0)
                {
                    // pos ends at the index of the first record whose LANGUAGE matches, compared
                    // case-insensitively through ToUpper, so "VI" matches "vi".
                    int pos = 0;

                    foreach (DOCUMENT_QUESTION_TEMPLATE item in listRecord)
                    {
                        if (item.LANGUAGE.ToUpper().Equals(strLanguage.ToUpper())) 
                        {
                            break;
                        }
                        pos++;
                    }

                    // The address joins only the non-empty parts, for example "12 Main" and
                    // district "D1" with no province give "12 Main, D1".
                    string strAdd = result.ADDRESS;
                    if (!string.IsNullOrEmpty(result.DISTRICT_NAME)) strAdd += ", " + result.DISTRICT_NAME;
                    if (!string.IsNullOrEmpty(result.PROVINCE_NAME)) strAdd += ", " + result.PROVINCE_NAME;

                    // BODY is rebuilt from BODY1 on each call, so a returned record never keeps
                    // placeholders or text from an earlier fill.
                    listRecord[pos].BODY = listRecord[pos].BODY1.Replace("[TITLE]", result.QUIZ_NAME).Replace("[FULLNAME]", WebUtility.HtmlEncode(result.FULLNAME)).Replace("[ADDRESS]", WebUtility.HtmlEncode(strAdd)).Replace("[PHONE]", WebUtility.HtmlEncode(result.PHONENUMBER)).
                                                                Replace("[BIRTHDAY]", DateTimeConvert.GetDate(result.BIRTHDAY, "dd/MM/yyyy")).
                                                                Replace("[TIME]", DateTimeConvert.GetDate(result.QUIZ_TIME, "dd/MM/yyyy HH:mm:ss"));
                    // BODY2 is appended after the filled BODY1, with only [LINK] replaced.
                    listRecord[pos].BODY += listRecord[pos].BODY2.Replace("[LINK]", strLink);
                    // NOTE and CONTACT are appended as they are, after BODY2.
                    listRecord[pos].BODY += listRecord[pos].NOTE + listRecord[pos].CONTACT;
                    return listRecord[pos];
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged under the method name, and the call then returns null.
                TN.ComLib.File.Log.Write("QuizResult2MailHtml", ex.Source, ex.Message, ex.StackTrace);
            }
            return null;
        }
    }
}
