/*
 * Generic contract that writes a T to a BinaryWriter and reads one back from a BinaryReader, and
 * exposes a Version string.
 */
using System.IO;

namespace Atrium.Infrastructure.PasswordManagement.PasswordDataSerializers
{
    public interface IBinarySerializer<T>
    {
        string Version { get; }
        void Serialize(T payload, BinaryWriter writer);
        T Deserialize(BinaryReader reader);
    }
}
