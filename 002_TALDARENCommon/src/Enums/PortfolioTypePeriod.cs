using System.ComponentModel;

namespace TALDAREN.Common.Enums
{
    /// <summary>
    /// 	Enum для PortfolioTypePeriod.
    /// </summary>
    public enum PortfolioTypePeriod
    {
        /// <summary>
        /// 	Дата создания.
        /// </summary>
        [Description("Дата создания")] CreatedOn = 1
    }
}
