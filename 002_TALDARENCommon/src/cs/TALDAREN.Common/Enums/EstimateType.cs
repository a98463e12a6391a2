using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// 	Enum для EstimateType.
/// </summary>
public enum EstimateType : int
{
    /// <summary>
    /// 	Заявка.
    /// </summary>
    [Description("Заявка")] None = 0,

    /// <summary>
    /// 	Форма в контактах.
    /// </summary>
    [Description("Форма в контактах")] Contact = 1,

    /// <summary>
    /// 	Доставка сотрудников.
    /// </summary>
    [Description("Доставка сотрудников")] ServiceDostavka = 2,

    /// <summary>
    /// 	Заявка на партнерскую программу.
    /// </summary>
    [Description("Заявка на партнерскую программу")]
    PartnerProgramm = 3,

    /// <summary>
    /// 	Заявка попап.
    /// </summary>
    [Description("Заявка попап")] PopupOrder = 4,

    /// <summary>
    /// 	Запрос звонка попап.
    /// </summary>
    [Description("Запрос звонка попап")] PopupCall = 5,

    /// <summary>
    /// 	Запрос звонка.
    /// </summary>
    [Description("Запрос звонка")] CallToAction = 6,

    /// <summary>
    /// 	Скидка 20% на аренду любого транспорта.
    /// </summary>
    [Description("Скидка 20% на аренду любого транспорта")]
    Sale = 7,

    /// <summary>
    /// 	Заявка от поставщика.
    /// </summary>
    [Description("Заявка от поставщика")] GetOrders = 8,

    /// <summary>
    /// 	Мероприятия.
    /// </summary>
    [Description("Мероприятия")] ServiceEvent = 9,

    /// <summary>
    /// 	Заявка с формы.
    /// </summary>
    [Description("Заявка с формы")] OrderForms = 10,

    /// <summary>
    /// 	Скидка от директора.
    /// </summary>
    [Description("Скидка от директора")] DirectorDiscount = 11,

    /// <summary>
    /// 	Личный кабинет.
    /// </summary>
    [Description("Личный кабинет")] Cabinet = 12,

    /// <summary>
    /// 	Рассчитать стоимость поездки.
    /// </summary>
    [Description("Рассчитать стоимость поездки")]
    Calculator = 13,

    /// <summary>
    /// 	Заказ звонка.
    /// </summary>
    [Description("Заказ звонка")] CallOrder = 14,

    /// <summary>
    /// 	Заказ автобуса.
    /// </summary>
    [Description("Заказ автобуса")] OrderBus = 15,

    /// <summary>
    /// 	Заявка с сайта
    /// </summary>
    [Description("Заявка с сайта")] FormOrder = 16,

    /// <summary>
    /// 	Форма быстрого заказа
    /// </summary>
    [Description("Форма быстрого заказа")] FastOrder = 17,

    /// <summary>
    /// 	Задать вопрос
    /// </summary>
    [Description("Задать вопрос")] AskQuest = 18,
}
