/*
 * File kinds numbered 1 to 5, with no descriptions and no member at 0.
 */
namespace TALDAREN.Common.Enums;

public enum FileType : int
{
    Logo = 1,

    Photo = 2,

    Image = 3,

    FirstImage = 4,

    SecondImage = 5
}
