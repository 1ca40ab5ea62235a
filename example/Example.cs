#:project ../src/Zalvotia.Ics.BeamManagement.Domain.csproj
#:property PublishAot=false
using Volo.Abp;
using Zalvotia.Ics.BeamManagement;

using var application = AbpApplicationFactory.Create<BeamManagementDomainModule>();
application.Initialize();
foreach (var module in application.Modules)
{
    Console.WriteLine($"module: {module.Type.Name}");
}
