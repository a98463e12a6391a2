using System;

namespace TALDAREN.Common.Enums
{
    /// <summary>Типы оформления.</summary>
    [Flags]
    public enum AdaptiveType
    {
        /// <summary>Обычное оформление.</summary>
        Default = 0,

        /// <summary>Слайдер.</summary>
        Slider = 1,
    }
}
