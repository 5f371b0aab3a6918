/*
 * Holds IBAN, BIC, SEPA mandate, signature place and date, a validity range, blocking data, a
 * grouping char and a sequence number for one KundeKey, as a DbEntity that MessagePack can
 * serialize. ObjectKey turns the KundeKey parts, GueltigAb and Gruppierung into a row id for
 * VTS_GeschaeftsPartner_KontoVerbindung, labelled with the IBAN. New instances start valid from
 * today; CreateNew also sets today's signature date and calls SetForInsert. Three comparisons
 * serve different needs: Equals covers all own fields, EqualsRaw covers bank data alone, and
 * EqualsWithoutGueltigBis relaxes the end date. KontoVerbindungKey is a separate equality key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Atrium.Infrastructure.Database;
using Eos.Domain.Annotations;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class KontoVerbindung : DbEntity, IBank, IEquatable<KontoVerbindung>
    {
	    [Key(100)]
		[Display(Name = "Kundenschlüssel")]
	    public KundeKey KundeKey { get; set; }

	    [Key(101)]
		[Display(Name = "Gültig von")]
	    public DateTime GueltigAb { get; set; }

	    /// <summary>
	    /// Built fresh on each read from KundeKey's KundenNummer, MandantId and BuchungsKreisId
	    /// plus GueltigAb and Gruppierung, with the IBAN as item name. [IgnoreMember] keeps it out
	    /// of MessagePack, so it is recomputed from those properties rather than stored, and
	    /// changing any of them changes the key.
	    /// </summary>
	    [IgnoreMember]
	    public SerializeableTableRowId ObjectKey
	    {
		    get
		    {
				return new SerializeableTableRowId(
					"VTS_GeschaeftsPartner_KontoVerbindung",
					new DataParameter("GeschPartner_Id", KundeKey.KundenNummer),
					new DataParameter("Mandant_Id", KundeKey.MandantId),
					new DataParameter("BuchungsKreis_Id", KundeKey.BuchungsKreisId),
					new DataParameter("GueltigAb", GueltigAb),
					new DataParameter("Gruppierung", Gruppierung)
				).SetItemName(InternationalBankAccountNumber);
			}
	    }

	    [Key(102)]
		[Display(Name = "Gültig bis")]
	    public DateTime? GueltigBis { get; set; }

        [Key(103)]
        [LocalizedStringLength(50)]
		[Display(Name = "SEPA-Mandat")]
        public string MandatsId { get; set; }

	    [Key(104)]
	    [LocalizedStringLength(30)]
	    [LocalizedRequired]
		[Display(Name = "IBAN")]
        public string InternationalBankAccountNumber { get; set; }

	    [Key(105)]
	    [LocalizedStringLength(11)]
		[Display(Name = "BIC")]
        public string BusinessIdentifierCode { get; set; }

	    [Key(106)]
	    [LocalizedStringLength(50)]
		[Display(Name = "Unterschrift Ort")]
        public string UnterschriftOrt { get; set; }

	    [Key(107)]
		[Display(Name = "Unterschrift Datum")]
        public DateTime UnterschriftDatum { get; set; }

		[Key(108)]
		[Display(Name = "Letzte Abbuchung")]
        public DateTime? LetzteAbbuchung { get; set; }

		[Key(109)]
        [Display(Name = "Bankname")]
        public string BankName { get; set; }

        [Key(110)]
	    [Display(Name = "Sperrdatum")]
        public DateTime? SperrDatum { get; set; }

        [Key(111)]
        public KontoVerbindungSperrGrund SperrGrund { get; set; }

        [Key(112)]
	    [Display(Name = "Land")]
        public string LandId { get; set; }

        [Key(113)]
        public char Gruppierung { get; set; } // SEPA Gruppierung

        [Key(114)]
        public int FolgeIndex { get; set; }

        public KontoVerbindung()
        {
            // DateTime.Today is midnight, so every instance starts valid from today until
            // GueltigAb is overwritten; Clone and deserialization overwrite it afterwards.
            GueltigAb = DateTime.Today;
        }

        public bool ValidToday()
        {
            // Compares date parts only and includes both ends. A GueltigAb of today at 15:00 still
            // counts, a GueltigBis of today keeps the record valid all day, and a null GueltigBis
            // means no end. A GueltigBis of yesterday or a GueltigAb of tomorrow gives false.
            return GueltigAb.Date <= DateTime.Today && (!GueltigBis.HasValue || GueltigBis.Value.Date >= DateTime.Today);
        }

        public static KontoVerbindung CreateNew()
		{
			// Unlike the plain constructor, this also stamps UnterschriftDatum with today and
			// calls SetForInsert before returning. Code that needs both steps must use this
			// factory rather than new.
			KontoVerbindung kontoVerbindung = new KontoVerbindung()
			{
				UnterschriftDatum = DateTime.Today
			};
			kontoVerbindung.SetForInsert();
			return kontoVerbindung;
		}

		public KontoVerbindung Clone()
        {
            // Copies all fifteen settable properties declared here plus the inherited DbOperation
            // and RV.
            return new KontoVerbindung
            {
                KundeKey = KundeKey,
                GueltigAb = GueltigAb,
                GueltigBis = GueltigBis,
                MandatsId = MandatsId,
                InternationalBankAccountNumber = InternationalBankAccountNumber,
                BusinessIdentifierCode = BusinessIdentifierCode,
                UnterschriftOrt = UnterschriftOrt,
                UnterschriftDatum = UnterschriftDatum,
                LetzteAbbuchung = LetzteAbbuchung,
                DbOperation = DbOperation,
                RV = RV,
                BankName = BankName,
                SperrDatum = SperrDatum,
                SperrGrund = SperrGrund,
                LandId = LandId,
                Gruppierung = Gruppierung,
                FolgeIndex = FolgeIndex
            };
        }

        public override string ToString()
        {
            // Null members print as empty text: IBAN "X1", a null BIC and MandatsId "M1" give "X1
            // /  - M1".
            return $"{InternationalBankAccountNumber} / {BusinessIdentifierCode} - {MandatsId}";
        }

        public bool Equals(KontoVerbindung other)
        {
            // Compares all fifteen settable properties declared here. The inherited DbOperation
            // and RV are left out, so two instances that differ only in those still match.
            return other != null &&
                   EqualityComparer<KundeKey>.Default.Equals(KundeKey, other.KundeKey) &&
                   GueltigAb == other.GueltigAb &&
                   GueltigBis == other.GueltigBis &&
                   MandatsId == other.MandatsId &&
                   InternationalBankAccountNumber == other.InternationalBankAccountNumber &&
                   BusinessIdentifierCode == other.BusinessIdentifierCode &&
                   UnterschriftOrt == other.UnterschriftOrt &&
                   UnterschriftDatum == other.UnterschriftDatum &&
                   LetzteAbbuchung == other.LetzteAbbuchung &&
                   BankName == other.BankName &&
                   SperrDatum == other.SperrDatum &&
                   SperrGrund == other.SperrGrund &&
                   LandId == other.LandId &&
                   Gruppierung == other.Gruppierung &&
                   FolgeIndex == other.FolgeIndex;
        }

        public bool EqualsRaw(KontoVerbindung other)
        {
            // Compares only seven fields: IBAN, BIC, UnterschriftOrt, UnterschriftDatum,
            // LetzteAbbuchung, BankName and LandId. Records with a different KundeKey, validity
            // range, mandate, blocking data, Gruppierung or FolgeIndex can still match.
            return other != null && InternationalBankAccountNumber == other.InternationalBankAccountNumber &&
                   BusinessIdentifierCode == other.BusinessIdentifierCode &&
                   UnterschriftOrt == other.UnterschriftOrt && UnterschriftDatum == other.UnterschriftDatum &&
                   LetzteAbbuchung == other.LetzteAbbuchung && BankName == other.BankName && LandId == other.LandId;
        }

        public bool EqualsWithoutGueltigBis(KontoVerbindung other)
        {
            // Besides GueltigBis, this also leaves out LetzteAbbuchung; every other field that
            // Equals compares is checked.
            return other != null && EqualityComparer<KundeKey>.Default.Equals(KundeKey, other.KundeKey) &&
                   GueltigAb == other.GueltigAb &&
                   MandatsId == other.MandatsId &&
                   InternationalBankAccountNumber == other.InternationalBankAccountNumber &&
                   BusinessIdentifierCode == other.BusinessIdentifierCode &&
                   UnterschriftOrt == other.UnterschriftOrt &&
                   UnterschriftDatum == other.UnterschriftDatum && BankName == other.BankName &&
                   SperrDatum == other.SperrDatum && SperrGrund == other.SperrGrund && LandId == other.LandId && Gruppierung == other.Gruppierung &&
                   FolgeIndex == other.FolgeIndex;
        }

        /// <summary>
        /// Like Equals, leaves out RV and DbOperation; adds the computed ObjectKey.
        /// </summary>
        public override int GetHashCode()
        {
            // Reads mutable properties, including the rebuilt ObjectKey, so changing one while the
            // instance is a HashSet element or Dictionary key makes it unfindable.
            int hashCode = -1056535903;
            hashCode = hashCode * -1521134295 + EqualityComparer<KundeKey>.Default.GetHashCode(KundeKey);
            hashCode = hashCode * -1521134295 + GueltigAb.GetHashCode();
            hashCode = hashCode * -1521134295 + ObjectKey.GetHashCode();
            hashCode = hashCode * -1521134295 + GueltigBis.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(MandatsId);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(InternationalBankAccountNumber);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(BusinessIdentifierCode);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(UnterschriftOrt);
            hashCode = hashCode * -1521134295 + UnterschriftDatum.GetHashCode();
            hashCode = hashCode * -1521134295 + LetzteAbbuchung.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(BankName);
            hashCode = hashCode * -1521134295 + SperrDatum.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<KontoVerbindungSperrGrund>.Default.GetHashCode(SperrGrund);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(LandId);
            hashCode = hashCode * -1521134295 + Gruppierung.GetHashCode();
            hashCode = hashCode * -1521134295 + FolgeIndex.GetHashCode();
            return hashCode;
        }

    }

    /// <summary>
    /// Pairs a KundeKey with a grouping char for value comparison; it carries no MessagePack
    /// attributes.
    /// </summary>
    public sealed class KontoVerbindungKey : IEquatable<KontoVerbindungKey>
    {
        public KundeKey KundeKey { get; set; }

        public char SepaGruppierung { get; set; }

        public bool Equals(KontoVerbindungKey other)
        {
            // A null argument gives false, as does an object of another type passed through
            // Equals(object).
            return other != null && other.SepaGruppierung == SepaGruppierung && other.KundeKey == KundeKey;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as KontoVerbindungKey);
        }

        public override int GetHashCode()
        {
            // HashCode.Combine mixes the same two members that Equals compares.
            return HashCode.Combine(KundeKey, SepaGruppierung);
        }
    }
}
