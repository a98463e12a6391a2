namespace SYS.Model
{
    /// <summary>
    /// A user as the CMS site handles it: the members USERSPROFILE.toUser() fills
    /// </summary>
    public class USERS
    {
        public string USER_ID { get; set; }
        public string FULL_NAME { get; set; }
        public string FULL_NAME_NOSIGN { get; set; }
        public string JOB_ID { get; set; }
        public string JOB_NAME { get; set; }
        public string PHONE_NUMBER { get; set; }
        public string EMAIL { get; set; }
        public string COMPANY_NAME { get; set; }
        public string AREA { get; set; }
        public string AREA_ID { get; set; }
        public int GENDER { get; set; }
        public string DAY_OF_BIRTH { get; set; }
    }
}

namespace SYS.Model.Parameter
{
    // Imported by six CMS model files that use none of its members: the namespace only has to exist.
}
