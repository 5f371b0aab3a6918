/*
 * An enum with no named members; default(PreisMatrixTyp) is plain 0.
 */
namespace Atrium.Modules.Tarif.ProduktRechteSystem;

public enum PreisMatrixTyp
{
}
