/*
 * Adds an order item when a slid track passes the weight-barcode check.
 */
namespace Resto.Front.Api.BarcodeWeightReadingPlugin.Services;

internal class CardSliderListener(IPluginContextWrapper context, IValidate validate) : IOrderEditCardSledded
{
    public void OnCardSledded(string track)
    {
        if (validate.IsWeightBarcode(track))
            context.AddOrderItem(track[2..7], int.Parse(track[7..12]) / 1000m);
    }
}
