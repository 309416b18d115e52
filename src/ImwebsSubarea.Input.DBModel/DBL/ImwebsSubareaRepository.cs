/*
 * Generic EF Core repository over one ImwebsSubareaContext. AddRange only stages entities, which
 * are written when ImwebsSubareaUnitOfWork.Commit calls SaveChanges. Query stays deferred, while
 * Get runs its query at once.
 */
using ImwebsSubarea.Input.DBL.Interface;
using ImwebsSubarea.Input.DBModel;
using System.Linq.Expressions;

namespace ImwebsSubarea.Input.DBL;

public class ImwebsSubareaRepository<T> : IRepository<T> where T : class
{
    protected readonly ImwebsSubareaContext _context;

    public ImwebsSubareaRepository(ImwebsSubareaContext context)
    {
        _context = context;
    }

    public void AddRange(IEnumerable<T> entities) => _context.Set<T>().AddRange(entities);

    public IQueryable<T> Query() => _context.Set<T>();

    // Loaded, so that callers can join the result with lists in memory
    public IEnumerable<T> Get(Expression<Func<T, bool>> predicate) => _context.Set<T>().Where(predicate).ToList();
}
