/*
 * Writes and reads version V1.0.0 of a single password hash setting: format marker, version
 * string, key, value and the rehash flag. Reading checks the marker and version first, so a record
 * of another kind or version fails an assertion before any field is read.
 */
using System;
using System.IO;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement.PasswordDataSerializers;

public sealed class PasswordHashSettingSerializerV1 : IBinarySerializer<PasswordHashSetting>
{
    public const string V1 = "V1.0.0";

    public string Version => V1;

    public void Serialize(PasswordHashSetting payload, BinaryWriter writer)
    {
        Assert.NotNull(payload, nameof(payload));
        Assert.NotNull(payload.Key, $"{nameof(payload)}.{nameof(payload.Key)}");
        Assert.NotNull(payload.Value, $"{nameof(payload)}.{nameof(payload.Value)}");
        Assert.NotNull(writer, nameof(writer));

        writer.Write(PasswordDataSerializerFormat.PasswordHashSetting);
        writer.Write(Version);
        // BinaryWriter length-prefixes strings, which is how ReadString later finds where Key ends
        // and Value starts; both were asserted non-null because Write(string) rejects null.
        writer.Write(payload.Key);
        writer.Write(payload.Value);
        writer.Write(payload.ShouldCompareForRehash);
    }

    public PasswordHashSetting Deserialize(BinaryReader reader)
    {
        var result = new PasswordHashSetting();

        var formatType = reader.ReadInt32();
        var version    = reader.ReadString();

        Assert.That(formatType == PasswordDataSerializerFormat.PasswordHashSetting, $"Binary Data has the wrong FormatType, expected: {PasswordDataSerializerFormat.PasswordHashSetting} actual: {formatType}");
        Assert.That(string.Equals(version, Version, StringComparison.Ordinal), "Binary Data has the wrong Version, expected: " + Version + " actual: " + version);

        result.Key                    = reader.ReadString();
        result.Value                  = reader.ReadString();
        result.ShouldCompareForRehash = reader.ReadBoolean();

        return result;
    }
}
