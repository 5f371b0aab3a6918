/*
 * Lets callers register an existing object as a single instance in a container.
 */
namespace Atrium.Infrastructure;

public interface IAtriumContainerBuilder
{
    void RegisterSingleInstance(object instance);
}
