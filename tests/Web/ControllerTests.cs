using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;

namespace beldaLor.Tests.Web;

public class ControllerTests
{
    [Fact]
    public async Task EveryControllerAndServiceFilterIsCreatedWithWhatItInjects()
    {
        await using BackEndHost host = await BackEndHost.StartAsync(BackEndHost.FolderWithMigratedDatabase());
        using IServiceScope scope = host.App.Services.CreateScope();
        Type[] controllers = typeof(Program).Assembly.GetTypes()
            .Where(t => typeof(ControllerBase).IsAssignableFrom(t) && !t.IsAbstract).ToArray();

        Assert.NotEmpty(controllers);
        foreach (Type controller in controllers)
        {
            Assert.NotNull(ActivatorUtilities.CreateInstance(scope.ServiceProvider, controller));
            foreach (ServiceFilterAttribute filter in controller.GetCustomAttributes<ServiceFilterAttribute>())
            {
                Assert.NotNull(scope.ServiceProvider.GetRequiredService(filter.ServiceType));
            }
        }
    }
}
