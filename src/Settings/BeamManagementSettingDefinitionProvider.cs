/*
 * Registers one text setting in the beam management group for beam info extra properties, with an
 * empty default, a localized name and description, and no exposure to clients.
 */
using Zalvotia.Ics.BeamManagement.Localization;
using Zalvotia.Ics.SettingUi.Settings;
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.BeamManagement.Settings;

public class BeamManagementSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
        // In the SettingDefinition constructor, the empty string is the default value and the
        // trailing false sets isVisibleToClients.
        context.AddTextSettingDefinition(BeamManagementSettings.GroupName,
            new SettingDefinition(BeamManagementSettings.BeamInfoExtraProperties
                , ""
                , L("Setting:BeamInfoExtraProperties")
                , L("Setting:BeamInfoExtraPropertiesDescription"),
                false));
    }
    /// <summary>
    /// Binds each key to BeamManagementResource; the text is looked up when it is displayed.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<BeamManagementResource>(name);
    }
}
