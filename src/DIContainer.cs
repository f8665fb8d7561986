/*
 * Builds a generic host in the constructor, registers three singletons and one hosted service on
 * it, then starts it, so the hosted service runs once the object exists. Dispose tears the host
 * down once.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Resto.Front.Api.BarcodeWeightReadingPlugin.Interfaces;
using Resto.Front.Api.BarcodeWeightReadingPlugin.Validates;

namespace Resto.Front.Api.BarcodeWeightReadingPlugin.Services
{
    internal class DIContainer : System.IDisposable
    {
        private bool _disposedValue;

        internal DIContainer()
        {
            var builder = Host.CreateDefaultBuilder();
            builder.ConfigureServices(RegisterServices);
            ServiceHost = builder.Build();
            // Start blocks until the hosted services have started, so an error while starting them
            // throws out of this constructor.
            ServiceHost.Start();
        }

        internal IHost ServiceHost { get; private set; }

        private void RegisterServices(Microsoft.Extensions.Hosting.HostBuilderContext context, Microsoft.Extensions.DependencyInjection.IServiceCollection services)
        {
            services.AddSingleton<IOrderEditCardSledded, CardSliderListener>();
            services.AddSingleton<IPluginContextWrapper, PluginContextWrapper>();
            services.AddSingleton<IValidate, Validate>();

            // A hosted service is created and started by the host's Start call rather than
            // resolved on demand.
            services.AddHostedService<Subscription>();
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes later Dispose calls do nothing, so the host is disposed at most once.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    ServiceHost.Dispose();
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            System.GC.SuppressFinalize(this);
        }
    }
}
