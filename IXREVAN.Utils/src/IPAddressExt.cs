using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Management;
using IXREVAN.Interop;
using IXREVAN.Utils.OS;
using IXREVAN.Utils.Management;
namespace IXREVAN.Utils
{
	/// <summary>
/// Represents IP address wrapper.
/// </summary>
public class IPAddressExt : IComparable<IPAddressExt>, IComparable
{
	public const string TYPE_NAME = "IPAddressWrapper";
	/// <summary>
	/// Gets the IP address.
	/// </summary>
	private IPAddress address;
	public IPAddressExt(IPAddress address)
	{
		this.address = address;
	}
	/// <summary>
	/// Gets the IP address that this object wraps.
	/// </summary>
	public IPAddress Address
	{
		get
		{
			return address;
		}
	}
	#region IComparable<IPAddress> Members
	/// <summary>
	/// Orders first by address family, then byte by byte, then by IPv6 scope id; null sorts before
	/// any instance.
	/// </summary>
	public int CompareTo(IPAddressExt other)
	{
		if( other == null )
		{
			return 1;
		}
		if( this.Equals(other) )
		{
			return 0;
		}
		int result = address.AddressFamily.CompareTo(other.address.AddressFamily);
		if( result == 0 )
		{
			byte[] thisBytes = address.GetAddressBytes();
			byte[] otherBytes = other.address.GetAddressBytes();
			// Both byte arrays have the same length here because the families already matched.
			for( int i = 0; i < thisBytes.Length && result == 0; i++ )
			{
				result = thisBytes[ i ].CompareTo(otherBytes[ i ]);
			}
			// Two IPv6 addresses with equal bytes but different scope ids still differ, so the
			// scope id breaks the tie.
			if( result == 0 && address.AddressFamily == AddressFamily.InterNetworkV6 )
			{
				result = address.ScopeId.CompareTo(other.address.ScopeId);
			}
		}
		return result;
	}
	#endregion
	#region IComparable Members
	public int CompareTo(object obj)
	{
		return this.CompareTo(obj as IPAddressExt);
	}
	#endregion
	/// <summary>
	/// Returns string representation of stored IPaddress.
	/// </summary>
	/// <returns>String representation of stored IPaddress.</returns>
	public override string ToString()
	{
		return address.ToString();
	}
	/// <summary>
	/// Gets the hash code of this object.
	/// </summary>
	/// <returns>The hash code of this object.</returns>
	public override int GetHashCode()
	{
		return address.GetHashCode();
	}
	/// <summary>
	/// Determines whether the specified System.Object is equal to the current System.Object.
	/// </summary>
	/// <param name="obj">The System.Object to compare with the current System.Object.</param>
	/// <returns>Returns true if obj and this instance are the same type and represent the same value; otherwise, false.</returns>
	public override bool Equals(object obj)
	{
		return obj is IPAddressExt && address.Equals((obj as IPAddressExt).address);
	}
	/// <summary>
	/// Null is less than any non-null value, and null is not less than null.
	/// </summary>
	public static bool operator <(IPAddressExt first, IPAddressExt second)
	{
		if( first != null )
		{
			return first.CompareTo(second) < 0;
		}
		return second != null;
	}
	public static bool operator <=(IPAddressExt first, IPAddressExt second)
	{
		// Uses == (value equality) rather than CompareTo, so the two must stay consistent with
		// Equals.
		return first < second || first == second;
	}
	public static bool operator >(IPAddressExt first, IPAddressExt second)
	{
		return !(first <= second);
	}
	public static bool operator >=(IPAddressExt first, IPAddressExt second)
	{
		return !(first < second);
	}
	public static bool operator ==(IPAddressExt first, IPAddressExt second)
	{
		return Object.Equals(first, second);
	}
	public static bool operator !=(IPAddressExt first, IPAddressExt second)
	{
		return !Object.Equals(first, second);
	}
	/// <summary>
	/// Indicates whether the specified string represents valid IP address.
	/// </summary>
	/// <param name="toCheck">IP address to check.</param>
	/// <returns>TRUE if specified string represents valid IP address.</returns>
	public static bool IsIPAdress(string toCheck)
	{
		try
		{
			IPAddress addr;
			return IPAddress.TryParse(toCheck, out addr);
		}
		catch
		{
			return false;
		}
	}
	/// <summary>
	/// Converts formatted IP address to the integer in host byte order.
	/// </summary>
	/// <param name="ipString">The IP address to convert.</param>
	/// <returns>The integer value of IP address in host byte order.</returns>
	public static uint IPToHostByteOrder(string ipString)
	{
		return IPToHostByteOrder(IPAddress.Parse(ipString));
	}
	public static uint IPToHostByteOrder(IPAddress address)
	{
		uint hostAddress = 0;
		foreach( var octet in address.GetAddressBytes() )
		{
			hostAddress = hostAddress << 8;
			hostAddress += octet;
		}
		return hostAddress;
	}
	/// <summary>
	/// Converts host IP number to the instance of System.Net.IPAddress class.
	/// </summary>
	/// <param name="hostAddress">Host IP address.</param>
	/// <returns>Instance of System.Net.IPAddress class.</returns>
	public static IPAddress HostByteOrderToIPAddress(uint hostAddress)
	{
		// Inverse of IPToHostByteOrder: takes the most significant byte first, e.g. 0xC0A8010A
		// gives 192.168.1.10.
		return new IPAddress(new byte[]{ (byte)(hostAddress >> 24), (byte)(hostAddress >> 16), (byte)(hostAddress >> 8), (byte)hostAddress });
	}
	public static IPAddress CalcBroadcastAddress(IPAddress address, IPAddress mask)
	{
		if( address.AddressFamily != AddressFamily.InterNetwork )
			throw new ArgumentException("The 'address' parameter must be the IPv4 address.");
		var a = address.GetAddressBytes();
		var m = mask.GetAddressBytes();
		var r = new byte[4];
		for( var i = 0; i < 4; i++ )
		{
			r[ i ] = (byte)(a[ i ] | ~m[ i ]);
		}
		return new IPAddress(r);
	}
	public static IPAddress CalcNetworkAddress(IPAddress address, IPAddress mask)
	{
		if( address.AddressFamily != AddressFamily.InterNetwork )
			throw new ArgumentException("The 'address' parameter must be the IPv4 address.");
		var a = address.GetAddressBytes();
		var m = mask.GetAddressBytes();
		var r = new byte[4];
		for( var i = 0; i < 4; i++ )
		{
			r[ i ] = (byte)(a[ i ] & m[ i ]);
		}
		return new IPAddress(r);
	}
	/// <summary>
	/// Builds a 128-bit mask with the low (128 - prefix) bits cleared, e.g. prefix 64 zeroes bytes
	/// 8 to 15.
	/// </summary>
	public static IPAddress CalcNetworkAddress(IPAddress address, int prefix)
	{
		if( address.AddressFamily != AddressFamily.InterNetworkV6 )
			throw new ArgumentException("The 'address' parameter must be the IPv6 address.");
		var a = address.GetAddressBytes();
		var m = new byte[16];
		var r = new byte[16];
		for( var i = 0; i < m.Length; i++ )
		{
			m[ i ] = 0xFF;
		}
		var bits = 128 - prefix;
		for( var i = 15; i >= 0 && bits > 0; bits -= 8, i-- )
		{
			// A partial byte keeps its top bits, e.g. 4 remaining host bits give 0xF0.
			if( bits < 8 )
			{
				m[ i ] = (byte)(0xFF << bits);
			}
			else
			{
				m[ i ] = 0x00;
			}
		}
		for( var i = 0; i < 16; i++ )
		{
			r[ i ] = (byte)(a[ i ] & m[ i ]);
		}
		return new IPAddress(r);
	}
	/// <summary>
	/// Determines whether the specified IP address is from the same subnet as one of the computer's network interfaces IP addresses.
	/// </summary>
	/// <param name="remoteAddress">IP address.</param>
	/// <returns>
	/// True if specified IP address is from the same subnet as one of the computer's network interface IP addresses, otherwise - false.
	/// </returns>
	public static bool? IsIPFromLocalSubnet(IPAddress remoteAddress)
	{
		uint? interfaceIndex = null;
		string query;
		// On Vista or later, the query is narrowed to the interface Windows would use to reach the
		// address; otherwise every enabled adapter is checked.
		if( OSVersionInfo.Local.IsVistaOrLater )
		{
			uint bestInterfaceIndex = 0;
			SOCKADDR_INET destination = default (SOCKADDR_INET);
			destination.FillFrom(remoteAddress);
			// A non-zero result means no route is known, reported as null (undetermined) rather
			// than false.
			if( IPHlpApi.GetBestInterfaceEx(ref destination, out bestInterfaceIndex) != 0U )
			{
				return null;
			}
			interfaceIndex = bestInterfaceIndex;
		}
		if( interfaceIndex != null )
		{
			query = string.Format("SELECT IPAddress, IPSubnet FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = true AND InterfaceIndex = {0}",
				interfaceIndex);
		}
		else
		{
			query = "SELECT  IPAddress, IPSubnet FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = true";
		}
		// Any WMI or parse failure yields null, so callers must treat null as "unknown", not as
		// "remote".
		try
		{
			var managementScope = new ManagementScopeExt();
			managementScope.Connect();
			var objectQuery = new ObjectQuery(query);
			var searcher = managementScope.CreateSearcher(objectQuery);
			foreach( ManagementObject managementObject in searcher.Get() )
			{
				var ipAddressesStrings = managementObject[ "IPAddress" ] as string[];
				var ipSubnetStrings = managementObject[ "IPSubnet" ] as string[];
				// IPAddress and IPSubnet are parallel arrays; entry i of one belongs to entry i of
				// the other.
				for( var i = 0; i < ipAddressesStrings.Length; ++i )
				{
					var ipAddress = IPAddress.Parse(ipAddressesStrings[ i ]);
					switch( ipAddress.AddressFamily )
					{
						case AddressFamily.InterNetwork:
							{
								IPAddress subnetMask;
								if( remoteAddress.AddressFamily == AddressFamily.InterNetwork && IPAddress.TryParse(ipSubnetStrings[ i ], out subnetMask) && CalcNetworkAddress(ipAddress, subnetMask).Equals(CalcNetworkAddress(remoteAddress,
									subnetMask)) )
								{
									return true;
								}
							}
							break;
						case AddressFamily.InterNetworkV6:
							{
								int prefixLength;
								// For IPv6 entries WMI reports the prefix length as a number, not
								// a mask.
								if( remoteAddress.AddressFamily == AddressFamily.InterNetworkV6 && int.TryParse(ipSubnetStrings[ i ], out prefixLength) && CalcNetworkAddress(ipAddress, prefixLength).Equals(
									CalcNetworkAddress(remoteAddress, prefixLength)) )
								{
									return true;
								}
							}
							break;
					}
				}
			}
		}
		catch
		{
			return null;
		}
		return false;
	}
	public static string Hide(string addr)
	{
		if( string.IsNullOrEmpty(addr) )
			return addr;
		var hidden = new StringBuilder(addr.Length);
		for( int i = 0; i < addr.Length; ++i )
		{
			if( addr[ i ] == '.' || addr[ i ] == ':' )
				hidden.Append(addr[ i ]);
			else
				hidden.Append('X');
		}
		return hidden.ToString();
	}
}
public static class MathExt
{
	/// <summary>
	/// Returns percentages with two decimals that add up to exactly 100. If any part is null or the
	/// total is not positive, every result is null.
	/// </summary>
	public static Double?[] CalcPercentage(params Int64?[] parts)
	{
		Int64 totalSum = 0;
		foreach( var p in parts )
		{
			if( p == null )
			{
				totalSum = 0;
				break;
			}
			else
			{
				totalSum += p.Value;
			}
		}
		if( totalSum > 0 )
		{
			Int64 sum = 0;
			var percents = new ValueReference<KeyValuePair<long, long>>[ parts.Length ];
			for( int i = 0; i < parts.Length; i++ )
			{
				percents[ i ] = new ValueReference<KeyValuePair<long, long>>(new KeyValuePair<long, long>(parts[ i ].Value,
					(parts[ i ].Value == 0) ? 0 : Math.Max((parts[ i ].Value * 10000) / totalSum, 1)));
				sum += percents[ i ].Value.Value;
			}
			if( sum != 10000 )
			{
				var orderedPercents = new ValueReference<KeyValuePair<long, long>>[ percents.Length ];
				Array.Copy(percents, orderedPercents, percents.Length);
				// Rounding error is spread over the largest parts first. The sorted copy shares
				// the same reference objects, so changes reach percents.
				Array.Sort(orderedPercents, (val1, val2) => val2.Value.Key.CompareTo(val1.Value.Key));
				var index = 0;
				while( sum != 10000 )
				{
					if( sum < 10000 )
					{
						// Skips parts already at 9999 or more so none goes past 100%.
						while( orderedPercents[ index % orderedPercents.Length ].Value.Value > 9998 )
						{
							index++;
						}
						orderedPercents[ index % orderedPercents.Length ].Value = new KeyValuePair<long, long>(orderedPercents[ index % orderedPercents.Length ].Value.Key,
							orderedPercents[ index % orderedPercents.Length ].Value.Value + 1);
						sum++;
						index++;
					}
					else if( sum > 10000 )
					{
						// Skips parts below 2 so a non-zero part never drops to 0 when the sum is
						// reduced.
						while( orderedPercents[ index % orderedPercents.Length ].Value.Value < 2 )
						{
							index++;
						}
						orderedPercents[ index % orderedPercents.Length ].Value = new KeyValuePair<long, long>(orderedPercents[ index % orderedPercents.Length ].Value.Key,
							orderedPercents[ index % orderedPercents.Length ].Value.Value - 1);
						sum--;
						index++;
					}
				}
			}
			return Array.ConvertAll(percents, val => (Double?)((Double)val.Value.Value / 100));
		}
		return new Double?[ parts.Length ];
	}
	/// <summary>
	/// A non-positive or NaN deviation gives a zero-width range at the average. min and max are not
	/// applied.
	/// </summary>
	public static double[] CalcDeviationRange(double average, double deviation, double min, double max)
	{
		if( !(deviation > 0) )
		{
			return new[]{ average, average };
		}
		return new[]{ average - deviation, average + deviation };
	}
}
}
