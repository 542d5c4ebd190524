namespace IXREVAN.Utils.Help
{
	/// <summary>
	/// Represents a URL pointing to help.
	/// Actually, it is a composition of a topic and an anchor.
	/// </summary>
	public class HelpInfo
	{
		/// <summary>
		/// Topic name is the relative path  to a help topic in the knowledge base,
		/// <b>not</b> including the protocol and the help site host parts.
		/// </summary>
		public readonly string Topic;
		/// <summary>
		/// Anchor is a name of a text bookmark in the topic.
		/// </summary>
		public readonly string Anchor;

		/// <summary>
		/// Initializes help information with topic pointing to a help topic.
		/// </summary>
		/// <param name="topic">Topic name.</param>
		public HelpInfo(string topic)
			: this(topic, null)
		{
		}

		/// <summary>
		/// Initializes help information with topic and anchor pointing to the definite place
		/// in a help topic.
		/// </summary>
		/// <param name="topic">Topic name.</param>
		/// <param name="anchor">Anchor in the topic it is pointing to.</param>
		public HelpInfo(string topic, string anchor)
		{
			// No check is made here: topic and anchor may be null. Only the one-argument
			// constructor sets the anchor to null.
			Topic = topic;
			Anchor = anchor;
		}

		/// <summary>
		/// Empty help information.
		/// </summary>
		public static readonly HelpInfo Empty = new HelpInfo(string.Empty, string.Empty);
	}

	/// <summary>
	/// Represents a URL pointing to help with additional info about the help topic.
	/// </summary>
	public class HelpInfoEx : HelpInfo
	{
		/// <summary>
		/// Title of a help topic.
		/// </summary>
		public readonly string Title;

		/// <summary>
		/// Initializes help information with title and topic pointing to a help topic.
		/// </summary>
		/// <param name="title">Title of a help topic.</param>
		/// <param name="topic">Topic name.</param>
		public HelpInfoEx(string title, string topic)
			: this(title, topic, null)
		{
		}

		/// <summary>
		/// Initializes help information with title, topic and anchor pointing to the definite place
		/// in a help topic.
		/// </summary>
		/// <param name="title">Title of a help topic.</param>
		/// <param name="topic">Topic name.</param>
		/// <param name="anchor">Anchor in the topic it is pointing to.</param>
		public HelpInfoEx(string title, string topic, string anchor)
			: base(topic, anchor)
		{
			// Title may be null; it is stored as given.
			Title = title;
		}

		/// <summary>
		/// Empty help information.
		/// </summary>
		public new static readonly HelpInfoEx Empty = new HelpInfoEx(string.Empty, string.Empty);
	}
}
