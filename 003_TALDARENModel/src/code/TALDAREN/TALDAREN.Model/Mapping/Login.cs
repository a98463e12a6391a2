/*
 * A sign-in record: login and logout times plus host, operating system, domain, framework, version
 * and user name.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.users_logins, mapped by LoginConfiguration.
    /// </summary>
    public class Login
    {
        public int ID { get; set; }
        public DateTime? LoginDate { get; set; }
        public DateTime? LogoutDate { get; set; }
        public string Host { get; set; }
        public string OS { get; set; }
        public string Domain { get; set; }
        public string Framework { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Text, not a link to the User entity.
        /// </summary>
        public string User { get; set; }
    }
}
