/*
 * Contracts tying together the host's card-slide event, the weight-barcode check, and the listener
 * that turns tracks into order items.
 */
namespace Resto.Front.Api.BarcodeWeightReadingPlugin.Interfaces;

internal interface IOrderEditCardSledded
{
    void OnCardSledded(string track);
}

internal interface IPluginContextWrapper
{
    event Action<string> OrderEditCardSlided;

    void AddOrderItem(string productCode, decimal amount);
}

internal interface IValidate
{
    bool IsWeightBarcode(string track);
}
