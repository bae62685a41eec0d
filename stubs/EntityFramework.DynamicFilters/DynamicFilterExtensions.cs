// Stand-in for EntityFramework.DynamicFilters (not served here): DisableAllFilters.
using System.Data.Entity;

namespace EntityFramework.DynamicFilters
{
    public static class DynamicFilterExtensions
    {
        /// <summary>
        /// Turns off every dynamic filter of the context. These stand-ins never define a filter
        /// (no soft-delete or tenant filter is added to any query), so there is none to turn off.
        /// </summary>
        public static void DisableAllFilters(this DbContext context)
        {
        }
    }
}
