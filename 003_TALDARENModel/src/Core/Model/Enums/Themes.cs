/*
 * Selectable themes, with None as the zero default value.
 */
namespace TALDAREN.Model {

    #region Themes

    public enum Themes {
        None,
        Standard, 
        Aero, 
        Metro
    };
    #endregion
}
