using System.ComponentModel;

namespace TALDAREN.Common.Enums
{
    /// <summary>
    /// 	Enum для PortfolioPeriod.
    /// </summary>
    public enum PortfolioPeriod
    {
        /// <summary>
        /// 	Дата создания.
        /// </summary>
        [Description("Дата создания")] CreatedOn = 1,

        /// <summary>
        /// 	Дата начала.
        /// </summary>
        [Description("Дата начала")] StartedOn = 2,

        /// <summary>
        /// 	Дата окончания
        /// </summary>
        [Description("Дата окончания")] FinishedOn = 3,
    }
}
