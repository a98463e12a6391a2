/*
 * Declares a string name and value pair as a struct, copied on assignment.
 */
namespace TALDAREN.Model
{
    public struct PARAMETER
    {
        public string PARAMS_NAME;
        public string PARAMS_VALUE;
    }
}
