/*
 * Routes the event and order-item calls to the static host PluginContext through an interface.
 */
namespace Resto.Front.Api.BarcodeWeightReadingPlugin.Services;

internal class PluginContextWrapper : IPluginContextWrapper
{
    public event Action<string> OrderEditCardSlided
    {
        // Handlers attach directly to the static event and stay attached until removed.
        add => PluginContext.OrderEditCardSlided += value;
        remove => PluginContext.OrderEditCardSlided -= value;
    }

    public void AddOrderItem(string productCode, decimal amount) => PluginContext.AddOrderItem(productCode, amount);
}
