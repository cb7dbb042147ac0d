// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this project calls.
namespace Volo.Abp.Domain.Repositories;

/// <summary>
/// Empty, unlike ABP's repository with query and write methods.
/// </summary>
public interface IRepository<TEntity, TKey>
{
}
