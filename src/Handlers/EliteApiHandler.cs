/*
 * Builds a generic host with the EliteAPI services registered and resolves the API from it. The
 * instance is stored in the static EliteAPI field and then started. Init must finish before other
 * code reads EliteAPI.
 */
using EliteAPI;
using EliteAPI.Abstractions;
using EliteAPI.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;
using System.Threading.Tasks;

namespace EDExpedition.Handlers
{
    public static class EliteApiHandler
    {
        public static EliteDangerousApi EliteAPI;

        public static async Task<Task> Init()
        {
            IHost host = Host.CreateDefaultBuilder()
                .ConfigureServices((context, service) =>
                {
                    service.AddEliteAPI();
                })
                .Build();

            var api = host.Services.GetService<IEliteDangerousApi>();
            EliteAPI = (EliteDangerousApi)api;
            await api.StartAsync();

            // The outer task finishes only after StartAsync does; the returned inner task is
            // already complete.
            return Task.CompletedTask;
        }
        
    }
}
