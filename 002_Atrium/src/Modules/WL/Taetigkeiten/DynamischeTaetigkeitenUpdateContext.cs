/*
 * Carries an activity to update together with the account id making the change. The parameterless
 * constructor leaves the activity null and the id zero.
 */
namespace Atrium.Modules.WL.Taetigkeiten
{
    public sealed class DynamischeTaetigkeitenUpdateContext
    {
        public DynamischeTaetigkeit DynamischeTaetigkeit { get; set; }

        public int AendernderAccount { get; set; }

        public DynamischeTaetigkeitenUpdateContext(int aendernderAccount, DynamischeTaetigkeit dynamischeTaetigkeit) 
        {
            DynamischeTaetigkeit = dynamischeTaetigkeit;
            AendernderAccount = aendernderAccount;
        }

        public DynamischeTaetigkeitenUpdateContext()
        {
        }
    }
}
