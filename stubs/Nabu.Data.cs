// Stand-in for the Nabu.Data package, which no registry here serves: the members that src/ calls,
// plus a working data access object over entities held in memory.
using System.Linq.Expressions;
using Nabu.Data.Models;

namespace Nabu.Data.Models
{
    public abstract class Entity
    {
        public string Id { get; set; } = null!;
    }
}

namespace Nabu.Data
{
    public interface IDao
    {
        Task<TResult?> SelectFirstOrDefaultAsync<T, TResult>(Expression<Func<T, bool>> where, Expression<Func<T, TResult>> select) where T : Entity;
    }

    /// <summary>
    /// Answers from the entities it is given.
    /// </summary>
    public class MemoryDao(IEnumerable<Entity> entities) : IDao
    {
        public Task<TResult?> SelectFirstOrDefaultAsync<T, TResult>(Expression<Func<T, bool>> where, Expression<Func<T, TResult>> select) where T : Entity
            => Task.FromResult(entities.OfType<T>().AsQueryable().Where(where).Select(select).FirstOrDefault());
    }
}

namespace Nabu.Data.Querying
{
    /// <summary>
    /// A projection of <typeparamref name="TEntity"/> into <typeparamref name="TModel"/>.
    /// </summary>
    public interface ISelectMapper<TEntity, TModel>
    {
        Expression<Func<TEntity, TModel>> Mapper { get; }
    }

    /// <summary>
    /// The criteria and the ordering of a query, for its caller to apply.
    /// </summary>
    public class Specification<T>
    {
        public Expression<Func<T, bool>>? Criteria { get; set; }
        public Expression<Func<T, object>>? OrderByExpression { get; private set; }
        public bool IsOrderByDescending { get; private set; }

        public void OrderBy(Expression<Func<T, object>> orderByExpression, bool descending)
        {
            OrderByExpression = orderByExpression;
            IsOrderByDescending = descending;
        }
    }
}
