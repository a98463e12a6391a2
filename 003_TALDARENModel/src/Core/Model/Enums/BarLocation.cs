/*
 * Marks whether a bar sits at the top or bottom.
 */
namespace TALDAREN.Model {
    #region Enum: BarLocation
    public enum BarLocation {
        Top,
        Bottom
    }
    #endregion
}
