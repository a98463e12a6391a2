/*
 * Lists the concrete specification codes, numbered from zero.
 */
namespace TALDAREN.Model {
    #region Enum: ConcreteSpecification
    public enum ConcreteSpecification {
        EIG,
        ZUS,
        ZTV,
        STD
    }
    #endregion
}
