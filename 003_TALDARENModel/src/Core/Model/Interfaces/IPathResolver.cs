/*
 * Exposes the current path as a read-only string.
 */
namespace TALDAREN.Model {

    #region Interface: IPathResolver

    public interface IPathResolver {
        string CurrentPath { get; }
    }
    #endregion
}
