/*
 * Describes one configurable contract kind: 21 stored settings, each with a fixed MessagePack key
 * and mostly a display label, plus many read-only flags that depend only on VertragsTyp or are
 * constant. The flags are excluded from both MessagePack and XML serialization, so they are
 * recomputed on every read and never persisted. Some flags are built from others (IstFirma,
 * HatZahlungsPlan, HatStammProdukte, IstFlottenkunde), so changing one list can shift several
 * answers. The methods check whether a payment method or customer kind is allowed, list allowed
 * customer kinds per role, and test whether this kind may be the parent of another contract type.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Eos;
using Eos.Collections;
using Eos.Diagnostics;
using MessagePack;
using ICloneable = System.ICloneable;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class VertragsArt : BuchungskreisStringCodeLongTextEntity, ICloneable<VertragsArt>
    {
        /// <summary>
        /// Key numbers are the MessagePack wire identity of each setting. Renumbering or reusing
        /// one makes data serialized earlier land in the wrong property, so a new setting needs an
        /// unused number, for example one after 320.
        /// </summary>
        [Key(300)]
        [Display(Name = "Vertriebsbereich")]
        public VertriebsBereich VertriebsBereich { get; set; }

        [Key(301)]
        [Display(Name = "Vertragstyp")]
        public VertragsTyp VertragsTyp { get; set; }

        [Key(302)]
        [Display(Name = "Mitbuchkonto")]
        public Sachkonto MitbuchKonto { get; set; }

        [Key(303)]
        [Display(Name = "Erlaubt Zahlweg überschreiben")]
        public bool ErlaubtZahlwegUeberschreiben { get; set; }

        [Key(304)]
        [Display(Name = "Automatischer Zahlungsplan bei Vertragsanlage")]
        public bool VertragsAnlageZahlungsplanEnabled { get; set; }

        [Key(305)]
        [Display(Name = "Erlaubt freie Eingabe der Debit-Nr.")]
        public bool ErlaubtDebitNrFreieEingabe { get; set; }

        [Key(306)]
        [Display(Name = "Preisänderung ausnehmen")]
        public bool KeineAutomatischeProduktaenderung { get; set; }

        [Key(307)]
        [Display(Name = "Preisänderung nur bei Zykluswechsel")]
        public bool ProduktAenderungNurBeiZyklusWechsel { get; set; }

        /// <summary>
        /// Each entry pairs a customer kind with a role. A null or empty array puts no restriction
        /// in ErlaubtKundenArt, and GetErlaubteKundenArtenByKundenRolle then returns an empty
        /// array.
        /// </summary>
        [Key(308)]
        [Display(Name = "Erlaubte Kundenarten")]
        public VertragsArtKundenArt[] ErlaubteKundenArten { get; set; }

        [Key(309)]
        public int MandantId { get; set; }

        [Key(310)]
        public bool KuendigungSperreNutzermediumApplikationen { get; set; }

        [Key(311)]
        public bool KuendigungSperreNutzermediumBerechtigungen { get; set; }

        [Key(312)]
        [Display(Name = "Anonymisierungsfrist in Monaten")]
        public int AnonymisierungsfristInMonaten { get; set; }

        [Key(313)]
        [Display(Name = "Deaktivierungsfrist in Monaten")]
        public int DeaktivierungsfristInMonaten { get; set; }

        [Key(314)]
        [Display(Name = "Automatische Sollstellung bei Vertragsanlage")]
        public bool VertragsAnlageSollstellungEnabled { get; set; }

        [Key(315)]
        [Display(Name = "Zusätzliche Monate für Zahlungsplan-Zyklus")]
        public int ZyklusVerlaengerungInMonaten { get; set; }

        [Key(316)]
        [Display(Name = "Anschrift erforderlich")]
        public bool AnschriftErforderlich { get; set; }

        [Key(317)]
        [Display(Name = "Mahnvorschlag")]
        public bool MahnVorschlagEnabled { get; set; }

        [Key(318)]
        [Display(Name = "Vertragsanlage Anzahl Monate im Voraus")]
        public int VertragsAnlageMaxMonateImVoraus { get; set; }

        [Key(319)]
        [Display(Name = "Erzeugung Statischer Berechtigung bei Vertragsanlage")]
        public bool VertragsAnlageStatischeBerechtigungEnabled { get; set; }

        [Key(320)]
        [Display(Name = "Vertragsbeginn tagesscharf auswählbar")]
        public bool VariablerVertragsbeginn { get; set; }

        /// <summary>
        /// This is an exclusion list, so any VertragsTyp not named here counts as having user
        /// media, including a value added to the enum later. Inclusion lists such as
        /// HatZahlungsPlan behave the other way: a new type is false there until it is listed.
        /// </summary>
        [Display(Name = "Hat Nutzermedien")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatNutzermedien => VertragsTyp != VertragsTyp.Rahmenvertrag
                                       && VertragsTyp != VertragsTyp.Voucher
                                       && VertragsTyp != VertragsTyp.VeranstaltungsFahrscheine
                                       && VertragsTyp != VertragsTyp.Schule
                                       && VertragsTyp != VertragsTyp.Dachverband;

        [Display(Name = "Hat Produkte")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatProdukte => VertragsTyp != VertragsTyp.ZeitkarteAufChipkarte
                                   && VertragsTyp != VertragsTyp.Voucher
                                   && VertragsTyp != VertragsTyp.Dachverband;

        [Display(Name = "Lade Produkte immer")]
        [XmlIgnore]
        [IgnoreMember]
        public bool LadeProdukte => VertragsTyp != VertragsTyp.Grosskunden
                                    && VertragsTyp != VertragsTyp.Rahmenvertrag
                                    && VertragsTyp != VertragsTyp.Schule
                                    && VertragsTyp != VertragsTyp.Voucher
                                    && VertragsTyp != VertragsTyp.Dachverband;

        [Display(Name = "Lade Nutzermediumnummern")]
        [XmlIgnore]
        [IgnoreMember]
        public bool LadeNutzermediumNummern => VertragsTyp != VertragsTyp.Grosskunden
                                               && VertragsTyp != VertragsTyp.Flottenkunde
                                               && VertragsTyp != VertragsTyp.Rahmenvertrag
                                               && VertragsTyp != VertragsTyp.Dachverband
                                               && VertragsTyp != VertragsTyp.Schule;

        [Display(Name = "Hat Zahlungsdaten")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatZahlung => VertragsTyp != VertragsTyp.Dienstfahrausweis
                                  && VertragsTyp != VertragsTyp.Sonderfahrausweis
                                  && VertragsTyp != VertragsTyp.ZeitkarteAufChipkarte
                                  && VertragsTyp != VertragsTyp.Grosskunden
                                  && VertragsTyp != VertragsTyp.Veranstalter;

        /// <summary>
        /// Builds on HatZahlungsPlan, so it is true only for Privatkunde, Systemkunde and Schueler.
        /// EbeTarif and EbePkm have a payment plan but are kept out of the mass run.
        /// </summary>
        [Display(Name = "Zahlungsplanmassenlauf starten erlaubt")]
        [XmlIgnore]
        [IgnoreMember]
        public bool ZahlungsPlanKontoMassenlaufEnabled => HatZahlungsPlan && VertragsTyp != VertragsTyp.EbeTarif && VertragsTyp != VertragsTyp.EbePkm;

        /// <summary>
        /// Inclusion list: every type not named here, such as Grosskunden or Voucher, has no
        /// payment plan.
        /// </summary>
        [Display(Name = "Hat Zahlungsplan")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatZahlungsPlan => VertragsTyp == VertragsTyp.Privatkunde
                                       || VertragsTyp == VertragsTyp.Systemkunde
                                       || VertragsTyp == VertragsTyp.EbeTarif
                                       || VertragsTyp == VertragsTyp.Schueler
                                       || VertragsTyp == VertragsTyp.EbePkm;

        /// <summary>
        /// Independent of HatZahlungsPlan. Grosskunden, for example, is true here even though
        /// HatZahlungsPlan is false for it.
        /// </summary>
        [Display(Name = "Hat Konto Zahlungsplan")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatKontoZahlungsPlan => VertragsTyp != VertragsTyp.Schule
                                            && VertragsTyp != VertragsTyp.Dachverband
                                            && VertragsTyp != VertragsTyp.EbeTarif
                                            && VertragsTyp != VertragsTyp.EbePkm;

        [Display(Name = "Zahlungsverkehr sichtbar")]
        [XmlIgnore]
        [IgnoreMember]
        public bool ZahlungsverkehrVisible => VertragsTyp != VertragsTyp.Grosskunden
                                              && VertragsTyp != VertragsTyp.ZeitkarteAufChipkarte
                                              && VertragsTyp != VertragsTyp.PobPersoenlich
                                              && VertragsTyp != VertragsTyp.PobUebertragbar;

        [Display(Name = "Inhaber Geburtsdatum erforderlich")]
        [XmlIgnore]
        [IgnoreMember]
        public bool InhaberGeburtsDatumErforderlich => VertragsTyp == VertragsTyp.ZeitkarteAufChipkarte
            || VertragsTyp == VertragsTyp.Sonderfahrausweis;

        [Display(Name = "Inhaber Email erforderlich")]
        [XmlIgnore]
        [IgnoreMember]
        public bool InhaberEmailErforderlich => VertragsTyp == VertragsTyp.PobPersoenlich
                                                || VertragsTyp == VertragsTyp.PobUebertragbar;

        [Display(Name = "Nutzer oder Inhaber Geburtsdatum erforderlich")]
        [XmlIgnore]
        [IgnoreMember]
        public bool NutzerOderInhaberGeburtsDatumErforderlich => VertragsTyp == VertragsTyp.PobPersoenlich;

        [Display(Name = "Benötigt Bild")]
        [XmlIgnore]
        [IgnoreMember]
        public bool BildNotwendig => VertragsTyp == VertragsTyp.Sonderfahrausweis;

        [Display(Name = "Hat unveränderbaren Fahrtbereich")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatUnveraenderbarenFahrtbereich => VertragsTyp == VertragsTyp.Dienstfahrausweis;

        [Display(Name = "Hat Rabattgruppen")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatRabattGruppen => VertragsTyp == VertragsTyp.Flottenkunde
                                      || VertragsTyp == VertragsTyp.FlottenkundeKonzern
                                      || VertragsTyp == VertragsTyp.FlottenkundeParagraph13b
                                      || VertragsTyp == VertragsTyp.Voucher;

        /// <summary>
        /// The discard arm makes every unlisted type false. This set differs from
        /// ErlaubtProduktTausch, which leaves out Dienstfahrausweis and Sonderfahrausweis.
        /// </summary>
        [Display(Name = "Hat Tausch")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatTausch => VertragsTyp switch
        {
            VertragsTyp.Privatkunde => true,
            VertragsTyp.Systemkunde => true,
            VertragsTyp.Dienstfahrausweis => true,
            VertragsTyp.Sonderfahrausweis => true,
            VertragsTyp.Schueler => true,
            _ => false
        };

        /// <summary>
        /// Constant for every VertragsTyp. The Benoetigt… and …DefaultAktiv flags below are
        /// likewise constant and always false, whatever the type.
        /// </summary>
        [Display(Name = "Erlaubt Inhaber")]
        [XmlIgnore]
        [IgnoreMember]
        public bool ErlaubtInhaber => true;

        /// <summary>
        /// Also depends on IstFirma, so adding a type to IstFirma withdraws the alternate user here
        /// and the legal representative in ErlaubtGesetzlichenVertreter. Example: Flottenkunde
        /// makes IstFirma true, so this property returns false.
        /// </summary>
        [Display(Name = "Erlaubt abweichenden Nutzer")]
        [XmlIgnore]
        [IgnoreMember]
        public bool ErlaubtAbweichendenNutzer => VertragsTyp != VertragsTyp.ZeitkarteAufChipkarte
                                                 && VertragsTyp != VertragsTyp.Schueler
                                                 && !IstFirma;

        [Display(Name = "Benötigt abweichenden Nutzer")]
        [XmlIgnore]
        [IgnoreMember]
        public bool BenoetigtAbweichendenNutzer => false;

        [Display(Name = "Erlaubt gesetzlichen Vertreter")]
        [XmlIgnore]
        [IgnoreMember]
        public bool ErlaubtGesetzlichenVertreter => VertragsTyp != VertragsTyp.ZeitkarteAufChipkarte && !IstFirma;

        [Display(Name = "Erlaubt abweichenden Zahler")]
        [XmlIgnore]
        [IgnoreMember]
        public bool ErlaubtAbweichendenZahler => VertragsTyp != VertragsTyp.ZeitkarteAufChipkarte
                                                 && VertragsTyp != VertragsTyp.Veranstalter;

        [Display(Name = "Benötigt abweichenden Zahler")]
        [XmlIgnore]
        [IgnoreMember]
        public bool BenoetigtAbweichendenZahler => false;

        [Display(Name = "Benötigt gesetzlichen Vertreter")]
        [XmlIgnore]
        [IgnoreMember]
        public bool BenoetigtGesetzlichenVertreter => false;

        [Display(Name = "Abweichender Nutzer standardmäßig aktiv")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatAbweichendenNutzerDefaultAktiv => false;

        [Display(Name = "Vertreter standardmäßig aktiv")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatGesetzlichenVertreterDefaultAktiv => false;

        [Display(Name = "Abweichender Zahler standardmäßig aktiv")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatAbweichendenZahlerDefaultAktiv => false;

        [Display(Name = "Unterstützt Papiertickets")]
        [XmlIgnore]
        [IgnoreMember]
        public bool UnterstuetztPapierTickets => VertragsTyp == VertragsTyp.Privatkunde;

        [Display(Name = "Besitzt Debitoren-Konto")]
        [XmlIgnore]
        [IgnoreMember]
        public bool HatKonto => VertragsTyp != VertragsTyp.ZeitkarteAufChipkarte;

        /// <summary>
        /// Feeds ErlaubtAbweichendenNutzer and ErlaubtGesetzlichenVertreter, so any change to this
        /// list changes those two properties as well.
        /// </summary>
        [Display(Name = "Ist Firma")]
        [XmlIgnore]
        [IgnoreMember]
        public bool IstFirma => VertragsTyp == VertragsTyp.Rahmenvertrag
                                || VertragsTyp == VertragsTyp.Voucher
                                || VertragsTyp == VertragsTyp.VeranstaltungsFahrscheine
                                || VertragsTyp == VertragsTyp.Flottenkunde
                                || VertragsTyp == VertragsTyp.Grosskunden
                                || VertragsTyp == VertragsTyp.FlottenkundeKonzern
                                || VertragsTyp == VertragsTyp.FlottenkundeParagraph13b
                                || VertragsTyp == VertragsTyp.Dienstfahrausweis
                                || VertragsTyp == VertragsTyp.Veranstalter
                                || VertragsTyp == VertragsTyp.Dachverband
                                || VertragsTyp == VertragsTyp.Schule;

        /// <summary>
        /// These three types are exactly the parents that IstUebergeordneterVertragsTypVon can
        /// return true for. The two should be changed together to stay consistent.
        /// </summary>
        [Display(Name = "Ist Übergeordnet")]
        [XmlIgnore]
        [IgnoreMember]
        public bool IstUebergeordnet => VertragsTyp == VertragsTyp.Rahmenvertrag
                                        || VertragsTyp == VertragsTyp.Dachverband
                                        || VertragsTyp == VertragsTyp.Schule;

        [Display(Name = "Ist Sammelvertrag")]
        [XmlIgnore]
        [IgnoreMember]
        public bool IstSammelVertrag => VertragsTyp == VertragsTyp.Rahmenvertrag
                                        || VertragsTyp == VertragsTyp.Schule;

        [XmlIgnore]
        [IgnoreMember]
        public bool DruckAnschreibenVisible => VertragsTyp != VertragsTyp.Grosskunden;

        /// <summary>
        /// Constant false, like DruckBedingungenGenerierungAktiviert below. Only the matching
        /// …Visible flags vary with the type.
        /// </summary>
        [XmlIgnore]
        [IgnoreMember]
        public bool DruckAnschreibenGenerierungAktiviert => false;

        [XmlIgnore]
        [IgnoreMember]
        public bool DruckBedingungenVisible => VertragsTyp != VertragsTyp.Grosskunden;

        [XmlIgnore]
        [IgnoreMember]
        public bool DruckBedingungenGenerierungAktiviert => false;

        /// <summary>
        /// Composed from IstFlottenkunde and IstVeranstalter, so changes to those lists carry
        /// through here. Its negation is HatProduktZyklusVerlaengerung.
        /// </summary>
        [XmlIgnore]
        [IgnoreMember]
        public bool HatStammProdukte => VertragsTyp == VertragsTyp.Grosskunden
            || VertragsTyp == VertragsTyp.Schule
            || VertragsTyp == VertragsTyp.Rahmenvertrag
            || IstFlottenkunde
            || IstVeranstalter;

        [XmlIgnore]
        [IgnoreMember]
        public bool BenoetigtHauptProdukt => VertragsTyp != VertragsTyp.Rahmenvertrag
                                             && VertragsTyp != VertragsTyp.Voucher
                                             && VertragsTyp != VertragsTyp.Flottenkunde
                                             && VertragsTyp != VertragsTyp.FlottenkundeKonzern
                                             && VertragsTyp != VertragsTyp.FlottenkundeParagraph13b
                                             && VertragsTyp != VertragsTyp.Veranstalter
                                             && VertragsTyp != VertragsTyp.VeranstaltungsFahrscheine
                                             && VertragsTyp != VertragsTyp.Schule
                                             && VertragsTyp != VertragsTyp.Dachverband;

        [XmlIgnore]
        [IgnoreMember]
        public bool IstFlottenkunde => VertragsTyp == VertragsTyp.Flottenkunde
                                       || VertragsTyp == VertragsTyp.FlottenkundeKonzern
                                       || VertragsTyp == VertragsTyp.FlottenkundeParagraph13b;

        [XmlIgnore]
        [IgnoreMember]
        public bool IstVeranstalter => VertragsTyp == VertragsTyp.Veranstalter;

        [XmlIgnore]
        [IgnoreMember]
        public bool IstSchueler => VertragsTyp == VertragsTyp.Schueler;

        /// <summary>
        /// The two types listed here need a parent. IstUebergeordneterVertragsTypVon maps them to
        /// Rahmenvertrag (for Systemkunde) and Schule (for Schueler). Schule can itself sit under
        /// Dachverband but is not required to.
        /// </summary>
        [XmlIgnore]
        [IgnoreMember]
        public bool UebergeordneterVertragNotwendig => VertragsTyp == VertragsTyp.Schueler
                                                       || VertragsTyp == VertragsTyp.Systemkunde;

        [XmlIgnore]
        [IgnoreMember]
        public bool HatStammProdukteMindestAbnahmeMenge => VertragsTyp == VertragsTyp.Rahmenvertrag;

        [XmlIgnore]
        [IgnoreMember]
        public bool HatBerechtigungsNachweis => VertragsTyp == VertragsTyp.Schueler
                                                || VertragsTyp == VertragsTyp.Privatkunde
                                                || VertragsTyp == VertragsTyp.Systemkunde;

        /// <summary>
        /// Exact negation of HatStammProdukte. Privatkunde yields true, while Grosskunden, Schule,
        /// Rahmenvertrag, the three Flottenkunde types and Veranstalter yield false.
        /// </summary>
        [XmlIgnore]
        [IgnoreMember]
        public bool HatProduktZyklusVerlaengerung => !HatStammProdukte;

        [XmlIgnore]
        [IgnoreMember]
        public bool UebernimmtInitialesZyklusEndeVonUebergeornetemVertrag => VertragsTyp == VertragsTyp.Schueler
                                                                             || VertragsTyp == VertragsTyp.Systemkunde;

        [XmlIgnore]
        [IgnoreMember]
        public bool ErlaubtAboPause => VertragsTyp == VertragsTyp.Schueler
                                       || VertragsTyp == VertragsTyp.Systemkunde
                                       || VertragsTyp == VertragsTyp.Privatkunde;

        [XmlIgnore]
        [IgnoreMember]
        public bool ErlaubtProduktTausch => VertragsTyp == VertragsTyp.Schueler
                                       || VertragsTyp == VertragsTyp.Systemkunde
                                       || VertragsTyp == VertragsTyp.Privatkunde;

        /// <summary>
        /// Returns whether a payment method may be used with this contract kind. Five types are
        /// restricted to bank transfer, and every other type accepts any payment method.
        /// </summary>
        public bool SupportsZahlWeg(ZahlWeg zahlWeg)
        {
            // The argument is checked before zahlWeg.Code is read further down.
            Assert.NotNull(zahlWeg, nameof(zahlWeg));

            // The type test comes first. Example: for Privatkunde the parenthesised clause is
            // true, so any zahlWeg passes. For Voucher only a code equal to
            // ZahlWeg.Ids.Uberweisung passes, and the comparison is ordinal, so letter case must
            // match exactly.
            return (VertragsTyp != VertragsTyp.Voucher
                   && VertragsTyp != VertragsTyp.VeranstaltungsFahrscheine
                   && VertragsTyp != VertragsTyp.Flottenkunde
                   && VertragsTyp != VertragsTyp.FlottenkundeKonzern
                   && VertragsTyp != VertragsTyp.FlottenkundeParagraph13b)
                || string.Equals(zahlWeg.Code, ZahlWeg.Ids.Uberweisung, StringComparison.Ordinal);
        }

        /// <summary>
        /// Returns the customer kinds allowed for one role, keeping duplicates and list order.
        /// </summary>
        public KundenArt[] GetErlaubteKundenArtenByKundenRolle(KundenRolle kundenRolle)
        {
            // If ErlaubteKundenArten is null, the ?. chain yields null and ?? turns it into an
            // empty array, so callers never receive null. Example: with entries (A, R1), (B, R2),
            // (C, R1), a request for R1 returns [A, C].
            return ErlaubteKundenArten?
               .Where(ka => ka.KundenRolle == kundenRolle)
               .Select(eka => eka.KundenArt).ToArray()
               ?? Array.Empty<KundenArt>();
        }

        /// <summary>
        /// Returns true when no specific kind is given, when no restriction is configured, or when
        /// the kind appears in the list.
        /// </summary>
        public bool ErlaubtKundenArt(KundenArt kundenArt)
        {
            // IsNullOrEmpty is checked before Any, so Any never runs on a null array. A null
            // kundenArt short-circuits to true, and matching uses kundenArt.Equals on each entry's
            // KundenArt.
            return kundenArt == null || ErlaubteKundenArten.IsNullOrEmpty() || ErlaubteKundenArten.Any(k => kundenArt.Equals(k.KundenArt));
        }

        /// <summary>
        /// Builds a new instance with the stored settings. Reference values are shared rather than
        /// copied: the ErlaubteKundenArten array itself, VertriebsBereich and MitbuchKonto. Editing
        /// an array element through the clone therefore also changes the original. The derived
        /// flags need no copying because they follow from VertragsTyp.
        /// </summary>
        public VertragsArt Clone()
        {
            return new VertragsArt
            {
                Code = Code,
                Description = Description,
                MandantId = MandantId,
                BuchungsKreisId = BuchungsKreisId,
                VertriebsBereich = VertriebsBereich,
                VertragsTyp = VertragsTyp,
                MitbuchKonto = MitbuchKonto,
                AnschriftErforderlich = AnschriftErforderlich,
                ErlaubteKundenArten = ErlaubteKundenArten,
                ErlaubtZahlwegUeberschreiben = ErlaubtZahlwegUeberschreiben,
                ErlaubtDebitNrFreieEingabe = ErlaubtDebitNrFreieEingabe,
                KuendigungSperreNutzermediumApplikationen = KuendigungSperreNutzermediumApplikationen,
                KuendigungSperreNutzermediumBerechtigungen = KuendigungSperreNutzermediumBerechtigungen,
                AnonymisierungsfristInMonaten = AnonymisierungsfristInMonaten,
                DeaktivierungsfristInMonaten = DeaktivierungsfristInMonaten,
                KeineAutomatischeProduktaenderung = KeineAutomatischeProduktaenderung,
                ProduktAenderungNurBeiZyklusWechsel = ProduktAenderungNurBeiZyklusWechsel,
                VertragsAnlageMaxMonateImVoraus = VertragsAnlageMaxMonateImVoraus,
                VertragsAnlageZahlungsplanEnabled = VertragsAnlageZahlungsplanEnabled,
                VertragsAnlageSollstellungEnabled = VertragsAnlageSollstellungEnabled,
                VertragsAnlageStatischeBerechtigungEnabled = VertragsAnlageStatischeBerechtigungEnabled,
                ZyklusVerlaengerungInMonaten = ZyklusVerlaengerungInMonaten,
                MahnVorschlagEnabled = MahnVorschlagEnabled,
                VariablerVertragsbeginn = VariablerVertragsbeginn,
            };
        }

        /// <summary>
        /// Explicit implementation of the non-generic System.ICloneable (aliased above), delegating
        /// to the typed Clone.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Tests whether this kind may be the parent of the given child type. It encodes two
        /// chains: Dachverband above Schule above Schueler, and Rahmenvertrag above Systemkunde.
        /// </summary>
        public bool IstUebergeordneterVertragsTypVon(VertragsTyp untergeordneterVertragsTyp)
        {
            // Example: if this kind is Schule and the argument is Schueler, the result is true. If
            // this kind is Rahmenvertrag and the argument is Schueler, the result is false. Any
            // child type other than the three listed goes to the discard arm and returns false.
            return untergeordneterVertragsTyp switch
            {
                VertragsTyp.Systemkunde => VertragsTyp == VertragsTyp.Rahmenvertrag,
                VertragsTyp.Schueler => VertragsTyp == VertragsTyp.Schule,
                VertragsTyp.Schule => VertragsTyp == VertragsTyp.Dachverband,
                _ => false
            };
        }
    }
}
