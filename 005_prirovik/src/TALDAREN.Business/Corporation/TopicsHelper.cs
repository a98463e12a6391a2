/*
 * Gives TOPICS rows the shared CommonHelper operations, adding nothing of its own.
 */
using TALDAREN.Model;
using TN.ComLib;

namespace TALDAREN.Business
{
    public class TopicsHelper : CommonHelper<TOPICS>
    {
    }
}
