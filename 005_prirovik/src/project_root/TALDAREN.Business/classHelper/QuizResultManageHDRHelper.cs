/*
 * Binds CommonHelper to QUIZ_RESULT_MANAGEHDR without adding members, so all data access is
 * inherited.
 */
using TN.ComLib;
using TN.ComLib.File;
using TALDAREN.Model;
using TN.ComLib.DateTime;

namespace TALDAREN.Business
{
    public class QuizResultManageHDRHelper : CommonHelper<QUIZ_RESULT_MANAGEHDR>
    {
    }


}
