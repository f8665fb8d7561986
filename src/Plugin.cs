/*
 * Owns a container that is created with the plug-in and disposed along with it.
 */
namespace Resto.Front.Api.BarcodeWeightReadingPlugin;

public sealed class Plugin : IDisposable
{
    private readonly Services.DIContainer _container = new();

    public void Dispose() => _container.Dispose();
}
