/*
 * Defines the stored beam record: a multi-tenant entity with full audit fields and soft delete
 * that ties a beam code and type to its project, unit project and part project, with an optional
 * planned time, a current state and a bag of extra properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.BeamManagement.Enums;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.BeamManagement.Infos
{
    public class BeamInfo : FullAuditedEntity<Guid>, IMultiTenant, IHasExtraProperties
    {
        /// <summary>
        /// A null value marks a host-side record rather than a tenant one.
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// The constructor does not check these ids, so Guid.Empty passes through unchanged.
        /// </summary>
        public Guid ProjectId { get; set; }
        public Guid UnitProjectId { get; set; }
        public Guid PartProjectId { get; set; }
        [MaxLength(BeamManagementDbProperties.MaxLenght_Code)]
        public string Code { get; set; }
        /// <summary>
        /// Shares the code length limit, not a separate type limit.
        /// </summary>
        [MaxLength(BeamManagementDbProperties.MaxLenght_Code)]
        public string BeamType { get; set; }
        public DateTime? PlanTime { get; set; }
        public BeamInfoCurrentState CurrentState { get; set; }

        /// <summary>
        /// Set to an empty dictionary by the public constructor when null is passed; the ORM
        /// constructor leaves it to be filled from storage.
        /// </summary>
        public ExtraPropertyDictionary ExtraProperties { get; set; }

        protected BeamInfo() { /* This constructor is for ORMs to create the entity object with all properties initially being null. */ }

        public BeamInfo(Guid id, Guid? tenantId, Guid projectId, Guid unitProjectId,Guid partProjectId, string code, string beamType, 
            DateTime? planTime, BeamInfoCurrentState currentState,
            ExtraPropertyDictionary extraProperties) : base(id)
        {
            TenantId = tenantId;
            ProjectId = projectId;
            UnitProjectId = unitProjectId;
            PartProjectId = partProjectId;
            Code = code;
            BeamType = beamType;
            PlanTime = planTime;
            CurrentState = currentState;
            // Falling back to a new dictionary lets callers add entries without null checks.
            ExtraProperties = extraProperties ?? new ExtraPropertyDictionary();
        }
    }
}
