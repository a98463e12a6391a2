/*
 * Logo placements numbered 0 to 3; None is 0 and so the default.
 */
namespace TALDAREN.Common.Enums;

public enum LogoType : int
{
    None = 0,

    Header = 1,

    Hover = 2,

    Footer = 3
}
