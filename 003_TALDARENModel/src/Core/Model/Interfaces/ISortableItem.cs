/*
 * Ordered item that raises property change notifications.
 */
using System.ComponentModel;


namespace TALDAREN.Model {
    #region Interface: ISortableItem

    public interface ISortableItem : INotifyPropertyChanged {
        int Order { get; set; }
    }
    #endregion
}
