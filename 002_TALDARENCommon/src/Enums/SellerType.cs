using System.ComponentModel;

namespace TALDAREN.Common.Enums
{
    /// <summary>
    /// Enum для типов селлера
    /// </summary>
    public enum SellerType
    {
        /// <summary> ООО/ЗАО/ИП без НДС </summary>
        [Description("Юр. лицо без НДС")]
        LegalEntityWithoutNds = 1,

        /// <summary> физ. лицо </summary>
        [Description("Физ. лицо")]
        Individual = 2,

        /// <summary> ООО/ЗАО/ИП с НДС </summary>
        [Description("Юр. лицо с НДС")]
        LegalEntityWithNds = 3,

        /// <summary> переуступка лизинга с НДС </summary>
        [Description("Переуступка лизинга с НДС")]
        AssignmentOfLeaseWithNds = 4
    }
}
