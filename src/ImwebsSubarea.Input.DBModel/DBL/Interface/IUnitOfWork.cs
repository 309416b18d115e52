/*
 * Hands out repositories, saves their staged changes and migrates the database.
 */
namespace ImwebsSubarea.Input.DBL.Interface;

public interface IUnitOfWork
{
    IRepository<T> GetRepository<T>() where T : class;

    void Commit();

    void UpdateDatabase();
}
