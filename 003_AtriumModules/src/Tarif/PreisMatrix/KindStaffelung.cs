/*
 * Declares no named members, so every value is a cast integer, 0 by default.
 */
namespace Atrium.Modules.Tarif.PreisMatrix;

public enum KindStaffelung
{
}
