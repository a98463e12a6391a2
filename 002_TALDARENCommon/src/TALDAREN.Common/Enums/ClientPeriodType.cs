/*
 * One-member enum for the client period type; CreatedOn is explicitly 1, so default zero is
 * undefined.
 */
using NetEscapades.EnumGenerators;
using System.ComponentModel.DataAnnotations;

namespace TALDAREN.Common.Enums;

[EnumExtensions]
public enum ClientPeriodType
{
	[Display(Name = "Дата создания")]
	CreatedOn = 1
}
