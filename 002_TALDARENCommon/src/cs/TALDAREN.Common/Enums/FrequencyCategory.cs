/*
 * Frequency bands with short Russian abbreviations; the numbers are not in frequency order.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum FrequencyCategory
{
    [Description("СЧ")] MediumFrequency = 1,

    [Description("НЧ")] LowFrequency = 2,

    [Description("ВЧ")] HighFrequency = 3
}
