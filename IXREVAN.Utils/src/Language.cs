using System;
using System.Globalization;
namespace IXREVAN.Utils
{
	/// <summary>
/// Represents culture in the language aspect.
/// Two instances of Language class are equal if only their culture names matches,
/// i.e. "en-US == en-GB" evaluates to True.
/// </summary>
public class Language : IComparable<Language>, IComparable
{
	public const string TYPE_NAME = "Language";
	private CultureInfo info;
	private bool exactMatching;
	/// <summary>
	/// Exact matching applies only when both compared instances have it set; otherwise parent and
	/// neutral cultures count as equal.
	/// </summary>
	public Language(System.Globalization.CultureInfo info, bool exactMatching)
	{
		this.info = info;
		this.exactMatching = exactMatching;
	}
	/// <summary>
	/// Setting LCID or Name replaces the wrapped culture. An unknown id or name throws from
	/// CultureInfo.
	/// </summary>
	public int LCID
	{
		get
		{
			return info.LCID;
		}
		set
		{
			info = new CultureInfo(value);
		}
	}
	public string Name
	{
		get
		{
			return info.Name;
		}
		set
		{
			info = new CultureInfo(value);
		}
	}
	/// <summary>
	/// Gets the English name of the language.
	/// </summary>
	public override string ToString()
	{
		return info.EnglishName;
	}
	/// <summary>
	/// Gets the hash code of the parent culture, or of the culture itself if it is neutral or has
	/// no parent.
	/// </summary>
	public override int GetHashCode()
	{
		if( info.Parent == null || info.Parent == CultureInfo.InvariantCulture )
			return info.GetHashCode();
		return info.Parent.GetHashCode();
	}
	/// <summary>
	/// Determines whether the specified object is equivalent to this language.
	/// </summary>
	/// <param name="obj">The object to compare with this instance.</param>
	/// <returns>True, if objects are equals by the ID.</returns>
	/// <remarks>
	/// The both languages are the same in the following cases:
	/// 1) They are equal by the culture ID. For example, English (United State) as a one culture can be equal English (Great Britain) as another culture;
	/// 2) The one language is the parent culture of another one. For example, English is the parent culture of English (United State);
	/// 3) Languages are neutral and are dependent on the same parent language;
	/// In all the other cases languages are different.
	/// </remarks>
	public override bool Equals(object obj)
	{
		var language = obj as Language;
		if( (Object)language == null )
			return false;
		if( exactMatching && language.exactMatching )
			return info.Equals(language.info);
		// A culture whose parent is the invariant culture is a neutral one, e.g. "en". It is
		// compared with the other side's parent when that side is specific.
		if( info.Parent == CultureInfo.InvariantCulture )
		{
			if( language.info.Parent == CultureInfo.InvariantCulture )
				return info.Equals(language.info);
			return info.Equals(language.info.Parent);
		}
		if( language.info.Parent == CultureInfo.InvariantCulture )
			return info.Parent.Equals(language.info);
		// Two specific cultures, e.g. en-US and en-GB, are compared directly and so are unequal
		// here.
		return info.Equals(language.info);
	}
	/// <summary>
	/// Compares the current instance with a specified object.
	/// </summary>
	/// <param name="obj">The object to compare.</param>
	/// <returns>
	/// Evaluates to integer which relates the value of this instance to the value of a specified object <paramref name="obj"/>.
	/// </returns>
	public int CompareTo(object obj)
	{
		return this.CompareTo(obj as Language);
	}
	#region IComparable<Language> Members
	/// <summary>
	/// Compares the current instance with another object of the same type.
	/// </summary>
	/// <param name="other">An object to compare with this instance.</param>
	/// <returns>
	/// Evaluates to integer which relates the value of this instance to the value of a specified object <paramref name="other"/>.
	/// </returns>
	/// <remarks>
	/// For any object x:
	/// x.CompareTo(null) is greater than 0.
	/// </remarks>
	public int CompareTo(Language other)
	{
		// Null sorts before any language.
		if( (Object)other == null )
		{
			return 1;
		}
		if( this.Equals(other) )
		{
			return 0;
		}
		// Mirrors Equals: neutral cultures are compared by LCID against the other side's parent,
		// so a culture and its parent compare as 0.
		if( info.Parent == CultureInfo.InvariantCulture )
		{
			if( other.info.Parent == CultureInfo.InvariantCulture )
				return info.LCID.CompareTo(other.info.LCID);
			return info.LCID.CompareTo(other.info.Parent.LCID);
		}
		if( other.info.Parent == CultureInfo.InvariantCulture )
			return info.Parent.LCID.CompareTo(other.info.LCID);
		return info.LCID.CompareTo(other.info.LCID);
	}
	#endregion
	/// <summary>
	/// Determines whether one specified object is less than another specified object.
	/// </summary>
	/// <param name="first">The first operand.</param>
	/// <param name="second">The second operand.</param>
	/// <returns>
	/// True if <paramref name="first"/> precedes <paramref name="second"/> in the sort order;
	/// otherwise, false.
	/// </returns>
	public static bool operator <(Language first, Language second)
	{
		// Null is less than any non-null value, and null is not less than null.
		if( first != null )
		{
			return first.CompareTo(second) < 0;
		}
		return second != null;
	}
	/// <summary>
	/// Determines whether one specified object is less than or equal another specified object.
	/// </summary>
	/// <param name="first">The first operand.</param>
	/// <param name="second">The second operand.</param>
	/// <returns>
	/// True if <paramref name="first"/> is less than or equal to <paramref name="second"/>; otherwise, false.
	/// </returns>
	public static bool operator <=(Language first, Language second)
	{
		return first < second || first == second;
	}
	/// <summary>
	/// Determines whether one specified object is greater than another specified object.
	/// </summary>
	/// <param name="first">The first operand.</param>
	/// <param name="second">The second operand.</param>
	/// <returns>
	/// True if <paramref name="first"/> follows <paramref name="second"/> in the sort order;
	/// otherwise, false.
	/// </returns>
	public static bool operator >(Language first, Language second)
	{
		return !(first <= second);
	}
	/// <summary>
	/// Determines whether one specified object is greater than or equal another specified object.
	/// </summary>
	/// <param name="first">The first operand.</param>
	/// <param name="second">The second operand.</param>
	/// <returns>
	/// True if <paramref name="first"/> is greater than or equal to <paramref name="second"/>;
	/// otherwise, false.
	/// </returns>
	public static bool operator >=(Language first, Language second)
	{
		return !(first < second);
	}
	/// <summary>
	/// Determines whether two specified objects are equal.
	/// </summary>
	/// <param name="first">The first operand.</param>
	/// <param name="second">The second operand.</param>
	/// <returns>True if first equals second; otherwise, false.</returns>
	public static bool operator ==(Language first, Language second)
	{
		return Object.Equals(first, second);
	}
	/// <summary>
	/// Determines whether two specified objects are unequal.
	/// </summary>
	/// <param name="first">The first operand.</param>
	/// <param name="second">The second operand.</param>
	/// <returns>True if first is not equal to second; otherwise, false.</returns>
	public static bool operator !=(Language first, Language second)
	{
		return !Object.Equals(first, second);
	}
}
}
