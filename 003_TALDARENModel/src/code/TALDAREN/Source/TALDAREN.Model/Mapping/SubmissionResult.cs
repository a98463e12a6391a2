/*
 * One bid result of an opportunity: the bidding company's name, amount, special suggestion,
 * comment, discount and a MyOffer flag.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.opportunity_submissionresults, mapped by SubmissionResultConfiguration.
    /// </summary>
    public class SubmissionResult
    {
        public int ID { get; set; }
        public int OpportunityID { get; set; }
        /// <summary>
        /// Plain text, not a link to a Company entity.
        /// </summary>
        public string Company { get; set; }
        public decimal? Amount { get; set; }
        public string SpecialSuggestion { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Non-nullable and defaults to 0, while Amount may stay null.
        /// </summary>
        public double Discount { get; set; }
        public bool MyOffer { get; set; }

        public virtual Opportunity Opportunity { get; set; }
    }
}
