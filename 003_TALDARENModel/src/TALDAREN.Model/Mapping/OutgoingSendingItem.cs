using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_sendingitems, mapped by OutgoingSendingItemConfiguration (rows with type = 0).
    /// </summary>
    public class OutgoingSendingItem : SendingItem
    {
        public DateTime? ResponseReceived { get; set; }
        public string ResponseReceivedBy { get; set; }
    }
}
