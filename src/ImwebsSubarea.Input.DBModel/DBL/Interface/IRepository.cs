/*
 * Entity access handed out by IUnitOfWork: stage additions, compose queries or load matches.
 */
using System.Linq.Expressions;

namespace ImwebsSubarea.Input.DBL.Interface;

public interface IRepository<T> where T : class
{
    void AddRange(IEnumerable<T> entities);

    IQueryable<T> Query();

    IEnumerable<T> Get(Expression<Func<T, bool>> predicate);
}
