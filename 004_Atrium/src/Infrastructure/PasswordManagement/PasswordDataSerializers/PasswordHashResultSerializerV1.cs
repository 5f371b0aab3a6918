/*
 * Writes and reads version V1.0.0 of the binary password record. The layout is: format marker,
 * version string, algorithm as a 32-bit integer, hash length, salt length, settings count, each
 * setting through PasswordHashSettingSerializerV1, then the raw hash bytes and salt bytes.
 * Deserialize reads the same fields in the same order and asserts the marker and version before
 * reading the rest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement.PasswordDataSerializers;

public sealed class PasswordHashResultSerializerV1 : IBinarySerializer<PasswordHashResult>
{
    public const string V1 = "V1.0.0";

    private static readonly IBinarySerializer<PasswordHashSetting> PasswordHashSettingSerializer = new PasswordHashSettingSerializerV1();

    public string Version => V1;

    public void Serialize(PasswordHashResult payload, BinaryWriter writer)
    {
        Assert.NotNull(payload, nameof(payload));
        Assert.NotNull(payload.Password, $"{nameof(payload)}.{nameof(payload.Password)}");
        Assert.NotNull(payload.Salt, $"{nameof(payload)}.{nameof(payload.Salt)}");
        Assert.NotNull(writer, nameof(writer));

        writer.Write(PasswordDataSerializerFormat.PasswordData);
        writer.Write(Version);
        writer.Write((int)payload.Algorithm);
        // Both lengths come before the settings because the raw bytes sit at the end, and the
        // reader needs the lengths to split hash from salt.
        writer.Write(payload.Password.Length);
        writer.Write(payload.Salt.Length);
        writer.Write(payload.AlgorithmSpecificSettings.Count);

        foreach (var setting in payload.AlgorithmSpecificSettings)
        {
            PasswordHashSettingSerializer.Serialize(setting, writer);
        }


        writer.Write(payload.Password);
        writer.Write(payload.Salt);
    }

    public PasswordHashResult Deserialize(BinaryReader reader)
    {
        Assert.NotNull(reader, nameof(reader));

        var formatType = reader.ReadInt32();
        var version    = reader.ReadString();

        Assert.That(formatType == PasswordDataSerializerFormat.PasswordData, $"Binary Data has the wrong FormatType, expected: {PasswordDataSerializerFormat.PasswordData} actual: {formatType}");
        Assert.That(string.Equals(version, Version, StringComparison.Ordinal), "Binary Data has the wrong Version, expected: " + Version + " actual: " + version);

        var result = new PasswordHashResult
                     {
                         Algorithm = (PasswordHasherType)reader.ReadUInt32()
                     };

        var passwordLength = reader.ReadInt32();
        var saltLength     = reader.ReadInt32();

        // ReadPasswordHashSettings consumes the settings count itself, so this read order must
        // match the writes above exactly.
        result.AlgorithmSpecificSettings = ReadPasswordHashSettings(reader);
        // On truncated data ReadBytes returns a shorter array instead of throwing.
        result.Password                  = reader.ReadBytes(passwordLength);
        result.Salt                      = reader.ReadBytes(saltLength);

        return result;
    }

    private static List<PasswordHashSetting> ReadPasswordHashSettings(BinaryReader reader)
    {
        var count   = reader.ReadInt32();
        var results = new List<PasswordHashSetting>(count);
        for (var i = 0; i < count; i++)
        {
            var setting = PasswordHashSettingSerializer.Deserialize(reader);
            results.Add(setting);
        }

        return results;
    }
}
