/*
 * Maps IncomingSendingItem into the shared drawings_sendingitems table. Rows whose type column
 * holds "1" are read as this type, and new ones are written with that value.
 */
using System.Data.Entity.ModelConfiguration;
// ReSharper disable RedundantEmptyObjectOrCollectionInitializer
namespace TALDAREN.Model.Mapping
{
    public class IncomingSendingItemConfiguration : EntityTypeConfiguration<IncomingSendingItem>
    {
        public IncomingSendingItemConfiguration()
        {
            Map(tph =>
            {
                tph.Requires("type").HasValue("1");
                tph.ToTable("drawings_sendingitems", "model");
            });
        }
    }
}
