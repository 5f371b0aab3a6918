/*
 * A MessagePack-serialized code/text entity whose Clone builds a new Titel from only Code and
 * Description.
 */
using System;
using Atrium.Modules.VertriebsSystem;
using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class Titel: StringCodeLongTextEntity, ICloneable<Titel>
{
    public Titel Clone() => new()
    {
        Code = Code,
        Description = Description
    };

    object ICloneable.Clone() => Clone();
}
