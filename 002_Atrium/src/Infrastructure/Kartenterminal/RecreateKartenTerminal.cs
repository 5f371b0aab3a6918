/*
 * Declares a sealed class that has no members, fields or behaviour.
 */
using Atrium.Modules.AccessControl;

namespace Atrium.Infrastructure.Kartenterminal
{
    public sealed class RecreateKartenTerminal
    {

    }
}
