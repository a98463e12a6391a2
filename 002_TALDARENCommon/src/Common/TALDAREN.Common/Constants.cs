/*
 * Shared constants: Russian message texts, negative filter values, HTTP header names, regex
 * patterns for macros and URLs, date and number formats, and a table mapping legal-entity keys to
 * ids.
 */
namespace TALDAREN.Common;

public static class Constants
{
    #region Messages

    public const string IncorrectDataMsg = "Переданы некорректные данные";
    public const string RequiredValidationError = "Укажите";
    public const string Period = "Период";
    public const string PeriodType = "Тип периода";
    /// <summary>
    /// AllItems is the string form of AllEntities (-1). UnbindedEntities (-2) and
    /// NotPublishedEntities (-3) are other negative values, kept apart from positive ids.
    /// </summary>
    public const string AllItems = "-1";
    public const int AllEntities = -1;
    public const string AllEntitiesText = "Все";
    public const int UnbindedEntities = -2;
    public const int EmployeeRobot = 261;
    public const int NotPublishedEntities = -3;
    public const int LeagalOooBusinessPartnerId = 6953;
    public const int PageDescriptionDocumentTypeId = 16;
    public const int CountryRussianId = 185;
    public const int PipelineStatusUnknownId = 643;


    public const string HeaderUserLogin = "u-login";
    public const string HeaderUserPassword = "u-password";
    public const string HeaderUserAgent = "User-Agent";

    public readonly struct Regexes
    {
        /// <summary>
        /// Matches a brace block with text and at least one %name% macro, then a pipe and trailing
        /// text. Inside, no nested braces, pipes or stray percent signs are allowed, e.g. "{Dear
        /// %first_name%, |}".
        /// </summary>
        public const string MacrosExpression = @"\{(((?!\%)(?!\|)(?!\{)(?!\}).)*\%((?!\%)[a-zA-Z_])+\%((?!\%)(?!\|)(?!\{)(?!\}).)*)+\|((?!\%)(?!\|)(?!\{)(?!\}).)*\}";
        public const string Macros = @"\%((?!\%)[a-zA-Z_])+\%";
        public const string RegExpUrls = @"https?:\/\/(www\.)?[-a-zA-Z0-9@:%._\+~#=]{2,256}\.[a-z]{2,6}\b([-a-zA-Z0-9@:%_\+.~#?&//=]*)";
    }

    #endregion Messages

    #region OldTaldarenConstants

    /// <summary>
    /// Attribute-prefixed values are composite strings for string.Format. The bare values below are
    /// format specifiers for ToString.
    /// </summary>
    public const string AttributeDateTimeFormat = "{0:dd.MM.yyyy HH:mm}";
    public const string AttributeDateFormat = "{0:dd.MM.yyyy}";

    public const string DateTimeFormat = "dd.MM.yyyy HH:mm";
    public const string TimeFormat = "HH:mm";

    public const string AttributeDecimalZero = "{0:n0}";
    public const string AttributeDecimalTwo = "{0:n2}";
    public const string PriceFormat = "N2";

    public const string TimeSpanAttributeFullTimeFormat = @"{0: hh\:mm\:ss}";
    public const string DateTimeJsFormat = "dd.MM.yyyy, HH:mm";
    public const string DateFormat = "dd.MM.yyyy";
    public const string DateShort2YFormat = "ddMMyy";
    public const string DateUSAFormat = "MM/dd/yyyy";

    public const string DecimalZeroFormat = "n0";


    /// <summary>
    /// Keys are case-sensitive, and the indexer throws KeyNotFoundException for an unknown key. The
    /// ooo_bp value equals LeagalOooBusinessPartnerId.
    /// </summary>
    public static readonly Dictionary<string, int> LegalEntityId = new()
    {
        { "ao_avangard", 1062 },
        { "ooo_avangard", 6950 },
        { "ip_sample_one", 6951 },
        { "ip_sample_two", 6952 },
        { "ooo_bp", 6953 },
        { "ooo_avrora", 7195 },
        { "ooo_algoritm", 22122 },
        { "ooo_vector", 24663 },
        { "ooo_magistral", 51801 },
        { "ooo_megapolis", 52948 },
        { "ooo_tt", 81368 },
        { "ooo_bite", 104937 },
        { "ao_lp", 107200 },
    };

    public static readonly string[] AvailablePicturesFormats = new[] { ".jpg", ".png", ".gif", ".webp", ".svg" };

    public const int NotTakenStatusId = 1;

    #endregion OldTaldarenConstants
}
