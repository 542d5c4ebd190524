/*
 * Read-only outcome with date, messages, severity, optional error code and tip; only
 * AdditionalData is settable.
 */
using System;

namespace IXREVAN.Utils.Runtime;

public interface IResult
{
	DateTime Date { get; }

	string Message { get; }

	string DetailedMessage { get; }

	string AdditionalData { get; set; }

	Severity Severity { get; }

	int? ErrorCode { get; }

	TroubleshootingTips.TipID? Tip { get; }
}
