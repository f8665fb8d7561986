// Stand-in for the POS host: loads the plug-in, slides each argument as a card, prints each added item.
namespace Resto.Front.Api;

public static class PluginContext
{
    public static event Action<string> OrderEditCardSlided;

    public static void AddOrderItem(string productCode, decimal amount) => Console.WriteLine($"{productCode} x {amount}");

    public static void Main(string[] args)
    {
        using var plugin = new BarcodeWeightReadingPlugin.Plugin();
        foreach (var track in args)
            OrderEditCardSlided?.Invoke(track);
    }
}
