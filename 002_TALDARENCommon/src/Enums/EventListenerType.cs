using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace TALDAREN.Common.Enums
{
    /// <summary>Типы слушателей событий.</summary>
    public enum EventListenerType
    {
        /// <summary>Добавление.</summary>
        [Description("Добавление")]
        [Display(Name = "Добавление")]
        Insert = 1,

        /// <summary>Обновление.</summary>
        [Description("Обновление")]
        [Display(Name = "Обновление")]
        Update = 2,

        /// <summary>Удаление.</summary>
        [Description("Удаление")]
        [Display(Name = "Удаление")]
        Delete = 3,
    }
}
