/*
 * Features a user group can have; Vertriebsstelle, coded VS, is the only one.
 */
using Eos;

namespace Atrium.Modules.AccessControl;

public enum BenutzerGruppeFeature
{
    [EnumCodeLongText("VS", "Vertriebsstelle")]
    Vertriebsstelle = 0,
}
