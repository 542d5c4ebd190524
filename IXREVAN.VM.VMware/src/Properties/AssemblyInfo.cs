using System.Runtime.CompilerServices;

// The property-collector helpers (GetMOREF) are internal; the tests check their paging and filters.
[assembly: InternalsVisibleTo("VMware.Tests")]
