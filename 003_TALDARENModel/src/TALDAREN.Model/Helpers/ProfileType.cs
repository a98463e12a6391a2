/*
 * User profile kinds, from Admin to Standard, numbered from zero.
 */
namespace TALDAREN.Model.Helpers {
    #region Enum: ProfileType
    public enum ProfileType {
        Admin,
        Manager,
        SiteSupervisor,
        ProjectManager,
        Client,
        Standard
    }
    #endregion
}
