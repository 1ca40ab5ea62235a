// Stand-in for the setting UI and project management modules, which are not in this repository:
// their domain modules, and the setting UI's way of marking a text setting of a group.
using Volo.Abp.Modularity;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.SettingUi
{
    public class SettingUiDomainModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.ProjectManagement
{
    public class ProjectManagementDomainModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.SettingUi.Settings
{
    public static class SettingDefinitionContextExtensions
    {
        public static void AddTextSettingDefinition(this ISettingDefinitionContext context, string groupName,
            SettingDefinition setting)
        {
            setting.Properties["Group"] = groupName;
            setting.Properties["Type"] = "Text";
            context.Add(setting);
        }
    }
}
