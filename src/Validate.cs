/*
 * Accepts only non-null, 13-character, all-ASCII-digit tracks that begin with '2'.
 */
namespace Resto.Front.Api.BarcodeWeightReadingPlugin.Validates;

internal class Validate : IValidate
{
    public bool IsWeightBarcode(string track) => track is { Length: 13 } && track[0] == '2' && track.All(char.IsAsciiDigit);
}
