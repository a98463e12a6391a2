/*
 * Stores OutgoingSendingItem rows in the drawings_sendingitems table and tells them apart from
 * other rows in that table by the value of a "type" column.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    public class OutgoingSendingItemConfiguration : EntityTypeConfiguration<OutgoingSendingItem>
    {
        public OutgoingSendingItemConfiguration()
        {
            // Map inheritance
            this.Map(tph =>
            {
                // Rows whose "type" column holds the string "0" load as OutgoingSendingItem, and
                // Entity Framework writes "0" into that column when saving one.
                tph.Requires("type").HasValue("0");
                tph.ToTable("drawings_sendingitems", "model");
            });

            // Column Mappings
            this.Property(p => p.ResponseReceived).HasColumnName("responsereceived");
            this.Property(p => p.ResponseReceivedBy).HasColumnName("responsereceivedby").HasMaxLength(256).IsUnicode(true);
        }
    }
}
