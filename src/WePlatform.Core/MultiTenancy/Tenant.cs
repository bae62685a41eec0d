/*
 * Tenant entity whose second constructor sets TenancyName and Name and leaves the other base
 * fields at their defaults.
 */
using CalrivexZero.MultiTenancy;

namespace WePlatform.MultiTenancy
{
    public class Tenant : TenantBase
    {
        public Tenant()
        {
        }

        public Tenant(string tenancyName, string name)
        {
            TenancyName = tenancyName;
            Name = name;
        }
    }
}
