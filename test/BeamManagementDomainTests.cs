/*
 * xUnit tests that start the beam management domain module as an ABP application. They check
 * module load order and the setting its definition provider declares when taken from the
 * container. They also check the extra properties and code-length validation of a newly built
 * beam. Each test creates its own application, so no state passes between tests.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.BeamManagement.Infos;
using Zalvotia.Ics.BeamManagement.Localization;
using Zalvotia.Ics.BeamManagement.Settings;
using Zalvotia.Ics.ProjectManagement;
using Zalvotia.Ics.SettingUi;

namespace Zalvotia.Ics.BeamManagement.Tests;

public class BeamManagementDomainTests
{
    [Fact]
    public void Module_loads_after_the_modules_it_depends_on()
    {
        using var application = AbpApplicationFactory.Create<BeamManagementDomainModule>();
        application.Initialize();
        var modules = application.Modules.Select(module => module.Type).ToList();

        // Dependencies load before the modules that need them, so the module under test must be
        // last; the two Contains checks only prove the dependencies are present, not their order.
        Assert.Equal(typeof(BeamManagementDomainModule), modules.Last());
        Assert.Contains(typeof(SettingUiDomainModule), modules);
        Assert.Contains(typeof(ProjectManagementDomainModule), modules);
    }

    [Fact]
    public void Provider_from_the_container_defines_the_beam_info_setting()
    {
        using var application = AbpApplicationFactory.Create<BeamManagementDomainModule>();
        application.Initialize();
        var context = new SettingDefinitionContext();
        // Define runs by hand on a fresh context, so the dictionary holds only what this provider
        // adds.
        application.ServiceProvider.GetRequiredService<BeamManagementSettingDefinitionProvider>().Define(context);

        var setting = context.Definitions["Ics.BeamManagement.BeamInfoExtraProperties"];
        Assert.Equal("", setting.DefaultValue);
        Assert.False(setting.IsVisibleToClients);
        // Group and Type are set only by AddTextSettingDefinition, so these checks show the
        // setting went through that extension.
        Assert.Equal("Ics.BeamManagement", setting.Properties["Group"]);
        Assert.Equal("Text", setting.Properties["Type"]);
        Assert.Equal(typeof(BeamManagementResource), setting.DisplayName.ResourceType);
        Assert.Equal("Setting:BeamInfoExtraProperties", setting.DisplayName.Name);
    }

    [Fact]
    public void Beam_gets_empty_extra_properties_and_a_too_long_code_fails_validation()
    {
        // A 65-character code is expected to exceed the code's length limit, which makes
        // validation fail.
        var beam = new BeamInfo(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(),
            new string('C', 65), "T30", DateTime.Today, default, null);

        Assert.Empty(beam.ExtraProperties);
        // validateAllProperties must be true, or the length attribute would not be evaluated.
        Assert.False(Validator.TryValidateObject(beam, new ValidationContext(beam), new List<ValidationResult>(), true));
    }
}
