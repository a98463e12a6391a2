/*
 * Pairs a filter kind with the module it belongs to.
 */
namespace TALDAREN.Model {

    #region IFilter

    public interface IFilter {
        FilterType FilterType {get;set;}
        ModuleType Module { get; set; }
    }
    #endregion
}
