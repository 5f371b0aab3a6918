/*
 * Adds no members of its own and uses everything from CodeLongTextEntity<int>.
 */
using Eos.Domain;

namespace Atrium.Modules.Tarif;

public sealed class ProduktSelection : CodeLongTextEntity<int>
{
}
