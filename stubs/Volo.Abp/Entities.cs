// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this project calls.
namespace Volo.Abp.Domain.Entities.Auditing;

public abstract class FullAuditedEntity<TKey>
{
    public TKey Id { get; protected set; } = default!;

    protected FullAuditedEntity()
    {
    }

    protected FullAuditedEntity(TKey id)
    {
        Id = id;
    }
}
