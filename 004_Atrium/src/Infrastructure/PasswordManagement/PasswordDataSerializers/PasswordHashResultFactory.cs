/*
 * Creates PasswordHashResult objects in two directions. From a fresh hash, salt, algorithm and
 * settings, it fills a result and stores the injected serializer's binary form of that result in
 * PasswordData. From stored bytes, it has the serializer rebuild the result and keeps those exact
 * bytes as PasswordData. The encoding, UTF-8 unless given, is handed to BinaryWriter and
 * BinaryReader for strings, so data must be read back with the encoding it was written with.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement.PasswordDataSerializers;

public sealed class PasswordHashResultFactory
{
    private readonly Encoding encoding;
    private readonly IBinarySerializer<PasswordHashResult> serializer;

    public PasswordHashResultFactory(IBinarySerializer<PasswordHashResult> serializer) : this(serializer, Encoding.UTF8)
    {
    }

    public PasswordHashResultFactory(IBinarySerializer<PasswordHashResult> serializer, Encoding encoding)
    {
        Assert.NotNull(serializer, nameof(serializer));
        Assert.NotNull(encoding, nameof(encoding));

        this.serializer = serializer;
        this.encoding   = encoding;
    }

    public PasswordHashResult FromPasswordHashAndSettings(byte[] passwordHash, byte[] salt, PasswordHasherType hasherType, IEnumerable<PasswordHashSetting> passwordHasherSpecificSetting)
    {
        Assert.NotNull(passwordHash, nameof(passwordHash));
        Assert.NotNull(salt, nameof(salt));
        Assert.InEnumDefined(hasherType, nameof(hasherType));
        Assert.NotNull(passwordHasherSpecificSetting, nameof(passwordHasherSpecificSetting));

        var result = new PasswordHashResult
                     {
                         Algorithm                 = hasherType, 
                         AlgorithmSpecificSettings = passwordHasherSpecificSetting.ToList(), 
                         Password                  = passwordHash, 
                         Salt                      = salt
                     };

        using (var stream = new MemoryStream())
        {
            using (var writer = new BinaryWriter(stream, this.encoding))
            {
                this.serializer.Serialize(result, writer);
                // PasswordData is assigned after serializing, so the stored bytes describe the
                // other fields but not PasswordData itself.
                result.PasswordData = stream.ToArray();
                return result;
            }
        }
    }

    public PasswordHashResult FromStoredPasswordData(byte[] passwordData)
    {
        Assert.NotNull(passwordData, nameof(passwordData));

        using (var stream = new MemoryStream(passwordData))
        {
            using (var reader = new BinaryReader(stream, this.encoding))
            {
                var passwordHashResult = this.serializer.Deserialize(reader);
                // The caller's array becomes PasswordData unchanged, so a later comparison sees
                // exactly the stored bytes.
                passwordHashResult.PasswordData = passwordData;
                return passwordHashResult;
            }
        }
    }
}
