/*
 * One drawing line of a sending: amount, comment, format and an optional drawing version.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_sendingdrawings, mapped by SendingDrawingConfiguration.
    /// </summary>
    public class SendingDrawing
    {
        public int SendingItemID { get; set; }
        public int ID { get; set; }
        public int Amount { get; set; }
        public string Comment { get; set; }
        public string Format { get; set; }
        public int? DrawingVersionID { get; set; }

        /// <summary>
        /// Typed DrawingVersion and keyed by the nullable DrawingVersionID, so a line may name no
        /// version.
        /// </summary>
        public virtual DrawingVersion Drawing { get; set; }
        public virtual SendingItem SendingItem { get; set; }
    }
}
