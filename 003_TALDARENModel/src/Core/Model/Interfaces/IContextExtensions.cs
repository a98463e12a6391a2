/*
 * Hook that adjusts an entity entry, optionally for a user name, before saving.
 */
namespace TALDAREN.Model {
    public interface IContextExtensions {
        void UpdateEntityBeforeSaving(object entry, string userName = null);
    }
}
