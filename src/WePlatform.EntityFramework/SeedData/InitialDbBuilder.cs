/*
 * Seeds default data through DefaultDataCreator on the shared context, then saves once so anything
 * it left pending is committed.
 */
using WePlatform.EF;

namespace WePlatform.SeedData
{
    public class InitialDbBuilder
    {
        private readonly WePlatformDbContext _context;

        public InitialDbBuilder(WePlatformDbContext context)
        {
            _context = context;
        }

        public void Create()
        {
            new DefaultDataCreator(_context).Create();
            _context.SaveChanges();
        }
    }
}
