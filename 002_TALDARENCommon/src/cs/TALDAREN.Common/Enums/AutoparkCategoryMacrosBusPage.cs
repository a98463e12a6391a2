/*
 * Lists bus page placeholders, with the token text such as "%city%" held in each Description;
 * tokens and numbers are the same as in ServiceMacrosBusPage.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum AutoparkCategoryMacrosBusPage : int
{
    [Description("%places%")] CountPlaces = 1,

    [Description("%typeRp%")] BusTypeRp = 2,

    [Description("%type%")] BusType = 3,

    [Description("%class%")] ComfortClass = 4,

    [Description("%city%")] City = 5,

    [Description("%typeTvor%")] BusTypeTvor = 6,

    [Description("%typeTvorMn%")] BusTypeTvorMn = 7,

    [Description("%typeMn%")] BusTypeMn = 8
}
