// Stand-in for the ABP packages that are not served here (Volo.Abp.Ddd.Domain, .Data, .MultiTenancy,
// .Localization and .Settings): only the members that the beam management module calls.
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    /// <summary>
    /// This stub's module is empty; ABP's AbpDddDomainModule declares dependencies on further ABP
    /// modules.
    /// </summary>
    public class AbpDddDomainModule : AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    /// <summary>
    /// Only the key is kept in this stub; ABP's FullAuditedEntity also has creation, modification
    /// and soft-delete audit properties.
    /// </summary>
    public abstract class FullAuditedEntity<TKey>
    {
        public TKey Id { get; protected set; }

        protected FullAuditedEntity()
        {
        }

        protected FullAuditedEntity(TKey id)
        {
            Id = id;
        }
    }
}

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}

namespace Volo.Abp.Data
{
    public interface IHasExtraProperties
    {
        ExtraPropertyDictionary ExtraProperties { get; }
    }

    public class ExtraPropertyDictionary : Dictionary<string, object>
    {
    }
}

namespace Volo.Abp.Localization
{
    public record LocalizableString(Type ResourceType, string Name)
    {
        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }
    }
}

namespace Volo.Abp.Settings
{
    public abstract class SettingDefinitionProvider : ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }

    public interface ISettingDefinitionContext
    {
        void Add(SettingDefinition definition);
    }

    public class SettingDefinitionContext : ISettingDefinitionContext
    {
        public Dictionary<string, SettingDefinition> Definitions { get; } = new();

        public void Add(SettingDefinition definition)
        {
            Definitions[definition.Name] = definition;
        }
    }

    public record SettingDefinition(string Name, string DefaultValue, LocalizableString DisplayName,
        LocalizableString Description, bool IsVisibleToClients)
    {
        public Dictionary<string, object> Properties { get; } = new();
    }
}
