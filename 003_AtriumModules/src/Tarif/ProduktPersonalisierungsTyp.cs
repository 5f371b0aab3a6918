/*
 * Eleven values numbered 0 to 10 in order; inserting one renumbers those after it.
 */
namespace Atrium.Modules.Tarif;

public enum ProduktPersonalisierungsTyp
{
    Monatskarte,
    ZweiMonatskarte,
    DreiMonatskarte,
    VierMonatskarte,
    SechsMonatskarte,
    NeunMonatskarte,
    ZwoelfMonatskarte,
    VollJahr,
    HalbJahr,
    HalbJahr10,
    Zehn
}
