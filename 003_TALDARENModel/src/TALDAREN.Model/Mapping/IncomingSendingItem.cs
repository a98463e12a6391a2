namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_sendingitems, mapped by IncomingSendingItemConfiguration (rows with type = 1).
    /// </summary>
    public class IncomingSendingItem : SendingItem
    {
    }
}
