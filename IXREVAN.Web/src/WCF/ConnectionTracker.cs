/*
 * Process-wide singleton that caps how many distinct ip and username pairs may be active at once.
 * Track records the last time each pair was seen, measured on a monotonic stopwatch; entries
 * unseen for 30 minutes are dropped during a sweep that runs every 5 minutes or when a new pair
 * arrives at a full table. NumTracked sets the cap, with zero meaning no limit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Web;

namespace IXREVAN.Web.WCF
{
    public class ConnectionTracker
    {
        private ConnectionTracker()
        {
            // Must stay zero here: a positive value would make the setter clear connections, which
            // is not yet created.
            NumTracked = 0;

            timeTracker = Stopwatch.StartNew();
            lastCleared = timeTracker.ElapsedMilliseconds;

            connections = new Dictionary<string, long>();
        }

        public static ConnectionTracker Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (typeof(ConnectionTracker))
                    {
                        if (instance == null)
                            instance = new ConnectionTracker();
                    }
                }
                return instance;
            }
        }

        public int NumTracked
        {
            get { return numTracked; }
            set
            {
                // A changed positive cap discards all tracked pairs; setting zero lifts the cap
                // and keeps them.
                if (numTracked != value && value > 0)
                {
                    lock (this)
                        this.connections.Clear();
                }
                numTracked = value;
            }
        }

        public bool Track(string username, string ip)
        {
            // A null username is never tracked and always allowed.
            if (username != null)
            {
                string key = string.Format("[{0}]-[{1}]", ip ?? "", username);
                lock (this)
                {
                    long time = timeTracker.ElapsedMilliseconds;

                    bool needToRemove = NumTracked > 0 && connections.Count >= NumTracked && !connections.ContainsKey(key);
                    if (needToRemove || time - lastCleared > CLEANUP_TIMEOUT_MS)
                    {
                        foreach (KeyValuePair<string, long> con in connections.ToArray())
                        {
                            if (time - con.Value > SESSION_TIMEOUT_MS)
                                connections.Remove(con.Key);
                        }
                        lastCleared = time;
                    }

                    // With a cap of 2 and two pairs seen in the last 30 minutes, a third pair is
                    // refused, while either known pair is accepted and its time refreshed.
                    if (needToRemove && connections.Count >= NumTracked)
                        return false;

                    connections[key] = time;
                }
            }
            return true;
        }

        private static ConnectionTracker instance;
        private static readonly long SESSION_TIMEOUT_MS = (long)TimeSpan.FromMinutes(30).TotalMilliseconds;
        private static readonly long CLEANUP_TIMEOUT_MS = (long)TimeSpan.FromMinutes(5).TotalMilliseconds;

        private Dictionary<string, long> connections;
        private Stopwatch timeTracker;
        private long lastCleared;
        private int numTracked;
    }
}
