/*
 * Models one pouring-order record as an audited, soft-deletable, tenant-scoped entity keyed by
 * Guid. It links the record to a required project, unit project and part project, and optionally
 * to a component. It holds an overall State with a Remark, plus quality and security reviews that
 * each have their own state, user, time and remark, and a blend-station state. String lengths come
 * from the shared constants in PouringOrderDbProperties.
 */
using Zalvotia.Ics.PouringOrder.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.PouringOrder.Records;

public class PouringOrderRecord : FullAuditedEntity<Guid>, IMultiTenant
{
    /// <summary>
    /// ABP's multi-tenancy data filter uses this value to limit queries to the current tenant. A
    /// null value means the record belongs to the host.
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// Name is capped at MaxLength_Name (512 characters) and Code at MaxLength_Code (64
    /// characters).
    /// </summary>
    [MaxLength(PouringOrderDbProperties.MaxLength_Name)]
    public string? Name { get; set; }

    [MaxLength(PouringOrderDbProperties.MaxLength_Code)]
    public string? Code { get; set; }

    public DateTime PouringTime { get; set; }

    /// <summary>
    /// 项目Id
    /// </summary>
    [Required]
    public Guid ProjectId { get; set; }

    /// <summary>
    /// 单位工程Id
    /// </summary>
    [Required]
    public Guid UnitProjectId { get; set; }

    /// <summary>
    /// 分部工程Id
    /// </summary>
    [Required]
    public Guid PartProjectId { get; set; }

    /// <summary>
    /// 构件Id
    /// </summary>
    public Guid? ComponentId { get; set; }

    /// <summary>
    /// ConsPos, BetLev and Recipe are each capped at MaxLength_Code, which is 64 characters.
    /// </summary>
    [MaxLength(PouringOrderDbProperties.MaxLength_Code)]
    public string? ConsPos { get; set; }

    [MaxLength(PouringOrderDbProperties.MaxLength_Code)]
    public string? BetLev { get; set; }

    [MaxLength(PouringOrderDbProperties.MaxLength_Code)]
    public string? Recipe { get; set; }

    /// <summary>
    /// ProdMete is a double, while CubicMeter below is a float. This class treats them as separate
    /// fields and derives neither from the other.
    /// </summary>
    public double ProdMete { get; set; }

    /// <summary>
    /// QualityState and SecurityState use the same enum as State. Nothing in this class links the
    /// three values.
    /// </summary>
    public PouringOrderCheckState State { get; set; }

    [MaxLength(PouringOrderDbProperties.MaxLength_Text)]
    public string? Remark { get; set; }

    /// <summary>
    /// QualityUserId and QualityTime are nullable, so a record can exist without a quality reviewer
    /// or review time.
    /// </summary>
    public PouringOrderCheckState QualityState { get; set; }

    public Guid? QualityUserId { get; set; }

    public DateTime? QualityTime { get; set; }

    [MaxLength(PouringOrderDbProperties.MaxLength_Text)]
    public string? QualityRemark { get; set; }

    /// <summary>
    /// The security review follows the same pattern as the quality review, with a nullable user and
    /// a nullable time.
    /// </summary>
    public PouringOrderCheckState SecurityState { get; set; }

    public Guid? SecurityUserId { get; set; }

    public DateTime? SecurityTime { get; set; }

    [MaxLength(PouringOrderDbProperties.MaxLength_Text)]
    public string? SecurityRemark { get; set; }

    /// <summary>
    /// This field uses a separate enum from the check states. The repository's UpdateBlendState
    /// takes a new value of this type together with a record id.
    /// </summary>
    public PouringOrderRecordBlendState BlendState { get; set; }

    [MaxLength(PouringOrderDbProperties.MaxLength_Name)]
    public string? WorkerName { get; set; }

    /// <summary>
    /// This is a literal 128-character cap rather than a shared constant. It sits between
    /// MaxLength_Code (64) and MaxLength_Name (512).
    /// </summary>
    [MaxLength(128)]
    public string? NewComponentType { get; set; }
    /// <summary>
    /// ComponentCode is a separate value from ComponentId, and the constructor sets each one
    /// independently.
    /// </summary>
    [MaxLength(PouringOrderDbProperties.MaxLength_Code)]
    public string? ComponentCode { get; set; }
    /// <summary>
    ///楼层编号
    /// </summary>
    public int ProjectInCodeNo { get; set; }
    /// <summary>
    /// 构件序列号
    /// </summary>
    [MaxLength(PouringOrderDbProperties.MaxLength_Code)]
    public string? UniqueNo { get; set; }
    /// <summary>
    /// 构件尺寸
    /// </summary>
    [MaxLength(PouringOrderDbProperties.MaxLength_Code)]
    public string? Size { get; set; }
    /// <summary>
    /// 方量(立方米)
    /// </summary>
    public float CubicMeter { get; set; }
    /// <summary>
    /// 吊点个数
    /// </summary>
    [MaxLength(PouringOrderDbProperties.MaxLength_Code)]
    public string? Sling { get; set; }
    /// <summary>
    /// 砼级别
    /// </summary>
    [MaxLength(PouringOrderDbProperties.MaxLength_Code)]
    public string? Concrete { get; set; }
    /// <summary>
    /// 特征
    /// </summary>
    [MaxLength(PouringOrderDbProperties.MaxLength_Text)]
    public string? Feature { get; set; }

    /// <summary>
    /// This parameterless constructor lets the ORM build instances from database rows. Because it
    /// is protected, application code has to use the full constructor.
    /// </summary>
    protected PouringOrderRecord()
    {
    }

    /// <summary>
    /// The id is passed to the base entity rather than generated here. Note that componentCode
    /// comes before newComponentType in this parameter list, which is the reverse of the property
    /// order, so pass these two strings by name.
    /// </summary>
    public PouringOrderRecord(
        Guid id,
        Guid? tenantId,
        string? name,
        string? code,
        DateTime pouringTime,
        Guid projectId,
        Guid unitProjectId,
        Guid partProjectId,
        Guid? componentId,
        string? consPos,
        string? betLev,
        string? recipe,
        double prodMete,
        PouringOrderCheckState state,
        string? remark,
        PouringOrderCheckState qualityState,
        Guid? qualityUserId,
        DateTime? qualityTime,
        string? qualityRemark,
        PouringOrderCheckState securityState,
        Guid? securityUserId,
        DateTime? securityTime,
        string? securityRemark,
        PouringOrderRecordBlendState blendState,
        string? workerName,
        string? componentCode,
        string? newComponentType,
        int projectInCodeNo,
        string? uniqueNo,
        string? size,
        float cubicMeter,
        string? sling,
        string? concrete,
        string? feature
        ) : base(id)
    {
        // Every argument is copied directly into its property. This constructor does not check the
        // MaxLength limits or the Required attributes.
        TenantId = tenantId;
        Name = name;
        Code = code;
        PouringTime = pouringTime;
        ProjectId = projectId;
        UnitProjectId = unitProjectId;
        PartProjectId = partProjectId;
        ComponentId = componentId;
        ConsPos = consPos;
        BetLev = betLev;
        Recipe = recipe;
        ProdMete = prodMete;
        State = state;
        Remark = remark;
        QualityState = qualityState;
        QualityUserId = qualityUserId;
        QualityTime = qualityTime;
        QualityRemark = qualityRemark;
        SecurityState = securityState;
        SecurityUserId = securityUserId;
        SecurityTime = securityTime;
        SecurityRemark = securityRemark;
        BlendState = blendState;
        WorkerName = workerName;
        ComponentCode = componentCode;
        NewComponentType = newComponentType;
        ProjectInCodeNo = projectInCodeNo;
        UniqueNo = uniqueNo;
        Size = size;
        CubicMeter = cubicMeter;
        Sling = sling;
        Concrete = concrete;
        Feature = feature;
    }
}
