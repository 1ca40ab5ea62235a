/*
 * Declares the beam management domain module, which adds no code of its own and only lists its
 * dependencies so ABP loads the DDD domain, shared, setting UI and project management modules
 * first.
 */
using Zalvotia.Ics.BeamManagement.Localization;
using Zalvotia.Ics.ProjectManagement;
using Zalvotia.Ics.SettingUi;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.BeamManagement;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(BeamManagementDomainSharedModule)
)]
[DependsOn(typeof(SettingUiDomainModule))]
[DependsOn(typeof(ProjectManagementDomainModule))]
public class BeamManagementDomainModule : AbpModule
{
}
