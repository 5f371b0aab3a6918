/*
 * Wraps an Autofac ContainerBuilder so callers can register a ready-made object as one shared
 * instance, resolvable both as its own type and as every interface it implements.
 */
using Autofac;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.License;

public sealed class AtriumAutofacContainerBuilder : IAtriumContainerBuilder
{
    private readonly ContainerBuilder builder;

    public AtriumAutofacContainerBuilder(ContainerBuilder builder)
    {
        Assert.NotNull(builder, nameof(builder));

        this.builder = builder;
    }

    public void RegisterSingleInstance(object instance)
    {
        this.builder.RegisterInstance(instance).AsImplementedInterfaces().AsSelf().SingleInstance();
    }
}
