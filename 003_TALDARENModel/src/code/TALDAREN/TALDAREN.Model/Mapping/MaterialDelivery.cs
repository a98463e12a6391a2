/*
 * A material delivery on a daily report, with quantity and unit, an optional company and a
 * comment.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.dailyreport_materialdeliveries, mapped by MaterialDeliveryConfiguration.
    /// </summary>
    public class MaterialDelivery : ChangeLoggerBase
    {
        public int ID { get; set; }
        public string Material { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Nullable; Unit is a separate string, and nothing here checks the two together.
        /// </summary>
        public double? Quantity { get; set; }
        public int? CompanyID { get; set; }
        public int DailyReportID { get; set; }
        public string Comment { get; set; }

        public virtual Company Company { get; set; }
        public virtual DailyReport DailyReport { get; set; }
    }
}
