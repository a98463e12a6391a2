/*
 * Holds application-wide settings (version, company name, front page address, code and license) as
 * plain values with no relations. LastSync and LastServerConnection are nullable, so a row can
 * hold no time for either.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.application_settings, mapped by ApplicationSettingConfiguration.
    /// </summary>
    public class ApplicationSetting
    {
        public int ID { get; set; }
        public string Version { get; set; }
        public string CompanyName { get; set; }
        public string FrontPageURL { get; set; }
        public string Code { get; set; }
        public DateTime? LastSync { get; set; }
        public DateTime? LastServerConnection { get; set; }
        public string License { get; set; }
    }
}
