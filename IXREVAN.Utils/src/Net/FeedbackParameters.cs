/*
 * Holds the lowercase parameter names for feedback fields such as subject, contact details,
 * product, edition, version, environment and submit flags. Because these are const strings, their
 * values are copied into calling assemblies at compile time, so changing one requires rebuilding
 * the code that uses it.
 */
namespace IXREVAN.Utils.Net;

public static class FeedbackParameters
{
	public const string SubjectParameter = "subject";

	public const string NameParameter = "name";

	public const string CompanyParameter = "company";

	public const string EmailParameter = "email";

	public const string ProductParameter = "product";

	public const string EditionParameter = "edition";

	public const string VersionParameter = "version";

	public const string TypeParameter = "type";

	public const string OSParameter = "os";

	public const string EnvironmentParameter = "environment";

	public const string SummaryParameter = "summary";

	public const string DescriptionParameter = "description";

	public const string GetCopyParameter = "getcopy";

	public const string AutoSubmitParameter = "autosubmit";

	public const string SubmitParameter = "submit";
}
