namespace TALDAREN.DTO
{
    /// <summary>
    ///     Звонок, который передаёт коллтрекинг Roistat
    /// </summary>
    public class RoistatCallTrackingDataDto
    {
        public string PhoneNumber { get; set; }

        public string Visit { get; set; }
    }
}

namespace Common.DTO
{
    /// <summary>
    ///     Данные звонка коллтрекинга
    /// </summary>
    public class CallTrackingDataDto
    {
        public string PhoneNumber { get; set; }

        public string Visit { get; set; }
    }
}
