// Stand-in for the EliteAPI library, which no package registry reached here serves. It holds only
// what EDExpedition's EliteApiHandler calls. The real library watches the game's journal folder
// live; nothing in EDExpedition reads what it raises, so StartAsync only completes.
using EliteAPI.Abstractions;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;

namespace EliteAPI.Abstractions
{
    public interface IEliteDangerousApi
    {
        Task StartAsync();
    }
}

namespace EliteAPI
{
    public class EliteDangerousApi : IEliteDangerousApi
    {
        public EliteDangerousApi(IServiceProvider services)
        {
        }

        public Task StartAsync()
        {
            return Task.CompletedTask;
        }
    }
}

namespace EliteAPI.Configuration
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddEliteAPI(this IServiceCollection services)
        {
            return services.AddSingleton<IEliteDangerousApi, EliteDangerousApi>();
        }
    }
}
