/*
 * A hosted service that connects the listener to card-slide events when it starts.
 */
using Microsoft.Extensions.Hosting;

namespace Resto.Front.Api.BarcodeWeightReadingPlugin.Services;

internal class Subscription(IPluginContextWrapper context, IOrderEditCardSledded listener) : IHostedService, IDisposable
{
    public Task StartAsync(CancellationToken cancellationToken)
    {
        context.OrderEditCardSlided += listener.OnCardSledded;
        return Task.CompletedTask;
    }

    /// <summary>
    /// Stopping leaves the handler attached.
    /// </summary>
    public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;

    /// <summary>
    /// Only disposal detaches it, so the listener keeps receiving slides until then.
    /// </summary>
    public void Dispose() => context.OrderEditCardSlided -= listener.OnCardSledded;
}
