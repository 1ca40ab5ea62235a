/*
 * Starts the beam management domain module as an ABP application and prints the modules it loaded.
 * It then prints the settings that the module's definition provider declares. Last, for each
 * command-line argument of the form code:type, it builds a beam and prints whether it passes
 * data-annotation validation.
 */
#:project ../src/Zalvotia.Ics.BeamManagement.Domain.csproj
#:property PublishAot=false
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Settings;
using Zalvotia.Ics.BeamManagement;
using Zalvotia.Ics.BeamManagement.Infos;
using Zalvotia.Ics.BeamManagement.Settings;

// Create collects BeamManagementDomainModule and its dependencies, and Initialize must run before
// ServiceProvider is used below.
using var application = AbpApplicationFactory.Create<BeamManagementDomainModule>();
application.Initialize();
foreach (var module in application.Modules)
{
    Console.WriteLine($"module: {module.Type.Name}");
}

// The settings system's part: the module's provider, from the container, defines the module's settings.
var context = new SettingDefinitionContext();
application.ServiceProvider.GetRequiredService<BeamManagementSettingDefinitionProvider>().Define(context);
foreach (var setting in context.Definitions.Values)
{
    // Properties is a plain dictionary, so a setting added without AddTextSettingDefinition has no
    // Group or Type key, and this line throws KeyNotFoundException.
    Console.WriteLine($"setting: {setting.Name} group={setting.Properties["Group"]} type={setting.Properties["Type"]} " +
        $"default=\"{setting.DefaultValue}\" visibleToClients={setting.IsVisibleToClients} displayName={setting.DisplayName.Name}");
}

foreach (var arg in args)
{
    // Each argument needs a colon, because parts[1] is read without a check; for "C1:T30",
    // parts[0] is the code "C1" and parts[1] is the type "T30".
    var parts = arg.Split(':');
    var beam = new BeamInfo(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), parts[0], parts[1],
        DateTime.Today, default, null!);
    var results = new List<ValidationResult>();
    // With true, every validation attribute runs; with false, only Required attributes would be
    // checked.
    var valid = Validator.TryValidateObject(beam, new ValidationContext(beam), results, true);
    Console.WriteLine($"beam: {beam.Code} {beam.BeamType} extraProperties={beam.ExtraProperties.Count} " +
        (valid ? "valid" : "invalid: " + string.Join(" ", results.Select(r => r.ErrorMessage))));
}
