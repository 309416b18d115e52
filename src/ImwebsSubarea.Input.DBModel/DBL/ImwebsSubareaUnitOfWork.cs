using ImwebsSubarea.Input.DBL.Interface;
using ImwebsSubarea.Input.DBModel;
using Microsoft.EntityFrameworkCore;

namespace ImwebsSubarea.Input.DBL;

public class ImwebsSubareaUnitOfWork : IUnitOfWork
{
    protected readonly ImwebsSubareaContext _context;

    public ImwebsSubareaUnitOfWork(ImwebsSubareaContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Each call returns a new repository over the same context. Changes from all repositories are
    /// saved together by Commit.
    /// </summary>
    public IRepository<T> GetRepository<T>() where T : class => new ImwebsSubareaRepository<T>(_context);

    /// <summary>
    /// Writes every change tracked since the last commit.
    /// </summary>
    public void Commit() => _context.SaveChanges();

    // Creates the output database, or brings it up to date, by the migrations
    public void UpdateDatabase() => _context.Database.Migrate();
}
