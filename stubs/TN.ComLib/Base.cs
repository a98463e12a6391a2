// Stand-in for TN.ComLib (outside library): 003's models import the namespace TN.ComLib.Base but use none of its
// members, so it only has to exist.
namespace TN.ComLib.Base
{
    internal static class Namespace
    {
    }
}
