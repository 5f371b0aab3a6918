/*
 * Marks an object that has a readable and writable IsActive flag.
 */
namespace Atrium.Infrastructure;

public interface IActive
{
    bool IsActive { get; set; }
}
