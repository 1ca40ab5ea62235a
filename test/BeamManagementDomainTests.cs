using Volo.Abp;
using Xunit;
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

        Assert.Equal(typeof(BeamManagementDomainModule), modules.Last());
        Assert.Contains(typeof(SettingUiDomainModule), modules);
        Assert.Contains(typeof(ProjectManagementDomainModule), modules);
    }
}
