/*
 * View models for account and group lists. OverviewModel adds identifiers, read-only and deleted
 * flags, and change notification for a single flag. AccountOverviewModel adds account data and
 * computed display values that are read fresh on every access. Both AccountOverviewModel and
 * BenutzerGruppeOverviewModel can copy themselves, and the account copy also copies its groups and
 * web data.
 */
using Atrium.Modules.AccessControl;
using Atrium.Modules.AccessControl.Web;
using Eos.Domain;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Atrium.Infrastructure
{
    /// <summary>
    /// Only UniqueIdentifierCrossingWithCurrentItem raises PropertyChanged; the other setters in
    /// this class do not notify.
    /// </summary>
    public class OverviewModel : INotifyPropertyChanged
    {
        private bool uniqueIdentifierCrossingWithCurrentItem;

        public event PropertyChangedEventHandler? PropertyChanged;

        public MandantenSeparatedAccountIdentifier UniqueIdentifier { get; set; }

        [Browsable(false)]
        [Display(AutoGenerateField = false)]
        public Guid UIIdentifier { get; set; }

        [Browsable(false)]
        [Display(AutoGenerateField = false)]
        public bool UniqueIdentifierCrossingWithCurrentItem
        {
            get
            {
                return uniqueIdentifierCrossingWithCurrentItem;
            }
            // Raises the event only when the value really changes, so assigning the same value
            // does not notify listeners.
            set
            {
                if (uniqueIdentifierCrossingWithCurrentItem != value)
                {
                    uniqueIdentifierCrossingWithCurrentItem = value;
                    NotifyChange();
                }
            }
        }

        [Display(AutoGenerateField = false)]
        public bool IsReadOnly { get; set; }

        [Display(AutoGenerateField = false)]
        public bool Geloescht { get; set; }


        /// <summary>
        /// CallerMemberName fills in the calling property's name; other callers can pass a name
        /// explicitly.
        /// </summary>
        public void NotifyChange([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }



    public sealed class AccountOverviewModel : OverviewModel, IIdentifyable<int>, IEquatable<AccountOverviewModel>, Eos.ICloner<AccountOverviewModel>
    {
        /// <summary>
        /// A missing bound is open-ended and both bounds are inclusive, checked against local time
        /// on each read. Example: GueltigAb null and GueltigBis yesterday give false.
        /// </summary>
        public bool ZeitlichGueltig
        {
            get
            {
                var ab = GueltigAb ?? DateTime.MinValue;
                var bis = GueltigBis ?? DateTime.MaxValue;
                var now = DateTime.Now;
                return now >= ab && now <= bis;
            }
        }

        /// <summary>
        /// Takes the first group whose source is Patris and returns an empty string when there is
        /// none or when its Bezeichnung is null.
        /// </summary>
        public string PatrisGruppe
        {
            get
            {
                var gruppe = Gruppen.Find(g => g.Quelle == BSCreationSource.Patris);
                return gruppe?.Bezeichnung ?? string.Empty;
            }
        }
        
        /// <summary>
        /// Formats with ToShortDateString, so the text follows the current culture; a missing date
        /// gives an empty string.
        /// </summary>
        public string GueltigAbDisplay
        {
            get
            {
                if (GueltigAb.HasValue)
                {
                    return GueltigAb.Value.ToShortDateString();
                }

                return string.Empty;
            }
        }

        public string GueltigBisDisplay
        {
            get
            {
                if (GueltigBis.HasValue)
                {
                    return GueltigBis.Value.ToShortDateString();
                }

                return string.Empty;
            }
        }


        [Display(AutoGenerateField = false)]
        public int Id { get; set; }

        [Display(AutoGenerateField = true)]
        public string Vorname { get; set; }

        [Display(AutoGenerateField = true)]
        public string Nachname { get; set; }

        public string? PersonalNummer { get; set; }

        public string? Standort { get; set; }

        [Display(Name = "Benutzer-ID", AutoGenerateField = true)]
        public string? AccountName { get; set; }

        public int MandantId { get; set; }

        public int BuchungskreisId { get; set; }

        public bool Aktiv { get; set; }

        public DateTime? GueltigAb { get; set; }

        public DateTime? GueltigBis { get; set; }

        public int? AccountKundeKundennummer { get; set; }

        public BSCreationSource Quelle { get; set; }

        public string? ExterneReferenzNummer { get; set; }

        /// <summary>
        /// Gruppen wo der Bediener zugeordenet ist.
        /// </summary>
        public List<BenutzerGruppeOverviewModel> Gruppen { get; set; }

        public WebAccountData? WebAccountData { get; set; }

        public string? AktiveVertragsNummer { get; set; }


        public AccountOverviewModel()
        {
            Gruppen = new List<BenutzerGruppeOverviewModel>();
        }

        /// <summary>
        /// Identity is the Id alone: two models with the same Id are equal whatever their other
        /// fields hold, and null is never equal.
        /// </summary>
        public bool Equals(AccountOverviewModel? other)
        {
            return other != null && Id == other.Id;
        }

        /// <summary>
        /// All fields are copied, including the base-class fields. Groups and web data get fresh
        /// copies.
        /// </summary>
        public AccountOverviewModel DeepClone()
        {
            // Gruppen becomes a new list of cloned groups, and a null WebAccountData stays null.
            // Event subscribers are not copied, and setting the crossing flag on the fresh object
            // notifies no one.
            return new AccountOverviewModel
            {
                Id = Id,
                Vorname = Vorname,
                Nachname = Nachname,
                PersonalNummer = PersonalNummer,
                Standort = Standort,
                AccountName = AccountName,
                MandantId = MandantId,
                BuchungskreisId = BuchungskreisId,
                Aktiv = Aktiv,
                GueltigAb = GueltigAb,
                GueltigBis = GueltigBis,
                AccountKundeKundennummer = AccountKundeKundennummer,
                Quelle = Quelle,
                ExterneReferenzNummer = ExterneReferenzNummer,
                AktiveVertragsNummer = AktiveVertragsNummer,
                UniqueIdentifier = UniqueIdentifier,
                UIIdentifier = UIIdentifier,
                UniqueIdentifierCrossingWithCurrentItem = UniqueIdentifierCrossingWithCurrentItem,
                IsReadOnly = IsReadOnly,
                Geloescht = Geloescht,
                Gruppen = Gruppen.ConvertAll(gruppe => gruppe.DeepClone()),
                WebAccountData = WebAccountData?.DeepClone(),
            };
        }

        /// <summary>
        /// Example: Vorname "A", Nachname "B" and a null AccountName give "A B ()".
        /// </summary>
        public override string ToString()
        {
            return $"{Vorname} {Nachname} ({AccountName})";
        }
    }

    public sealed class BenutzerGruppeOverviewModel : Eos.ICloner<BenutzerGruppeOverviewModel>
    {
        public int Id { get; set; }

        public string? Bezeichnung { get; set; }

        public int MandantId { get; set; }

        public BSCreationSource Quelle { get; set; }

        /// <summary>
        /// Copies all four fields into a new instance.
        /// </summary>
        public BenutzerGruppeOverviewModel DeepClone()
        {
            return new BenutzerGruppeOverviewModel
            {
                Id = Id,
                Bezeichnung = Bezeichnung,
                MandantId = MandantId,
                Quelle = Quelle,
            };
        }
    }
}
