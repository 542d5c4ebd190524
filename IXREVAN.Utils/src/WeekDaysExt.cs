/*
 * Day-of-week bit flags with Sunday lowest; EveryDay, WeekendDays and WorkDays combine them.
 */
using System;

namespace IXREVAN.Utils;

[Flags]
[Serializable]
public enum WeekDaysExt
{
	Sunday = 1,
	Monday = 2,
	Tuesday = 4,
	Wednesday = 8,
	Thursday = 0x10,
	Friday = 0x20,
	Saturday = 0x40,
	EveryDay = 0x7F,
	WeekendDays = 0x41,
	WorkDays = 0x3E
}
